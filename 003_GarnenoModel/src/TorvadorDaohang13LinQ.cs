/*
 * Maps one row of a LINQ to SQL table onto a class: private fields hold the column values and
 * public properties expose them. When LINQ to SQL loads a row, it writes straight into the field
 * named by each Storage setting, so loading raises no events. Only code that assigns a property
 * goes through its setter. Each setter compares the incoming value with the stored one. Only on a
 * real change does it run the partial Changing hook, raise PropertyChanging, store the value,
 * raise PropertyChanged with the member's name and run the partial Changed hook, using the two
 * Send methods at the end.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Garneno.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_Daohang13")]
	public partial class TorvadorDaohang13LinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Entity for one row of dbo.Torvador_Daohang13. Every mapped setter raises PropertyChanging
		/// before it stores a value and PropertyChanged after it. This lets a LINQ to SQL data
		/// context record the original value and mark the row dirty. The one shared changing-args
		/// object carries an empty property name. A PropertyChanging listener therefore learns that
		/// something on this object is about to change, but not which member. Because the object is
		/// static, no setter allocates one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Holds 0 on a newly constructed object until the row is inserted and the identity value
		/// the database assigns is copied back here.
		/// </summary>
		private int _Id;
		/// <summary>
		/// The int? fields map to nullable Int columns; null stands for SQL NULL and is a different
		/// value from 0, both in the database and in the setters' comparisons.
		/// </summary>
		private System.Nullable<int> _Cms_Liu9;
		private System.Nullable<int> _Cms_Liu10;
		private System.Nullable<int> _Cms_Liu11;
		/// <summary>
		/// A string column, so the setter does no date parsing or checking of any kind; the
		/// DateTime? value sits in _Cms_Time instead.
		/// </summary>
		private string _Cms_Riqi;
		private System.Nullable<System.DateTime> _Cms_Time;
		private string _Cms_Title;
		private string _Cms_Name;
		/// <summary>
		/// The only NText field; the rest of the string fields map to NVarChar(300).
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
		/// A plain nullable column, not the key: unlike _Id it is neither database-generated nor
		/// marked as primary key, so its value comes only from code or from a loaded row.
		/// </summary>
		private System.Nullable<int> _Cms_Id;
		private string _Cms_Liu12;
		private string _Cms_Liu13;
		private string _Cms_Liu14;
		private string _Cms_Liu15;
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
		private string _Cms_Liu41;
		private string _Cms_Liu42;
		private string _Cms_Liu43;
		private string _Cms_Liu44;
		private string _Cms_Liu45;
		private string _Cms_Liu46;
		private string _Cms_Liu47;
		private string _Cms_Liu48;
		/// <summary>
		/// A partial method with no implementing body elsewhere in this partial class is removed
		/// along with every call to it, so these hooks cost nothing until another part supplies
		/// one. Each Changing hook receives the incoming value while the field still holds the old
		/// one.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnCms_Liu9Changing(System.Nullable<int> value);
		partial void OnCms_Liu9Changed();
		partial void OnCms_Liu10Changing(System.Nullable<int> value);
		partial void OnCms_Liu10Changed();
		partial void OnCms_Liu11Changing(System.Nullable<int> value);
		partial void OnCms_Liu11Changed();
		partial void OnCms_RiqiChanging(string value);
		partial void OnCms_RiqiChanged();
		partial void OnCms_TimeChanging(System.Nullable<System.DateTime> value);
		partial void OnCms_TimeChanged();
		partial void OnCms_TitleChanging(string value);
		partial void OnCms_TitleChanged();
		partial void OnCms_NameChanging(string value);
		partial void OnCms_NameChanged();
		partial void OnCms_CotChanging(string value);
		partial void OnCms_CotChanged();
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
		partial void OnCms_IdChanging(System.Nullable<int> value);
		partial void OnCms_IdChanged();
		partial void OnCms_Liu12Changing(string value);
		partial void OnCms_Liu12Changed();
		partial void OnCms_Liu13Changing(string value);
		partial void OnCms_Liu13Changed();
		partial void OnCms_Liu14Changing(string value);
		partial void OnCms_Liu14Changed();
		partial void OnCms_Liu15Changing(string value);
		partial void OnCms_Liu15Changed();
		partial void OnCms_Liu21Changing(string value);
		partial void OnCms_Liu21Changed();
		partial void OnCms_Liu22Changing(string value);
		partial void OnCms_Liu22Changed();
		partial void OnCms_Liu23Changing(string value);
		partial void OnCms_Liu23Changed();
		partial void OnCms_Liu24Changing(string value);
		partial void OnCms_Liu24Changed();
		partial void OnCms_Liu25Changing(string value);
		partial void OnCms_Liu25Changed();
		partial void OnCms_Liu26Changing(string value);
		partial void OnCms_Liu26Changed();
		partial void OnCms_Liu27Changing(string value);
		partial void OnCms_Liu27Changed();
		partial void OnCms_Liu28Changing(string value);
		partial void OnCms_Liu28Changed();
		partial void OnCms_Liu29Changing(string value);
		partial void OnCms_Liu29Changed();
		partial void OnCms_Liu30Changing(string value);
		partial void OnCms_Liu30Changed();
		partial void OnCms_Liu41Changing(string value);
		partial void OnCms_Liu41Changed();
		partial void OnCms_Liu42Changing(string value);
		partial void OnCms_Liu42Changed();
		partial void OnCms_Liu43Changing(string value);
		partial void OnCms_Liu43Changed();
		partial void OnCms_Liu44Changing(string value);
		partial void OnCms_Liu44Changed();
		partial void OnCms_Liu45Changing(string value);
		partial void OnCms_Liu45Changed();
		partial void OnCms_Liu46Changing(string value);
		partial void OnCms_Liu46Changed();
		partial void OnCms_Liu47Changing(string value);
		partial void OnCms_Liu47Changed();
		partial void OnCms_Liu48Changing(string value);
		partial void OnCms_Liu48Changed();
		public TorvadorDaohang13LinQ()
		{
			// Runs for every construction, including each instance LINQ to SQL creates when it
			// materializes a row, and therefore before any field has been filled from that row.
			OnCreated();
		}
		/// <summary>
		/// Identity primary key. IsDbGenerated makes LINQ to SQL leave Id out of the INSERT, and
		/// AutoSync.OnInsert reads the generated value back afterwards, so after SubmitChanges a
		/// new row's Id goes from 0 to the assigned number. As the key, it is also what the data
		/// context uses to match objects to rows.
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
				// Assigning the Id already held raises no event and runs neither hook.
				if ((this._Id != value))
				{
					// Runs before PropertyChanging, so an exception thrown from an implementation
					// here stops the assignment with the field and all listeners untouched.
					this.OnIdChanging(value);
					// Must fire while _Id still holds the old value, because a tracking data
					// context takes its copy of the original values when it receives
					// PropertyChanging. Storing first would leave it nothing but the new value to
					// compare against.
					this.SendPropertyChanging();
					this._Id = value;
					// Listeners receive this string verbatim, so it has to match the property name
					// exactly; a typo would make bindings miss the update.
					this.SendPropertyChanged("Id");
					// Runs last, after every PropertyChanged listener has already seen the new
					// value.
					this.OnIdChanged();
				}
			}
		}
		/// <summary>
		/// Nullable Int column. The != on int? treats two nulls as equal and null against any
		/// number as different. Going from null to 0 counts as a change and fires both events,
		/// while null to null or 7 to 7 fires nothing.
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
		/// <summary>
		/// NVarChar(300) column. The setter does not look at length, so a longer string is stored
		/// here without complaint and first meets the 300-character size when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Riqi", DbType="NVarChar(300)")]
		public string Cms_Riqi
		{
			get
			{
				return this._Cms_Riqi;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere fires nothing. Null and the empty string count as different, so
				// replacing null with "" is a change.
				if ((this._Cms_Riqi != value))
				{
					this.OnCms_RiqiChanging(value);
					this.SendPropertyChanging();
					this._Cms_Riqi = value;
					this.SendPropertyChanged("Cms_Riqi");
					this.OnCms_RiqiChanged();
				}
			}
		}
		/// <summary>
		/// Nullable DateTime column; null stands for SQL NULL.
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
				// DateTime equality compares ticks only and ignores Kind, so a value that differs
				// from the stored one only in Kind is treated as unchanged and raises no events.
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
		/// With UpdateCheck.Never, LINQ to SQL leaves this column out of the optimistic-concurrency
		/// test in the WHERE clause of UPDATE and DELETE. A change another writer made to it
		/// therefore never causes a conflict. SQL Server cannot compare NText with =, which rules
		/// it out of such a test. Every other column uses the default check, since no member here
		/// is marked IsVersion.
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
		/// <summary>
		/// The first of the NVarChar(300) properties; each one below repeats the same five-step
		/// setter, so any change to that order has to be made in every one of them.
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
		/// Not the key. Unlike Id, it carries no IsDbGenerated or AutoSync setting, so LINQ to SQL
		/// writes it on INSERT and UPDATE like any other column.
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
					this.OnCms_IdChanging(value);
					this.SendPropertyChanging();
					this._Cms_Id = value;
					this.SendPropertyChanged("Cms_Id");
					this.OnCms_IdChanged();
				}
			}
		}
		/// <summary>
		/// From here the numbered string columns continue at 12; the numbering has gaps, and only
		/// the numbers declared in this class are mapped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu12", DbType="NVarChar(300)")]
		public string Cms_Liu12
		{
			get
			{
				return this._Cms_Liu12;
			}
			set
			{
				if ((this._Cms_Liu12 != value))
				{
					this.OnCms_Liu12Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu12 = value;
					this.SendPropertyChanged("Cms_Liu12");
					this.OnCms_Liu12Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu13", DbType="NVarChar(300)")]
		public string Cms_Liu13
		{
			get
			{
				return this._Cms_Liu13;
			}
			set
			{
				if ((this._Cms_Liu13 != value))
				{
					this.OnCms_Liu13Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu13 = value;
					this.SendPropertyChanged("Cms_Liu13");
					this.OnCms_Liu13Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu14", DbType="NVarChar(300)")]
		public string Cms_Liu14
		{
			get
			{
				return this._Cms_Liu14;
			}
			set
			{
				if ((this._Cms_Liu14 != value))
				{
					this.OnCms_Liu14Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu14 = value;
					this.SendPropertyChanged("Cms_Liu14");
					this.OnCms_Liu14Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu15", DbType="NVarChar(300)")]
		public string Cms_Liu15
		{
			get
			{
				return this._Cms_Liu15;
			}
			set
			{
				if ((this._Cms_Liu15 != value))
				{
					this.OnCms_Liu15Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu15 = value;
					this.SendPropertyChanged("Cms_Liu15");
					this.OnCms_Liu15Changed();
				}
			}
		}
		/// <summary>
		/// Follows Cms_Liu15 directly; there are no members numbered 16 to 20, so code that names
		/// them will not compile against this class.
		/// </summary>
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
					this.OnCms_Liu21Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu21 = value;
					this.SendPropertyChanged("Cms_Liu21");
					this.OnCms_Liu21Changed();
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
					this.OnCms_Liu22Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu22 = value;
					this.SendPropertyChanged("Cms_Liu22");
					this.OnCms_Liu22Changed();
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
					this.OnCms_Liu23Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu23 = value;
					this.SendPropertyChanged("Cms_Liu23");
					this.OnCms_Liu23Changed();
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
					this.OnCms_Liu24Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu24 = value;
					this.SendPropertyChanged("Cms_Liu24");
					this.OnCms_Liu24Changed();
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
					this.OnCms_Liu25Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu25 = value;
					this.SendPropertyChanged("Cms_Liu25");
					this.OnCms_Liu25Changed();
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
					this.OnCms_Liu26Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu26 = value;
					this.SendPropertyChanged("Cms_Liu26");
					this.OnCms_Liu26Changed();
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
					this.OnCms_Liu27Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu27 = value;
					this.SendPropertyChanged("Cms_Liu27");
					this.OnCms_Liu27Changed();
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
					this.OnCms_Liu28Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu28 = value;
					this.SendPropertyChanged("Cms_Liu28");
					this.OnCms_Liu28Changed();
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
					this.OnCms_Liu29Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu29 = value;
					this.SendPropertyChanged("Cms_Liu29");
					this.OnCms_Liu29Changed();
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
					this.OnCms_Liu30Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu30 = value;
					this.SendPropertyChanged("Cms_Liu30");
					this.OnCms_Liu30Changed();
				}
			}
		}
		/// <summary>
		/// Follows Cms_Liu30 directly; numbers 31 to 40 are not mapped in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu41", DbType="NVarChar(300)")]
		public string Cms_Liu41
		{
			get
			{
				return this._Cms_Liu41;
			}
			set
			{
				if ((this._Cms_Liu41 != value))
				{
					this.OnCms_Liu41Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu41 = value;
					this.SendPropertyChanged("Cms_Liu41");
					this.OnCms_Liu41Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu42", DbType="NVarChar(300)")]
		public string Cms_Liu42
		{
			get
			{
				return this._Cms_Liu42;
			}
			set
			{
				if ((this._Cms_Liu42 != value))
				{
					this.OnCms_Liu42Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu42 = value;
					this.SendPropertyChanged("Cms_Liu42");
					this.OnCms_Liu42Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu43", DbType="NVarChar(300)")]
		public string Cms_Liu43
		{
			get
			{
				return this._Cms_Liu43;
			}
			set
			{
				if ((this._Cms_Liu43 != value))
				{
					this.OnCms_Liu43Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu43 = value;
					this.SendPropertyChanged("Cms_Liu43");
					this.OnCms_Liu43Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu44", DbType="NVarChar(300)")]
		public string Cms_Liu44
		{
			get
			{
				return this._Cms_Liu44;
			}
			set
			{
				if ((this._Cms_Liu44 != value))
				{
					this.OnCms_Liu44Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu44 = value;
					this.SendPropertyChanged("Cms_Liu44");
					this.OnCms_Liu44Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu45", DbType="NVarChar(300)")]
		public string Cms_Liu45
		{
			get
			{
				return this._Cms_Liu45;
			}
			set
			{
				if ((this._Cms_Liu45 != value))
				{
					this.OnCms_Liu45Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu45 = value;
					this.SendPropertyChanged("Cms_Liu45");
					this.OnCms_Liu45Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu46", DbType="NVarChar(300)")]
		public string Cms_Liu46
		{
			get
			{
				return this._Cms_Liu46;
			}
			set
			{
				if ((this._Cms_Liu46 != value))
				{
					this.OnCms_Liu46Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu46 = value;
					this.SendPropertyChanged("Cms_Liu46");
					this.OnCms_Liu46Changed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu47", DbType="NVarChar(300)")]
		public string Cms_Liu47
		{
			get
			{
				return this._Cms_Liu47;
			}
			set
			{
				if ((this._Cms_Liu47 != value))
				{
					this.OnCms_Liu47Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu47 = value;
					this.SendPropertyChanged("Cms_Liu47");
					this.OnCms_Liu47Changed();
				}
			}
		}
		/// <summary>
		/// The last mapped column. A column added to the table needs its own field, hook pair,
		/// Column attribute with Storage pointing at the field, and setter in the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Liu48", DbType="NVarChar(300)")]
		public string Cms_Liu48
		{
			get
			{
				return this._Cms_Liu48;
			}
			set
			{
				if ((this._Cms_Liu48 != value))
				{
					this.OnCms_Liu48Changing(value);
					this.SendPropertyChanging();
					this._Cms_Liu48 = value;
					this.SendPropertyChanged("Cms_Liu48");
					this.OnCms_Liu48Changed();
				}
			}
		}
		/// <summary>
		/// A null event field means no subscriber, which both Send methods check before raising. A
		/// LINQ to SQL data context attaches its own handler to PropertyChanging when it starts
		/// tracking the object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanging with the one shared args object; because that object is never
		/// altered, every listener sees the same empty name whichever instance or property fired.
		/// Being virtual, a derived class can override it, and every setter then goes through the
		/// override.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Unlike the changing path, this allocates fresh args on each call, so every
		/// PropertyChanged carries the member name and a bound view can refresh just that property.
		/// With no subscriber, nothing is allocated.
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
#pragma warning restore 1591
