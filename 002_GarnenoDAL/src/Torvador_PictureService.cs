using System.Linq;
using Garneno.Model;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

namespace Garneno.DAL
{
    public class Torvador_PictureService : ExpertBase 
    {
		#region Architecture Support

		public Torvador_PictureService(string connstring) : base(connstring)
		{
		}

		public Torvador_PictureService()
		{
		}

		#endregion


        /// <summary>
        /// 列表数据
        /// </summary>
        /// <returns></returns>
        public List<TorvadorPictureLinQ> GetListAll()
        {
            // Newest sort number first; Id breaks ties so records sharing a Cms_Liu10 keep a
            // stable order.
            var list = from p in edc.TorvadorPictureLinQ orderby p.Cms_Liu10 descending, p.Id descending select p;
            return list.ToList();
        }

        //按编号升序排序
        public List<TorvadorPictureLinQ> GetListAllasc()
        {
            var list = from p in edc.TorvadorPictureLinQ
                       orderby p.Id
                       select p;
            return list.ToList();

        }
        /// <summary>
        /// 列表数据
        /// </summary>
        /// <returns></returns>
        public List<TorvadorPictureLinQ> GetListAll1()
        {
            // Fixed record numbers. Ids that do not exist are simply missing from the result, and
            // there is no orderby, so the order is not guaranteed.
            var list = from p in edc.TorvadorPictureLinQ where p.Id == 7 || p.Id == 6 select p;
            return list.ToList();
        }
        /// <summary>
        /// 列表数据
        /// </summary>
        /// <returns></returns>
        public List<TorvadorPictureLinQ> GetListAll2()
        {
            var list = from p in edc.TorvadorPictureLinQ where p.Id == 2 || p.Id == 3 || p.Id == 4 select p;
            return list.ToList();
        }
        /// <summary>
        /// 列表数据
        /// </summary>
        /// <returns></returns>
        public List<TorvadorPictureLinQ> GetListAll3()
        {
            var list = from p in edc.TorvadorPictureLinQ where p.Id == 8 select p;
            return list.ToList();
        }

        /// <summary>
        /// 获取上一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorPictureLinQ GetReadShangYi(int id)
        {
            // "Previous" is the record with the smallest Cms_Liu10 strictly above the given value,
            // because lists run in descending Cms_Liu10 order. The argument is a sort number, not
            // an Id. Returns null when nothing lies above.
            var list = from p in edc.TorvadorPictureLinQ where p.Cms_Liu10 > id orderby p.Cms_Liu10 select p;
            // Count() and First() each run their own query, so the table is read twice; a row
            // removed in between can make First() throw.
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 获取下一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorPictureLinQ GetReadXiaYi(int id)
        {
            // "Next" is the record with the largest Cms_Liu10 strictly below the given value, the
            // mirror of GetReadShangYi. Returns null at the bottom of the list.
            var list = from p in edc.TorvadorPictureLinQ where p.Cms_Liu10 < id orderby p.Cms_Liu10 descending select p;
            if (list.Count() == 0) return null;
            return list.First();
        }


        /// <summary>
        /// 获取当前文章的排序编号
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorPictureLinQ GetReadPaiXu(int id)
        {
            // Matches on the sort number Cms_Liu10, not on Id. If several rows share a sort
            // number, the database picks which one comes back.
            var list = from p in edc.TorvadorPictureLinQ where p.Cms_Liu10 == id select p;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 按序号排序 < descending按序号降序,orderby按序号小至大>
        /// </summary>
        /// <returns></returns>
        public TorvadorPictureLinQ GetTableAllOrderBy()
        {
            // Returns the single row with the highest Cms_Liu10, or null when the table is empty.
            var list = from p in edc.TorvadorPictureLinQ orderby p.Cms_Liu10 descending select p;
            if (list.Count() == 0) return null;
            return list.First();
        }

        public TorvadorPictureLinQ GetTableAllAsc()
        {
            // Returns the single row with the lowest Cms_Liu10, or null when the table is empty.
            var list = from p in edc.TorvadorPictureLinQ orderby p.Cms_Liu10 select p;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 获取指定编号/序号的数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorPictureLinQ GetTableId(int id)
        {
            // Same filter as GetReadPaiXu: the argument is compared with Cms_Liu10, despite the
            // name. Use GetTableReadId to look up by Id.
            var list = from p in edc.TorvadorPictureLinQ where p.Cms_Liu10 == id select p;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 获取指定编号/序号的数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorPictureLinQ GetTableReadId(int id)
        {
            var list = from p in edc.TorvadorPictureLinQ where p.Id == id select p;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 添加实体LINQ对象
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool InsertItem(TorvadorPictureLinQ linq)
        {
            // False means the database rejected the insert, for example a constraint violation.
            // The entity stays queued in edc, so a later SubmitChanges on the same context would
            // try it again.
            try
            {
                edc.TorvadorPictureLinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据ＩＤ更新单条记录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorPictureLinQ linqObj)
        {
            try
            {
                var list = from p in edc.TorvadorPictureLinQ where p.Id == id select p;
                // First() throws InvalidOperationException when no row has this Id. That exception
                // is not a SqlException, so it leaves this method instead of returning false.
                TorvadorPictureLinQ model = list.First();

                // Every field except Id is copied, so fields left unset on linqObj overwrite
                // stored values with their defaults or null.
                model.Cms_Liu1 = linqObj.Cms_Liu1;
                model.Cms_Liu2 = linqObj.Cms_Liu2;
                model.Cms_Liu3 = linqObj.Cms_Liu3;
                model.Cms_Liu4 = linqObj.Cms_Liu4;
                model.Cms_Liu5 = linqObj.Cms_Liu5;
                model.Cms_Liu6 = linqObj.Cms_Liu6;
                model.Cms_Liu7 = linqObj.Cms_Liu7;
                model.Cms_Liu8 = linqObj.Cms_Liu8;
                model.Cms_Liu9 = linqObj.Cms_Liu9;
                model.Cms_Liu10 = linqObj.Cms_Liu10;
                model.Cms_Liu11 = linqObj.Cms_Liu11;
                model.Cms_Title = linqObj.Cms_Title;
                model.Cms_Name = linqObj.Cms_Name;
                model.Cms_Cot = linqObj.Cms_Cot;
                model.Cms_Id = linqObj.Cms_Id;
                model.Cms_Time = linqObj.Cms_Time;

                // Only SqlException is turned into false. Other failures from SubmitChanges, such
                // as a change conflict, propagate to the caller.
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 根据ＩＤ更新单条记录
        /// </summary>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorPictureLinQ linqObj)
        {
            try
            {
                // The target row is found by linqObj.Id, so the object must carry the Id of an
                // existing record.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据编号删数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var list = from p in edc.TorvadorPictureLinQ where p.Id == id select p;
                // A missing Id throws from First() rather than returning false, as in UpdateById.
                TorvadorPictureLinQ model = list.First();
                edc.TorvadorPictureLinQ.DeleteOnSubmit(model);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据ＬＯＮＱ删数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorPictureLinQ linq)
        {
            try
            {
                // The object must belong to this edc context, for example fetched through this
                // service. Otherwise DeleteOnSubmit does not know it and the call fails outside
                // the SqlException handler.
                edc.TorvadorPictureLinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据标题获取数据
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public List<TorvadorPictureLinQ> GetListTitle(string title)
        {
            var list = from p in edc.TorvadorPictureLinQ where p.Cms_Title == title orderby p.Cms_Liu10 descending select p;
            return list.ToList();
        }
        /// <summary>
        /// 根据标题获取数据
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public TorvadorPictureLinQ GetTitle(string title)
        {
            // Exact match. When the title occurs more than once, which row comes back is
            // unspecified because there is no orderby.
            var list = from p in edc.TorvadorPictureLinQ where p.Cms_Title == title select p;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 根据标题获取数据
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public List<TorvadorPictureLinQ> GetListTitleMohu(string title)
		{
			// The title is inserted into the LIKE pattern unescaped, so any % or _ in it acts as a
			// wildcard. An empty title matches every row with a non-null title.
			var list = from p in edc.TorvadorPictureLinQ where SqlMethods.Like(p.Cms_Title, "%" + title + "%") orderby p.Cms_Liu10 descending select p;
            return list.ToList();
        }

        public TorvadorPictureLinQ GetListFirstOne()
        {
            // Highest Id first, so this gives the most recently inserted row when Ids are
            // increasing. Same query as GetTableAll.
            var list = from p in edc.TorvadorPictureLinQ orderby p.Id descending select p;
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取第一条记录
        /// </summary>
        /// <returns></returns>
        public TorvadorPictureLinQ GetTableAll()
        {
            var list = from p in edc.TorvadorPictureLinQ orderby p.Id descending select p;
            if (list.Count() == 0) return null;
            return list.First();
        }


    }
}
