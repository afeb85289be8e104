using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using Garneno.Model;
namespace Garneno.DAL
{
    /// <summary>
    /// 后台管理员
    /// </summary>
    [DataObject]
    public class Torvador_AdminUserService : MemberBase
    {
        #region 构造函数
        public Torvador_AdminUserService(string connstring)
            : base(connstring)
        {
        }
        public Torvador_AdminUserService()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// 所有管理员
        /// </summary>
        public List<TorvadorAdminUserLinQ> GetListGetAll()
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;
            return tableSelect.ToList();
        }

        /// <summary>
        /// 除超级管理员外的管理员（admin 所见）
        /// </summary>
        public List<TorvadorAdminUserLinQ> GetListGetAll2()
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              where u.Cms_Name != "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06"
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;
            return tableSelect.ToList();
        }

        /// <summary>
        /// 除超级管理员与 admin 外的管理员
        /// </summary>
        public List<TorvadorAdminUserLinQ> GetListGetAll3()
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              where u.Cms_Name != "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06" && u.Cms_Name != "admin"
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;
            return tableSelect.ToList();
        }

        /// <summary>
        /// 同名的其他管理员（修改时查重）
        /// </summary>
        public TorvadorAdminUserLinQ GetListGetAll(string name, int id)
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              where u.Cms_Name == name && u.Id != id
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        /// <summary>
        /// 按登录名读取
        /// </summary>
        public TorvadorAdminUserLinQ GetCmsUsersByDept1(string name)
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              where u.Cms_Name == name
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        /// <summary>
        /// 排序值最大的一条
        /// </summary>
        public TorvadorAdminUserLinQ GetTableAllOrderBy()
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              orderby u.Cms_Liu10 descending
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        public TorvadorAdminUserLinQ GetTableReadId(int id)
        {
            var tableSelect = from u in mdc.TorvadorAdminUserLinQ
                              where u.Id == id
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        public bool InsertItem(TorvadorAdminUserLinQ linq)
        {
            try
            {
                mdc.TorvadorAdminUserLinQ.InsertOnSubmit(linq);
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 按LINQ修改（按主键ID）
        /// </summary>
        public bool UpdateByLinq(TorvadorAdminUserLinQ linqObj)
        {
            try
            {
                var item = (from u in mdc.TorvadorAdminUserLinQ where u.Id == linqObj.Id select u).First();
                item.Cms_Liu1 = linqObj.Cms_Liu1;
                item.Cms_Liu2 = linqObj.Cms_Liu2;
                item.Cms_Liu3 = linqObj.Cms_Liu3;
                item.Cms_Liu4 = linqObj.Cms_Liu4;
                item.Cms_Liu5 = linqObj.Cms_Liu5;
                item.Cms_Liu6 = linqObj.Cms_Liu6;
                item.Cms_Liu7 = linqObj.Cms_Liu7;
                item.Cms_Liu8 = linqObj.Cms_Liu8;
                item.Cms_Liu9 = linqObj.Cms_Liu9;
                item.Cms_Liu10 = linqObj.Cms_Liu10;
                item.Cms_Liu11 = linqObj.Cms_Liu11;
                item.Cms_Id = linqObj.Cms_Id;
                item.Cms_Title = linqObj.Cms_Title;
                item.Cms_Name = linqObj.Cms_Name;
                item.Cms_Cot = linqObj.Cms_Cot;
                item.Cms_Time = linqObj.Cms_Time;
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        public bool DeleteById(int id)
        {
            try
            {
                var item = (from u in mdc.TorvadorAdminUserLinQ where u.Id == id select u).First();
                mdc.TorvadorAdminUserLinQ.DeleteOnSubmit(item);
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
