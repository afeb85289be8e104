using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Garneno.Model;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;
namespace Garneno.DAL
{
    public class Torvador_Daohang14Service:ExpertBase 
    {        
        public Torvador_Daohang14Service(string connstring)
            : base(connstring)
        {
        }
        public Torvador_Daohang14Service()
        {
        }

        #region 导航
        /// <summary>
        /// 查询列表
        /// </summary>
        public List<TorvadorDaohang14LinQ> GetListAll(int id)
        {
            // An id of 0 lists every group; any other value limits the list to that Cms_Id.
            if (id == 0)
            {
                var db = from u in edc.TorvadorDaohang14LinQ orderby u.Cms_Liu10,u.Id select u;
                return db.ToList();
            }
            else
            {
                var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id==id orderby u.Cms_Liu10,u.Id select u;
                return db.ToList();
            }
        }

        public List<TorvadorDaohang14LinQ> GetListAllNoid(int id)
        {
            // The group is fixed to Cms_Id 3 whatever id is passed; id only excludes one entry.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id ==3 && u.Id!=id orderby u.Cms_Liu10, u.Id select u;
            return db.ToList();
        }
        public TorvadorDaohang14LinQ GetReadShangYi(int id,int idd)
        {
            // Previous entry: the nearest smaller sort value within group idd. For sort values 10,
            // 20, 30 in a group and id 20, this returns the row with 10; for id 10 it returns
            // null.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Liu10 < id && u.Cms_Id == idd orderby u.Cms_Liu10 descending select u;
            // Count and First each run a separate query, so a row added or removed between them
            // can change the result. The same pattern recurs in the single-row lookups below.
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }

        public TorvadorDaohang14LinQ GetReadXiaYi(int id, int idd)
        {
            // Next entry: the nearest larger sort value within group idd; for 10, 20, 30 and id 20
            // it returns the row with 30.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Liu10 > id && u.Cms_Id == idd orderby u.Cms_Liu10 select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }

        public TorvadorDaohang14LinQ GetReadPaiXu(int id, int idd)
        {
            // If several rows in the group share this sort value, which one comes first is not
            // fixed, since the query has no order by.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Liu10 == id && u.Cms_Id == idd select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }

        public TorvadorDaohang14LinQ GetTableAllOrderBy()
        {
            var db = from u in edc.TorvadorDaohang14LinQ orderby u.Cms_Liu10 descending select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public TorvadorDaohang14LinQ GetTableAllOrderBy(int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id orderby u.Cms_Liu10 select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public TorvadorDaohang14LinQ GetTableAllOrderBydesc(int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id orderby u.Cms_Liu10 descending select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public TorvadorDaohang14LinQ GetTableAllAsc(int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id orderby u.Cms_Liu10 select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public TorvadorDaohang14LinQ GetTableAllAsc()
        {
            var db = from u in edc.TorvadorDaohang14LinQ  orderby u.Cms_Liu10 select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public TorvadorDaohang14LinQ GetTableId(int id)
        {
            // Filters on the sort value Cms_Liu10, not on the row Id.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Liu10 == id select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public TorvadorDaohang14LinQ GetTableReadId(int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Id == id select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        public List<TorvadorDaohang14LinQ> GetTableNoReadId(int id,int idd)
        {
            // Unlike the other list methods, this returns null rather than an empty list when
            // nothing matches, so callers must check for null.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Id != id && u.Cms_Id == idd orderby u.Cms_Liu10, u.Id select u;
            if (db.Count() == 0)
                return null;
            else
                return db.ToList();
        }
        /// <summary>
        ///  添加一条信息
        /// </summary>
        /// <param name="linq">TorvadorDaohang14LinQ对象集</param>
        /// <returns>布尔：返回true添加成功，失败返回false</returns>
        public bool InsertItem(TorvadorDaohang14LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang14LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException e)
            {
                // Only SqlException is turned into false; other failures during submit propagate.
                return false;
            }
        }
                   
        /// <summary>
        /// 修改一条信息
        /// </summary>
        /// <param name="id">要修改内容的ID</param>
        /// <param name="linqObj">TorvadorDaohang14LinQ对象集</param>
        /// <returns>布尔：返回true修改成功，失败返回false</returns>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang14LinQ linqObj)
        {
            try
             {
                 var db = from u in edc.TorvadorDaohang14LinQ where u.Id == id select u;
                 // First throws InvalidOperationException when no row has this Id; it is not a
                 // SqlException, so it escapes instead of returning false.
                 var item = db.First();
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
                 // Cms_Id is copied as well, so an update can move the entry into another group.
                 item.Cms_Id = linqObj.Cms_Id;
                 item.Cms_Time = linqObj.Cms_Time;
                 edc.SubmitChanges();
                return true;
            }
            catch (SqlException e)
            {
                // A SqlException raised during SubmitChanges is reported as false; when no row has
                // the given Id, First throws InvalidOperationException, which this catch does not
                // handle and which reaches the caller.
                return false;
             }
          }
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang14LinQ linqObj)
        {
            try
            {
                 // UpdateById catches SqlException itself, so this catch only sees what escapes
                 // it; a missing Id still surfaces as InvalidOperationException.
                 return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException e)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条信息
        /// </summary>
        /// <param name="id">要删除内容的ID</param>
        /// <returns>布尔：返回true删除成功，失败返回false</returns>
        public bool DeleteById(int id)
        {
            try
            {
                var db = from u in edc.TorvadorDaohang14LinQ where u.Id == id select u;
                // First throws InvalidOperationException when no row matches; the SqlException
                // catch below does not handle it, so a missing Id reaches the caller as an
                // exception rather than false.
                var item = db.First();
                edc.TorvadorDaohang14LinQ.DeleteOnSubmit(item);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException e)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条信息
        /// </summary>
        /// <param name="linq">要删除内容的CuzDaohang14LinQ对象集合</param>
        /// <returns>布尔：返回true删除成功，失败返回false</returns>
        public bool DeleteByLinq(TorvadorDaohang14LinQ linq)
        {
            try
            {
                // The object must belong to this data context, which matters when it was loaded
                // through another instance.
                edc.TorvadorDaohang14LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException e)
            {
                return false;
            }
        }
        #endregion 

        #region 功能扩展
        public List<TorvadorDaohang14LinQ> GetListTitle(string title)
        {
           var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Title == title orderby u.Cms_Liu10 select u;
           return db.ToList();
        }

        public List<TorvadorDaohang14LinQ> GetListTitleMohu(string title)
        {
            // The title is placed between % wildcards inside a LIKE pattern, so any % or _ in it
            // also acts as a wildcard; an empty title matches every non-null title.
            var db = from u in edc.TorvadorDaohang14LinQ where SqlMethods.Like(u.Cms_Title, "%" + title + "%") orderby u.Cms_Liu10 select u;
            return db.ToList();
        }

        public TorvadorDaohang14LinQ GetTableAll()
        {
            var db = from u in edc.TorvadorDaohang14LinQ orderby u.Id select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }

        public List<TorvadorDaohang14LinQ> GetListNoCmsId(int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Id!=id orderby u.Cms_Liu10,u.Id select u;
            return db.ToList();
        }

        public List<TorvadorDaohang14LinQ> GetListTiaomu(int id,int idd)
        {
            // A nonzero idd limits the result to the first idd entries in sort order; 0 returns
            // them all.
            if (idd != 0)
            {
                var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id orderby u.Cms_Liu10, u.Id select u;
                return db.Take(idd).ToList();
            }
            else
            {
                var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id orderby u.Cms_Liu10, u.Id select u;
                return db.ToList();
            }
        }

        public List<TorvadorDaohang14LinQ> GetListTiaomu2(int id, int idd)
        {
            // Returns entries of group id that sort after the value idd, e.g. idd 20 gives the
            // rows with 30 and above.
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id && u.Cms_Liu10>idd orderby u.Cms_Liu10, u.Id select u;
            return db.ToList();
        }

        public TorvadorDaohang14LinQ GetTableChongfu(string title,int id)
        {
            // An id of 0 checks the title across all rows, for a new entry; otherwise the row with
            // that Id is excluded, so an entry being edited does not count as its own duplicate.
            if (id == 0)
            {
                var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Title == title orderby u.Id select u;
                if (db.Count() == 0)
                    return null;
                else
                    return db.First();
            } 
            else
            {
                var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Title == title && u.Id!=id orderby u.Id select u;
                if (db.Count() == 0)
                    return null;
                else
                    return db.First();
            }
        }

        public List<TorvadorDaohang14LinQ> GetListAllAsc(int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Id == id orderby u.Cms_Liu10, u.Id select u;
            return db.ToList();
        }

        public TorvadorDaohang14LinQ GetTableAllPaixuzhijiayi()
        {
            // Returns the row with the highest sort value across all groups, or null when the
            // table is empty.
            var db = from u in edc.TorvadorDaohang14LinQ orderby u.Cms_Liu10 descending select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }

        public TorvadorDaohang14LinQ GetListChongfu(string name)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Title == name select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }

        public TorvadorDaohang14LinQ GetListChongfu(string name,int id)
        {
            var db = from u in edc.TorvadorDaohang14LinQ where u.Cms_Title == name && u.Id!=id select u;
            if (db.Count() == 0)
                return null;
            else
                return db.First();
        }
        #endregion    
    }
}
