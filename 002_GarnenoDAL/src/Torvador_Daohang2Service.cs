using Garneno.Model;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel;
namespace Garneno.DAL
{
    /// <summary>
    /// 类CuzDaohang2LinQ 的InterFaceService
    /// </summary>
    public class Torvador_Daohang2Service : ExpertBase
    {
        public Torvador_Daohang2Service(string connstring)
            : base(connstring)
        {
        }

        public Torvador_Daohang2Service()
        {
        }

        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的List集合，包含了order by
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListAll()
        {
            var table = edc.TorvadorDaohang2LinQ;
            // Rows sharing a Cms_Liu10 value are ordered by Id, newest first, so the order is
            // stable.
            var q = table.OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return q.ToList();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的同个cmsid
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListAllCmsid(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = table.Where(u => u.Cms_Id == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return q.ToList();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的List集合，包含了order by
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListAll(int num)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = table.OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            // Take(num) runs after the ordering, so it yields the top num rows. A num of 0 or less
            // gives an empty list.
            return q.Take(num).ToList();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的重复菜单List集合
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListAllchongfu()
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table select u;
            // Keeps one row per distinct Cms_Liu1 value. Which row of a group survives is left to
            // the database, because the groups have no ordering before First.
            var qGroup = from aa in q
                         group aa by aa.Cms_Liu1 into g
                         select g.First();

            // The result is sorted only by Cms_Liu10, descending; ties between groups have no
            // defined order.
            q = from p in qGroup
                orderby p.Cms_Liu10 descending
                select p;
            return q.ToList();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应上一个的记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetReadShangYi(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Liu10 > id
                    orderby u.Cms_Liu10 ascending
                    select u;

            // Cms_Liu10 is the sort key, so "previous" is the row with the smallest Cms_Liu10
            // strictly greater than id. With keys 3, 5 and 9 and id 5, this gives the row with key
            // 9. Returns null at the top end.
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应下一个的记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetReadXiaYi(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Liu10 < id
                    orderby u.Cms_Liu10 descending
                    select u;

            // Mirror of GetReadShangYi: the row with the largest Cms_Liu10 strictly below id. With
            // keys 3, 5 and 9 and id 5, this gives the row with key 3. Returns null at the bottom
            // end.
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }

        /// <summary>
        /// 一个记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetReadPaiXu(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table where u.Cms_Liu10 == id select u;
            // Matches on the sort value Cms_Liu10, not on Id. If several rows share the value,
            // First picks one with no defined order.
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        ///  Torvador_DaohangLinQ的一个记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetTableAllOrderBy()
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table select u;
            q = q.OrderByDescending(u => u.Cms_Liu10);
            // Count and First each run a separate query. A row removed between them can make First
            // throw.
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        ///  Torvador_DaohangLinQ的一个记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetTableAllAsc()
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table select u;
            q = q.OrderBy(u => u.Cms_Liu10);
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        ///  根据分类找出的Cuz_DaohangLinQ的一个记录 
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetTableId(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            // Same filter as GetReadPaiXu: the parameter is compared with Cms_Liu10, not with Id.
            var q = from u in table where u.Cms_Liu10 == id select u;
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        ///  根据id找出的Cuz_DaohangLinQ的一个记录 
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetTableReadId(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table where u.Id == id select u;
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }

        /// <summary>
        /// 联动分类
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetTableReadNoId(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table where u.Id != id select u;
            // Unlike the other list methods, this returns null rather than an empty list when no
            // other row exists, so callers must check for null.
            if (q.Count() == 0)
                return null;
            else
                return q.ToList();
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool InsertItem(TorvadorDaohang2LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang2LinQ.InsertOnSubmit(linq);
                // SubmitChanges sends the pending insert. A SqlException, such as a constraint
                // violation, is reported as false; other exceptions propagate.
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据id获得值，更新Cuz_Daohang
        /// </summary>
        /// <param name="id"></param>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang2LinQ linqObj)
        {
            try
            {
                var table = edc.TorvadorDaohang2LinQ;
                var q = from u in table where u.Id == id select u;
                // First throws InvalidOperationException when no row has this Id; only
                // SqlException is caught here, so a missing Id reaches the caller instead of
                // returning false.
                var item = q.First();

                item.Cms_Liu1 = linqObj.Cms_Liu1;
                item.Cms_Liu2 = linqObj.Cms_Liu2;
                item.Cms_Liu3 = linqObj.Cms_Liu3;
                item.Cms_Liu4 = linqObj.Cms_Liu4;
                item.Cms_Liu5 = linqObj.Cms_Liu5;
                item.Cms_Liu6 = linqObj.Cms_Liu6;
                item.Cms_Liu7 = linqObj.Cms_Liu7;
                item.Cms_Liu8 = linqObj.Cms_Liu8;
                item.Cms_Liu9 = linqObj.Cms_Liu9;
                // Every listed column, including the sort key Cms_Liu10, is overwritten from
                // linqObj. Nulls on linqObj are written as well, not skipped.
                item.Cms_Liu10 = linqObj.Cms_Liu10;
                item.Cms_Liu11 = linqObj.Cms_Liu11;

                item.Cms_Title = linqObj.Cms_Title;
                item.Cms_Name = linqObj.Cms_Name;
                item.Cms_Cot = linqObj.Cms_Cot;
                item.Cms_Id = linqObj.Cms_Id;
                item.Cms_Time = linqObj.Cms_Time;
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 根据id获得值，并且更新Cuz_Daohang
        /// </summary>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang2LinQ linqObj)
        {
            try
            {
                // Both catches only see SqlException, which UpdateById already handles, so the
                // result is the same as calling UpdateById directly.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException)
            {
                return false;
            }

        }
        /// <summary>
        /// 根据Cuz_Daohang删除相应的信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var table = edc.TorvadorDaohang2LinQ;
                var q = from u in table where u.Id == id select u;
                // As in the update, an Id with no row makes First throw InvalidOperationException,
                // which is not caught and so is not turned into false.
                var item = q.First();
                edc.TorvadorDaohang2LinQ.DeleteOnSubmit(item);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 根据Cuz_Daohang删除相应的信息
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorDaohang2LinQ linq)
        {
            try
            {
                // The entity must be attached to this edc. DeleteOnSubmit on a detached object
                // throws an exception that is not a SqlException and so is not caught.
                edc.TorvadorDaohang2LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据Cuz_Daohang获得搜索相应的信息
        /// </summary>
        public List<TorvadorDaohang2LinQ> GetListTitle(string title)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Title == title
                    orderby u.Cms_Liu10 descending
                    select u;
            return q.ToList();
        }
        /// <summary>
        /// 根据Cuz_Daohang获得搜索相应的信息
        /// </summary>
        public List<TorvadorDaohang2LinQ> GetListTitleMohu(string title)
        {
            var table = edc.TorvadorDaohang2LinQ;
            // The title is placed between % signs inside a LIKE pattern, so any % or _ it contains
            // also acts as a wildcard. An empty title matches every row with a non-null title.
            var q = from u in table
                    where SqlMethods.Like(u.Cms_Title, "%" + title + "%")
                    orderby u.Cms_Liu10 descending
                    select u;
            return q.ToList();
        }
        /// <summary>
        /// 根据Cuz_Daohang获得搜索相应的信息
        /// </summary>
        public List<TorvadorDaohang2LinQ> GetListTimeMohu(string title)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where SqlMethods.Like(u.Cms_Liu1, "%" + title + "%")
                    orderby u.Cms_Liu10 descending
                    select u;
            return q.ToList();
        }
        /// <summary>
        /// 获得单个实体类
        /// 可以根据需要修改条件
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetTableAll()
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    orderby u.Id descending
                    select u;
            // Picks the row with the highest Id, regardless of Cms_Liu10.
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        /// 获得推荐的List集合
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListAllTuijian()
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Liu9 == 0
                    orderby u.Cms_Liu10 descending, u.Id descending
                    select u;
            // Returns null when nothing has Cms_Liu9 == 0; otherwise at most the first 4 rows by
            // Cms_Liu10 and then Id, both descending.
            if (q.Count() == 0)
                return null;
            else
                return q.Take(4).ToList();
        }

        /// <summary>
        /// 获得收藏推荐的List集合
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListAllShouyetuijian()
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Liu9 ==1
                    orderby u.Cms_Liu10 descending, u.Id descending
                    select u;
            // At most 4 rows with Cms_Liu9 == 1. Unlike GetListAllTuijian, this returns an empty
            // list rather than null when none match.
            return q.Take(4).ToList();
        }
        /// <summary>
        /// 获得单个重复菜单，不需要自己的id
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetListChongfu(string name)
        {
            var table = edc.TorvadorDaohang2LinQ;
            // Any row with this exact title counts as a duplicate. This overload suits new entries
            // that have no Id yet.
            var q = from u in table
                    where u.Cms_Title == name
                    select u;
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        /// 获得单个重复菜单，需要自己的id
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang2LinQ GetListChongfu(string name, int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            // Excluding the row's own Id lets an edit keep its current title while still detecting
            // a clash with another row.
            var q = from u in table
                    where u.Cms_Title == name && u.Id != id
                    select u;
            if (q.Count() == 0)
                return null;
            else
                return q.First();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的List集合
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListNoCmsId(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table where u.Id != id
                    orderby u.Cms_Liu10 descending, u.Id descending
                    select u;
            return q.ToList();
        }
        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的List集合根据编码
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListCmsid(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Id == id && u.Cms_Liu11 == 0
                    orderby u.Cms_Liu10 descending, u.Id descending
                    select u;
            return q.ToList();
        }

        /// <summary>
        /// 获得CuzDaohang2LinQ对应所有的List集合根据编码
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang2LinQ> GetListCmsid2(int id)
        {
            var table = edc.TorvadorDaohang2LinQ;
            var q = from u in table
                    where u.Cms_Id == id
                    orderby u.Cms_Liu10 descending, u.Id descending
                    select u;
            return q.ToList();
        }
    }
}
