/*
 * Maps one member-user row for LINQ to SQL, with one private backing field per column and a public
 * property over each field. When LINQ to SQL loads a row, it writes straight into the fields named
 * by each Storage attribute, so loading raises no events. Later edits go through the setters. A
 * setter compares the new value with its field and, only when they differ, calls
 * SendPropertyChanging, stores the value, then calls SendPropertyChanged with the property name.
 * The DataContext subscribes to both events on attached objects, and that subscription is how an
 * edit becomes an UPDATE.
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
/// Maps one row of dbo.Torvador_MemberUser. Each setter raises PropertyChanging and PropertyChanged so a
/// LINQ to SQL DataContext can see edits and write only the changed columns on SubmitChanges.
/// Columns without an UpdateCheck setting use the default check, so they are compared against their
/// loaded values when an update is saved.
/// </summary>
[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_MemberUser")]
public class TorvadorMemberUserLinQ : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	/// <summary>
	/// A single static args object with an empty property name is reused for every PropertyChanging
	/// notice, so a handler learns which object is about to change but not which property.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	/// <summary>
	/// Identity primary key. On a new object it stays 0 until SubmitChanges inserts the row and
	/// AutoSync.OnInsert copies the generated value back into this field.
	/// </summary>
	private int _Id;
	
	/// <summary>
	/// Nullable ints map Int columns that allow NULL. A null here is read from, and written as, SQL
	/// NULL.
	/// </summary>
	private System.Nullable<int> _Cms_Liu9;
	
	private System.Nullable<int> _Cms_Liu10;
	
	private System.Nullable<int> _Cms_Liu11;
	
	/// <summary>
	/// Maps a nullable DateTime column. Null stands for a NULL column value.
	/// </summary>
	private System.Nullable<System.DateTime> _Cms_Time;
	
	/// <summary>
	/// The string fields map NVarChar(300) columns. This class never checks their length, so a
	/// longer value is only refused by the database when changes are submitted.
	/// </summary>
	private string _Cms_Title;
	
	private string _Cms_Name;
	
	/// <summary>
	/// Backing field for the NText column, the only column here that is excluded from update
	/// checks.
	/// </summary>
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
	/// Plain nullable Int column. No association attribute links it to another table.
	/// </summary>
	private System.Nullable<int> _Cms_Id;
	
	/// <summary>
	/// Fields from _Cms_Liu21 onward follow the same NVarChar(300) mapping as the earlier string
	/// fields.
	/// </summary>
	private string _Cms_Liu21;
	
	private string _Cms_Liu22;
	
	private string _Cms_Liu23;
	
	private string _Cms_Liu24;
	
	private string _Cms_Liu25;
	
	private string _Cms_Liu26;
	
	private string _Cms_Liu27;
	
	private string _Cms_Liu28;
	
	private string _Cms_Liu29;
	
	private string _Cms_Liu30;
	
	private string _Cms_Liu31;
	
	private string _Cms_Liu32;
	
	private string _Cms_Liu33;
	
	private string _Cms_Liu34;
	
	private string _Cms_Liu35;
	
	/// <summary>
	/// LINQ to SQL needs a parameterless constructor to create an object for each row it reads. All
	/// fields start at their defaults: 0 for Id, null for everything else.
	/// </summary>
	public TorvadorMemberUserLinQ()
	{
	}
	
	/// <summary>
	/// IsDbGenerated means an insert lets the database supply this value, so an Id set by hand on a
	/// new object is not written by the insert. AutoSync.OnInsert then reads the generated value
	/// back.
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
			// The equality guard means that assigning the value already held raises no events and
			// leaves the object unmarked. For example, setting Id to 5 when it is already 5 does
			// nothing.
			if ((this._Id != value))
			{
				// The changing notice must fire while the field still holds the old value. LINQ to
				// SQL keeps an original copy of the object at the first such notice. If the field
				// were assigned first, that copy would already hold the new value, the comparison
				// at submit would find no difference and the edit would not be saved.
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
			// Comparing nullables here is lifted. Null against null counts as equal and raises
			// nothing. Null against 0 counts as unequal, so changing a NULL column to 0 fires both
			// events and is written.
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
			// DateTime equality compares ticks only and ignores Kind. A value that differs from
			// the stored one only in Kind is therefore treated as unchanged and is not saved.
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
			// String != compares contents ordinally, not references. "abc" against "ABC" counts as
			// a change. Null against "" also counts, so assigning "" to a NULL column writes an
			// empty string rather than leaving NULL.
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
	/// SQL Server cannot compare NText values with =, so UpdateCheck.Never keeps this column out of
	/// the concurrency conditions of an UPDATE. A concurrent edit of this column by someone else is
	/// overwritten without a conflict being reported.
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
	
	/// <summary>
	/// Setting this column raises the same two events as any other property. It has no key or
	/// foreign-key role in the mapping.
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu21", DbType="NVarChar(300)")]
	public string Cms_Liu21
	{
		get
		{
			return this._Cms_Liu21;
		}
		set
		{
			if ((this._Cms_Liu21 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu21 = value;
				this.SendPropertyChanged("Cms_Liu21");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu22", DbType="NVarChar(300)")]
	public string Cms_Liu22
	{
		get
		{
			return this._Cms_Liu22;
		}
		set
		{
			if ((this._Cms_Liu22 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu22 = value;
				this.SendPropertyChanged("Cms_Liu22");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu23", DbType="NVarChar(300)")]
	public string Cms_Liu23
	{
		get
		{
			return this._Cms_Liu23;
		}
		set
		{
			if ((this._Cms_Liu23 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu23 = value;
				this.SendPropertyChanged("Cms_Liu23");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu24", DbType="NVarChar(300)")]
	public string Cms_Liu24
	{
		get
		{
			return this._Cms_Liu24;
		}
		set
		{
			if ((this._Cms_Liu24 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu24 = value;
				this.SendPropertyChanged("Cms_Liu24");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu25", DbType="NVarChar(300)")]
	public string Cms_Liu25
	{
		get
		{
			return this._Cms_Liu25;
		}
		set
		{
			if ((this._Cms_Liu25 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu25 = value;
				this.SendPropertyChanged("Cms_Liu25");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu26", DbType="NVarChar(300)")]
	public string Cms_Liu26
	{
		get
		{
			return this._Cms_Liu26;
		}
		set
		{
			if ((this._Cms_Liu26 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu26 = value;
				this.SendPropertyChanged("Cms_Liu26");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu27", DbType="NVarChar(300)")]
	public string Cms_Liu27
	{
		get
		{
			return this._Cms_Liu27;
		}
		set
		{
			if ((this._Cms_Liu27 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu27 = value;
				this.SendPropertyChanged("Cms_Liu27");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu28", DbType="NVarChar(300)")]
	public string Cms_Liu28
	{
		get
		{
			return this._Cms_Liu28;
		}
		set
		{
			if ((this._Cms_Liu28 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu28 = value;
				this.SendPropertyChanged("Cms_Liu28");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu29", DbType="NVarChar(300)")]
	public string Cms_Liu29
	{
		get
		{
			return this._Cms_Liu29;
		}
		set
		{
			if ((this._Cms_Liu29 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu29 = value;
				this.SendPropertyChanged("Cms_Liu29");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu30", DbType="NVarChar(300)")]
	public string Cms_Liu30
	{
		get
		{
			return this._Cms_Liu30;
		}
		set
		{
			if ((this._Cms_Liu30 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu30 = value;
				this.SendPropertyChanged("Cms_Liu30");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu31", DbType="NVarChar(300)")]
	public string Cms_Liu31
	{
		get
		{
			return this._Cms_Liu31;
		}
		set
		{
			if ((this._Cms_Liu31 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu31 = value;
				this.SendPropertyChanged("Cms_Liu31");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu32", DbType="NVarChar(300)")]
	public string Cms_Liu32
	{
		get
		{
			return this._Cms_Liu32;
		}
		set
		{
			if ((this._Cms_Liu32 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu32 = value;
				this.SendPropertyChanged("Cms_Liu32");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu33", DbType="NVarChar(300)")]
	public string Cms_Liu33
	{
		get
		{
			return this._Cms_Liu33;
		}
		set
		{
			if ((this._Cms_Liu33 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu33 = value;
				this.SendPropertyChanged("Cms_Liu33");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu34", DbType="NVarChar(300)")]
	public string Cms_Liu34
	{
		get
		{
			return this._Cms_Liu34;
		}
		set
		{
			if ((this._Cms_Liu34 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu34 = value;
				this.SendPropertyChanged("Cms_Liu34");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu35", DbType="NVarChar(300)")]
	public string Cms_Liu35
	{
		get
		{
			return this._Cms_Liu35;
		}
		set
		{
			if ((this._Cms_Liu35 != value))
			{
				this.SendPropertyChanging();
				this._Cms_Liu35 = value;
				this.SendPropertyChanged("Cms_Liu35");
			}
		}
	}
	
	/// <summary>
	/// The DataContext attaches a handler here for objects it tracks. On an object that was built
	/// with new and never attached, the event usually has no subscribers.
	/// </summary>
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Protected and virtual, so a subclass can add work before each change. With no subscriber the
	/// null check makes the call a no-op, which is why setters work on detached objects.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			// Every property passes the same shared empty-name args. A handler that needs the
			// property name must wait for PropertyChanged.
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	/// <summary>
	/// Raised after the field is updated, so a handler reading the property sees the new value.
	/// </summary>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			// Unlike the changing notice, this one allocates fresh args that carry the property
			// name, so a bound listener can refresh just that one value.
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
}
