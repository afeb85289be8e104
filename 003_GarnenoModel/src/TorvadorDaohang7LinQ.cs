/*
 * Maps one row of a second LINQ to SQL table the same way: private fields hold the column values,
 * and LINQ to SQL writes straight into them on load without raising events. Each public setter
 * acts only when the new value differs from the stored one. It then runs the partial Changing
 * hook, raises PropertyChanging, stores, raises PropertyChanged and runs the partial Changed hook.
 * The two Send methods at the end are where both events actually fire.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Garneno.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_Daohang7")]
	public partial class TorvadorDaohang7LinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Entity for one row of dbo.Torvador_Daohang7. It has a subset of the columns of
		/// TorvadorDaohang13LinQ and the same scheme: PropertyChanging before each store,
		/// PropertyChanged after. The shared changing-args object names no property, so a listener
		/// cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Stays 0 on a new object until insert, when the identity value the database generates is
		/// copied back into it.
		/// </summary>
		private int _Id;
		/// <summary>
		/// Nullable Int column values; null means SQL NULL and differs from 0 in every setter
		/// comparison.
		/// </summary>
		private System.Nullable<int> _Cms_Liu9;
		private System.Nullable<int> _Cms_Liu10;
		private System.Nullable<int> _Cms_Liu11;
		private System.Nullable<System.DateTime> _Cms_Time;
		private string _Cms_Title;
		private string _Cms_Name;
		/// <summary>
		/// NText column; the other string fields all map to NVarChar(300).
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
		/// A plain nullable column, unrelated in the mapping to the primary key _Id.
		/// </summary>
		private System.Nullable<int> _Cms_Id;
		/// <summary>
		/// Hooks another part of this partial class may implement; unimplemented ones vanish
		/// together with their calls. Changing hooks get the new value while the field still holds
		/// the old.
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
		public TorvadorDaohang7LinQ()
		{
			// Also runs when LINQ to SQL materializes a row, before any field is filled from it.
			OnCreated();
		}
		/// <summary>
		/// Database-generated identity key, left out of INSERT and read back after it, so a new
		/// object's Id changes from 0 once SubmitChanges succeeds.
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
				// An equal value skips the whole block: no hook, no event.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Fires before the store so a tracking data context can copy the original
					// value first.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
				// int? comparison example: 5 to 5 fires nothing, 5 to null fires both events, null
				// to null fires nothing.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cms_Time", DbType="DateTime")]
		public System.Nullable<System.DateTime> Cms_Time
		{
			get
			{
				return this._Cms_Time;
			}
			set
			{
				// DateTime equality ignores Kind, so a value that differs only in Kind counts as
				// unchanged.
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
				// Compares string contents; null and "" are different values, so switching between
				// them raises both events.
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
		/// UpdateCheck.Never keeps this NText column out of the concurrency test in UPDATE and
		/// DELETE, so changes to it by another writer never raise a conflict.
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
		/// NVarChar(300); the setter does not check length, and an overlong value first fails when
		/// submitted.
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
		/// Written on INSERT and UPDATE like any other column; it has no AutoSync or IsDbGenerated
		/// setting.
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
		/// Null when nothing has subscribed; the Send methods check this before raising.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Reuses the single static args object on every call; overridable because it is virtual.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Allocates new args on every call so each notification names the changed member; nothing
		/// is allocated when there is no subscriber.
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
