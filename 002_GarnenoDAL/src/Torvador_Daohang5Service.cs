using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using Garneno.Model;

namespace Garneno.DAL
{
    /// <summary>
    /// 导航5底层服务类
    /// </summary>
    public class Torvador_Daohang5Service : ExpertBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数传入连接字符串
        /// </summary>
        /// <param name="connstring">连接字符串</param>
        public Torvador_Daohang5Service(string connstring) : base(connstring) { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Torvador_Daohang5Service() { }
        #endregion

        #region 查询指定列表信息方法

        #region 1 无条件查询列表
        /// <summary>
        /// 获取列表,无条件
        /// </summary>
        /// <returns>返回List对象</returns>
        public List<Model.TorvadorDaohang5LinQ> GetListAll()
        {
            // Entries that share a Cms_Liu10 are ordered by Id descending, which keeps their order
            // stable across calls.
            var q = from u in edc.TorvadorDaohang5LinQ orderby u.Cms_Liu10 descending , u.Id descending select u;
            return q.ToList();
        }
        #endregion

        #region 2 无条件查询列表 推荐
        /// <summary>
        /// 获取推荐记录
        /// </summary>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetListAllTuijian()
        {
            // First throws InvalidOperationException when no entry has Cms_Liu9 equal to 1, and
            // nothing here catches it. When several entries are featured, the one with the highest
            // sort value wins, and Id breaks ties.
            var q = from u in edc.TorvadorDaohang5LinQ where u.Cms_Liu9 == 1 orderby u.Cms_Liu10 descending , u.Id descending select u;
            return q.First();
        }
        #endregion

        #region 3 无条件查询列表 指定条数
        /// <summary>
        /// 获取列表 指定条数,无条件
        /// </summary>
        /// <param name="num">条数</param>
        /// <returns>返回List对象</returns>
        public List<Model.TorvadorDaohang5LinQ> GetListAll(int num)
        {
            var q = from u in edc.TorvadorDaohang5LinQ orderby u.Cms_Liu10 descending , u.Id descending select u;
            // Take(num) applies after sorting, so num 5 gives the five highest sort values, and
            // num 0 gives an empty list.
            return q.Take(num).ToList();
        }
        #endregion

        #region 4 无条件查询列表 根据时间查询
        /// <summary>
        /// 获取列表 根据时间查询
        /// </summary>
        /// <returns>返回List对象</returns>
        public List<Model.TorvadorDaohang5LinQ> GetListAlltime(string time)
        {
            // This is an exact string comparison on Cms_Liu1, so the time text must match its
            // stored form character for character.
            var q = from u in edc.TorvadorDaohang5LinQ where u.Cms_Liu1 == time orderby u.Cms_Liu10 descending , u.Id descending select u;
            return q.ToList();
        }
        #endregion

        #region 5 读取上一条记录
        /// <summary>
        /// 读取上一条记录
        /// </summary>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetReadShangYi(int id)
        {
            // "Previous" means the next higher Cms_Liu10, because the lists run highest first.
            // Ascending order makes First the closest higher value, so with sort values 3, 7 and 9
            // and id 3 it returns the entry at 7. Here id is a sort value, not an Id.
            var q = (from u in edc.TorvadorDaohang5LinQ where u.Cms_Liu10 > id orderby u.Cms_Liu10 select u);
            // Count and First are two separate queries against the database, and an empty result
            // gives null instead of the exception First would throw.
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 6 读取下一条记录
        /// <summary>
        /// 读取下一条记录
        /// </summary>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetReadXiaYi(int id)
        {
            // "Next" is the closest lower Cms_Liu10. With sort values 3, 7 and 9 and id 9 it
            // returns the entry at 7, and with id 3 it returns null.
            var q = (from u in edc.TorvadorDaohang5LinQ where u.Cms_Liu10 < id orderby u.Cms_Liu10 descending select u);
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 7 读取排序值
        /// <summary>
        /// 读取排序值
        /// </summary>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetReadPaiXu(int id)
        {
            var q = (from u in edc.TorvadorDaohang5LinQ where u.Cms_Liu10 == id select u);
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 指定排序查询单条记录 10-1
        /// <summary>
        /// 指定排序查询单条记录 10-1
        /// </summary>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetTableAllOrderBy()
        {
            // Only Cms_Liu10 is ordered here, so when sort values tie, which entry comes first is
            // left to the database.
            var q = from u in edc.TorvadorDaohang5LinQ orderby u.Cms_Liu10 descending select u;
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 指定排序查询单条记录 1-10
        /// <summary>
        /// 指定排序查询单条记录 1-10
        /// </summary>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetTableAllAsc()
        {
            // This is the lowest sort value, the opposite end from GetTableAllOrderBy.
            var q = from u in edc.TorvadorDaohang5LinQ orderby u.Cms_Liu10 select u;
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 根据排序值查询单条记录
        /// <summary>
        /// 查询单条记录
        /// </summary>
        /// <param name="id">排序值</param>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetTableId(int id)
        {
            // This matches on the sort value Cms_Liu10, not on Id, and gives the same result as
            // GetReadPaiXu.
            var q = from u in edc.TorvadorDaohang5LinQ where u.Cms_Liu10 == id select u;
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 根据ID查询单条记录
        /// <summary>
        /// 查询单条记录
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>返回单条对象</returns>
        public Model.TorvadorDaohang5LinQ GetTableReadId(int id)
        {
            var q = from u in edc.TorvadorDaohang5LinQ where u.Id == id select u;
            if (q.Count() == 0) return null;
            return q.First();
        }
        #endregion

        #region 插入一条记录
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="linq">linq对象</param>
        /// <returns>bool值</returns>
        public bool InsertItem(TorvadorDaohang5LinQ linq)
        {
            try
            {
                // If SubmitChanges fails, the entity stays queued in edc, and the next
                // SubmitChanges on the same context tries it again.
                edc.TorvadorDaohang5LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region 根据ID值更新记录方法1
        /// <summary>
        /// 更新信息
        /// </summary>
        /// <param name="id">id值</param>
        /// <param name="linqObj">lingObj</param>
        /// <returns>bool值</returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, Model.TorvadorDaohang5LinQ linqObj)
        {
            try
            {
                var q = from u in edc.TorvadorDaohang5LinQ
                        where u.Id == id
                        select u;
                // First throws InvalidOperationException when no row has this Id. The catch below
                // takes only SqlException, so a missing row throws instead of returning false.
                Model.TorvadorDaohang5LinQ linq = q.First();

                 // Every column except Id is copied, so the caller must supply all of them, not
                 // just the changed ones.
                 linq.Cms_Liu1 = linqObj.Cms_Liu1;
                 linq.Cms_Liu2 = linqObj.Cms_Liu2;
                 linq.Cms_Liu3 = linqObj.Cms_Liu3;
                 linq.Cms_Liu4 = linqObj.Cms_Liu4;
                 linq.Cms_Liu5 = linqObj.Cms_Liu5;
                 linq.Cms_Liu6 = linqObj.Cms_Liu6;
                 linq.Cms_Liu7 = linqObj.Cms_Liu7;
                 linq.Cms_Liu8 = linqObj.Cms_Liu8;
                 linq.Cms_Liu9 = linqObj.Cms_Liu9;
                 linq.Cms_Liu10 = linqObj.Cms_Liu10;
                 linq.Cms_Liu11 = linqObj.Cms_Liu11;
                 linq.Cms_Title = linqObj.Cms_Title;
                 linq.Cms_Name = linqObj.Cms_Name;
                 linq.Cms_Cot = linqObj.Cms_Cot;
                 linq.Cms_Id = linqObj.Cms_Id;
                 linq.Cms_Time = linqObj.Cms_Time;

                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                 return false;
            }
        }
        #endregion

        #region 根据ID值更新记录方法2
        /// <summary>
        /// 更新信息
        /// </summary>
        /// <param name="linqObj">lingObj</param>
        /// <returns>bool值</returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(Model.TorvadorDaohang5LinQ linqObj)
        {
            try
            {
                // The row to change is found by linqObj.Id, so that field must hold an existing
                // Id.
                return this.UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region 根据ID值删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="id">id值</param>
        /// <returns>bool值</returns>
        public bool DeleteById(int id)
        {
            try
            {
                var q = from u in edc.TorvadorDaohang5LinQ
                        where u.Id == id
                        select u;
                // A missing Id throws InvalidOperationException here, not false, because only
                // SqlException is caught.
                Model.TorvadorDaohang5LinQ linq = q.First();

                edc.TorvadorDaohang5LinQ.DeleteOnSubmit(linq);

                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region 根据Linq对象删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="linq">linq对象</param>
        /// <returns>bool值</returns>
        public bool DeleteByLinq(TorvadorDaohang5LinQ linq)
        {
            try
            {
                // DeleteOnSubmit expects an entity attached to this same context, such as one read
                // through this service's edc.
                edc.TorvadorDaohang5LinQ.DeleteOnSubmit(linq);

                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region List 查询 Cms_Title
        /// <summary>
        /// List 查询 Cms_Title
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>返回集合</returns>
        public List<Model.TorvadorDaohang5LinQ> GetListTitle(string title)
        {
            // This is an exact title match that can return several entries, highest sort value
            // first.
            var q = from u in edc.TorvadorDaohang5LinQ where u.Cms_Title == title orderby u.Cms_Liu10 descending select u;
            return q.ToList();
        }
        #endregion

        #region List 模糊查询 Cms_Title
        /// <summary>
        /// List 模糊查询 Cms_Title
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>返回集合</returns>
        public List<Model.TorvadorDaohang5LinQ> GetListTitleMohu(string title)
        {
            // The title is wrapped in % for a contains match. Any %, _ or [ inside the title also
            // acts as a LIKE pattern character.
            var q = from u in edc.TorvadorDaohang5LinQ where SqlMethods.Like(u.Cms_Title, "%" + title + "%") orderby u.Cms_Liu10 descending select u;
            return q.ToList();
        }
        #endregion

        #region List 查询 id
        /// <summary>
        /// List 查询 id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>返回集合</returns>
        public List<Model.TorvadorDaohang5LinQ> GetListReadId(int id)
        {
            var q = from u in edc.TorvadorDaohang5LinQ where u.Id == id select u;
            if (q.Count() == 0) return null;
            // No match gives null rather than an empty list, so callers must test for null.
            return q.ToList();
        }
        #endregion

        #endregion

        #region 更新全部记录
        /// <summary>
        /// 更新信息 1
        /// </summary>
        /// <param name="linqObj">lingObj</param>
        /// <returns>bool值</returns>
        public bool UpdateByAll(Model.TorvadorDaohang5LinQ linqObj)
        {
            try
            {
                #region 更新全部
                // Every row is loaded into memory and given the same Cms_Liu9. The single
                // SubmitChanges writes only the rows whose value actually changed.
                var q = from u in edc.TorvadorDaohang5LinQ
                        select u;
                List<Model.TorvadorDaohang5LinQ> list = q.ToList();
                foreach (Model.TorvadorDaohang5LinQ d in list)
                {
                    d.Cms_Liu9 = linqObj.Cms_Liu9;
                }
                #endregion
                
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion
    }
}
