/*
 * Represents one table row with seventeen columns: a database-generated key, four int?, one
 * DateTime? and eleven strings, each stored in a private field. All setters share one pattern.
 * When the incoming value equals the stored one nothing happens. Otherwise PropertyChanging is
 * raised, the field is written, and PropertyChanged is raised with the property's name. The two
 * protected helpers at the bottom raise those events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Garneno.Model
{
	/// <summary>
	/// Maps each instance to one row of dbo.Torvador_Daohang9. The two change events let a LINQ to SQL
	/// DataContext track edits to a loaded row, so that on submit it sends only the changed
	/// columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_Daohang9")]
	public class TorvadorDaohang9LinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Static and shared by every instance and every setter. Its empty property name means this
		/// event only says that something on the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private System.Nullable<int> _Cms_Liu9;

		private System.Nullable<int> _Cms_Liu10;

		private System.Nullable<int> _Cms_Liu11;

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

		private System.Nullable<int> _Cms_Id;

		/// <summary>
		/// After construction the key is 0 and every other column is null, until a query or the
		/// caller fills them.
		/// </summary>
		public TorvadorDaohang9LinQ()
		{
		}

		/// <summary>
		/// Key and identity column. The DataContext copies the generated value into _Id after the
		/// insert because of AutoSync.OnInsert. Before that, unsaved objects all show 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An unchanged value exits without events, so re-setting a loaded property leaves
				// the row unmodified.
				if ((this._Id != value))
				{
                    // The order is Changing, then assign, then Changed, so listeners see the old
                    // value on the first event and the new one on the second.
                    this.SendPropertyChanging();
					this._Id = value;
                    this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu9", DbType="Int")]
		public System.Nullable<int> Cms_Liu9
		{
			get
			{
				return this._Cms_Liu9;
			}
			set
			{
				if ((this._Cms_Liu9 != value))
				{
                    this.SendPropertyChanging();
					this._Cms_Liu9 = value;
                    this.SendPropertyChanged("Cms_Liu9");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu10", DbType="Int")]
		public System.Nullable<int> Cms_Liu10
		{
			get
			{
				return this._Cms_Liu10;
			}
			set
			{
				// Nullable comparison: 5 to null and null to 5 are both changes, while null to
				// null is not.
				if ((this._Cms_Liu10 != value))
				{
                    this.SendPropertyChanging();
					this._Cms_Liu10 = value;
                    this.SendPropertyChanged("Cms_Liu10");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu11", DbType="Int")]
		public System.Nullable<int> Cms_Liu11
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
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Time", DbType="DateTime")]
		public System.Nullable<System.DateTime> Cms_Time
		{
			get
			{
				return this._Cms_Time;
			}
			set
			{
				// Written as SQL datetime, which cannot hold dates before 1753, so
				// default(DateTime) fails on save.
				if ((this._Cms_Time != value))
				{
                    this.SendPropertyChanging();
					this._Cms_Time = value;
                    this.SendPropertyChanged("Cms_Time");
				}
			}
		}

		/// <summary>
		/// Limited to 300 characters in the database. Nothing here trims or checks the string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Title", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Name", DbType="NVarChar(300)")]
		public string Cms_Name
		{
			get
			{
				return this._Cms_Name;
			}
			set
			{
				// Uses content equality for strings, and a null to empty-string move counts as a
				// change.
				if ((this._Cms_Name != value))
				{
                    this.SendPropertyChanging();
					this._Cms_Name = value;
                    this.SendPropertyChanged("Cms_Name");
				}
			}
		}

		/// <summary>
		/// NText cannot be compared with = in SQL Server, so UpdateCheck.Never removes it from the
		/// WHERE clause LINQ to SQL builds for concurrency checks on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Cot", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu1", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu2", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu3", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu4", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu5", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu6", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu7", DbType="NVarChar(300)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu8", DbType="NVarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Id", DbType="Int")]
		public System.Nullable<int> Cms_Id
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
        /// Raised with the shared empty-name args before any mapped field is overwritten.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the handler only when one is attached. Being virtual, it can be overridden by a
        /// subclass.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// The argument is a literal written in each setter and must match the property name. The
        /// args object is new on every call, unlike the shared changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
