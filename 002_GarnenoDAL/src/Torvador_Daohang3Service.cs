using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Garneno.Model;

namespace Garneno.DAL
{
    /// <summary>
    /// Data access for TorvadorDaohang3LinQ rows through the context edc from ExpertBase; sort order is
    /// Cms_Liu10, with Id breaking ties where both are used.
    /// </summary>
    public class Torvador_Daohang3Service : ExpertBase
    {
        public Torvador_Daohang3Service(String connstring) : base(connstring) { }
        public Torvador_Daohang3Service() : base() { }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang3LinQ> GetListAll()
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            var list = from u in table
                       orderby u.Cms_Liu10 descending, u.Id descending
                       select u;
            return list.ToList();
        }
        public List<TorvadorDaohang3LinQ> GetListAll(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // The parameter is a row count for Take, not an id; zero or a negative value yields an
            // empty list.
            var list = (from u in table
                        orderby u.Cms_Liu10 descending, u.Id descending
                        select u).Take(id);
            return list.ToList();
        }
        public TorvadorDaohang3LinQ GetReadShangYi(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Previous entry means the nearest larger Cms_Liu10 above the given one, so the
            // ascending order is needed to pick the closest; e.g. with values 3, 5 and 9 and id 5,
            // it returns 9. It returns null at the top.
            var list = from u in table where u.Cms_Liu10 > id orderby u.Cms_Liu10 select u;
            // Count() and First() each send their own query, so a row changed in between can make
            // them disagree.
            if (list.Count() == 0) return null;
            else return list.First();
        }
        public TorvadorDaohang3LinQ GetReadXiaYi(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Next entry is the nearest smaller Cms_Liu10, so this sorts descending; with values
            // 3, 5 and 9 and id 5, it returns 3.
            var list = from u in table where u.Cms_Liu10 < id orderby u.Cms_Liu10 descending select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        public TorvadorDaohang3LinQ GetReadPaiXu(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            var list = from u in table where u.Cms_Liu10 == id select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang3LinQ GetTableAllOrderBy()
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // The entry with the largest Cms_Liu10; null on an empty table.
            var list = from u in table orderby u.Cms_Liu10 descending select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        public List<TorvadorDaohang3LinQ> GetListAllTuijian()
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Returns null rather than an empty list when no row has Cms_Liu9 == 0, unlike
            // GetListAllShouyetuijian, so callers must check for null.
            var list = (from u in table where u.Cms_Liu9 == 0 orderby u.Cms_Liu10 descending, u.Id descending select u).Take(4);
            if (list.Count() == 0) return null;
            else return list.ToList();
        }

        public List<TorvadorDaohang3LinQ> GetListAllShouyetuijian()
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Same query as GetListAllTuijian but with the flag value 1; with no match it returns
            // an empty list, never null.
            var list = (from u in table where u.Cms_Liu9 == 1 orderby u.Cms_Liu10 descending, u.Id descending select u).Take(4);
            return list.ToList();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang3LinQ GetTableAllAsc()
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            var list = from u in table orderby u.Cms_Liu10 select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang3LinQ GetTableId(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Despite the name this matches on Cms_Liu10, not Id; GetTableReadId matches on Id.
            var list = from u in table where u.Cms_Liu10 == id select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang3LinQ GetTableReadId(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            var list = from u in table where u.Id == id select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }

        public Boolean InsertItem(TorvadorDaohang3LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang3LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public Boolean UpdateById(int id, TorvadorDaohang3LinQ linqObj)
        {
            try
            {
                Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
                var list = from u in table where u.Id == id select u;
                // First() throws InvalidOperationException when no row has this Id, which the
                // SqlException handler does not catch.
                TorvadorDaohang3LinQ linqObj2 = list.First();
                linqObj2.Cms_Liu1 = linqObj.Cms_Liu1;
                linqObj2.Cms_Liu2 = linqObj.Cms_Liu2;
                linqObj2.Cms_Liu3 = linqObj.Cms_Liu3;
                linqObj2.Cms_Liu4 = linqObj.Cms_Liu4;
                linqObj2.Cms_Liu5 = linqObj.Cms_Liu5;
                linqObj2.Cms_Liu6 = linqObj.Cms_Liu6;
                linqObj2.Cms_Liu7 = linqObj.Cms_Liu7;
                linqObj2.Cms_Liu8 = linqObj.Cms_Liu8;
                linqObj2.Cms_Liu9 = linqObj.Cms_Liu9;
                // Copying Cms_Liu10 lets an update move the entry in the sort order, and nothing
                // here stops two entries sharing one value.
                linqObj2.Cms_Liu10 = linqObj.Cms_Liu10;
                linqObj2.Cms_Liu11 = linqObj.Cms_Liu11;
                linqObj2.Cms_Title = linqObj.Cms_Title;
                linqObj2.Cms_Name = linqObj.Cms_Name;
                linqObj2.Cms_Cot = linqObj.Cms_Cot;
                // Every column but Id is overwritten, so the caller must send a fully filled
                // object; unset fields are saved as their defaults.
                linqObj2.Cms_Id = linqObj.Cms_Id;
                linqObj2.Cms_Time = linqObj.Cms_Time;
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        public Boolean UpdateByAll(TorvadorDaohang3LinQ linqObj)
        {
            try
            {
                Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
                // Loads the whole table to set Cms_Liu9 on every row; only the flag is read from
                // linqObj.
                var list1 = from u in table select u;
                List<TorvadorDaohang3LinQ> list = list1.ToList();
                foreach (TorvadorDaohang3LinQ linqObj2 in list)
                {
                    linqObj2.Cms_Liu9 = linqObj.Cms_Liu9;
                }
                // All rows are saved in one SubmitChanges, which wraps the changes in a single
                // transaction, so an SQL failure leaves none of them changed.
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public Boolean UpdateByLinq(TorvadorDaohang3LinQ linqObj)
        {
            try
            {
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException)
            {
                return false;
            }
        }

        public Boolean DeleteById(int id)
        {
            try
            {
                Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
                var list = from u in table where u.Id == id select u;
                // As in UpdateById, a missing Id throws rather than returning false.
                TorvadorDaohang3LinQ linqObj2 = list.First();
                edc.TorvadorDaohang3LinQ.DeleteOnSubmit(linqObj2);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }

        public Boolean DeleteByLinq(TorvadorDaohang3LinQ linq)
        {
            try
            {
                // The object must be attached to this context, and DeleteOnSubmit throws for one
                // that is not.
                edc.TorvadorDaohang3LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }



        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang3LinQ> GetListTitle(String title)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            var list = from u in table where u.Cms_Title == title orderby u.Cms_Liu10 descending select u;
            return list.ToList();
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang3LinQ> GetListTitleMohu(String title)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // The title goes into the LIKE pattern unescaped, so any % or _ in it acts as a
            // wildcard, and an empty title matches every row whose Cms_Title is not null.
            var list = from u in table where System.Data.Linq.SqlClient.SqlMethods.Like(u.Cms_Title, "%" + title + "%") orderby u.Cms_Liu10 descending select u;
            return list.ToList();
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public TorvadorDaohang3LinQ GetListChongfu(string name, int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Excluding the entry's own Id means renaming an entry to its current title does not
            // count as a duplicate; pass an id no row has when checking a new entry.
            var list = from u in table where u.Cms_Title == name && u.Id != id select u;
            if (list.Count() == 0) return null;
            else return list.First();
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public List<TorvadorDaohang3LinQ> GetListNoCmsId(int id)
        {
            Table<TorvadorDaohang3LinQ> table = edc.TorvadorDaohang3LinQ;
            // Returns null when no other entry exists, not an empty list.
            var list = from u in table where u.Id != id orderby u.Cms_Liu10 descending, u.Id descending select u;
            if (list.Count() == 0) return null;
            else return list.ToList();
        }
    }
}
