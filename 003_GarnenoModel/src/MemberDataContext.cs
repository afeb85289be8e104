/*
 * Sets up a LINQ to SQL DataContext over one database and maps rows to entity classes through
 * their attributes. Each constructor passes the connection and mapping to the base and then runs
 * OnCreated. The table properties return Table<T> objects, which carry queries and hold queued
 * inserts or deletes until SubmitChanges writes them.
 */
namespace Garneno.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="syratix.com")]
	public partial class MemberDataContext : DataContext
	{
		
		/// <summary>
		/// Static, so contexts built without a mapping source of their own share one
		/// attribute-based model.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		
    #region 可扩展性方法定义
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes its connection string from the project's application settings.
		/// </summary>
		public MemberDataContext() : 
				base(global::Garneno.Model.Properties.Settings.Default.syratix_comConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MemberDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MemberDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MemberDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MemberDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}	
	
		public System.Data.Linq.Table<TorvadorAdminUserLinQ> TorvadorAdminUserLinQ
		{
			get
			{
				return this.GetTable<TorvadorAdminUserLinQ>();
			}
		}
		
		public System.Data.Linq.Table<TorvadorMemberUserLinQ> TorvadorMemberUserLinQ
		{
			get
			{
				return this.GetTable<TorvadorMemberUserLinQ>();
			}
		}
	}
}
