using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

namespace Garneno.DAL
{
    /// <summary>
    /// 联系我们 权利人变更证明 service
    /// </summary>
    public class Torvador_PeopleLinksService : Garneno.DAL.ExpertBase
    {
        public Torvador_PeopleLinksService(string connstring) : base(connstring)
        {
        }
        public Torvador_PeopleLinksService()
        {
        }

        /// <summary>
        /// 获取联系我们 权利人变更证明  model
        /// </summary>
        public List<Garneno.Model.TorvadorPeopleLinksLinQ> GetListAll()
        {
            // Newest display order first: rows are sorted by Cms_Liu10 descending, and rows with
            // the same Cms_Liu10 fall back to Id descending so the order stays stable.
            var getTable = edc.TorvadorPeopleLinksLinQ.OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return getTable.ToList();
        }
        public List<Garneno.Model.TorvadorPeopleLinksLinQ> GetListAll(int id)
        {
            // Same ordering as the parameterless overload, but only rows whose Cms_Id equals the
            // given id are kept; the argument is matched against Cms_Id, not the row Id.
            var getTable = edc.TorvadorPeopleLinksLinQ.Where(u => u.Cms_Id == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return getTable.ToList();
        }
        /// <summary>
        /// 获取列表中的上一条记录
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetReadShangYi(int id)
        {
            // The argument is a Cms_Liu10 display-order value, not a row Id. Because the list
            // shows higher Cms_Liu10 first, the previous entry is the smallest Cms_Liu10 above it.
            // For values 30, 20, 10 and an argument of 20, this returns the row with 30.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        where list.Cms_Liu10 > id
                        orderby list.Cms_Liu10 ascending
                        select list;
            // Count() and First() each send their own query to the database. If no row qualifies,
            // the result is null rather than an exception.
            if (query.Count() == 0) return null;
            else { return query.First(); }
        }
        /// <summary>
        /// 获取列表中的下一条记录
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetReadXiaYi(int id)
        {
            // The next entry is the largest Cms_Liu10 below the argument. For values 30, 20, 10
            // and an argument of 20, this returns the row with 10; for an argument of 10 it
            // returns null.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        where list.Cms_Liu10 < id
                        orderby list.Cms_Liu10 descending
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetReadPaiXu(int id)
        {
            // Matches on Cms_Liu10. When several rows share that value, the one returned is
            // whichever the database yields first.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        where list.Cms_Liu10 == id
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetTableAllOrderBy()
        {
            // Returns the single row with the highest Cms_Liu10, or null when the table is empty.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        orderby list.Cms_Liu10 descending
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetTableAllAsc()
        {
            // Returns the single row with the lowest Cms_Liu10, or null when the table is empty.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        orderby list.Cms_Liu10 ascending
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }

        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetTableId(int id)
        {
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        where list.Cms_Liu10 == id
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetTableReadId(int id)
        {
            // This is the only single-row lookup that matches on the row Id.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        where list.Id == id
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }

        }


        /// <summary>
        /// 增加数据
        /// </summary>
        public bool InsertItem(Garneno.Model.TorvadorPeopleLinksLinQ linq)
        {
            try
            {
                edc.TorvadorPeopleLinksLinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is turned into false; any other exception reaches the caller.
                return false;
            }
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateById(
            int id,
            Garneno.Model.TorvadorPeopleLinksLinQ linqObj
            )
        {
            try
            {
                var query = from list in edc.TorvadorPeopleLinksLinQ
                            where list.Id == id
                            select list;
                // First() throws InvalidOperationException when no row has this Id. That exception
                // is not a SqlException, so it is not caught here.
                Garneno.Model.TorvadorPeopleLinksLinQ linqObj2 = query.First();

                linqObj2.Cms_Liu1 = linqObj.Cms_Liu1;
                linqObj2.Cms_Liu2 = linqObj.Cms_Liu2;
                linqObj2.Cms_Liu3 = linqObj.Cms_Liu3;
                linqObj2.Cms_Liu4 = linqObj.Cms_Liu4;
                linqObj2.Cms_Liu5 = linqObj.Cms_Liu5;
                linqObj2.Cms_Liu6 = linqObj.Cms_Liu6;
                linqObj2.Cms_Liu7 = linqObj.Cms_Liu7;
                linqObj2.Cms_Liu8 = linqObj.Cms_Liu8;
                linqObj2.Cms_Liu9 = linqObj.Cms_Liu9;
                // Copying Cms_Liu10 also moves the row within the display order and changes what
                // the previous and next lookups return.
                linqObj2.Cms_Liu10 = linqObj.Cms_Liu10;
                linqObj2.Cms_Liu11 = linqObj.Cms_Liu11;

                linqObj2.Cms_Title = linqObj.Cms_Title;
                linqObj2.Cms_Name = linqObj.Cms_Name;
                linqObj2.Cms_Cot = linqObj.Cms_Cot;
                // Every listed field is overwritten, so a null in linqObj clears the stored value.
                linqObj2.Cms_Id = linqObj.Cms_Id;
                linqObj2.Cms_Time = linqObj.Cms_Time;
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(
           Garneno.Model.TorvadorPeopleLinksLinQ linqObj
            )
        {
            try
            {
                // The target row is the one whose Id equals linqObj.Id, so linqObj must carry the
                // Id of an existing row.
                return UpdateById(
                    linqObj.Id,
                    linqObj
                    );
            }
            catch (SqlException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteById(int id)
        {
            try
            {
                var query = from list in edc.TorvadorPeopleLinksLinQ
                            where list.Id == id
                            select list;
                // A missing Id throws from First() instead of returning false.
                Garneno.Model.TorvadorPeopleLinksLinQ linqObj2 = query.First();
                edc.TorvadorPeopleLinksLinQ.DeleteOnSubmit(linqObj2);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }

        }
        public bool DeleteByLinq(Garneno.Model.TorvadorPeopleLinksLinQ linq)
        {
            try
            {
                // The entity passed in should come from this same context; an entity that the
                // context is not tracking is rejected by DeleteOnSubmit with an exception other
                // than SqlException.
                edc.TorvadorPeopleLinksLinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 获取列表
        /// </summary>
        public Garneno.Model.TorvadorPeopleLinksLinQ GetTableAll()
        {
            // Ordering by Id descending returns the row with the highest Id, not the first row in
            // display order.
            var query = from list in edc.TorvadorPeopleLinksLinQ
                        orderby list.Id descending
                        select list;
            if (query.Count() == 0) return null;
            else { return query.First(); }

        }
    }
}
