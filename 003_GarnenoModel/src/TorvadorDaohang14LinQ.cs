/*
 * Maps one row of the dbo.Torvador_Daohang14 table to an object whose column properties notify
 * listeners around each real change. Every setter compares the incoming value with its backing
 * field and, only when they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. Both events fire only through the two protected Send
 * methods, so a subclass can intercept all notifications by overriding them. Column types, the key
 * and the concurrency settings come from the mapping attributes, not from code in the class.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Data;

namespace Garneno.Model
{
	/// <summary>
	/// Maps to table dbo.Torvador_Daohang14. Because it raises changing events, a LINQ to SQL
	/// DataContext can track edits without keeping a copy of every loaded row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_Daohang14")]
	public class TorvadorDaohang14LinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification of every row, so no allocation happens per edit, but listeners cannot learn
		/// from this event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a new instance until it is inserted; with AutoSync.OnInsert, the identity
		/// value the database assigns is read back into this field after the row is submitted.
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
		/// All fields start at their defaults: Id is 0, and the nullable numbers, the date and
		/// every string are null, which maps to database NULL.
		/// </summary>
		public TorvadorDaohang14LinQ()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements, so whatever is assigned to Id
		/// before insert is replaced by the database value.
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
				// Assigning the current value raises no events, so the row is not marked as
				// modified; for nullable fields null equals null, and strings compare by content.
				if ((this._Id != value))
				{
					// Changing is raised before the field is written so a listener still reads the
					// old value, and Changed after it so listeners read the new one.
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
		
		/// <summary>
		/// Uses the lifted DateTime operator: two nulls are equal, and null against any date is
		/// unequal.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Cms_Time = value;
					this.SendPropertyChanged("Cms_Time");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares at most 300 characters, but the setter accepts any length, so a
		/// longer value is only met by the database when changes are submitted.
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
				if ((this._Cms_Name != value))
				{
					this.SendPropertyChanging();
					this._Cms_Name = value;
					this.SendPropertyChanged("Cms_Name");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic concurrency check, so a
		/// concurrent change to it alone does not raise a conflict on update.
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
		/// Skips raising when nobody has subscribed, so an instance used outside a DataContext pays
		/// only this null test per change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the specific property and allocates fresh
		/// arguments on each call.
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
