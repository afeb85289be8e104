using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.SqlClient;
using System.Linq;
using Garneno.Model;

namespace Garneno.DAL
{
    /// <summary>
    /// 栏目页面Linq插入、修改、删除、查询
    /// </summary>
    public class Torvador_Daohang11Service : ExpertBase
    {
        public Torvador_Daohang11Service(string connstring)
            : base(connstring)
        {
        }
        public Torvador_Daohang11Service()
        {

        }
        public List<TorvadorDaohang11LinQ> GetListAll()
        {
            // Highest sort value first; Id breaks ties so rows sharing a sort value keep a stable
            // order.
            var query = edc.TorvadorDaohang11LinQ.OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return query.ToList();
        }
        public TorvadorDaohang11LinQ GetReadShangYi(int id)
        {
            // Takes the nearest row with a larger sort value, not a larger Id, so id here is a
            // sort value. Returns null when the given value is already the largest.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Liu10 > id).OrderBy(u => u.Cms_Liu10);
            // Count then First sends two queries; a row changed between them can make First throw.
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetReadXiaYi(int id)
        {
            // Mirror of the previous lookup: the nearest row with a smaller sort value, or null at
            // the bottom.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Liu10 < id).OrderByDescending(u => u.Cms_Liu10);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetReadPaiXu(int id)
        {
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Liu10 == id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetTableAllOrderBy()
        {
            // The single row with the largest sort value, or null on an empty table.
            var query = edc.TorvadorDaohang11LinQ.OrderByDescending(u => u.Cms_Liu10);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetTableAllAsc()
        {
            var query = edc.TorvadorDaohang11LinQ.OrderBy(u => u.Cms_Liu10);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetTableId(int id)
        {
            // Matches on the sort value like GetReadPaiXu, not on Id; use GetTableReadId for the
            // key.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Liu10 == id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetTableReadId(int id)
        {
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Id == id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public bool InsertItem(TorvadorDaohang11LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang11LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang11LinQ linqObj)
        {
            //根据实体ID取出要修改的实例  
            try
            {
                var query = edc.TorvadorDaohang11LinQ.Where(u => u.Id == id);
                // First throws InvalidOperationException when no row has this Id, and only
                // SqlException is caught, so a missing Id escapes to the caller.
                var item = query.First();
                item.Cms_Liu1 = linqObj.Cms_Liu1;
                item.Cms_Liu2 = linqObj.Cms_Liu2;
                item.Cms_Liu3 = linqObj.Cms_Liu3;
                item.Cms_Liu4 = linqObj.Cms_Liu4;
                item.Cms_Liu5 = linqObj.Cms_Liu5;
                item.Cms_Liu6 = linqObj.Cms_Liu6;
                item.Cms_Liu7 = linqObj.Cms_Liu7;
                item.Cms_Liu8 = linqObj.Cms_Liu8;
                item.Cms_Liu9 = linqObj.Cms_Liu9;
                // Copies the sort value too, so an update can move the item in every ordered list.
                item.Cms_Liu10 = linqObj.Cms_Liu10;
                item.Cms_Liu11 = linqObj.Cms_Liu11;
                item.Cms_Title = linqObj.Cms_Title;
                item.Cms_Name = linqObj.Cms_Name;
                item.Cms_Cot = linqObj.Cms_Cot;
                // Copies the parent key, so an update can move the item under another parent.
                item.Cms_Id = linqObj.Cms_Id;
                item.Cms_Time = linqObj.Cms_Time;
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang11LinQ linqObj)
        {
            try
            {
                // Uses the Id inside linqObj to pick the row; other fields come from the same
                // object.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        public bool DeleteById(int id)
        {
            try
            {
                var query = edc.TorvadorDaohang11LinQ.Where(u => u.Id == id);
                // A missing Id throws here rather than returning false.
                var item = query.First();
                edc.TorvadorDaohang11LinQ.DeleteOnSubmit(item);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        public bool DeleteByLinq(TorvadorDaohang11LinQ linq)
        {
            try
            {
                // The object must belong to this context's table, or DeleteOnSubmit throws an
                // exception that is not caught.
                edc.TorvadorDaohang11LinQ.DeleteOnSubmit(linq);   
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return false;
            }
        }
        public List<TorvadorDaohang11LinQ> GetListTitle(string title)
        {
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Title == title).OrderByDescending(u => u.Cms_Liu10);
            return query.ToList();
        }
        public List<TorvadorDaohang11LinQ> GetListTitleMohu(string title)
        {
            // Wraps the text in % for a contains match. Any % or _ inside title still act as
            // wildcards.
            var query = edc.TorvadorDaohang11LinQ.Where(u => SqlMethods.Like(u.Cms_Title, "%"+title+"%")).OrderByDescending(u => u.Cms_Liu10);
            return query.ToList();
        }
        public TorvadorDaohang11LinQ GetListChongfu(string name)
        {
            // Any row with this exact title; null means the title is free.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Title == name);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public TorvadorDaohang11LinQ GetListChongfu(string name, int id)
        {
            // Same-title check that skips the row being edited, so saving an item under its own
            // title is not a duplicate.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Title == name && u.Id!=id);
            if (query.Count() == 0) return null;
            return query.First();
        }
        public List<TorvadorDaohang11LinQ> GetListRepeater1(int id)
        {
            // Children of parent id whose Cms_Liu11 is 1, highest sort value first.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Id == id &&u.Cms_Liu11==1).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return query.ToList();
        }
        public List<TorvadorDaohang11LinQ> GetListRepeater1shenhe(int id)
        {
            // Here id is matched against Cms_Liu11, not the parent key, so it lists every row in
            // one approval state.
            var query = edc.TorvadorDaohang11LinQ.Where(u => u.Cms_Liu11 == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return query.ToList();
        }
    }
}
