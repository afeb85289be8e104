using System;
using System.Collections.Generic;
using System.Linq;
using Garneno.Model;
using System.ComponentModel;
namespace Garneno.DAL
{
	/// <summary>
	/// Data access for display entries. It follows the same patterns as the navigation service,
	/// with no ordering or sort-value lookups.
	/// </summary>
	public class Torvador_DisplayEntriesService : ExpertBase
	{
		public Torvador_DisplayEntriesService(string connstring) : base(connstring)
		{
		}
		public Torvador_DisplayEntriesService()
		{
		}

        /// <summary>
        /// 得到所有数据
	    /// </summary>
	    /// <returns></returns>
        public List<TorvadorDisplayEntriesLinQ> GetListAll()
        {
            // No orderby is given, so rows come back in whatever order the database returns them.
            var query = from u in edc.TorvadorDisplayEntriesLinQ
			            select u;
            return query.ToList();
        }

		/// <summary>
		///  取出指定ID数据
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public TorvadorDisplayEntriesLinQ GetTableReadId(int id)
		{
            // This looks up by primary key Id and returns null when no row matches.
            var query = from u in edc.TorvadorDisplayEntriesLinQ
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
        public Boolean InsertItem(TorvadorDisplayEntriesLinQ linq)
        {
            // Only SqlException becomes false; other exceptions, such as a duplicate insert of the
            // same object, reach the caller.
            try
            {
                edc.TorvadorDisplayEntriesLinQ.InsertOnSubmit(linq);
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
        public Boolean UpdateById(int id,TorvadorDisplayEntriesLinQ linqObj)
        {
            try
            {
                var query = from u in edc.TorvadorDisplayEntriesLinQ
                            where u.Id == id
                            select u;
                // First throws InvalidOperationException for an unknown Id. That exception is not
                // a SqlException, so it escapes this method.
                var linq = query.First();
                // Every listed column is overwritten from linqObj, including nulls, so the caller
                // must pass a fully filled object.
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
        public Boolean UpdateByLinq(TorvadorDisplayEntriesLinQ linqObj)
        {
            try
            {
                // Updates go through UpdateById using the object's own Id, so the tracked row is
                // changed rather than the passed instance.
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
                var query = from u in edc.TorvadorDisplayEntriesLinQ
                            where u.Id == id
                            select u;
                // First throws InvalidOperationException for an unknown Id, and this is not caught
                // here.
                var linq = query.First();
                edc.TorvadorDisplayEntriesLinQ.DeleteOnSubmit(linq);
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
        public Boolean DeleteByLinq(TorvadorDisplayEntriesLinQ linq)
        {
            try
            {
                // The entity must be tracked by this context, otherwise DeleteOnSubmit throws an
                // exception other than SqlException.
                edc.TorvadorDisplayEntriesLinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }

    }
}
