/*
 * Maps one row of dbo.Torvador_Navigation to an object that a LINQ to SQL DataContext loads into
 * private fields through each column's Storage setting. Edits made through the public setters are
 * detected because each setter raises PropertyChanging before it writes and PropertyChanged after
 * it writes, and only when the value really differs. The two helper methods at the end raise these
 * events and do nothing when no one is subscribed. Id comes from the database on insert. Four
 * NText columns, Cms_Cot and Cms_Liu1 to Cms_Liu3, are excluded from the optimistic concurrency
 * check on update.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace Garneno.Model
{
    /// <summary>
    /// Maps this class to dbo.Torvador_Navigation. Because it implements INotifyPropertyChanging, a
    /// DataContext copies a row's original values only when a setter announces a change. Every
    /// setter must raise both events, or its edit is not saved.
    /// </summary>
    [Table(Name = "dbo.Torvador_Navigation")]
    public class TorvadorNavigationLinQ : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A new object has 0 here unless a caller assigns Id; once the insert is submitted,
        /// AutoSync.OnInsert replaces it with the IDENTITY value from the database.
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

        /// <summary>
        /// Cms_Id is an ordinary nullable Int column; this class maps no association for it, so the
        /// DataContext loads no related object from it.
        /// </summary>
        private int? _Cms_Id;

        /// <summary>
        /// LINQ to SQL creates objects through this parameterless constructor when materializing
        /// query results; all fields start at their defaults.
        /// </summary>
        public TorvadorNavigationLinQ()
        {
        }

        /// <summary>
        /// IsDbGenerated means the INSERT omits this column and AutoSync.OnInsert fetches the new
        /// value after it; IsPrimaryKey makes Id the identity the DataContext tracks and the key in
        /// UPDATE and DELETE.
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
                // Setting the same value again is a no-op that raises no events, so the row is not
                // marked dirty.
                if ((this._Id != value))
                {
                    // The order matters: the tracker copies the row's original values on
                    // PropertyChanging, so the event has to fire while the field still holds the
                    // old value.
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
                // On int?, != counts null against null as equal and null against a number as
                // different, so setting 7 where null was stored raises both events.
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
                // Two DateTime? values with equal ticks but different Kind compare equal here, so
                // such an assignment is dropped.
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
        /// As NVarChar(300), Cms_Name takes part in the concurrency check; the setter does not
        /// limit length, so the database rejects strings longer than 300 characters at submit time.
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
        /// Cms_Liu1 to Cms_Liu3 are NText here, and because SQL Server cannot compare NText with =,
        /// UpdateCheck.Never leaves them out of the concurrency WHERE clause, as it does Cms_Cot.
        /// </summary>
        [Column(Storage = "_Cms_Liu1", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Cms_Liu1
        {
            get
            {
                return this._Cms_Liu1;
            }
            set
            {
                // String comparison is by contents, so null and the empty string differ and each
                // raises both events.
                if ((this._Cms_Liu1 != value))
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu1 = value;
                    this.SendPropertyChanged("Cms_Liu1");
                }
            }
        }

        [Column(Storage = "_Cms_Liu2", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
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

        [Column(Storage = "_Cms_Liu3", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// From Cms_Liu4 to Cms_Liu8 the string columns return to NVarChar(300) with the default
        /// update check.
        /// </summary>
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
        /// A DataContext hooks this event when it attaches the row; an unattached object raises
        /// nothing and its edits are not tracked.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The shared args carry an empty property name, so a listener knows only that this object
        /// is about to change.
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
                // Each call creates new args holding the property name the setter passed, so
                // listeners can tell which column changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static instance is reused for every changing event of every object of this
        /// class, so no allocation happens per setter call; it holds no per-call data, only an
        /// empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    }
}
