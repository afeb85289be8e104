using System;
using System.Collections.Generic;
using System.Linq;
using Garneno.Model;
using System.ComponentModel;
namespace Garneno.DAL
{
	/// <summary>
	/// Data access for navigation entries; Cms_Liu10 acts as the sort key, and most lookups order
	/// by it descending, with Id descending as the tiebreak.
	/// </summary>
	public class Torvador_Daohang9Service : ExpertBase
	{
		public Torvador_Daohang9Service(string connstring) : base(connstring)
		{
		}
		public Torvador_Daohang9Service()
		{
		}

        /// <summary>
        /// 得到所有数据
	    /// </summary>
	    /// <returns></returns>
        public List<TorvadorDaohang9LinQ> GetListAll()
        {
            // Highest Cms_Liu10 first; when two rows share it, the newer Id comes first, which
            // gives the list a fixed order.
            var query = from u in edc.TorvadorDaohang9LinQ
                        orderby u.Cms_Liu10 descending, u.Id descending
                        select u;
            return query.ToList();
        }

		/// <summary>
		/// 上一条
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TorvadorDaohang9LinQ GetReadShangYi(int id)
		{
            // The "previous" entry is the one with the smallest Cms_Liu10 above the given value.
            // The parameter is a sort value, not an Id. For sort values 3, 5 and 8 with id 5, this
            // returns the row at 8.
            var query = from u in edc.TorvadorDaohang9LinQ
                        where u.Cms_Liu10 > id
                        orderby u.Cms_Liu10 ascending
                        select u;
            // Count runs a separate query before First, so an empty result gives null instead of
            // an exception.
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

		/// <summary>
		/// 下一条
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TorvadorDaohang9LinQ GetReadXiaYi(int id)
		{
            // This mirrors the previous-entry lookup: it returns the largest Cms_Liu10 below the
            // given value. For 3, 5 and 8 with id 5, it returns the row at 3.
            var query = from u in edc.TorvadorDaohang9LinQ
                        where u.Cms_Liu10 < id
                        orderby u.Cms_Liu10 descending
                        select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TorvadorDaohang9LinQ GetReadPaiXu(int id)
		{
            // This matches on the sort value. When several rows share it, the row returned follows
            // no stated order.
            var query = from u in edc.TorvadorDaohang9LinQ
                        where u.Cms_Liu10 == id
                        select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

	   /// <summary>
        /// 排序后取出第一条结果数据
	    /// </summary>
	    /// <returns></returns>
        public TorvadorDaohang9LinQ GetTableAllOrderBy()
        {
            // This returns the row with the highest sort value, or null when the table is empty.
            var query = from u in edc.TorvadorDaohang9LinQ
                        orderby u.Cms_Liu10 descending
                        select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

        /// <summary>
        /// 排序后取出第一条结果数据
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang9LinQ GetTableAllAsc()
        {
            // This returns the row with the lowest sort value, or null when the table is empty.
            var query = from u in edc.TorvadorDaohang9LinQ
                        orderby u.Cms_Liu10 ascending
                        select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

		/// <summary>
		///  取出指定ID数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TorvadorDaohang9LinQ GetTableId(int id)
		{
            // Despite the summary, this matches Cms_Liu10 rather than Id. GetTableReadId does the
            // lookup by Id.
            var query = from u in edc.TorvadorDaohang9LinQ
                        where u.Cms_Liu10 == id
                        select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

		/// <summary>
		///  取出指定ID数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TorvadorDaohang9LinQ GetTableReadId(int id)
		{
            // This looks up by primary key Id and returns null when no row matches.
            var query = from u in edc.TorvadorDaohang9LinQ
                        where u.Id == id
                        select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

        /// <summary>
        /// 执行插入操作
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public Boolean InsertItem(TorvadorDaohang9LinQ linq)
        {
            // Only SqlException is turned into false; any other exception reaches the caller.
            try
            {
                edc.TorvadorDaohang9LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
        public Boolean UpdateById(int id,TorvadorDaohang9LinQ linqObj)
        {
            try
            {
                var query = from u in edc.TorvadorDaohang9LinQ
                            where u.Id == id
                            select u;
                // First throws InvalidOperationException when no row has this Id. That exception
                // is not a SqlException, so it escapes this method instead of returning false.
                var linq = query.First();
                // Every listed column is copied, null values included, so the caller must pass a
                // fully filled object. Id itself is never changed.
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
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行更新操作
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
        public Boolean UpdateByLinq(TorvadorDaohang9LinQ linqObj)
        {
            try
            {
                // The Id is taken from the passed object, and the tracked row is updated rather
                // than the passed instance.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Boolean DeleteById(int id)
        {
            try
            {
                var query = from u in edc.TorvadorDaohang9LinQ
                            where u.Id == id
                            select u;
                // First throws InvalidOperationException when the Id is missing, and this is not
                // caught here.
                var linq = query.First();
                edc.TorvadorDaohang9LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Boolean DeleteByLinq(TorvadorDaohang9LinQ linq)
        {
            try
            {
                // The entity must belong to this context, since DeleteOnSubmit on an untracked
                // object fails with an exception other than SqlException.
                edc.TorvadorDaohang9LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }

		/// <summary>
		/// 获得列表 根据title
		/// </summary>
		/// <param name="title"></param>
		/// <returns></returns>
		public List<TorvadorDaohang9LinQ> GetListTitle(string title)
		{
		    // This is an exact title match. A null title produces no rows instead of matching null
		    // titles.
		    var query = from u in edc.TorvadorDaohang9LinQ
			            where u.Cms_Title == title
			            orderby u.Cms_Liu10 descending
			            select u;
		    return query.ToList();
		}

		/// <summary>
		/// 获得列表 根据title,模糊查询
		/// </summary>
		/// <param name="title"></param>
		/// <returns></returns>
		public List<TorvadorDaohang9LinQ> GetListTitleMohu(string title)
		{
		    // The title goes into a LIKE pattern, so any % or _ in it act as wildcards. An empty
		    // string matches every non-null title.
		    var query = from u in edc.TorvadorDaohang9LinQ
			            where System.Data.Linq.SqlClient.SqlMethods.Like(u.Cms_Title, "%" + title + "%")
			            orderby u.Cms_Liu10 descending
			            select u;
		    return query.ToList();
		}


        /// <summary>
        /// 排序后取出第一条结果数据
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang9LinQ GetTableAll()
        {
            // This returns the row with the highest Id, that is the most recently inserted, and
            // ignores the sort value.
            var query = from u in edc.TorvadorDaohang9LinQ
                        orderby u.Id descending
						select u;
            if (query.Count() == 0)
                return null;
            else
                return query.First();
        }

		/// <summary>
		/// 获得列表 根据Cms_Id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public List<TorvadorDaohang9LinQ> GetListCms_Id(int id)
		{
		    // This lists the children of the given Cms_Id parent in the same order as GetListAll.
		    var query = from u in edc.TorvadorDaohang9LinQ
			            where u.Cms_Id == id
			            orderby u.Cms_Liu10 descending , u.Id descending
			            select u;
		    return query.ToList();
		}

    }
}
