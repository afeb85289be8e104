/*
 * Defines the LINQ to SQL entity for one row of dbo.Torvador_Daohang12: a generated integer key,
 * four nullable int columns, one nullable DateTime and eleven string columns. LINQ to SQL writes
 * loaded values directly into the private fields through each Column's Storage name, bypassing the
 * setters, so loading raises no events. A setter first checks whether the new value differs. On a
 * real change it calls SendPropertyChanging, stores the value, then calls SendPropertyChanged with
 * the property name. A DataContext listening to these events tracks which objects were edited and
 * must be written back.
 */
namespace Garneno.Model
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Entity mapped to dbo.Torvador_Daohang12. A setter raises PropertyChanging before it stores a
    /// value and PropertyChanged after. It does this only when the value really differs, which lets
    /// the LINQ to SQL change tracker record edits.
    /// </summary>
    [Table(Name="dbo.Torvador_Daohang12")]
    public class TorvadorDaohang12LinQ : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Id. It holds 0 on a new object until the database assigns the identity
        /// value at insert.
        /// </summary>
        private int _Id;
        /// <summary>
        /// Each of these fields is referenced by name as Storage in a Column attribute. Renaming
        /// one without its attribute breaks that column's mapping.
        /// </summary>
        private int? _Cms_Liu10;
        private int? _Cms_Liu11;
        private int? _Cms_Liu9;
        private DateTime? _Cms_Time;
        private string _Cms_Title;
        private string _Cms_Cot;
        private string _Cms_Name;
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
        /// Shared by every object of this class and reused on every PropertyChanging raise, so
        /// changes allocate no args here. Its empty name leaves handlers unaware of which property
        /// is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires ahead of a field being overwritten. A LINQ to SQL DataContext hooks this to
        /// preserve the object's original values before the first edit.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Leaves every field at its default: Id is 0, and every nullable and string column is
        /// null.
        /// </summary>
        public TorvadorDaohang12LinQ()
        {
        }

        /// <summary>
        /// The key is produced by the database on insert (IDENTITY, IsDbGenerated).
        /// AutoSync.OnInsert writes it back into _Id after the insert. IsPrimaryKey lets the
        /// DataContext map each key to one object.
        /// </summary>
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Setting the same value again, for example 3 when Id is already 3, fires nothing
                // and leaves the object unmarked.
                if (this._Id != value)
                {
                    // Changing has to run before the store so listeners still see the old value.
                    // Changed runs once the new value is in place.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Storage="_Cms_Liu10", DbType="Int")]
        public int? Cms_Liu10
        {
            get
            {
                return this._Cms_Liu10;
            }
            set
            {
                // The nullable comparison tells null from 0: going from null to 0 raises a
                // change, while going from 5 to 5 raises nothing.
                if (this._Cms_Liu10 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu10 = value;
                    this.SendPropertyChanged("Cms_Liu10");
                }
            }
        }

        [Column(Storage="_Cms_Liu11", DbType="Int")]
        public int? Cms_Liu11
        {
            get
            {
                return this._Cms_Liu11;
            }
            set
            {
                if (this._Cms_Liu11 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu11 = value;
                    this.SendPropertyChanged("Cms_Liu11");
                }
            }
        }

        [Column(Storage="_Cms_Liu9", DbType="Int")]
        public int? Cms_Liu9
        {
            get
            {
                return this._Cms_Liu9;
            }
            set
            {
                if (this._Cms_Liu9 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu9 = value;
                    this.SendPropertyChanged("Cms_Liu9");
                }
            }
        }

        [Column(Storage="_Cms_Time", DbType="DateTime")]
        public DateTime? Cms_Time
        {
            get
            {
                return this._Cms_Time;
            }
            set
            {
                // In the same way, null and DateTime.MinValue count as different values.
                if (this._Cms_Time != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Time = value;
                    this.SendPropertyChanged("Cms_Time");
                }
            }
        }

        /// <summary>
        /// No length check happens in the setter. The NVarChar(300) limit applies only on the
        /// database side.
        /// </summary>
        [Column(Storage="_Cms_Title", DbType="NVarChar(300)")]
        public string Cms_Title
        {
            get
            {
                return this._Cms_Title;
            }
            set
            {
                // String != compares by content, not by reference, and null differs from "", so
                // moving from null to "" raises both events.
                if (this._Cms_Title != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Title = value;
                    this.SendPropertyChanged("Cms_Title");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this NText column out of the optimistic concurrency check LINQ
        /// to SQL includes in UPDATE and DELETE. A conflicting edit limited to this column is not
        /// detected.
        /// </summary>
        [Column(Storage="_Cms_Cot", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string Cms_Cot
        {
            get
            {
                return this._Cms_Cot;
            }
            set
            {
                if (this._Cms_Cot != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Cot = value;
                    this.SendPropertyChanged("Cms_Cot");
                }
            }
        }

        [Column(Storage="_Cms_Name", DbType="NVarChar(300)")]
        public string Cms_Name
        {
            get
            {
                return this._Cms_Name;
            }
            set
            {
                if (this._Cms_Name != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Name = value;
                    this.SendPropertyChanged("Cms_Name");
                }
            }
        }

        [Column(Storage="_Cms_Liu1", DbType="NVarChar(300)")]
        public string Cms_Liu1
        {
            get
            {
                return this._Cms_Liu1;
            }
            set
            {
                if (this._Cms_Liu1 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu1 = value;
                    this.SendPropertyChanged("Cms_Liu1");
                }
            }
        }

        [Column(Storage="_Cms_Liu2", DbType="NVarChar(300)")]
        public string Cms_Liu2
        {
            get
            {
                return this._Cms_Liu2;
            }
            set
            {
                if (this._Cms_Liu2 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu2 = value;
                    this.SendPropertyChanged("Cms_Liu2");
                }
            }
        }

        [Column(Storage="_Cms_Liu3", DbType="NVarChar(300)")]
        public string Cms_Liu3
        {
            get
            {
                return this._Cms_Liu3;
            }
            set
            {
                if (this._Cms_Liu3 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu3 = value;
                    this.SendPropertyChanged("Cms_Liu3");
                }
            }
        }

        [Column(Storage="_Cms_Liu4", DbType="NVarChar(300)")]
        public string Cms_Liu4
        {
            get
            {
                return this._Cms_Liu4;
            }
            set
            {
                if (this._Cms_Liu4 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu4 = value;
                    this.SendPropertyChanged("Cms_Liu4");
                }
            }
        }

        [Column(Storage="_Cms_Liu5", DbType="NVarChar(300)")]
        public string Cms_Liu5
        {
            get
            {
                return this._Cms_Liu5;
            }
            set
            {
                if (this._Cms_Liu5 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu5 = value;
                    this.SendPropertyChanged("Cms_Liu5");
                }
            }
        }

        [Column(Storage="_Cms_Liu6", DbType="NVarChar(300)")]
        public string Cms_Liu6
        {
            get
            {
                return this._Cms_Liu6;
            }
            set
            {
                if (this._Cms_Liu6 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu6 = value;
                    this.SendPropertyChanged("Cms_Liu6");
                }
            }
        }

        [Column(Storage="_Cms_Liu7", DbType="NVarChar(300)")]
        public string Cms_Liu7
        {
            get
            {
                return this._Cms_Liu7;
            }
            set
            {
                if (this._Cms_Liu7 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu7 = value;
                    this.SendPropertyChanged("Cms_Liu7");
                }
            }
        }

        [Column(Storage="_Cms_Liu8", DbType="NVarChar(300)")]
        public string Cms_Liu8
        {
            get
            {
                return this._Cms_Liu8;
            }
            set
            {
                if (this._Cms_Liu8 != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Liu8 = value;
                    this.SendPropertyChanged("Cms_Liu8");
                }
            }
        }

        /// <summary>
        /// Cms_Id is an ordinary nullable int column, not the Id key, with no key or generated
        /// settings.
        /// </summary>
        [Column(Storage="_Cms_Id", DbType="Int")]
        public int? Cms_Id
        {
            get
            {
                return this._Cms_Id;
            }
            set
            {
                if (this._Cms_Id != value)
                {
                    this.SendPropertyChanging();
                    this._Cms_Id = value;
                    this.SendPropertyChanged("Cms_Id");
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name args when there is at least one
        /// subscriber, otherwise does nothing. It is virtual, so a subclass can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args with the given name on each call. The literal names in the setters
        /// must match the property names exactly, or listeners will look for the wrong property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
