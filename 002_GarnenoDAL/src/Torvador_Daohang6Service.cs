using Garneno.Model;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
 
 
namespace Garneno.DAL
{
  public  class Torvador_Daohang6Service:ExpertBase
    {
        public Torvador_Daohang6Service(string connstring) : base(connstring) { }
		public Torvador_Daohang6Service() { }



        #region 获取所有记录
        /// <summary>
        /// 获取所有记录
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang6LinQ> GetListAll()
        {
            // Sorting by Id as well keeps the order stable when sort values repeat.
            var q = (from u in edc.TorvadorDaohang6LinQ
                     orderby u.Cms_Liu10 descending,
                             u.Id descending
                     select u);
            return q.ToList();
        }
        #endregion  //获取所有记录


        #region 获得上邻和下邻
        /// <summary>
        /// 获取上邻
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetReadShangYi(int id)
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Liu10 > id
                    orderby u.Cms_Liu10 ascending
                    select u;

            // Returns the entry with the smallest sort value above the given one, so "previous"
            // means the next higher Cms_Liu10. The argument is a sort value, not an Id. For sort
            // values 10, 20, 30, passing 20 gives 30 and passing 30 gives null.
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  
        }

        /// <summary>
        /// 获取下邻
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetReadXiaYi(int id)
        {
            // This mirrors GetReadShangYi: it takes the largest sort value below the argument. For
            // sort values 10, 20, 30, passing 20 gives 10 and passing 10 gives null.
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Liu10 < id
                    orderby u.Cms_Liu10 descending
                    select u;

            // When several entries share the neighbouring sort value, no secondary order is given,
            // so which one comes back is up to the database.
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  
        }
        #endregion  //获得上邻和下邻


        #region 根据ID获取排序
        /// <summary>
        /// 获取修改后的排序
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetReadPaiXu(int id)
        {
            // This lookup uses the sort value, not Id, and gives the same result as GetTableId.
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Liu10 == id
                    select u;

            // Count and First each run their own query, so the pattern costs two round trips. Null
            // means no row matched, not that the table is empty.
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  
        }
        #endregion  //根据ID获取排序


        #region 根据表id为倒序或者asc获取排序最大的一条记录
        /// <summary>
        /// 根据表id为倒序或者asc获取排序最大的一条记录
        /// </summary>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetTableAllOrderBy()
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    orderby u.Cms_Liu10 descending
                    select u;
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  


        }

        public TorvadorDaohang6LinQ GetTableAllAsc()   //表id最小的。
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    orderby u.Cms_Liu10 ascending
                    select u;
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  

        }
        #endregion  //根据表id为倒序或者asc获取排序最大的一条记录


        #region 根据Id获取一条记录
        /// <summary>
        /// 获取指定记录
        /// </summary>
        /// <param name="id">排序值</param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetTableId(int id)
        {
            // Despite the name, this matches on the sort value. Use GetTableReadId to look up by
            // record Id.
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Liu10 == id
                    select u;
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  
        }


        /// <summary>
        /// 根据Id获取一条记录
        /// </summary>
        /// <param name="id">记录编号</param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetTableReadId(int id)
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Id == id
                    select u;
            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值  
        }
        #endregion  //根据Id获取一条记录


        #region 插入记录方法 (事务操作)  插入后，返回真(true)  失败则返回假(false)
        /// <summary>
        /// 插入记录方法 (事务操作)
        /// </summary>
        /// <param name="linq">传入的实体</param>
        /// <returns></returns>
        public bool InsertItem(TorvadorDaohang6LinQ linq)
        {
            try
            {
                // Only SqlException turns into false; other failures propagate to the caller.
                edc.TorvadorDaohang6LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion  //插入记录方法 (事务操作)  插入后，返回真(true)  失败则返回假(false)


        #region 修改记录方法 (事务操作)  修改后，返回真(true)  失败则返回假(false)
        /// <summary>
        /// 修改记录方法 (事务操作)
        /// </summary>
        /// <param name="linqObj">修改的实体</param>
        /// <param name="id">修改记录的ID</param>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang6LinQ linqObj)
        {
            try
            {
                var q = from u in edc.TorvadorDaohang6LinQ
                        where u.Id == id
                        select u;

                // First throws InvalidOperationException when no row has this Id. Only
                // SqlException is caught, so a missing Id escapes to the caller instead of
                // returning false.
                TorvadorDaohang6LinQ linq = q.First();

                // Every mapped field except Id is overwritten, including the sort value Cms_Liu10
                // and the review flag Cms_Liu11. A caller passing a partly filled entity therefore
                // clears the fields it left unset.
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

        /// <summary>
        /// 修改记录方法 (事务操作)
        /// </summary>
        /// <param name="linqObj">修改的实体</param>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang6LinQ linqObj)
        {
            try
            {
                // The Id taken from linqObj picks the row, so the entity need not be attached to
                // this context.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion  //修改记录方法 (事务操作)  修改后，返回真(true)  失败则返回假(false)


        #region 删除记录方法 (事务操作)  删除后，返回真(true)  失败则返回假(false)
        /// <summary>
        /// 删除记录方法 (事务操作)
        /// </summary>
        /// <param name="id">删除ID</param>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var q = from u in edc.TorvadorDaohang6LinQ
                        where u.Id == id
                        select u;

                // As in UpdateById, an unknown Id throws from First rather than returning false.
                TorvadorDaohang6LinQ linq = q.First();

                edc.TorvadorDaohang6LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;

            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除记录方法 (事务操作)
        /// </summary>
        /// <param name="linq">删除Linq</param>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorDaohang6LinQ linq)
        {
            try
            {
                // The entity goes through this service's context, so it should be one loaded or
                // attached here.
                edc.TorvadorDaohang6LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;

            }
            catch (SqlException)
            {
                return false;
            }
        }
        #endregion  //删除记录方法 (事务操作)  删除后，返回真(true)  失败则返回假(false)


        #region 根据标题获取(系统栏目标题)
        /// <summary>
        /// 获取根据标题标题
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public List<TorvadorDaohang6LinQ> GetListTitle(string title)
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Title == title
                    orderby u.Cms_Liu10 descending
                    select u;

            return q.ToList();

        }

        /// <summary>
        /// 获取根据模糊标题标题
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public List<TorvadorDaohang6LinQ> GetListTitleMohu(string title)
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    where SqlMethods.Like(u.Cms_Title, "%" + title + "%")
                    orderby u.Cms_Liu10 descending
                    select u;

            return q.ToList();

        }
        #endregion  //根据标题获取(系统栏目标题)


        #region 根据标题获取，有值时用
        /// <summary>
        /// 获取存在的同名记录
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetListChongfu(string name)
        {

            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Title==name
                    select u;

            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值    
        }


        /// <summary>
        /// 获取存在的同名记录(除去自已)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorDaohang6LinQ GetListChongfu(string name, int id)
        {

            // Excluding the given Id lets an entry being edited keep its own title while a clash
            // with any other entry is still found.
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Title == name && u.Id!=id
                    select u;

            if (q.Count() == 0) return null;     //这个表为空
            return q.First();                    //取值    
        }
        #endregion  //根据标题获取，有值时用


        #region 根据表id为倒序或者asc获取指定分类的记录
        /// <summary>
        /// 根据表id为倒序或者asc获取指定分类的记录
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang6LinQ> GetListRepeater1(int id)
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                     where u.Cms_Id == id && u.Cms_Liu11 == 1
                     orderby u.Cms_Liu10 descending, u.Id descending
                     select u;

                return q.ToList();

        }
        #endregion  //根据表id为倒序或者asc获取指定分类的记录

        #region 根据表id为倒序或者asc获取指定分类的记录2：已审核
        /// <summary>
        /// 根据表id为倒序或者asc获取指定分类的记录
        /// </summary>
        /// <returns></returns>
        public List<TorvadorDaohang6LinQ> GetListRepeater1shenhe(int id)
        {
            var q = from u in edc.TorvadorDaohang6LinQ
                    where u.Cms_Liu11 == id
                    orderby u.Cms_Liu10 descending, u.Id descending
                    select u;

            return q.ToList();

        }
        #endregion  //根据表id为倒序或者asc获取指定分类的记录







    }



}
