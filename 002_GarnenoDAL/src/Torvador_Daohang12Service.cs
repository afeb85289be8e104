using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using Garneno.Model;

namespace Garneno.DAL
{
    public class Torvador_Daohang12Service : ExpertBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connstring"></param>
        public Torvador_Daohang12Service(string connstring) : base(connstring) { }

        public Torvador_Daohang12Service() { }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang12LinQ> GetListAllIndex()
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Liu9 == 1 orderby n.Cms_Liu10 descending, n.Id descending select n;
            return list.ToList();
        }

        public List<TorvadorDaohang12LinQ> GetListAll()
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 descending, n.Id descending select n;
            return list.ToList();
        }

        public List<TorvadorDaohang12LinQ> GetListAll(int id)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Id == id orderby n.Cms_Liu10 descending, n.Id descending select n;
            return list.ToList();
        }

        public List<TorvadorDaohang12LinQ> GetListIndexAll(int num)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 descending, n.Id descending select n;
            // Take applies after the sort, so num 5 gives the five highest Cms_Liu10 values; Take
            // with zero or a negative value returns an empty list.
            return list.Take(num).ToList();
        }

        public TorvadorDaohang12LinQ GetReadShangYi(int id)
        {
            // Previous-entry lookup: the parameter is a sort value, not a row id; this returns the
            // entry with the smallest Cms_Liu10 strictly above it, or null at the top. Equal sort
            // values are skipped, so entries sharing one value cannot reach each other.
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 where n.Cms_Liu10 > id select n;
            // Count() and First() each send a query, so a row changed between them can make
            // First() throw; FirstOrDefault() would return the same null in one round trip.
            if (list.Count() == 0) return null;
            else return list.First();
        }

        public TorvadorDaohang12LinQ GetReadShangYi(int id, int idd)
        {
            // Same as the one-argument overload, restricted to entries whose Cms_Id equals idd.
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 where n.Cms_Liu10 > id && n.Cms_Id == idd select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        public TorvadorDaohang12LinQ GetReadXiaYi(int id)
        {
            // Next-entry lookup mirrors GetReadShangYi: largest Cms_Liu10 strictly below the given
            // value, or null at the bottom. Lists sort descending by Cms_Liu10, so "previous"
            // moves toward the head of the list.
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 descending where n.Cms_Liu10 < id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        public TorvadorDaohang12LinQ GetReadXiaYi(int id, int idd)
        {
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 descending where n.Cms_Liu10 < id && n.Cms_Id == idd select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        public TorvadorDaohang12LinQ GetReadPaiXu(int id)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Liu10 == id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        /// <summary>
        /// Session中用到的Table_AllOrderby方法
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang12LinQ GetTableAllOrderBy()
        {
            // Returns the entry with the highest Cms_Liu10, or null when the table is empty. Its
            // ordering must match the previous and next lookups.
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 descending select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        /// <summary>
        /// 注意“列表名Table_AllOrderby方法禁用”中的  返回字对象的排列方式,影响上一篇下一篇和单个字对象读取的结果(排列方式要一致)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TorvadorDaohang12LinQ GetTableAllOrderBy(int id)
        {
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 descending where n.Cms_Id == id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang12LinQ GetTableAllAsc()
        {
            // Entry with the lowest Cms_Liu10, or null when the table is empty.
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        public TorvadorDaohang12LinQ GetTableAllAsc(int id)
        {
            var list = from n in edc.TorvadorDaohang12LinQ orderby n.Cms_Liu10 where n.Cms_Id == id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang12LinQ GetTableId(int id)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Liu10 == id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang12LinQ GetTableReadId(int id)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Id == id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool InsertItem(TorvadorDaohang12LinQ linq)
        {
            try
            {
                // Only SqlException becomes false; a failed SubmitChanges leaves the pending
                // insert in the context, so a later SubmitChanges on this service will try it
                // again.
                edc.TorvadorDaohang12LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 依照ID写回数据库,id:ID的int数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang12LinQ linqObj)
        {
            try
            {
                // First() throws InvalidOperationException when no row has this Id, which the
                // SqlException handler does not catch, so a missing id escapes to the caller
                // instead of returning false.
                var list = from n in edc.TorvadorDaohang12LinQ where n.Id == id select n;
                var item = list.First();

                // Every mapped column except Id is overwritten, so the caller must pass a fully
                // populated object; any field left at its default replaces the stored value.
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
              
                edc.SubmitChanges();

                return true;
            }
            catch (SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 依照Linq写回数据库
        /// </summary>
        /// <param name="linqObj"></param>
        /// <returns></returns>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang12LinQ linqObj)
        {
            try
            {
                // The update key comes from linqObj.Id itself, so an object with Id 0 looks for
                // row 0.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 依照ID删除数据库数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteById(int id)
        {
            try
            {
                var list = from n in edc.TorvadorDaohang12LinQ where n.Id == id select n;

                // As in UpdateById, a missing id throws InvalidOperationException rather than
                // returning false.
                var item = list.First();
                edc.TorvadorDaohang12LinQ.DeleteOnSubmit(item);
                edc.SubmitChanges();
  
                return true;
            }
            catch (SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 依照Linq删除数据库数据
        /// </summary>
        /// <param name="linq"></param>
        /// <returns></returns>
        public bool DeleteByLinq(TorvadorDaohang12LinQ linq)
        {
            try
            {
                // DeleteOnSubmit needs an entity attached to this same context; an object loaded
                // elsewhere makes LINQ to SQL throw, and that is not a SqlException.
                edc.TorvadorDaohang12LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException e)
            {
                return false;
            }
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang12LinQ> GetListTitle(string title)
        {
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Title == title orderby n.Cms_Liu10 descending select n;
            return list.ToList();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang12LinQ> GetListTitleMohu(string title)
        {
            // The term is wrapped in % on both sides and passed as a parameter; %, _ and [ inside
            // the term still act as LIKE wildcards, so "a_b" also matches "axb".
            var list = from n in edc.TorvadorDaohang12LinQ where SqlMethods.Like(n.Cms_Title, "%" + title + "%") orderby n.Cms_Liu10 descending select n;
            return list.ToList();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang12LinQ GetListChongfu(string name)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Title == name select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang12LinQ GetListChongfu(string name, int id)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Cms_Title == name && n.Id != id select n;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang12LinQ> GetListNoCmsId(int id)
        {
            //筛选条件
            var list = from n in edc.TorvadorDaohang12LinQ where n.Id != id orderby n.Cms_Liu10 descending, n.Id descending select n;
            return list.ToList();
        }

    }

}
