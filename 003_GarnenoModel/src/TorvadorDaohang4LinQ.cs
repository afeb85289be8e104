/*
 * Represents one row of dbo.Torvador_Daohang4 for a LINQ to SQL DataContext. Each column maps to a
 * private field through its Storage setting, which the DataContext fills directly on load. Each
 * public setter announces a real change with PropertyChanging before the write and PropertyChanged
 * after it, and the DataContext relies on that to detect and save edits. The mapping matches the
 * Daohang2 class except that Cms_Name here is NVarChar(300), so Cms_Cot is the only column exempt
 * from the concurrency check.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace Garneno.Model
{
    /// <summary>
    /// Maps this class to dbo.Torvador_Daohang4. The two change events let a DataContext record original
    /// values only when a setter is about to change one, so every setter must raise both or its
    /// edit is not saved.
    /// </summary>
    [Table(Name = "dbo.Torvador_Daohang4")]
    public class TorvadorDaohang4LinQ : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the IDENTITY key: it is 0 until an insert is submitted, then AutoSync.OnInsert
        /// writes back the value the database assigned.
        /// </summary>
        private int _Id;
        /// <summary>
        /// These nullable int fields mirror Int columns without NOT NULL, so a SQL NULL loads as
        /// null and a null is saved back as NULL.
        /// </summary>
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
        /// The DataContext calls this parameterless constructor when it turns a query result into
        /// an object, then fills the fields through the Storage mappings.
        /// </summary>
        public TorvadorDaohang4LinQ()
        {
        }

        /// <summary>
        /// Because of IsDbGenerated, the DataContext omits Id from inserts and reads the generated
        /// value back; as primary key, Id is what matches a loaded row to its tracked object and
        /// targets updates and deletes.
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
                // A no-op assignment is filtered out here, so neither event fires and the row is
                // not marked as modified.
                if ((this._Id != value))
                {
                    // Raising the changing event first gives the change tracker its chance to copy
                    // the old values before this line overwrites one.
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
                // For int?, != treats null and null as equal but null and any number as different,
                // so clearing a value from 3 to null does raise both events.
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

        [Column(Storage = "_Cms_Time", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Cms_Time
        {
            get
            {
                return this._Cms_Time;
            }
            set
            {
                // DateTime? values compare by ticks alone, so a new value that differs from the
                // stored one only in Kind is treated as unchanged.
                if ((this._Cms_Time != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Time = value;
                    this.SendPropertyChanged("Cms_Time");
                }
            }
        }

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
        /// Cms_Name is NVarChar(300) here, so it keeps the default update check and takes part in
        /// the concurrency WHERE clause; strings over 300 characters are accepted by the setter and
        /// rejected by the database.
        /// </summary>
        [Column(Storage = "_Cms_Name", DbType = "NVarChar(300)")]
        public string Cms_Name
        {
            get
            {
                return this._Cms_Name;
            }
            set
            {
                if ((this._Cms_Name != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Name = value;
                    this.SendPropertyChanged("Cms_Name");
                }
            }
        }

        /// <summary>
        /// SQL Server cannot compare NText with =, so UpdateCheck.Never leaves Cms_Cot out of the
        /// concurrency check; an edit made elsewhere to this column alone goes unnoticed on update.
        /// </summary>
        [Column(Storage = "_Cms_Cot", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Cms_Cot
        {
            get
            {
                return this._Cms_Cot;
            }
            set
            {
                // Strings compare by contents: assigning an equal string raises nothing, while
                // null versus the empty string raises both events.
                if ((this._Cms_Cot != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Cot = value;
                    this.SendPropertyChanged("Cms_Cot");
                }
            }
        }

        /// <summary>
        /// Cms_Liu1 to Cms_Liu8 follow the same NVarChar(300) pattern as Cms_Title.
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
        /// With no handler attached, for example before the row is attached to a DataContext, the
        /// setters still store values silently.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter funnels through here with the same empty-named args, so a handler cannot
        /// tell which property is about to change.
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
                // Each call allocates fresh args carrying the name the setter passed, and that
                // name must match the property for listeners that look it up.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static args object with an empty name is shared by every changing event, so
        /// setters allocate nothing for it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
