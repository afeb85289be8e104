/*
 * Maps each row of the dbo.Torvador_AdminUser table onto an object whose properties mirror its
 * columns, so a DataContext can load, track and write those rows. Every setter follows the same
 * path: it ignores a value equal to the current one, calls an optional partial hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls a second hook. The changing
 * notice must come before the store, because LINQ to SQL's change tracker records the original
 * values at that point and later builds the UPDATE from the difference.
 */
namespace Garneno.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_AdminUser")]
	public partial class TorvadorAdminUserLinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Each object stands for one row of dbo.Torvador_AdminUser and reports edits so a DataContext
		/// can track and save them. Every changing notice reuses this one args object with an empty
		/// name, since the tracker only needs to know that some change is about to happen.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Starts at 0 on a new object and keeps that value until an insert reads the identity
		/// back. LINQ to SQL uses this key to find the row for later updates and deletes.
		/// </summary>
		private int _Id;
		
		private string _Cms_Liu1;
		
		private string _Cms_Liu2;
		
		private string _Cms_Liu3;
		
		private string _Cms_Liu4;
		
		private string _Cms_Liu5;
		
		private string _Cms_Liu6;
		
		private string _Cms_Liu7;
		
		private string _Cms_Liu8;
		
		/// <summary>
		/// Nullable because the Int column accepts NULL; null is stored as NULL rather than 0, and
		/// reading it back gives null again.
		/// </summary>
		private System.Nullable<int> _Cms_Liu9;
		
		private System.Nullable<int> _Cms_Liu10;
		
		private System.Nullable<int> _Cms_Liu11;
		
		private System.Nullable<int> _Cms_Id;
		
		private string _Cms_Title;
		
		private string _Cms_Name;
		
		private string _Cms_Cot;
		
		/// <summary>
		/// Null becomes a NULL column value. A non-null value must lie within SQL DateTime's range,
		/// so DateTime.MinValue, for one, makes the save fail.
		/// </summary>
		private System.Nullable<System.DateTime> _Cms_Time;
		
    #region 可扩展性方法定义
    /// <summary>
    /// None of these hooks has a body here. Under C# partial-method rules, any hook that no other
    /// part of the class implements is removed along with its calls and their argument evaluation.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCms_Liu1Changing(string value);
    partial void OnCms_Liu1Changed();
    partial void OnCms_Liu2Changing(string value);
    partial void OnCms_Liu2Changed();
    partial void OnCms_Liu3Changing(string value);
    partial void OnCms_Liu3Changed();
    partial void OnCms_Liu4Changing(string value);
    partial void OnCms_Liu4Changed();
    partial void OnCms_Liu5Changing(string value);
    partial void OnCms_Liu5Changed();
    partial void OnCms_Liu6Changing(string value);
    partial void OnCms_Liu6Changed();
    partial void OnCms_Liu7Changing(string value);
    partial void OnCms_Liu7Changed();
    partial void OnCms_Liu8Changing(string value);
    partial void OnCms_Liu8Changed();
    partial void OnCms_Liu9Changing(System.Nullable<int> value);
    partial void OnCms_Liu9Changed();
    partial void OnCms_Liu10Changing(System.Nullable<int> value);
    partial void OnCms_Liu10Changed();
    partial void OnCms_Liu11Changing(System.Nullable<int> value);
    partial void OnCms_Liu11Changed();
    partial void OnCms_IdChanging(System.Nullable<int> value);
    partial void OnCms_IdChanged();
    partial void OnCms_TitleChanging(string value);
    partial void OnCms_TitleChanged();
    partial void OnCms_NameChanging(string value);
    partial void OnCms_NameChanged();
    partial void OnCms_CotChanging(string value);
    partial void OnCms_CotChanged();
    partial void OnCms_TimeChanging(System.Nullable<System.DateTime> value);
    partial void OnCms_TimeChanged();
    #endregion
		
    /// <summary>
    /// LINQ to SQL also calls this constructor when it materialises query results, so OnCreated
    /// runs before any column value is loaded.
    /// </summary>
    public TorvadorAdminUserLinQ()
    {
			OnCreated();
    }
		
		/// <summary>
		/// IsDbGenerated keeps Id out of the INSERT statement, and AutoSync.OnInsert copies the
		/// identity back after SubmitChanges. A new object holding 0 ends up with, say, 42 if the
		/// database assigns 42. Because Storage names the field, loading writes _Id directly and
		/// skips this setter and its events.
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
				// Assigning the current value stops here, so no hook or event fires and the
				// tracker records no change.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Has to come before the store: the change tracker keeps the original values
					// when this event fires, then compares against them to decide which columns
					// the UPDATE sets.
					this.SendPropertyChanging();
					this._Id = value;
					// The name is a literal, so renaming the property means editing this string
					// too, or listeners receive a name that matches no property.
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Null and the empty string are unequal here, so swapping one for the other counts as an
		/// edit. This class does not check the 300-character limit; only the database applies it on
		/// submit.
		/// </summary>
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
					this.OnCms_Liu1Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu1 = value;
					this.SendPropertyChanged("Cms_Liu1");
					this.OnCms_Liu1Changed();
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
					this.OnCms_Liu2Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu2 = value;
					this.SendPropertyChanged("Cms_Liu2");
					this.OnCms_Liu2Changed();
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
					this.OnCms_Liu3Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu3 = value;
					this.SendPropertyChanged("Cms_Liu3");
					this.OnCms_Liu3Changed();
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
					this.OnCms_Liu4Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu4 = value;
					this.SendPropertyChanged("Cms_Liu4");
					this.OnCms_Liu4Changed();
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
					this.OnCms_Liu5Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu5 = value;
					this.SendPropertyChanged("Cms_Liu5");
					this.OnCms_Liu5Changed();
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
					this.OnCms_Liu6Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu6 = value;
					this.SendPropertyChanged("Cms_Liu6");
					this.OnCms_Liu6Changed();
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
					this.OnCms_Liu7Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu7 = value;
					this.SendPropertyChanged("Cms_Liu7");
					this.OnCms_Liu7Changed();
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
					this.OnCms_Liu8Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu8 = value;
					this.SendPropertyChanged("Cms_Liu8");
					this.OnCms_Liu8Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison is lifted: null against 5 is unequal and runs the full notify path,
		/// while null against null is equal and does nothing.
		/// </summary>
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
					this.OnCms_Liu9Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu9 = value;
					this.SendPropertyChanged("Cms_Liu9");
					this.OnCms_Liu9Changed();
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
					this.OnCms_Liu10Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu10 = value;
					this.SendPropertyChanged("Cms_Liu10");
					this.OnCms_Liu10Changed();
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
					this.OnCms_Liu11Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu11 = value;
					this.SendPropertyChanged("Cms_Liu11");
					this.OnCms_Liu11Changed();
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
					this.OnCms_IdChanging(value);
					this.SendPropertyChanging();
					this._Cms_Id = value;
					this.SendPropertyChanged("Cms_Id");
					this.OnCms_IdChanged();
				}
			}
		}
		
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
					this.OnCms_TitleChanging(value);
					this.SendPropertyChanging();
					this._Cms_Title = value;
					this.SendPropertyChanged("Cms_Title");
					this.OnCms_TitleChanged();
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
					this.OnCms_NameChanging(value);
					this.SendPropertyChanging();
					this._Cms_Name = value;
					this.SendPropertyChanged("Cms_Name");
					this.OnCms_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the WHERE clause used for optimistic
		/// concurrency, since SQL Server cannot compare NText values with =. If two users change
		/// only this column, both submits succeed and the later one overwrites the earlier.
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
					this.OnCms_CotChanging(value);
					this.SendPropertyChanging();
					this._Cms_Cot = value;
					this.SendPropertyChanged("Cms_Cot");
					this.OnCms_CotChanged();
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
				if ((this._Cms_Time != value))
				{
					this.OnCms_TimeChanging(value);
					this.SendPropertyChanging();
					this._Cms_Time = value;
					this.SendPropertyChanged("Cms_Time");
					this.OnCms_TimeChanged();
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to these when it starts tracking the object, so a detached
		/// object may have no listeners at all.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null test lets setters run on an untracked object without a NullReferenceException.
		/// Because the method is virtual, a subclass can change how notices go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, this builds new args on every call, carrying the property
		/// name so bound listeners can tell which value to refresh.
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
