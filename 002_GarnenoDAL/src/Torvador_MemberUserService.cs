using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using Garneno.Model;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
namespace Garneno.DAL
{
    /// <summary>
    /// DataObject lets this class be chosen as an ObjectDataSource in WebForms designers.
    /// </summary>
    [DataObject]//支持对象数据源
    public class Torvador_MemberUserService : MemberBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connstring">数据库连接数据</param>
        public Torvador_MemberUserService(string connstring)
            : base(connstring)
        {
        }
        /// <summary>
        /// Uses the base class default connection. The context mdc comes from MemberBase.
        /// </summary>
        public Torvador_MemberUserService()
            : base()
        {
        }
        #endregion           

        /// <summary>
        /// 取LINQ中所有列
        /// </summary>
        /// <returns></returns>
        public List<TorvadorMemberUserLinQ> GetListAll()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu7 == "通过" && u.Cms_Liu9 == 1//false值显示
                              orderby u.Cms_Liu10 descending,u.Id descending
                              select u;

            return tableSelect.ToList();
        }
        public List<TorvadorMemberUserLinQ> GetListAllShanchu()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu9 == 0//false值显示
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;

            return tableSelect.ToList();
        }
        public List<TorvadorMemberUserLinQ> GetListAllweishenhe()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu7 == "等待中..." && (Convert.ToDateTime(u.Cms_Time).AddHours(24)) >= System.DateTime.Now && u.Cms_Liu9 == 1//false值显示
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;

            return tableSelect.ToList();
        }
        public List<TorvadorMemberUserLinQ> GetListAllTime()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu7 == "等待中..." && Convert.ToDateTime(u.Cms_Time).AddHours(24) <= System.DateTime.Now && u.Cms_Liu9 == 1//false值显示
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;

            return tableSelect.ToList();
        }
        public List<TorvadorMemberUserLinQ> GetListAllshibai()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu7 == "失败" && u.Cms_Liu9 == 1//false值显示
                              orderby u.Cms_Liu10 descending, u.Id descending
                              select u;

            return tableSelect.ToList();
        }
        /// <summary>
        /// 读取上一条记录
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetReadShangYi(int id)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            // The record just above id in Cms_Liu10 order: the smallest Cms_Liu10 greater than id.
            // For values 3, 5 and 9 with id 5, this returns the row with 9. The query has no
            // status or Cms_Liu9 filter, so hidden rows can be returned.
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu10 > id
                              orderby u.Cms_Liu10 ascending
                              select u;
            // Count() and then First() send two queries to the database. Null is returned instead
            // of the exception First() raises on an empty result.
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }
        /// <summary>
        /// 读取下一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetReadXiaYi(int id)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            // The mirror of the previous query: the largest Cms_Liu10 below id. For values 3, 5
            // and 9 with id 5, this returns the row with 3. Null when id is already the lowest.
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu10 < id
                              orderby u.Cms_Liu10 descending
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        /// <summary>
        /// 读取排序
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetReadPaiXu(int id)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu10 == id
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        /// <summary>
        /// 读取排序根据ID
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetTableAllOrderBy()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              orderby u.Cms_Liu10 descending
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }

        /// <summary>
        /// 读取排序根据ID
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetTableAllAsc()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              orderby u.Cms_Liu10 ascending
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();

        }

        /// <summary>
        /// Unlike the other single-row reads, this orders by the key Id rather than Cms_Liu10, so
        /// it returns the row with the highest Id, or null when the table is empty.
        /// </summary>
        public TorvadorMemberUserLinQ GetDaoxuId()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              orderby u.Id descending
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();

        }
        /// <summary>
        /// 读取根据ID服务于指定的
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetTableId(int id)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu10 == id
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();

        }

        /// <summary>
        /// 读取一条
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetTableReadId(int id)
        {

            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Id == id
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();

        }

        /// <summary>
        /// 旧数据库伪静态用
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetTableReadIdLiu8(int id)
        {

            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu8 == id + ""
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();

        }

        /// <summary>
        /// 读取列表
        /// </summary>
        /// <param name="id">按Cms_Liu11查询</param>
        /// <returns></returns>
        public List<TorvadorMemberUserLinQ> GetListReadIdLiu11(int id)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu11 == id
                              select u;
            return tableSelect.ToList();
        }
        /// <summary>
        /// 添加新记录(根据LINQ类型添加)
        /// 适用于字段过多的表使用，化!代码更简洁更清晰
        /// </summary>
        /// <param name="linq">传入的值(LINQ类型)</param>
        /// <returns>true成功，false失败</returns>
        public bool InsertItem(TorvadorMemberUserLinQ linq)
        {
            try
            {
                mdc.TorvadorMemberUserLinQ.InsertOnSubmit(linq);
                // Insert failures other than SqlException, such as a null argument, are not caught
                // and propagate.
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 按主键ID查询修改
        /// </summary>
        /// <param name="id">按主键ID</param>
        /// <param name="linqObj">修改值</param>
        /// <returns>返回布尔类型</returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorMemberUserLinQ linqObj)
        {
            try
            {
                var table = mdc.TorvadorMemberUserLinQ;
                var select = from u in table
                             where u.Id == id
                             select u;
                // When no row has this Id, First() throws InvalidOperationException. Only
                // SqlException is caught below, so that exception reaches the caller instead of
                // becoming false.
                var item = select.First();
                #region 栏目修改值
                // Every mapped column is copied, including Cms_Liu9 and Cms_Liu10. The caller must
                // therefore pass a fully populated object, or the empty fields overwrite stored
                // values. Id itself is not changed.
                item.Cms_Liu1 = linqObj.Cms_Liu1;
                item.Cms_Liu2 = linqObj.Cms_Liu2;
                item.Cms_Liu3 = linqObj.Cms_Liu3;
                item.Cms_Liu4 = linqObj.Cms_Liu4;
                item.Cms_Liu5 = linqObj.Cms_Liu5;
                item.Cms_Liu6 = linqObj.Cms_Liu6;
                item.Cms_Liu7 = linqObj.Cms_Liu7;
                item.Cms_Liu8 = linqObj.Cms_Liu8;
                item.Cms_Liu9 = linqObj.Cms_Liu9;
                item.Cms_Liu10 = linqObj.Cms_Liu10;
                item.Cms_Liu11 = linqObj.Cms_Liu11;
                item.Cms_Title = linqObj.Cms_Title;
                item.Cms_Name = linqObj.Cms_Name;
                item.Cms_Cot = linqObj.Cms_Cot;
                item.Cms_Id = linqObj.Cms_Id;
                item.Cms_Time = linqObj.Cms_Time;
                item.Cms_Liu21 = linqObj.Cms_Liu21;
                item.Cms_Liu22 = linqObj.Cms_Liu22;
                item.Cms_Liu23 = linqObj.Cms_Liu23;
                item.Cms_Liu24 = linqObj.Cms_Liu24;
                item.Cms_Liu25 = linqObj.Cms_Liu25;
                item.Cms_Liu26 = linqObj.Cms_Liu26;
                item.Cms_Liu27 = linqObj.Cms_Liu27;
                item.Cms_Liu28 = linqObj.Cms_Liu28;
                item.Cms_Liu29 = linqObj.Cms_Liu29;
                item.Cms_Liu30 = linqObj.Cms_Liu30;
                item.Cms_Liu31 = linqObj.Cms_Liu31;
                item.Cms_Liu32 = linqObj.Cms_Liu32;
                item.Cms_Liu33 = linqObj.Cms_Liu33;
                item.Cms_Liu34 = linqObj.Cms_Liu34;
                item.Cms_Liu35 = linqObj.Cms_Liu35;

                #endregion
                // All changes tracked by the shared data context are written here, not just this
                // row's.
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }

        }
        public bool UpdateByIda(int id, TorvadorMemberUserLinQ linqObj)
        {
            try
            {
                var table = mdc.TorvadorMemberUserLinQ;
                var select = from u in table
                             where u.Cms_Liu8 == id.ToString()
                             select u;
                var items = select.ToList();
                foreach (var t in items)
                {
                    t.Cms_Liu31 = linqObj.Cms_Liu31;
                    t.Cms_Liu32 = linqObj.Cms_Liu32;
                    t.Cms_Liu25 = linqObj.Cms_Liu25;
                    t.Cms_Liu24 = linqObj.Cms_Liu24;
                }
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }

        }

        /// <summary>
        /// 按LINQ修改
        /// </summary>
        /// <param name="linqObj">LINQ类型</param>
        /// <returns>返回布尔类型</returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorMemberUserLinQ linqObj)
        {
            try
            {
                // Delegates with the object's own Id. An object with Id 0 or an unknown Id makes
                // First() throw inside UpdateById.
                return this.UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 按主键ID删除
        /// 化!行代码简洁
        /// </summary>
        /// <param name="id">按主键ID</param>
        /// <returns>返回布尔类型</returns>
        public bool DeleteById(int id)
        {
            try
            {
                var table = mdc.TorvadorMemberUserLinQ;
                var select = from u in table
                             where u.Id == id
                             select u;
                // Throws InvalidOperationException when the Id is absent. This is not caught, so a
                // missing row is not reported as false.
                var item = select.First();
                mdc.TorvadorMemberUserLinQ.DeleteOnSubmit(item);
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 按LINQ删除
        /// </summary>
        /// <param name="linq"> LINQ类型</param>
        /// <returns>返回布尔类型</returns>
        public bool DeleteByLinq(TorvadorMemberUserLinQ linq)
        {
            try
            {
                // The object must be attached to this same data context, such as one read through
                // this service. Otherwise DeleteOnSubmit throws an exception that is not caught
                // here.
                mdc.TorvadorMemberUserLinQ.DeleteOnSubmit(linq);
                mdc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 根据关键字搜索得到结果
        /// </summary>
        /// <param name="title">关键字</param>
        /// <returns></returns>
        public List<TorvadorMemberUserLinQ> GetListTitleMohu(string title)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            // Substring match on name, Cms_Liu21, phone (Cms_Liu3) and email (Cms_Liu4). The term
            // goes inside a LIKE pattern, so % and _ typed by the user act as wildcards. An empty
            // term matches every row with non-null fields.
            var tableSelect = from u in tableFrom
                              where SqlMethods.Like(u.Cms_Name, "%" + title + "%") || SqlMethods.Like(u.Cms_Liu21, "%" + title + "%") || SqlMethods.Like(u.Cms_Liu3, "%" + title + "%") || SqlMethods.Like(u.Cms_Liu4, "%" + title + "%")
                              orderby u.Cms_Liu10 descending
                              select u;
            return tableSelect.ToList();
        }

        /// <summary>
        /// 根据关键字搜索得到结果
        /// </summary>
        /// <param name="title">关键字</param>
        /// <returns></returns>
        public List<TorvadorMemberUserLinQ> GetListTitleMohu(string title,string idd)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            // The same search, limited to rows whose Cms_Liu8 equals idd.
            var tableSelect = from u in tableFrom
                              where (SqlMethods.Like(u.Cms_Name, "%" + title + "%") || SqlMethods.Like(u.Cms_Liu21, "%" + title + "%") || SqlMethods.Like(u.Cms_Liu3, "%" + title + "%") || SqlMethods.Like(u.Cms_Liu4, "%" + title + "%")) && u.Cms_Liu8 == idd
                              orderby u.Cms_Liu10 descending
                              select u;
            return tableSelect.ToList();
        }

        #region 按帐号读取邮箱电话
        /// <summary>
        /// 查找手机邮箱帐号
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetCmsUsersAn(string dianhua,string youxiang)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu3 == dianhua && u.Cms_Liu4 == youxiang
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }
        /// <summary>
        /// 查找手机邮箱帐号
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetCmsUsersName(string name)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu21 == name || u.Cms_Liu3 == name || u.Cms_Liu4 == name
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }
        #endregion

        #region 用于表不重复字段

        /// <summary>
        /// 查找手机邮箱帐号
        /// </summary>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetLiu21bianhao(string name, int id)
        {
            // Duplicate check for Cms_Liu21. An id of 0 means a new record, so every row counts.
            // Otherwise the record being edited is skipped, so saving row 7 with its own value
            // does not report itself. A non-null result means the value is taken.
            if (id == 0)
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu21 == name

                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
            else
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu21 == name && u.Id != id
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetLiu3tel(string name, int id)
        {
            // The same duplicate rule for phone (Cms_Liu3): id 0 for a new record, otherwise the
            // row's own Id is excluded.
            if (id == 0)
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu3 == name

                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
            else
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu3 == name && u.Id != id
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetLiu4email(string name, int id)
        {
            // The same duplicate rule for email (Cms_Liu4).
            if (id == 0)
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu4 == name

                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
            else
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu4 == name && u.Id != id
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
        }

        /// <summary>
        /// 身份证
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetLiu22shenfenz(string name, int id)
        {
            // The same duplicate rule for the ID card number (Cms_Liu22).
            if (id == 0)
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu22 == name

                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
            else
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu22 == name && u.Id != id
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
        }

        /// <summary>
        /// 银行卡
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetLiu23kahao(string name, int id)
        {
            // The same duplicate rule for the bank card number (Cms_Liu23).
            if (id == 0)
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu23 == name

                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
            else
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu23 == name && u.Id != id
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
        }

        #endregion

        /// <summary>
        /// 根据id得到
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<TorvadorMemberUserLinQ> GetListLiu8(int id)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu8 == id + ""
                              orderby u.Cms_Liu10 descending
                              select u;
            return tableSelect.ToList();
        }
        /// <summary>
        /// 得到通知数据
        /// </summary>
        /// <param name="name">什么时间</param>
        /// <param name="bianhao">编号</param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetListLiu25Liu32(string name, string bianhao)
        {
            // The string "0" switches the lookup to Cms_Liu21 by bianhao. Any other value,
            // including an empty string, matches Cms_Name and ignores bianhao.
            if (name == "0")
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Liu21 == bianhao
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
            else
            {
                Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
                var tableSelect = from u in tableFrom
                                  where u.Cms_Name == name
                                  select u;
                if (tableSelect.Count() == 0)
                    return null;
                else
                    return tableSelect.First();
            }
        }

        /// <summary>
        /// 检查是否同名订阅叫号
        /// </summary>
        /// <param name="bianhao"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public TorvadorMemberUserLinQ GetListBianhaoName(string bianhao, string name)
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from u in tableFrom
                              where u.Cms_Liu21 == bianhao && u.Cms_Name == name
                              select u;
            if (tableSelect.Count() == 0)
                return null;
            else
                return tableSelect.First();
        }


        /// <summary>
        /// 统计处理了多少服务
        /// </summary>
        /// <returns></returns>
        public string GetListNum()
        {
            Table<TorvadorMemberUserLinQ> tableFrom = mdc.TorvadorMemberUserLinQ;
            var tableSelect = from p in tableFrom
                              group p by p.Cms_Liu11 into g
                              select new
                              {
                                  g.Key,
                                  NumProducts = g.Count()
                              };
            // Counts groups, not rows: this is the number of distinct Cms_Liu11 values. Rows with
            // Cms_Liu11 of 5, 5 and 7 give "2". The per-group NumProducts is computed but not
            // returned.
            return tableSelect.Count().ToString();
        }
    }
}
