using System.Configuration;

namespace Garneno.DAL
{
    /// <summary>
    /// 数据库连接基类：ExpertBase、MemberBase 从 ConnString 建立实体类
    /// </summary>
    public class Base4Server
    {
        private string _connString;

        /// <summary>
        /// 取配置文件中的连接字符串 ConnectionString
        /// </summary>
        public Base4Server()
            : this(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString)
        {
        }

        public Base4Server(string connstring)
        {
            _connString = connstring;
        }

        public string ConnString
        {
            get { return _connString; }
        }
    }
}
