using System.Collections.Generic;
using System.Linq;
using Garneno.Model;

namespace Garneno.DAL
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class Torvador_BotConAboutServer : ExpertBase
    {
        #region 实例化函数和基本的方法

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="connstring"></param>
        public Torvador_BotConAboutServer(string connstring)
            : base(connstring)
        {  
        }
        public Torvador_BotConAboutServer()
        {
        }

        #endregion
        #region LINQ自建通用通用获取成员列表
        /// <summary>
        /// 得到整张表的所有资料,排序无法重顶义
        /// </summary>
        /// <returns></returns>
        public List<TorvadorBotConAboutLinQ> GetListAll()
        {
            // Id breaks ties between equal sort values so the list order is stable between calls.
            var query = edc.TorvadorBotConAboutLinQ.OrderBy(u => u.Cms_Liu10).ThenBy(u => u.Id);
            return query.ToList();
        }
        /// <summary>
        /// 按照ID进行查询
        /// </summary>
        /// <returns></returns>
        public List<TorvadorBotConAboutLinQ> GetListAll(int id)
        {
            // Id is filtered to one value, so the list holds at most one entry when Id is unique;
            // the ordering only matters if it is not.
            var query = edc.TorvadorBotConAboutLinQ.Where(u => u.Id==id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u=>u.Id);
            return query.ToList();
        }
        /// <summary>
        /// 得到上一条资料
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetReadShangYi(int id)
        {
            // "Previous" means the nearest larger sort value, since the list elsewhere is shown in
            // descending Cms_Liu10 order; e.g. with sort values 3, 5, 8 and id 5 this returns the
            // entry with 8. The parameter is a sort value, not a row Id.
            var query = edc.TorvadorBotConAboutLinQ.Where(u => (u.Cms_Liu10 > id)).OrderBy(u => u.Cms_Liu10);
            // Count() and First() each run a separate query; the empty check keeps First() from
            // throwing when nothing matches, and null is returned instead.
            if (query.Count() == 0) return null;
            return query.First(); 
        }
        /// <summary>
        /// 得到下一条
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetReadXiaYi(int id)
        {
            // "Next" is the nearest smaller sort value: with 3, 5, 8 and id 5 this returns the
            // entry with 3. Equal sort values are never returned, so duplicates of id are skipped.
            var query = edc.TorvadorBotConAboutLinQ.Where(u => (u.Cms_Liu10 < id)).OrderByDescending(u => u.Cms_Liu10);
            if (query.Count() == 0) return null;
            return query.First();
        }

        /// <summary>
        /// 栏目内的排序修改用到
        /// 得到一条数据用于实体资料排序使用。防止出现排序的问题
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetReadPaiXu(int id)
        {
            // If several entries share this sort value, which one comes back is not fixed, because
            // no ordering is applied before First().
            var query = edc.TorvadorBotConAboutLinQ.Where(u => (u.Cms_Liu10 == id));
            if (query.Count() == 0) return null;
            return query.First();
        }
        /// <summary>
        /// 得到单条数据 排序|当链接端本类的时候使用  主页本类时的文章列表
        /// </summary>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetTableAllOrderBy()
        {
            // Returns the entry with the highest sort value, or null when the table is empty.
            var query = edc.TorvadorBotConAboutLinQ.OrderByDescending(u => u.Cms_Liu10);
            if (query.Count() == 0) return null;
            return query.First();
        }
        /// <summary>
        /// 得到单条数据 排序|当链接端本类的时候使用  主页本类时的文章列表
        /// 得到首尾的END ，当主页连接类的END的时候会用到。
        /// </summary>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetTableAllAsc()
        {
            // Returns the entry with the lowest sort value, or null when the table is empty.
            var query = edc.TorvadorBotConAboutLinQ.OrderBy(u => u.Cms_Liu10);
            if (query.Count() == 0) return null;
            return query.First();
        }
        /// <summary>
        /// 按照排序值得到一条数据
        /// </summary>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetTableId(int id)
        {
            var query = edc.TorvadorBotConAboutLinQ.Where(u => u.Cms_Liu10 == id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        /// <summary>
        /// 单条资料列表查询 即查询主资料|根节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetTableReadId(int id)
        {
            var query = edc.TorvadorBotConAboutLinQ.Where(u => u.Id == id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        /// <summary>
        /// 添加实体
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool InsertItem(TorvadorBotConAboutLinQ linq)
        {
            try
            {
                // The entity becomes tracked by this context; SubmitChanges writes it and any
                // other pending changes on the same context.
                edc.TorvadorBotConAboutLinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 修改数据集1_可视控件
        /// </summary>
        /// <param name="id"></param>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorBotConAboutLinQ linqObj)
        {
            try
            {
                var table = edc.TorvadorBotConAboutLinQ;
                var query = table.Where(u => u.Id == id);
                // First() throws InvalidOperationException when no row has this id, and that is
                // not caught by the SqlException handler below.
                var item = query.First();
                                 #region 更新修改数据集

                // Every mapped field is copied, so null or default values in linqObj overwrite the
                // stored ones; Id itself is not changed.
                item.Cms_Liu1 =linqObj.Cms_Liu1 ;
                item.Cms_Liu2 =linqObj.Cms_Liu2 ;
                item.Cms_Liu3 =linqObj.Cms_Liu3 ;
                item.Cms_Liu4 =linqObj.Cms_Liu4 ;
                item.Cms_Liu5 =linqObj.Cms_Liu5 ;
                item.Cms_Liu6 =linqObj.Cms_Liu6 ;
                item.Cms_Liu7 =linqObj.Cms_Liu7 ;
                item.Cms_Liu8 =linqObj.Cms_Liu8 ;
                item.Cms_Liu9 =linqObj.Cms_Liu9 ;
                // Changing the sort value here can make it equal another entry's, which affects
                // the lookups by sort value above.
                item.Cms_Liu10 =linqObj.Cms_Liu10 ;
                item.Cms_Liu11 =linqObj.Cms_Liu11 ;
                item.Cms_Title =linqObj.Cms_Title ;
                item.Cms_Name =linqObj.Cms_Name ;
                item.Cms_Cot =linqObj.Cms_Cot ;
                item.Cms_Id =linqObj.Cms_Id ;
                item.Cms_Time = linqObj.Cms_Time;
                #endregion
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 修改实体的另外一种方式
        /// </summary>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorBotConAboutLinQ linqObj)
        {
            try
            {
                // The row to change is chosen by linqObj.Id, so that Id must already exist in the
                // table.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除操作-ID操作
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var table = edc.TorvadorBotConAboutLinQ;
                var query = table.Where(u => u.Id == id);
                // A missing id throws InvalidOperationException here rather than returning false.
                var item= query.First();
                edc.TorvadorBotConAboutLinQ.DeleteOnSubmit(item);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除实体的另外一种方式
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorBotConAboutLinQ linq)
        {
            try
            {
                // The entity must be attached to this context; an entity from another context
                // makes DeleteOnSubmit throw, which is not caught here.
                edc.TorvadorBotConAboutLinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        #endregion

        #region 当你的字段和后台字段不吻合的时候，我这样写的，我觉得应该是GetListAll 操作的
        /// <summary>
        /// 如果当你的业务字段的资料和库类对应的GetListAll不吻合的时候你直联调用
        /// 如果你的业务字段和库类对应的GetListAll的时候是一致的话 你请使用GetListAll这个方法返回来
        /// </summary>
        /// <returns></returns>
        public List<TorvadorBotConAboutLinQ> GetListAll1()
        {
            // Unordered: rows come back in whatever order the database returns them.
            var query = from u in edc.TorvadorBotConAboutLinQ
                           select u;
            return query.ToList();
        }
        /// <summary>
        /// 得到列表集合的第一个数据 按照ID倒序排序
        /// </summary>
        /// <returns></returns>
        public TorvadorBotConAboutLinQ GetListFirstOne()
        {
            // Highest Id first, so this returns the entry with the largest Id, or null when the
            // table is empty.
            var query = edc.TorvadorBotConAboutLinQ.OrderByDescending(u => u.Id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        #endregion
    }


}
