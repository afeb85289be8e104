/*
 * Holds one table row as seventeen private fields: an identity key and sixteen nullable columns.
 * Each field is exposed through a property whose setter compares the new value with the stored
 * one, raises PropertyChanging, stores the value, and then raises PropertyChanged with the
 * member's name. Both notifications pass through the two protected Send methods, which do nothing
 * while no handler is attached. When LINQ to SQL loads a row it fills the fields directly through
 * each column's Storage name, so loading raises no events and only assignments made through the
 * properties are reported.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace Garneno.Model
{
	/// <summary>
	/// Maps each instance to one row of dbo.Torvador_NewsFenlei. The DataContext subscribes to the
	/// change events below and writes only the columns reported as changed.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_NewsFenlei")]
	public class TorvadorNewsFenleiLinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance shared by every object of this class is passed on each PropertyChanging
		/// call, so a change notice allocates nothing. Its property name is empty, so handlers
		/// learn only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Holds 0 from construction until an insert is submitted and the database-generated key is
		/// read back.
		/// </summary>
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
		/// Leaves every field at its default: Id is 0 and all other members are null, which the
		/// database stores as NULL unless they are set before insert.
		/// </summary>
		public TorvadorNewsFenleiLinQ()
		{

		}

		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT statement. AutoSync.OnInsert makes
		/// LINQ to SQL copy the generated key into _Id through Storage after the insert, without
		/// going through this setter.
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
				// Assigning the value already held raises no events, so the object is not reported
				// as modified. For example, setting Id to 5 when it already holds 5 does nothing.
				if ((this._Id != value))
				{
					// PropertyChanging must fire before the field is overwritten so that a tracker
					// listening to it can still read the old values. Writing the field first would
					// make the new value look like the original.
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
				// This is a lifted comparison on nullable ints: null against null counts as equal,
				// and null against 0 counts as different. Clearing a column that is already null
				// therefore raises nothing.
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
				// Nullable DateTime values are compared by value, including ticks. A time that
				// differs only by milliseconds still counts as a change.
				if ((this._Cms_Time != value))
				{
					this.SendPropertyChanging();
					this._Cms_Time = value;
					this.SendPropertyChanged("Cms_Time");
				}
			}
		}

		/// <summary>
		/// The setter does not check the length against the declared 300 characters. Any limit is
		/// applied only by the database when the change is submitted.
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
				// The string != operator compares contents, so an equal string held in a different
				// instance raises nothing. Null and the empty string count as different.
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
				if ((this._Cms_Name != value))
				{
					this.SendPropertyChanging();
					this._Cms_Name = value;
					this.SendPropertyChanged("Cms_Name");
				}
			}
		}

		/// <summary>
		/// With UpdateCheck.Never, this column's value is left out of the optimistic-concurrency
		/// WHERE clause that LINQ to SQL builds for UPDATE and DELETE statements. All other columns
		/// here use the default check.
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Overrides that skip the base call stop subscribers, including a DataContext, from seeing
		/// pending changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notice, this allocates a new argument object on each call so that it
		/// can carry the member name that was just assigned.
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
