using Garneno.Model;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
using System.ComponentModel;
namespace Garneno.DAL
{

    /// <summary>
    ///信息主导航--权限表(如果修改,最好给管理员添加下权限)
    /// </summary>
    public class Torvador_Daohang13Service : ExpertBase
    {
        /// <summary>
        /// 构造
        ///</summary>
        ///<param name="connstring">从前台传进来的conn连接字符串,数据操作的是哪张数据表,具体在后台切换,</param>
        public Torvador_Daohang13Service(string connstring)
            : base(connstring)
        { }
        /// <summary>
        /// 构造
        ///</summary>
        public Torvador_Daohang13Service()
        { }


        #region ====================获取所有内容（后台）+ List<TorvadorDaohang13LinQ> GetListAll()==========================
        /// <summary>
        /// 获取所有内容（后台）
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListAll()
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Newest sort number first; rows sharing a Cms_Liu10 value fall back to the higher Id
            // first, so the order is stable across calls.
            var s = a1.OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);//按ID倒叙
            return s.ToList();
        }
        #endregion

        #region ====================获取所有时间内容（后台）+ List<TorvadorDaohang13LinQ> GetListAlltime(string time)==========================
        /// <summary>
        /// 获取所有时间内容（后台）
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListAlltime(string time)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Exact string match on Cms_Liu1 against the given time text; no date parsing is done,
            // so the caller must pass the value in the same format as stored. A null time yields
            // no rows under SQL comparison.
            var s = a1.Where(u => u.Cms_Liu1 == time).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);//按ID倒叙
            return s.ToList();
        }
        #endregion

        #region ====================按 Cms_Liu10 降序获得前面一个====================
      
        /// <summary>
        /// 按 Cms_Liu10 降序获得前面一个
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetReadShangYi(int id)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Returns the row with the smallest Cms_Liu10 strictly greater than the given number,
            // i.e. the neighbour shown before it in a descending list. With sort numbers 5, 8, 12
            // and id 8 this returns 12.
            var s = a1.Where(u => u.Cms_Liu10 > id).OrderBy(u => u.Cms_Liu10);
            // Count() runs a separate query before First(); an empty result gives null instead of
            // an exception.
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================按 Cms_Liu10 降序获得后面一个====================

        /// <summary>
        /// 按 Cms_Liu10 降序获得后面一个
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetReadXiaYi(int id)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Mirror of the previous lookup: the largest Cms_Liu10 strictly below the given
            // number. With sort numbers 5, 8, 12 and id 8 this returns 5.
            var s = a1.Where(u => u.Cms_Liu10 < id).OrderByDescending(u => u.Cms_Liu10);
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================按 Cms_Liu10 得到现在的一个==========================
        /// <summary>
        /// 按 Cms_Liu10 得到现在的一个
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetReadPaiXu(int id)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Matches on the sort number Cms_Liu10, not on Id. If several rows share that number,
            // which one First() returns is not fixed because no order is given.
            var s = a1.Where(u => u.Cms_Liu10 == id);
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================获取所有内容（前台）最后一个记录CuzDaohang13LinQ GetTableAllOrderBy()==========================
        /// <summary>
        /// 获取所有内容（前台）最后一个记录
        /// // 获取所有内容（前台）最后一个记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetTableAllOrderBy()
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Highest sort number first, so First() yields the entry that heads the descending
            // lists.
            var s = a1.OrderByDescending(u => u.Cms_Liu10);
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================获取所有内容（前台）第一一个记录CuzDaohang13LinQ GetTableAllAsc()==========================
        /// <summary>
        /// 获取所有内容（前台）第一一个记录
        /// // 获取所有内容（前台）第一一个记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetTableAllAsc()
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Lowest sort number first, so First() yields the entry that ends the descending
            // lists.
            var s = a1.OrderBy(u => u.Cms_Liu10);
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================按ID获得内容(后台)+TorvadorDaohang13LinQ GetTableId(int id)==========================
        /// <summary>
        /// 按ID获得内容(后台)
        /// </summary>
        /// <param name="id">内容ID</param>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetTableId(int id)
        {
            var a = edc.TorvadorDaohang13LinQ;
            // Despite the Id wording above, this matches Cms_Liu10, exactly like GetReadPaiXu.
            var s = a.Where(u => u.Cms_Liu10 == id);
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================按ID获得内容(前台)+TorvadorDaohang13LinQ GetTableReadId(int id)==========================
        /// <summary>
        /// 按ID获得内容(前台)
        /// </summary>
        /// <param name="id">内容ID</param>
        /// <returns></returns>
        public TorvadorDaohang13LinQ GetTableReadId(int id)
        {
            var a = edc.TorvadorDaohang13LinQ;
            // Matches on the Id column.
            var s = a.Where(u => u.Id == id);
            if (s.Count() == 0)
                return null;
            else
                return s.First();
        }
        #endregion

        #region ====================添加一个内容+InsertItem(TorvadorDaohang13LinQ linq)==========================
        /// <summary>
        /// 添加一个内容
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool InsertItem(TorvadorDaohang13LinQ linq)
        {
            try
            {
                // Only SqlException is caught; other failures propagate to the caller.
                edc.TorvadorDaohang13LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region ====================修改===========================
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang13LinQ linqObj)
        {
            try
            {
                var a0 = edc.TorvadorDaohang13LinQ;
                var s = a0.Where(u => u.Id == id);
                // First() throws InvalidOperationException when no row has this Id; that is not a
                // SqlException, so it reaches the caller instead of returning false.
                TorvadorDaohang13LinQ a = s.First();

                // Every column except Id is overwritten, so a partially filled linqObj clears the
                // fields it leaves empty.
                a.Cms_Liu1 = linqObj.Cms_Liu1;
                a.Cms_Liu2 = linqObj.Cms_Liu2;
                a.Cms_Liu3 = linqObj.Cms_Liu3;
                a.Cms_Liu4 = linqObj.Cms_Liu4;
                a.Cms_Liu5 = linqObj.Cms_Liu5;
                a.Cms_Liu6 = linqObj.Cms_Liu6;
                a.Cms_Liu7 = linqObj.Cms_Liu7;
                a.Cms_Liu8 = linqObj.Cms_Liu8;
                a.Cms_Liu9 = linqObj.Cms_Liu9;
                // Changing Cms_Liu10 moves the entry in every ordered list and in the
                // previous/next lookups.
                a.Cms_Liu10 = linqObj.Cms_Liu10;
                a.Cms_Liu11 = linqObj.Cms_Liu11;
                a.Cms_Title = linqObj.Cms_Title;
                a.Cms_Name = linqObj.Cms_Name;
                a.Cms_Cot = linqObj.Cms_Cot;
                a.Cms_Id = linqObj.Cms_Id;
                a.Cms_Time = linqObj.Cms_Time;
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang13LinQ linqObj)
        {
            try
            {
                // Uses the Id carried by the object itself to locate the row to change.
                return UpdateById(linqObj.Id, linqObj);//实体类里面ID ID
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region ====================删除===========================
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var a0 = edc.TorvadorDaohang13LinQ;
                var s = a0.Where(u => u.Id == id);
                // As in UpdateById, a missing Id throws from First() rather than returning false.
                TorvadorDaohang13LinQ a = s.First();
                edc.TorvadorDaohang13LinQ.DeleteOnSubmit(a);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorDaohang13LinQ linq)
        {
            try
            {
                // The object must be attached to this same data context; an entity loaded by
                // another context is rejected by LINQ to SQL with an exception that is not caught
                // here.
                edc.TorvadorDaohang13LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion

        #region ====================获取单条===========================
        /// <summary>
        /// 获取单条
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListTitle(string title)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Exact title match; several rows can share a title, hence a list.
            var s = a1.Where(u => u.Cms_Title == title).OrderByDescending(u=>u.Cms_Liu10);
            return s.ToList();
        }

        #endregion

        #region ====================获取单条模糊===========================
        /// <summary>
        /// 获取单条模糊
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListTitleMohu(string title)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // The title is wrapped in % for a contains match. Characters such as % or _ inside the
            // title also act as LIKE wildcards.
            var s = a1.Where(u => SqlMethods.Like(u.Cms_Title, "%" + title + "%")).OrderByDescending(u => u.Cms_Liu10);
            return s.ToList();
        }

        #endregion

        #region ====================分类重复器1:Repeater1==========================
        /// <summary>
        /// 分类重复器1
        /// </summary>
        /// <param name="id">所有模块ID</param>
        /// <param name="chanpinid">填充文章的大类ID--来自于第二步-分类大类新建 ID</param>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListRepeater1(int id, int chanpinid)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Requires the module Cms_Id, Cms_Liu11 equal to 1 and the category Cms_Liu9 to all
            // match.
            var s = a1.Where(u =>u.Cms_Id==id && u.Cms_Liu11 == 1 && u.Cms_Liu9 == chanpinid).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);//按ID倒叙
            return s.ToList();
        }
        /// <summary>
        /// 获得所有
        /// </summary>
        /// <param name="id">应该填充导航列表为1</param>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListRepeater1shenhe(int id)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Filters only on Cms_Liu11, so passing 1 or 0 selects rows by that flag value.
            var s = a1.Where(u => u.Cms_Liu11 == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);//按ID倒叙
            return s.ToList();
        }
        /// <summary>
        /// 获得首页推荐
        /// </summary>
        /// <param name="id">填充文章的大类ID--来自于第二步-分类大类新建 ID</param>
        /// <returns></returns>
        public List<TorvadorDaohang13LinQ> GetListRepeater1shenheliu9(int id)
        {
            var a1 = edc.TorvadorDaohang13LinQ;
            // Same as GetListRepeater1 but without the Cms_Id filter, so entries from every module
            // in that category are returned.
            var s = a1.Where(u => u.Cms_Liu11 == 1 && u.Cms_Liu9 == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);//按ID倒叙
            return s.ToList();
        }
        #endregion
    }
}
