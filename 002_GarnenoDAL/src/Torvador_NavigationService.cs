using System.Collections.Generic;
using Garneno.Model;
using System.ComponentModel;

using System.Linq;
// ReSharper disable once CheckNamespace
namespace Garneno.DAL
{
    public class Torvador_NavigationService : ExpertBase
    {

        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public Torvador_NavigationService(string connstring)
            : base(connstring)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Torvador_NavigationService()
        {
        }

        #endregion

        #region 查询方法
        /// <summary>
        /// 获取导航列表
        /// </summary>
        public List<TorvadorNavigationLinQ> GetListAll()
        {
            // Sorting by Id second gives entries with equal order values a fixed order.
            return edc.TorvadorNavigationLinQ.OrderBy(u => u.Cms_Liu10).ThenBy(u => u.Id).ToList();
        }


        public List<TorvadorNavigationLinQ> GetListAllasc()
        {
            return edc.TorvadorNavigationLinQ.OrderBy(u => u.Id).ToList();
        }

        public List<TorvadorNavigationLinQ> GetListAll(int id)
        {
            return edc.TorvadorNavigationLinQ.Where(u => u.Id == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id).ToList();
        }



        /// <summary>
        /// 当按钮是根节点时使用此方法查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorNavigationLinQ GetAll(int id)
        {
            // First throws when the id is missing. GetTableReadId returns null in that case.
            return edc.TorvadorNavigationLinQ.Where(u => u.Id == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id).First();
        }

        /// <summary>
        /// 上一篇阅读
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorNavigationLinQ GetReadShangYi(int id)
        {
            // Returns the entry with the smallest Cms_Liu10 greater than the given order value, or
            // null when none is larger. With order values 1, 3 and 5, passing 3 returns the entry
            // at 5.
            var Q = edc.TorvadorNavigationLinQ.Where(u => u.Cms_Liu10 > id).OrderBy(u => u.Cms_Liu10);
            // Count and First each run their own query, so a row changed between the two can make
            // First throw instead of returning null.
            if (Q.Count() == 0) { return null; }
            return Q.First();
        }

        /// <summary>
        /// 下一篇阅读
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorNavigationLinQ GetReadXiaYi(int id)
        {
            // Returns the entry with the largest Cms_Liu10 smaller than the given order value, or
            // null when none is smaller. With order values 1, 3 and 5, passing 3 returns the entry
            // at 1.
            var Q = edc.TorvadorNavigationLinQ.Where(u => u.Cms_Liu10 < id).OrderByDescending(u => u.Cms_Liu10);
            if (Q.Count() == 0) { return null; }
            return Q.First();

        }

        /// <summary>
        /// 按照排序查找
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorNavigationLinQ GetReadPaiXu(int id)
        {
            // When several entries share an order value, only one of them is returned.
            var Q = edc.TorvadorNavigationLinQ.Where(u => u.Cms_Liu10 == id);
            if (Q.Count() == 0) { return null; }
            return Q.First();

        }

        public TorvadorNavigationLinQ GetTableAllOrderBy()
        {
            // Returns the entry with the highest order value, or null on an empty table.
            var Q = edc.TorvadorNavigationLinQ.OrderByDescending(u => u.Cms_Liu10);
            if (Q.Count() == 0) { return null; }
            return Q.First();

        }

        public TorvadorNavigationLinQ GetTableAllAsc()
        {
            // Returns the entry with the lowest order value, or null on an empty table.
            var Q = edc.TorvadorNavigationLinQ.OrderBy(u => u.Cms_Liu10);
            if (Q.Count() == 0) { return null; }
            return Q.First();

        }

        public TorvadorNavigationLinQ GetTableId(int id)
        {
            var Q = edc.TorvadorNavigationLinQ.Where(u => u.Cms_Liu10 == id);
            if (Q.Count() == 0) { return null; }
            return Q.First();
        }

        /// <summary>
        /// 当按钮是根节点时使用此方法查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorNavigationLinQ GetTableReadId(int id)
        {
            var Q = edc.TorvadorNavigationLinQ.Where(u => u.Id == id);
            if (Q.Count() == 0) { return null; }
            return Q.First();
        }



        #endregion

        #region  增删改查 3件
        /// <summary>
        /// 添加
        /// </summary> 
        public bool InsertItem(TorvadorNavigationLinQ linq)
        {
            try
            {
                edc.TorvadorNavigationLinQ.InsertOnSubmit(linq);
                // The entry is written only here. A SqlException is reported as false and the
                // entry stays queued in the context.
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                return false;
            }

        }

        /// <summary>
        /// 修改 
        /// </summary>
        /// <param name="id">修改的编号</param>
        /// <param name="linqObj">修改据实体</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorNavigationLinQ linqObj)
        {
            try
            {
                var Q = edc.TorvadorNavigationLinQ.Where(u => u.Id == id);
                // First throws InvalidOperationException when no row has this id. Only
                // SqlException is caught, so that exception reaches the caller instead of
                // returning false.
                TorvadorNavigationLinQ linq = Q.First();

                // Every listed field is overwritten, including the order value Cms_Liu10, so a
                // partly filled linqObj clears the fields it leaves unset. Id is not copied, so
                // the row keeps its key.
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
            catch (System.Data.SqlClient.SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorNavigationLinQ linqObj)
        {
            try
            {
                // The row is found by linqObj.Id, and UpdateById already turns a SqlException into
                // false.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteById(int id)
        {
            try
            {
                var Q = edc.TorvadorNavigationLinQ.Where(u => u.Id == id);
                TorvadorNavigationLinQ linq = Q.First();
                edc.TorvadorNavigationLinQ.DeleteOnSubmit(linq);
                // A missing id throws at First before anything is queued. SqlException failures
                // return false.
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteByLinq(TorvadorNavigationLinQ linq)
        {
            try
            {
                // The entity must belong to this service's data context, because LINQ to SQL will
                // not delete an entity it is not tracking.
                edc.TorvadorNavigationLinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                return false;
            }

        }
        #endregion
    }


}
