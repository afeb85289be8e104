using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Garneno.Model;
using System.Data.Linq.SqlClient;

namespace Garneno.DAL
{
    public class Torvador_Daohang8Service : ExpertBase
    {
        public Torvador_Daohang8Service(string connstring) : base(connstring) { }

        public Torvador_Daohang8Service() { }

        // 返回全部排序
        public List<TorvadorDaohang8LinQ> GetListAll()
        {
            // Entries that share a Cms_Liu10 value are ordered with the higher Id first, so ties
            // always come out in the same order.
            var query = from u in edc.TorvadorDaohang8LinQ
                        orderby u.Cms_Liu10 descending, u.Id descending
                        select u;
            return query.ToList();
        }


        // 查询上一篇
        public TorvadorDaohang8LinQ GetReadShangYi(int id)
        {
            // The list shows entries with the highest Cms_Liu10 first, so "previous" is the
            // nearest larger order value. For order values 5, 3, 1, passing 3 returns the entry
            // with 5.
            var query = from u in edc.TorvadorDaohang8LinQ
                        where u.Cms_Liu10 > id
                        orderby u.Cms_Liu10
                        select u;

            // Count and First each send their own query. An empty result gives null instead of the
            // exception First would throw.
            if (query.Count() == 0) return null;
            return query.First();
        }

        // 查询下一篇
        public TorvadorDaohang8LinQ GetReadXiaYi(int id)
        {
            // Mirror of the query above: the nearest smaller order value. For 5, 3, 1, passing 3
            // returns 1, and passing 1 returns null.
            var query = from u in edc.TorvadorDaohang8LinQ
                        where u.Cms_Liu10 < id
                        orderby u.Cms_Liu10 descending
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }



        // 获取指定排序的内容
        public TorvadorDaohang8LinQ GetReadPaiXu(int id)
        {
            // Several rows may share an order value. Only the first row the database returns is
            // given back, and no tie order is set.
            var query = from u in edc.TorvadorDaohang8LinQ
                        where u.Cms_Liu10 == id
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }




        // 获取表内排序最大的内容
        public TorvadorDaohang8LinQ GetTableAllOrderBy()
        {
            var query = from u in edc.TorvadorDaohang8LinQ
                        orderby u.Cms_Liu10 descending
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }

        // 获取表内排序最小的内容
        public TorvadorDaohang8LinQ GetTableAllAsc()
        {
            var query = from u in edc.TorvadorDaohang8LinQ
                        orderby u.Cms_Liu10
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }


        // 获取表内指定排序的内容
        public TorvadorDaohang8LinQ GetTableId(int id)
        {
            var query = from u in edc.TorvadorDaohang8LinQ
                        where u.Cms_Liu10 == id
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }



        // 获取表内指定ID的记录
        public TorvadorDaohang8LinQ GetTableReadId(int id)
        {
            var query = from u in edc.TorvadorDaohang8LinQ
                        where u.Id == id
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }


        // 添加一条记录
        public bool InsertItem(TorvadorDaohang8LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang8LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }



        // 更新一个实体
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang8LinQ linqObj)
        {
            try
            {
                var query = from u in edc.TorvadorDaohang8LinQ
                            where u.Id == id
                            select u;

                // First throws InvalidOperationException when no row has this Id. The catch only
                // handles SqlException, so that exception reaches the caller.
                TorvadorDaohang8LinQ temp = query.First();
                temp.Cms_Liu1 = linqObj.Cms_Liu1;
                temp.Cms_Liu2 = linqObj.Cms_Liu2;
                temp.Cms_Liu3 = linqObj.Cms_Liu3;
                temp.Cms_Liu4 = linqObj.Cms_Liu4;
                temp.Cms_Liu5 = linqObj.Cms_Liu5;
                temp.Cms_Liu6 = linqObj.Cms_Liu6;
                temp.Cms_Liu7 = linqObj.Cms_Liu7;
                temp.Cms_Liu8 = linqObj.Cms_Liu8;
                temp.Cms_Liu9 = linqObj.Cms_Liu9;
                // Cms_Liu10 is copied along with the other fields, so an update can move the entry
                // to a new place in the display order. Id itself is never changed.
                temp.Cms_Liu10 = linqObj.Cms_Liu10;
                temp.Cms_Liu11 = linqObj.Cms_Liu11; 
                temp.Cms_Title = linqObj.Cms_Title;
                temp.Cms_Name = linqObj.Cms_Name;
                temp.Cms_Cot = linqObj.Cms_Cot;
                temp.Cms_Id = linqObj.Cms_Id; 
                temp.Cms_Time = linqObj.Cms_Time;
                // Only the fields that differ from the loaded row are written, because the data
                // context tracks changes on the entity it fetched.
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }


        // 更新一条记录
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang8LinQ linqObj)
        {
            try
            {
                // Uses the Id carried by the object itself, so linqObj must already hold the Id of
                // an existing row.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }



        // 删除一条记录 根据ID
        public bool DeleteById(int id)
        {
            try
            {
                var query = from u in edc.TorvadorDaohang8LinQ
                            where u.Id == id
                            select u;

                TorvadorDaohang8LinQ temp = query.First();
                edc.TorvadorDaohang8LinQ.DeleteOnSubmit(temp);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }

        // 删除一条记录 根据实体
        public bool DeleteByLinq(TorvadorDaohang8LinQ linq)
        {
            try
            {
                // The entity must belong to this data context. One that was loaded elsewhere or
                // built by hand makes DeleteOnSubmit throw, and that exception is not caught here.
                edc.TorvadorDaohang8LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }


        // 附加查询


        // 获取匹配的数据
        public List<TorvadorDaohang8LinQ> GetListTitle(string title)
        {
            var query = from u in edc.TorvadorDaohang8LinQ
                        where (u.Cms_Title == title)
                        orderby u.Cms_Liu10 descending
                        select u;
            return query.ToList();
        }



        // 获取匹配的数据 模糊查询
        public List<TorvadorDaohang8LinQ> GetListTitleMohu(string title)
        {
            var query = from u in edc.TorvadorDaohang8LinQ
                        where (SqlMethods.Like(u.Cms_Title, "%" + title + "%"))
                        orderby u.Cms_Liu10 descending
                        select u;
            return query.ToList();
        }


        // 获取表第一条
        public TorvadorDaohang8LinQ GetTableAll()
        {
            // The "first" row is the one with the highest Id, not the highest display order.
            var query = from u in edc.TorvadorDaohang8LinQ
                        orderby u.Id descending
                        select u;

            if (query.Count() == 0) return null;
            return query.First();
        }



        public List<TorvadorDaohang8LinQ> GetListNoCmsId(int id)
        {
            // Returns all entries except the given Id, in the same order as GetListAll.
            var query = from u in edc.TorvadorDaohang8LinQ
                        where (u.Id != id)
                        orderby u.Cms_Liu10 descending, u.Id descending
                        select u;
            return query.ToList();
        }




    } // ClassEnd
}
