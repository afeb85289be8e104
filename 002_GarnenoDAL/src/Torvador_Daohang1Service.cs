using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using Garneno.Model;
namespace Garneno.DAL
{
    public class Torvador_Daohang1Service : ExpertBase
    {
        public Torvador_Daohang1Service(string connstring) : base(connstring)
        {
        }

        public Torvador_Daohang1Service()
        {
        }

        /// <summary>
        /// 获取Table所有排序
        /// </summary>
        public List<TorvadorDaohang1LinQ> GetListAll()
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       orderby u.Cms_Liu10 descending, u.Id descending
                       select u;
            return list.ToList();
        }

        /// <summary>
        /// 按数量获取
        /// </summary>
        public List<TorvadorDaohang1LinQ> GetListAll(int num)
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       orderby u.Cms_Liu10 descending, u.Id descending
                       select u;
            // Take(num) is applied after ordering, so this returns the num entries with the
            // highest Cms_Liu10, with Id breaking ties.
            return list.Take(num).ToList();
        }
        /// <summary>
        /// 获取上一个
        /// </summary>
        public TorvadorDaohang1LinQ GetReadShangYi(int id)
        {
            // Neighbours are found by Cms_Liu10, not Id: "previous" is the nearest larger
            // Cms_Liu10, matching the descending list order. With values 10, 20, 30 and id 20,
            // this returns the entry with 30.
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Liu10 > id
                       orderby u.Cms_Liu10 ascending
                       select u;
            // Count() and First() each run a separate query, so a row changed between them can
            // make First() throw; an empty match returns null.
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取下一个
        /// </summary>
        public TorvadorDaohang1LinQ GetReadXiaYi(int id)
        {
            // "Next" is the nearest smaller Cms_Liu10; with values 10, 20, 30 and id 20, this
            // returns the entry with 10. Equal Cms_Liu10 values are skipped, since the comparison
            // is strict.
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Liu10 < id
                       orderby u.Cms_Liu10 descending
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取Table排序列
        /// </summary>
        public TorvadorDaohang1LinQ GetReadPaiXu(int id)
        {
            // The parameter is matched against Cms_Liu10, not Id; when several rows share the
            // value, which one First() returns is not fixed, because there is no orderby.
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Liu10 == id
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取排序
        /// </summary>
        public TorvadorDaohang1LinQ GetTableAllOrderBy()
        {
            // Returns the entry with the highest Cms_Liu10, which is the first one in the listing
            // order.
            var list = from u in edc.TorvadorDaohang1LinQ
                       orderby u.Cms_Liu10 descending
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取正序
        /// </summary>
        public TorvadorDaohang1LinQ GetTableAllAsc()
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       orderby u.Cms_Liu10 ascending
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 获取id
        /// </summary>
        public TorvadorDaohang1LinQ GetTableId(int id)
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Liu10 == id
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取id
        /// </summary>
        public TorvadorDaohang1LinQ GetTableReadId(int id)
        {
            // Unlike GetTableId, this looks up by the Id column.
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Id == id
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }

        /// <summary>
        /// 添加
        /// </summary>
        public bool InsertItem(TorvadorDaohang1LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang1LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang1LinQ linqObj)
        {
            try
            {
                var list = from u in edc.TorvadorDaohang1LinQ
                           where u.Id == id
                           select u;
                // First() throws InvalidOperationException when no row has this Id; only
                // SqlException is caught, so a missing row reaches the caller as an exception, not
                // false.
                var linq = list.First();
                linq.Cms_Liu1 = linqObj.Cms_Liu1;
                linq.Cms_Liu2 = linqObj.Cms_Liu2;
                linq.Cms_Liu3 = linqObj.Cms_Liu3;
                linq.Cms_Liu4 = linqObj.Cms_Liu4;
                linq.Cms_Liu5 = linqObj.Cms_Liu5;
                linq.Cms_Liu6 = linqObj.Cms_Liu6;
                linq.Cms_Liu7 = linqObj.Cms_Liu7;
                linq.Cms_Liu8 = linqObj.Cms_Liu8;
                linq.Cms_Liu9 = linqObj.Cms_Liu9;
                // Cms_Liu10 is the sort key used by every listing here, so copying it can move the
                // entry in lists and change its previous and next neighbours.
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
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang1LinQ linqObj)
        {
            try
            {
                // The call returns false rather than throwing only for SQL errors; when no row has
                // linqObj.Id, First() inside UpdateById throws InvalidOperationException, which
                // neither catch handles.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteById(int id)
        {
            try
            {
                var list = from u in edc.TorvadorDaohang1LinQ
                           where u.Id == id
                           select u;
                // As in UpdateById, a missing Id makes First() throw InvalidOperationException,
                // which escapes this method instead of returning false.
                var linq = list.First();
                edc.TorvadorDaohang1LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteByLinq(TorvadorDaohang1LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang1LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }
        //自定义函数
        /// <summary>
        /// 获取列表数据
        /// </summary>
        public List<TorvadorDaohang1LinQ> GetListTitle(string title)
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Title == title
                       orderby u.Cms_Liu10 descending
                       select u;
            return list.ToList();
        }
        /// <summary>
        /// 获取列表数据
        /// </summary>
        public List<TorvadorDaohang1LinQ> GetListTitleMohu(string title)
        {
            // The title is placed inside the LIKE pattern unescaped, so any % or _ in it acts as a
            // wildcard; an empty title matches every non-null Cms_Title.
            var list = from u in edc.TorvadorDaohang1LinQ
                       where SqlMethods.Like(u.Cms_Title, "%" + title + "%")
                       orderby u.Cms_Liu10 descending
                       select u;
            return list.ToList();
        }

        /// <summary>
        /// 重复判断
        /// </summary>
        public TorvadorDaohang1LinQ GetListChongfu(string name)
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Title == name
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }
        public TorvadorDaohang1LinQ GetListChongfu(string name, int id)
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Cms_Title == name && u.Id != id
                       select u;
            if (list.Count() == 0) return null;
            return list.First();
        }
        /// <summary>
        /// 获取相关文章
        /// </summary>
        public List<TorvadorDaohang1LinQ> GetListNoCmsId(int id)
        {
            var list = from u in edc.TorvadorDaohang1LinQ
                       where u.Id != id
                       orderby u.Cms_Liu10 descending, u.Id descending
                       select u;
            // Returns null rather than an empty list when no other rows exist, so callers must
            // check for null before using the list.
            if (list.Count() == 0) return null;
            return list.ToList();
        }

    }
}
