/*
 * Represents one database row as an identity key plus sixteen nullable column fields, each wrapped
 * in a property. A setter acts only when the incoming value differs from the stored one. It then
 * calls SendPropertyChanging, assigns the field, and calls SendPropertyChanged with the property's
 * name, in that order. Loading through LINQ to SQL writes the fields directly by their Storage
 * names and raises nothing, so only later assignments are seen as changes. The only state shared
 * across instances is the static changing-args object.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace Garneno.Model
{
	/// <summary>
	/// Maps each instance to one row of dbo.Torvador_PeopleLinks. The DataContext hooks the change
	/// events below to know what to save.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Torvador_PeopleLinks")]
	public class TorvadorPeopleLinksLinQ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every instance passes this same static object with each PropertyChanging notice, which
		/// avoids an allocation per change. Its empty name means no member name is carried with
		/// that notice.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Stays 0 on a new object until an insert returns the generated identity.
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
		/// Creates an object whose Id is 0 and whose other fields are all null. Nothing is
		/// validated or initialized here.
		/// </summary>
		public TorvadorPeopleLinksLinQ()
		{

		}

		/// <summary>
		/// The identity key is generated by the database and so is not written on insert.
		/// AutoSync.OnInsert copies the generated value back into _Id through Storage once the
		/// insert has run.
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
				// Setting the same value again is a no-op, so the object is not flagged as
				// changed.
				if ((this._Id != value))
				{
					// The changing notice is raised first so that listeners see the pre-change
					// state. If the order were reversed, they would capture the new value as the
					// original.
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
				// Nullable int comparison treats null and null as equal and null and 0 as unequal.
				// For example, going from null to 0 raises both events.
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
				// Any tick difference between two non-null times counts as a change, and so does
				// null against any time.
				if ((this._Cms_Time != value))
				{
					this.SendPropertyChanging();
					this._Cms_Time = value;
					this.SendPropertyChanged("Cms_Time");
				}
			}
		}

		/// <summary>
		/// Nothing in this property enforces the 300-character size. Only the database applies it
		/// when the change is submitted.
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
				// The comparison is by string contents, so an identical string raises nothing.
				// Replacing null with an empty string does count as a change.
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
		/// UpdateCheck.Never keeps this NText column out of the concurrency comparison that LINQ to
		/// SQL adds to UPDATE and DELETE statements. The other columns keep the default check.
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
				// As in every setter here, an unchanged value short-circuits before either event
				// fires.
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
		/// This is virtual: a subclass override that omits the base call silences the notice that
		/// all setters rely on.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object is allocated per call so that it can carry the changed property's
		/// name. The event is raised only when a handler is attached.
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
