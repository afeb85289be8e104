#pragma warning disable 1591

namespace Garneno.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="syratix.com")]
	public partial class CMSDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region 可扩展性方法定义
    partial void OnCreated();
    #endregion
		
		public CMSDataContext() : 
				base(global::Garneno.Model.Properties.Settings.Default.syratix_comConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public CMSDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CMSDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CMSDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CMSDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<TorvadorBotConAboutLinQ> TorvadorBotConAboutLinQ
		{
			get
			{
				return this.GetTable<TorvadorBotConAboutLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang1LinQ> TorvadorDaohang1LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang1LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang10LinQ> TorvadorDaohang10LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang10LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang11LinQ> TorvadorDaohang11LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang11LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang12LinQ> TorvadorDaohang12LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang12LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang14LinQ> TorvadorDaohang14LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang14LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang5LinQ> TorvadorDaohang5LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang5LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang6LinQ> TorvadorDaohang6LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang6LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang8LinQ> TorvadorDaohang8LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang8LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang9LinQ> TorvadorDaohang9LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang9LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDisplayEntriesLinQ> TorvadorDisplayEntriesLinQ
		{
			get
			{
				return this.GetTable<TorvadorDisplayEntriesLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorNewsLinQ> TorvadorNewsLinQ
		{
			get
			{
				return this.GetTable<TorvadorNewsLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorNewsFenleiLinQ> TorvadorNewsFenleiLinQ
		{
			get
			{
				return this.GetTable<TorvadorNewsFenleiLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorPeopleLinksLinQ> TorvadorPeopleLinksLinQ
		{
			get
			{
				return this.GetTable<TorvadorPeopleLinksLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorPictureLinQ> TorvadorPictureLinQ
		{
			get
			{
				return this.GetTable<TorvadorPictureLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorProductLinQ> TorvadorProductLinQ
		{
			get
			{
				return this.GetTable<TorvadorProductLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang13LinQ> TorvadorDaohang13LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang13LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang7LinQ> TorvadorDaohang7LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang7LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorNavigationLinQ> TorvadorNavigationLinQ
		{
			get
			{
				return this.GetTable<TorvadorNavigationLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang2LinQ> TorvadorDaohang2LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang2LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang4LinQ> TorvadorDaohang4LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang4LinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorDaohang3LinQ> TorvadorDaohang3LinQ
		{
			get
			{
				return this.GetTable<TorvadorDaohang3LinQ>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_BotConAbout")]
	public partial class TorvadorBotConAboutLinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
		
    #region 可扩展性方法定义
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
    #endregion

		public TorvadorBotConAboutLinQ()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_Daohang1")]
	public partial class TorvadorDaohang1LinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
		
    #region 可扩展性方法定义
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
    #endregion

		public TorvadorDaohang1LinQ()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
