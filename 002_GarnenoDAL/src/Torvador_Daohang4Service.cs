using System.Collections.Generic;
using System.Linq;
using Garneno.Model;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;

namespace Garneno.DAL
{
    /// <summary>
    /// Torvador_Daohang4Service 的摘要说明----为Cuz_Daohang4表提供LinQ方案的数据层操作
    /// Torvador_Daohang4Service
    /// </summary>
    public class Torvador_Daohang4Service : ExpertBase
    {
        public Torvador_Daohang4Service(string connstring)
            : base(connstring)
        {
        }

        public Torvador_Daohang4Service()
            : base()
        {
        }




        #region 通用方法

        /// <summary>
        /// 获取所有记录
        /// </summary>
        /// <returns>List TorvadorDaohang4LinQ</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang4LinQ> GetListAll()
        {
            // Higher sort numbers come first. The Id descending tie-break gives entries with the
            // same sort number a fixed order, newest Id first.
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          orderby u.Cms_Liu10 descending, u.Id descending
                          select u;

            return vw_list.ToList();
        }

       /// <summary>
        /// 获取所有记录
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>List TorvadorDaohang4LinQ</returns>
        public List<TorvadorDaohang4LinQ> GetListAll(int id)
        {
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          where u.Id == id
                          orderby u.Cms_Liu10 descending, u.Id descending
                          select u;

            return vw_list.ToList();
        }



        /// <summary>
        /// 查询前台模板循环栏目的LIST
        /// </summary>
        /// <returns></returns>

        public List<TorvadorDaohang4LinQ> GetListAllIndex()
        {
            // Only entries with Cms_Liu9 equal to 1 are returned. Cms_Liu9 is the show/hide flag
            // set in UpdateById.
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          where u.Cms_Liu9 == 1
                          orderby u.Cms_Liu10 descending, u.Id descending
                          select u;

            return vw_list.ToList();

        }

        /// <summary>
        /// Returns the first num entries in the same order as GetListAll. A num of 0 yields an
        /// empty list.
        /// </summary>
        public List<TorvadorDaohang4LinQ> GetListAllIndexnum(int num)
        {
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          orderby u.Cms_Liu10 descending, u.Id descending
                          select u;

            return vw_list.Take(num).ToList();

        }

        /// <summary>
        /// Finds the entry whose sort number is the nearest one above the given value. The argument
        /// is a Cms_Liu10 sort number, not a row Id. With sort numbers 3, 5 and 8 and an argument
        /// of 5, this returns the entry with 8. Entries that share the value itself are skipped.
        /// </summary>
        public TorvadorDaohang4LinQ GetReadShangYi(int id)
        {
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Cms_Liu10 > id
                         orderby u.Cms_Liu10
                         select u;

            // Count and First each send a separate query. An empty result returns null instead of
            // reaching First.
            if (vw_One.Count() == 0) return null;

            return vw_One.First();

        }


        /// <summary>
        /// Mirror of GetReadShangYi: finds the nearest sort number below the given value. With sort
        /// numbers 3, 5 and 8 and an argument of 5, this returns the entry with 3.
        /// </summary>
        public TorvadorDaohang4LinQ GetReadXiaYi(int id)
        {
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Cms_Liu10 < id
                         orderby u.Cms_Liu10 descending
                         select u;

            if (vw_One.Count() == 0) return null;

            return vw_One.First();

        }


        /// <summary>
        /// Looks up by sort number, so several entries can match. Without an orderby, which of them
        /// First picks is left to the database.
        /// </summary>
        public TorvadorDaohang4LinQ GetReadPaiXu(int id)
        {
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Cms_Liu10 == id
                         select u;
            if (vw_One.Count() == 0) return null;

            return vw_One.First();

        }


        /// <summary>
        /// 获取单表item第一条或者一条null
        /// </summary>
        /// <returns>item一条或null</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang4LinQ GetTableAllOrderBy()
        {
            // Returns the entry with the highest sort number, or null when the table is empty.
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         orderby u.Cms_Liu10 descending 
                         select u;

            if (vw_One.Count() == 0) return null;

            return vw_One.First();
        }


        /// <summary>
        /// 获取单表item第一条或者一条null
        /// </summary>
        /// <returns>item一条或null</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang4LinQ GetTableAllAsc()
        {
            // Returns the entry with the lowest sort number, or null when the table is empty.
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         orderby u.Cms_Liu10 ascending 
                         select u;

            if (vw_One.Count() == 0) return null;

            return vw_One.First();
        }

        /// <summary>
        /// 根据指定的排序号查询数据
        /// </summary>
        /// <param name="id">排序号</param>
        /// <returns>返回一个栏目对象</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang4LinQ GetTableId(int id)
        {
            // Despite the name, the argument is matched against the sort number, not the Id.
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Cms_Liu10 == id
                         select u;
            if (vw_One.Count() == 0) 
                return null;

            return vw_One.First();
        }


        /// <summary>
        /// 根据ID查询一个栏目的数据
        /// </summary>
        /// <param name="id">栏目ID</param>
        /// <returns>返回一个栏目对象</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang4LinQ GetTableReadId(int id)
        {
            // Id lookup. Returns null when no entry has that Id.
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Id == id
                         select u;

            if (vw_One.Count() == 0) return null;

            return vw_One.First();
        }

        /// <summary>
        /// 把一个对象持久化到数据
        /// </summary>
        /// <param name="linq"> TorvadorDaohang4LinQ </param>
        /// <returns>返回是否成功</returns>
        public bool InsertItem(TorvadorDaohang4LinQ linq)
        {
            try
            {
                // The insert is only queued until SubmitChanges sends it. A database error is
                // reported as false rather than thrown.
                edc.TorvadorDaohang4LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据ID更新一个栏目对象的基本信息
        /// </summary>
        /// <param name="id">栏目ID</param>
        /// <param name="linqObj">一个栏目的对象</param>
        /// <returns>返回是否更新成功</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang4LinQ linqObj)
        {
            try
            {
                // The stored row is loaded and every editable field is copied onto it from
                // linqObj. Id is never copied, so the row keeps its key. Fields left unset on
                // linqObj overwrite the stored values too.
                var vw_Query = from u in edc.TorvadorDaohang4LinQ
                               where u.Id == id
                               select u;

                var vw_One = vw_Query.First();
                vw_One.Cms_Liu1 = linqObj.Cms_Liu1;  //最新日期
                vw_One.Cms_Liu2 = linqObj.Cms_Liu2;  //导航类型
                vw_One.Cms_Liu3 = linqObj.Cms_Liu3;  //访问权限
                vw_One.Cms_Liu4 = linqObj.Cms_Liu4;  //保留4
                vw_One.Cms_Liu5 = linqObj.Cms_Liu5;  //保留5
                vw_One.Cms_Liu6 = linqObj.Cms_Liu6;  //保留6
                vw_One.Cms_Liu7 = linqObj.Cms_Liu7;  //保留7
                vw_One.Cms_Liu8 = linqObj.Cms_Liu8;  //保留8
                vw_One.Cms_Liu9 = linqObj.Cms_Liu9;  //显示隐藏
                vw_One.Cms_Liu10 = linqObj.Cms_Liu10;  //排序
                vw_One.Cms_Liu11 = linqObj.Cms_Liu11;  //大类型
                vw_One.Cms_Title = linqObj.Cms_Title;  //中文名
                vw_One.Cms_Name = linqObj.Cms_Name;  //英文名
                vw_One.Cms_Cot = linqObj.Cms_Cot;  //自定义内容
                vw_One.Cms_Id = linqObj.Cms_Id;  //标签配置
                vw_One.Cms_Time = linqObj.Cms_Time;  //更新时间
                // One SubmitChanges writes all the copied fields together.
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }




        /// <summary>
        /// 根据linq对象更新一个栏目对象的基本信息
        /// </summary>
        /// <param name="linqObj">一个栏目的对象</param>
        /// <returns>返回是否更新成功</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang4LinQ linqObj)
        {
            try
            {
                // Updates the row whose Id matches linqObj.Id, using the same field-by-field copy
                // as UpdateById.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 根据栏目ID删除一个栏目对象
        /// </summary>
        /// <param name="id">栏目ID</param>
        /// <returns>返回是否删除成功</returns>
        public bool DeleteById(int id)
        {
            try
            {
                var vw_Query = from u in edc.TorvadorDaohang4LinQ
                               where u.Id == id
                               select u;

                var vw_One = vw_Query.First();
                // The row is first loaded through this context so that DeleteOnSubmit acts on an
                // entity the context tracks.
                edc.TorvadorDaohang4LinQ.DeleteOnSubmit(vw_One);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }


        /// <summary>
        /// 根据栏目Linq对象删除这个栏目对象
        /// </summary>
        /// <param name="linq">栏目的Linq对象</param>
        /// <returns>返回是否删除成功</returns>
        public bool DeleteByLinq(TorvadorDaohang4LinQ linq)
        {
            try
            {
                // DeleteOnSubmit needs linq to be an entity tracked by this same context, for
                // example one read through this service instance.
                edc.TorvadorDaohang4LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        #endregion


        #region 扩展方法


        /// <summary>
        /// 根据the指定的栏目名称查询栏目LIST栏目名称
        /// </summary>
        /// <param name="title">a指定的栏目名称</param>
        /// <returns>List TorvadorDaohang4LinQ</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang4LinQ> GetListTitle(string title)
        {
            // Exact title match. The results are ordered by sort number only, so rows with equal
            // sort numbers have no fixed order.
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          where u.Cms_Title == title
                          orderby u.Cms_Liu10 descending
                          select u;


            return vw_list.ToList();
        }


        /// <summary>
        /// 根据the指定的栏目名称查询栏目LIST栏目名称
        /// </summary>
        /// <param name="title">a指定的栏目名称</param>
        /// <returns>List TorvadorDaohang4LinQ</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang4LinQ> GetListTitleMohu(string title)
        {
            // Partial match. The title is wrapped in SQL LIKE wildcards, so "abc" becomes "%abc%"
            // and matches any title that contains it.
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          where SqlMethods.Like(u.Cms_Title, "%" + title + "%")
                          orderby u.Cms_Liu10 descending
                          select u;

            return vw_list.ToList();
        }




        /// <summary>
        /// 根据指定重复名称查询栏目
        /// </summary>
        /// <param name="name">a指定的栏目名称</param>
        /// <returns>返回一个栏目信息一条或NULL</returns>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang4LinQ GetListChongfu(string name)
        {
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Cms_Title == name
                         select u;

            if (vw_One.Count() == 0) return null;

            return vw_One.First();
        }



        /// <summary>
        /// Duplicate-title check for editing. The entry's own Id is excluded, so keeping an
        /// unchanged title does not count as a clash with itself.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang4LinQ GetListChongfu(string name, int id)
        {
            var vw_One = from u in edc.TorvadorDaohang4LinQ
                         where u.Cms_Title == name && u.Id != id
                         select u;

            if (vw_One.Count() == 0) return null;

            return vw_One.First();
        }




        /// <summary>
        /// Lists every entry except the given Id. An empty result gives null rather than an empty
        /// list, so callers must check for null before iterating.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang4LinQ> GetListNoCmsId(int id)
        {
            var vw_list = from u in edc.TorvadorDaohang4LinQ
                          where u.Id != id
                          orderby u.Cms_Liu10 descending, u.Id descending
                          select u;
            if (vw_list.Count() == 0) return null;
            return vw_list.ToList();
        }




        #endregion

    }
}
