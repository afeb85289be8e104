/*
 * Represents one row of dbo.Torvador_Daohang2 as an object that a LINQ to SQL DataContext can
 * load, track and save. When a row loads, the DataContext writes each column straight into the
 * private field named by its Storage setting, so no setter runs and no event fires. Later edits go
 * through the public setters. Each setter ignores an equal value; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged through the two helpers at the
 * end. The database fills in Id on insert, and the two NText columns are left out of the update
 * concurrency check.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace Garneno.Model
{
    /// <summary>
    /// Maps this class to dbo.Torvador_Daohang2. A DataContext tracks these rows through the two change
    /// events rather than by copying every loaded row, so each setter must keep raising both or its
    /// edit is not saved.
    /// </summary>
    [Table(Name = "dbo.Torvador_Daohang2")]
    public class TorvadorDaohang2LinQ : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays 0 on a new object unless a caller sets Id; after SubmitChanges inserts the row,
        /// AutoSync.OnInsert copies the database's IDENTITY value back into this field.
        /// </summary>
        private int _Id;
        private int? _Cms_Liu9;

        private int? _Cms_Liu10;

        private int? _Cms_Liu11;

        private System.Nullable<System.DateTime> _Cms_Time;

        private string _Cms_Title;

        private string _Cms_Name;

        private string _Cms_Cot;

        private string _Cms_Liu1;

        private string _Cms_Liu2;

        private string _Cms_Liu3;

        private string _Cms_Liu4;

        private string _Cms_Liu5;

        private string _Cms_Liu6;

        private string _Cms_Liu7;

        private string _Cms_Liu8;

        private int? _Cms_Id;
        /// <summary>
        /// Leaves every field at its default, 0 for _Id and null for the rest; LINQ to SQL needs a
        /// parameterless constructor to create objects for query results.
        /// </summary>
        public TorvadorDaohang2LinQ()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps _Id out of the INSERT statement, and IsPrimaryKey makes Id the key
        /// the DataContext uses to identify the row and to target UPDATE and DELETE statements.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the current value raises no event, so the DataContext does not count
                // the row as changed and sends no UPDATE for it.
                if ((this._Id != value))
                {
                    // The changing event must come before the assignment, because that is when a
                    // tracking DataContext copies the original values; raised afterwards, it would
                    // record the new value as the original.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        [Column(Storage = "_Cms_Liu9", DbType = "Int")]
        public int? Cms_Liu9
        {
            get
            {
                return this._Cms_Liu9;
            }
            set
            {
                // Lifted != on int? treats two nulls as equal and treats null and a number as
                // different: null to null raises nothing, while null to 5 or 5 to null raises both
                // events.
                if ((this._Cms_Liu9 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu9 = value;
                    this.SendPropertyChanged("Cms_Liu9");
                }
            }
        }

        [Column(Storage = "_Cms_Liu10", DbType = "Int")]
        public int? Cms_Liu10
        {
            get
            {
                return this._Cms_Liu10;
            }
            set
            {
                if ((this._Cms_Liu10 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu10 = value;
                    this.SendPropertyChanged("Cms_Liu10");
                }
            }
        }

        [Column(Storage = "_Cms_Liu11", DbType = "Int")]
        public int? Cms_Liu11
        {
            get
            {
                return this._Cms_Liu11;
            }
            set
            {
                if ((this._Cms_Liu11 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu11 = value;
                    this.SendPropertyChanged("Cms_Liu11");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so assigning the same instant with a
        /// different Kind counts as no change and is not saved.
        /// </summary>
        [Column(Storage = "_Cms_Time", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Cms_Time
        {
            get
            {
                return this._Cms_Time;
            }
            set
            {
                if ((this._Cms_Time != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Time = value;
                    this.SendPropertyChanged("Cms_Time");
                }
            }
        }

        /// <summary>
        /// NVarChar(300) limits the column to 300 characters, but the setter does not check length,
        /// so a longer string is accepted here and only the database rejects it at submit time.
        /// </summary>
        [Column(Storage = "_Cms_Title", DbType = "NVarChar(300)")]
        public string Cms_Title
        {
            get
            {
                return this._Cms_Title;
            }
            set
            {
                if ((this._Cms_Title != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Title = value;
                    this.SendPropertyChanged("Cms_Title");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this NText column out of the WHERE clause built for optimistic
        /// concurrency, because SQL Server cannot compare NText with =. A concurrent edit to
        /// Cms_Name alone is therefore not detected, while columns with the default check are.
        /// </summary>
        [Column(Storage = "_Cms_Name", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Cms_Name
        {
            get
            {
                return this._Cms_Name;
            }
            set
            {
                // String != compares contents, not references, so an equal copy raises nothing;
                // null and the empty string count as different values.
                if ((this._Cms_Name != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Name = value;
                    this.SendPropertyChanged("Cms_Name");
                }
            }
        }

        [Column(Storage = "_Cms_Cot", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Cms_Cot
        {
            get
            {
                return this._Cms_Cot;
            }
            set
            {
                if ((this._Cms_Cot != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Cot = value;
                    this.SendPropertyChanged("Cms_Cot");
                }
            }
        }

        /// <summary>
        /// Cms_Liu1 through Cms_Liu8 share this NVarChar(300) mapping and the same setter shape,
        /// differing only in field and name.
        /// </summary>
        [Column(Storage = "_Cms_Liu1", DbType = "NVarChar(300)")]
        public string Cms_Liu1
        {
            get
            {
                return this._Cms_Liu1;
            }
            set
            {
                if ((this._Cms_Liu1 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu1 = value;
                    this.SendPropertyChanged("Cms_Liu1");
                }
            }
        }

        [Column(Storage = "_Cms_Liu2", DbType = "NVarChar(300)")]
        public string Cms_Liu2
        {
            get
            {
                return this._Cms_Liu2;
            }
            set
            {
                if ((this._Cms_Liu2 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu2 = value;
                    this.SendPropertyChanged("Cms_Liu2");
                }
            }
        }

        [Column(Storage = "_Cms_Liu3", DbType = "NVarChar(300)")]
        public string Cms_Liu3
        {
            get
            {
                return this._Cms_Liu3;
            }
            set
            {
                if ((this._Cms_Liu3 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu3 = value;
                    this.SendPropertyChanged("Cms_Liu3");
                }
            }
        }

        [Column(Storage = "_Cms_Liu4", DbType = "NVarChar(300)")]
        public string Cms_Liu4
        {
            get
            {
                return this._Cms_Liu4;
            }
            set
            {
                if ((this._Cms_Liu4 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu4 = value;
                    this.SendPropertyChanged("Cms_Liu4");
                }
            }
        }

        [Column(Storage = "_Cms_Liu5", DbType = "NVarChar(300)")]
        public string Cms_Liu5
        {
            get
            {
                return this._Cms_Liu5;
            }
            set
            {
                if ((this._Cms_Liu5 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu5 = value;
                    this.SendPropertyChanged("Cms_Liu5");
                }
            }
        }

        [Column(Storage = "_Cms_Liu6", DbType = "NVarChar(300)")]
        public string Cms_Liu6
        {
            get
            {
                return this._Cms_Liu6;
            }
            set
            {
                if ((this._Cms_Liu6 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu6 = value;
                    this.SendPropertyChanged("Cms_Liu6");
                }
            }
        }

        [Column(Storage = "_Cms_Liu7", DbType = "NVarChar(300)")]
        public string Cms_Liu7
        {
            get
            {
                return this._Cms_Liu7;
            }
            set
            {
                if ((this._Cms_Liu7 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu7 = value;
                    this.SendPropertyChanged("Cms_Liu7");
                }
            }
        }

        [Column(Storage = "_Cms_Liu8", DbType = "NVarChar(300)")]
        public string Cms_Liu8
        {
            get
            {
                return this._Cms_Liu8;
            }
            set
            {
                if ((this._Cms_Liu8 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu8 = value;
                    this.SendPropertyChanged("Cms_Liu8");
                }
            }
        }

        [Column(Storage = "_Cms_Id", DbType = "Int")]
        public int? Cms_Id
        {
            get
            {
                return this._Cms_Id;
            }
            set
            {
                if ((this._Cms_Id != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Id = value;
                    this.SendPropertyChanged("Cms_Id");
                }
            }
        }

        /// <summary>
        /// A DataContext subscribes here when it attaches the row; on a new, unattached object the
        /// setters still store values but notify no one.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Listeners receive the shared empty-named args, so they learn only that the object is
        /// about to change, not which property; the null test skips the call when nothing is
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One static instance serves every changing event of every object of this class, which
        /// avoids an allocation per setter call; it holds only an empty name and no per-call state.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
