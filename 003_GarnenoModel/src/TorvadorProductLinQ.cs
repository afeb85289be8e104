/*
 * Gives LINQ to SQL a row type for the product table, built the same way as the picture entity.
 * Column attributes bind each private field to a column, and every setter goes through the
 * protected notification helpers before and after assigning. A DataContext reads rows into the
 * fields directly and listens to the events on objects it tracks. On SubmitChanges it compares
 * current values with the originals it recorded and writes back the changed columns.
 */
namespace Garneno.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps one row of dbo.Torvador_Product with the same columns and change reporting as the picture
	/// entity. The DataContext relies on these events to know which rows to write back.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_Product")]
	public class TorvadorProductLinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once, when the class is first used, and shared by all products. It does not
		/// carry the setter's property name, so a changing handler cannot tell which member is
		/// about to move.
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
		/// Leaves every field at its default, so Id reads 0 until an insert or a query supplies the
		/// real key.
		/// </summary>
		public TorvadorProductLinQ()
		{
		}

        /// <summary>
        /// IsPrimaryKey makes Id the value the DataContext uses to match loaded rows to objects it
        /// already tracks, so two queries returning the same row give back the same object. The
        /// database, not this code, picks the value on insert.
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
				// Writing the value already stored, such as 0 to a new object, raises nothing, so
				// the DataContext sees no change.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					// PropertyChanged follows the assignment, so any handler that reads Id sees
					// the new value.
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
				// Lifted != on int?: 5 versus 5 is equal and skips the events, while 5 versus null
				// differs. Clearing the value to null therefore counts as an edit and is written
				// back as SQL NULL.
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
				if ((this._Cms_Time != value))
				{
					this.SendPropertyChanging();
					this._Cms_Time = value;
					this.SendPropertyChanged("Cms_Time");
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
		/// This NText column is excluded from the concurrency check in UPDATE statements. Another
		/// writer's change to it goes undetected, while a change to a checked column still produces
		/// a conflict at SubmitChanges.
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
		/// <summary>
		/// The class does no length check; a value over 300 characters is passed along, and only
		/// the database can reject it, during submit.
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
		/// <summary>
		/// Cms_Id is a plain nullable int column with no key or generation flags, so its value
		/// comes only from this setter or from loaded rows.
		/// </summary>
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
		/// Raises the event with the shared args. When no handler is attached, as on an object
		/// never attached to a DataContext, the call does nothing and the setter acts as a plain
		/// assignment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Overridable, and builds new args per call from the setter's literal. If a property is
		/// renamed without updating its literal, listeners receive a name that no longer exists on
		/// the class.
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
