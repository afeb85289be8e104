using System.Collections.Generic;
using System.Linq;
using Garneno.Model;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace Garneno.DAL
{
    /// <summary>
    /// Every query here orders or matches on Cms_Liu10, which serves as the sort number; Id is used
    /// only for the single-record lookup, the updates and the deletes.
    /// </summary>
    public class Torvador_NewsService : ExpertBase
    {
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="connstring"></param>
        public Torvador_NewsService(string connstring)
            : base(connstring)
        { }

        /// <summary>
        /// 空参构造函数
        /// </summary>
        public Torvador_NewsService()
        { }


        /// <summary>
        /// 查询LINQ新闻所有字段
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListAll()
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        orderby u.Cms_Liu10 descending
                        select u;
            return lists.ToList();
        }

        /// <summary>
        /// 查询新闻列表前N条
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListAll(int num)
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        orderby u.Cms_Liu10 descending
                        select u;
            // Take with zero or a negative count yields an empty list; a count above the row total
            // returns every row.
            return lists.Take(num).ToList();
        }

        /// <summary>
        /// 查询新闻上一篇
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetReadShangYi(int id)
        {
            // Despite the name, "previous" means the nearest record with a larger Cms_Liu10,
            // because lists show Cms_Liu10 descending. Passing sort number 5 with records 3, 7 and
            // 9 returns 7.
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Liu10 > id
                        orderby u.Cms_Liu10
                        select u;
            // Count then First sends two queries; returning null rather than letting First throw
            // means the first or last article has no neighbour.
            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

        /// <summary>
        /// 查询新闻下一篇
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetReadXiaYi(int id)
        {
            // The mirror of GetReadShangYi: the nearest smaller Cms_Liu10, so with records 3, 7
            // and 9, sort number 5 returns 3. The argument is a sort number, not an Id.
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Liu10 < id
                        orderby u.Cms_Liu10 descending
                        select u;
            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

        /// <summary>
        /// 按排序号查询新闻单篇文章
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetReadPaiXu(int id)
        {
            // Matching on Cms_Liu10 does not guarantee one row, since nothing here keeps sort
            // numbers unique; First then returns whichever row the database yields first.
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Liu10 == id
                        select u;
            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

        /// <summary>
        /// 查询LINQ新闻所有字段选择一条记录排序
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetTableAllOrderBy()
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        orderby u.Cms_Liu10 descending
                        select u;
            if (lists.Count()==0)
                return null ;
            return lists.First();
        }

        /// <summary>
        /// 查询升序一条新闻LINQ
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetTableAllAsc()
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        orderby u.Cms_Liu10 
                        select u;
            if (lists.Count()==0)
                 return null;
            return lists.First();
        }

        /// <summary>
        /// 查询LINQ新闻所有字段按排序号选择一条记录
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetTableId(int id)
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Liu10 == id
                        select u;
            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

        /// <summary>
        /// 查询LINQ按文章ID号选择一条记录
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetTableReadId(int id)
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Id==id
                        select u;
            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

        /// <summary>
        /// Linq插入数据
        /// </summary>
        /// <returns></returns>
        public bool InsertItem(TorvadorNewsLinQ linq)
        {
            try
            {
                edc.TorvadorNewsLinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }


        /// <summary>
        /// Linq更新数据
        /// </summary>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id,TorvadorNewsLinQ linqObj)
        {
            try
            {
                var lists = from u in edc.TorvadorNewsLinQ
                            where u.Id == id
                            select u;

                // First throws InvalidOperationException when no row has this Id, and the
                // SqlException catch does not handle that, so a missing Id reaches the caller as
                // an exception rather than false.
                TorvadorNewsLinQ newsLinq = lists.First();
                newsLinq.Cms_Liu1 = linqObj.Cms_Liu1;
                newsLinq.Cms_Liu2 = linqObj.Cms_Liu2;
                newsLinq.Cms_Liu3 = linqObj.Cms_Liu3;
                newsLinq.Cms_Liu4 = linqObj.Cms_Liu4;
                newsLinq.Cms_Liu5 = linqObj.Cms_Liu5;
                newsLinq.Cms_Liu6 = linqObj.Cms_Liu6;
                newsLinq.Cms_Liu7 = linqObj.Cms_Liu7;
                newsLinq.Cms_Liu8 = linqObj.Cms_Liu8;
                newsLinq.Cms_Liu9 = linqObj.Cms_Liu9;
                // Cms_Liu10 is overwritten too, so an update can move the article in every
                // ordering and in the previous and next lookups.
                newsLinq.Cms_Liu10 = linqObj.Cms_Liu10;
                newsLinq.Cms_Liu11 = linqObj.Cms_Liu11;
                newsLinq.Cms_Title = linqObj.Cms_Title;
                newsLinq.Cms_Name = linqObj.Cms_Name;
                newsLinq.Cms_Cot = linqObj.Cms_Cot;
                newsLinq.Cms_Id = linqObj.Cms_Id;
                newsLinq.Cms_Time = linqObj.Cms_Time;

                // All the copied fields are sent in one SubmitChanges; a SqlException leaves them
                // changed on the tracked entity in edc, so a later submit on the same context
                // would retry them.
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Linq修改数据
        /// </summary>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Update,true)]
        public bool UpdateByLinq(TorvadorNewsLinQ linqObj )
        {
            try
            {
                // Uses the Id carried inside the object, so linqObj.Id must already name an
                // existing row.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException)
            {
                return false;
            }

        }

        /// <summary>
        /// 以ID为条件删除新闻LInq
        /// </summary>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var lists = from u in edc.TorvadorNewsLinQ
                            where u.Id == id
                            select u;

                // As in UpdateById, a missing Id throws from First instead of returning false.
                TorvadorNewsLinQ newsLinq = lists.First();
                edc.TorvadorNewsLinQ.DeleteOnSubmit(newsLinq);
                edc.SubmitChanges();

                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Linq删除数据
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorNewsLinQ linq)
        {
            try
            {
                // DeleteOnSubmit needs an entity attached to this edc; one loaded by another
                // context is rejected with an exception the catch does not handle.
                edc.TorvadorNewsLinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();

                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 查询重复的数据，存在返回LINQ数据看重复
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListTitle(string title)
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Title == title
                        orderby u.Cms_Liu10 descending
                        select u;
            return lists.ToList();
        }

        /// <summary>
        /// 查询相关文章内容用到
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListCmsid(int id)
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Id == id
                        orderby u.Cms_Liu10 descending
                        select u;
            return lists.ToList();
        }

        /// <summary>
        /// 查询LINQ新闻模糊查询
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListTitleMohu(string title)
        {
            var lists = from u in edc.TorvadorNewsLinQ
                        where SqlMethods.Like(u.Cms_Title,"%"+title+"%")
                        orderby u.Cms_Liu10 descending
                        select u;
            return lists.ToList();
        }

        /// <summary>
        /// 查询推荐标记等于1的所有数据
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListAllTuijian()
        {
            // The recommendation flag is Cms_Liu9, and only the value 1 counts as recommended.
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Liu9 == 1
                        orderby u.Cms_Liu10 descending
                        select u;
            return lists.ToList();
        }


        /// <summary>
        /// 查询新闻LINQ列表前N条
        /// </summary>
        /// <returns></returns>
        public List<TorvadorNewsLinQ> GetListAllIndex(int num)
        {
            // Same query as GetListAll(int num).
            var lists = from u in edc.TorvadorNewsLinQ
                        orderby u.Cms_Liu10 descending
                        select u;
            return lists.Take(num).ToList();
        }

        /// <summary>
        /// 查询重复的数据，存在返回LINQ数据
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetListChongfu(string name)
        {
            // Equality follows the database collation, so case or trailing-space differences may
            // still count as duplicates.
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Title == name 
                        select u;

            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

        /// <summary>
        /// 查询新闻重复并且重复不为当前ID，返回LINQ数据
        /// </summary>
        /// <returns></returns>
        public TorvadorNewsLinQ GetListChongfu(string name, int id)
        {
            // Used when editing: the record's own Id is excluded so keeping an unchanged title is
            // not reported as a duplicate.
            var lists = from u in edc.TorvadorNewsLinQ
                        where u.Cms_Title == name && u.Id != id
                        select u;

            if (lists.Count() == 0)
                return null;
            return lists.First();
        }

    }
}
