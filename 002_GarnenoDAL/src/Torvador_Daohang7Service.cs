using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using System.ComponentModel;
using Garneno.Model;
namespace Garneno.DAL
{
	public class Torvador_Daohang7Service : ExpertBase
	{
		public Torvador_Daohang7Service(string connstring)
            : base(connstring)
        {
        }

        public Torvador_Daohang7Service()
        {
        }

		//获取Cuz_Daohang7数据表所有列表字段
        public List<TorvadorDaohang7LinQ> GetListAll()
        {

            // Entries with equal sort values are ordered by key, newest first, so the order stays
            // stable.
            var obj = from p in edc.TorvadorDaohang7LinQ
                      orderby p.Cms_Liu10 descending, p.Id descending
                      select p;
            return obj.ToList();
        }

		
		//获取内容页上一条数据
        public TorvadorDaohang7LinQ GetReadShangYi(int id)
        {
            // The parameter is a sort value, not a key. "Previous" is the nearest entry with a
            // higher sort value, because lists are shown in descending sort order. With sort
            // values 30, 20 and 10 and id 20, this returns the entry with 30.
            var obj = from pr in edc.TorvadorDaohang7LinQ
                      where pr.Cms_Liu10 > id
                      orderby pr.Cms_Liu10 ascending
                      select pr;
            // Count and First each run their own query. Null means there is no entry above this
            // one.
            if (obj.Count() == 0) return null;
            return obj.First();
        }

		//获取内容页下一条数据
        public TorvadorDaohang7LinQ GetReadXiaYi(int id)
        {
            // This mirrors the previous-entry lookup: the nearest lower sort value wins. With 30,
            // 20 and 10 and id 20, it returns the entry with 10.
            var obj = from pr in edc.TorvadorDaohang7LinQ
                      where pr.Cms_Liu10 < id
                      orderby pr.Cms_Liu10 descending
                      select pr;
            if (obj.Count() == 0) return null;
            return obj.First();
        }
		
		//获取内容排序
        public TorvadorDaohang7LinQ GetReadPaiXu(int id)
        {
            // Several entries may share a sort value, and nothing fixes which of them First
            // returns.
            var obj = from pr in edc.TorvadorDaohang7LinQ
                      where pr.Cms_Liu10 == id
                      select pr;
            if (obj.Count() == 0) return null;
            return obj.First();
        }

        //获取Cuz_Daohang7数据表属性排序的Top一条数据
        public TorvadorDaohang7LinQ GetTableAllOrderBy()
        {

            // This gives the entry with the highest sort value, which comes first in the
            // descending lists. It returns null when the table is empty.
            var obj = from p in edc.TorvadorDaohang7LinQ
                      orderby p.Cms_Liu10 descending
                      select p;
            if (obj.Count() == 0) return null;
            return obj.First();
        }
						
        //获取Cuz_Daohang7数据表属性排序的Top一条数据
        public TorvadorDaohang7LinQ GetTableAllAsc()
        {

            // This gives the entry with the lowest sort value, which comes last in the descending
            // lists.
            var obj = from p in edc.TorvadorDaohang7LinQ
                      orderby p.Cms_Liu10 ascending
                      select p;
            if (obj.Count() == 0) return null;
            return obj.First();
        }		

		//获取指定排序值的Cuz_Daohang7数据表详细信息
        public TorvadorDaohang7LinQ GetTableId(int id)
        {
            var obj = from pr in edc.TorvadorDaohang7LinQ
                      where pr.Cms_Liu10 == id
                      select pr;
            if (obj.Count() == 0) return null;
            return obj.First();
        }

        //获取指定主键的Cuz_Daohang7数据表详细信息
        public TorvadorDaohang7LinQ GetTableReadId(int id)
        {
            var obj = from pr in edc.TorvadorDaohang7LinQ
                      where pr.Id == id
                      select pr;
            if (obj.Count() == 0) return null;
            return obj.First();
        }

        //获取除指定主键外的Cuz_Daohang7数据表详细信息
        public List<TorvadorDaohang7LinQ> GetTableNoReadId(int id)
        {
            var obj = from pr in edc.TorvadorDaohang7LinQ
                      where pr.Id != id
                      select pr;
            // If no other entry exists, this returns null rather than an empty list.
            if (obj.Count() == 0) return null;
            return obj.ToList();
        }

        //添加CuzDaohang7LinQ类型的记录，成功返回true，失败返回false
        public bool InsertItem(TorvadorDaohang7LinQ linq)
        {
            try
            {
                edc.TorvadorDaohang7LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }

        //修改CuzDaohang7LinQ类型的记录，成功返回true，失败返回false
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id, TorvadorDaohang7LinQ linqObj)
        {
            try
            {
                var objtable = edc.TorvadorDaohang7LinQ;
                var obj = from pr in objtable
                          where pr.Id == id
                          select pr;
                //在此执行写入操作
                var linqitem = obj.First();
                linqitem.Cms_Liu1 = linqObj.Cms_Liu1;
                linqitem.Cms_Liu2 = linqObj.Cms_Liu2;
                linqitem.Cms_Liu3 = linqObj.Cms_Liu3;
                linqitem.Cms_Liu4 = linqObj.Cms_Liu4;
                linqitem.Cms_Liu5 = linqObj.Cms_Liu5;
                linqitem.Cms_Liu6 = linqObj.Cms_Liu6;
                linqitem.Cms_Liu7 = linqObj.Cms_Liu7;
                linqitem.Cms_Liu8 = linqObj.Cms_Liu8;
                linqitem.Cms_Liu9 = linqObj.Cms_Liu9;
                // The sort value is copied too, so an update can move the entry to a new place in
                // the list and change its previous and next neighbours.
                linqitem.Cms_Liu10 = linqObj.Cms_Liu10;
                linqitem.Cms_Liu11 = linqObj.Cms_Liu11;
                linqitem.Cms_Title = linqObj.Cms_Title;
                linqitem.Cms_Name = linqObj.Cms_Name;
                linqitem.Cms_Cot = linqObj.Cms_Cot;
                // Id is never copied. The key passed in decides which row changes.
                linqitem.Cms_Id = linqObj.Cms_Id;
                linqitem.Cms_Time = linqObj.Cms_Time;
                
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }

        //修改CuzDaohang7LinQ类型的记录，成功返回true，失败返回false
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang7LinQ linqObj)
        {
            try
            {
                // The key comes from the object itself, so the object must carry the key of an
                // existing row.
                return UpdateById(linqObj.Id, linqObj);
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }

         //删除CuzDaohang7LinQ类型的记录，成功返回true，失败返回false
        public bool DeleteById(int id)
        {
            try
            {
                var objtable = edc.TorvadorDaohang7LinQ;
                var obj = from pr in objtable
                          where pr.Id == id
                          select pr;
                //在此执行写入操作
                var linqitem = obj.First();
                edc.TorvadorDaohang7LinQ.DeleteOnSubmit(linqitem);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }

        //删除CuzDaohang7LinQ类型的记录，成功返回true，失败返回false
        public bool DeleteByLinq(TorvadorDaohang7LinQ linq)
        {
            try
            {
                //在此执行写入操作
                edc.TorvadorDaohang7LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取标题指定内容
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>列表</returns>

        public List<TorvadorDaohang7LinQ> GetListTitle(string title)
        {

            var obj = from p in edc.TorvadorDaohang7LinQ
                      where p.Cms_Title == title
                      orderby p.Cms_Liu10 descending
                      select p;
            return obj.ToList();
        }

        /// <summary>
        /// 获取标题模糊匹配内容
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>列表</returns>

        public List<TorvadorDaohang7LinQ> GetListTitleMohu(string title)
        {

            var obj = from p in edc.TorvadorDaohang7LinQ
                      where SqlMethods.Like(p.Cms_Title, "%" + title + "%")
                      orderby p.Cms_Liu10 descending
                      select p;
            return obj.ToList();
        }

        //获取Cuz_Daohang7数据表主键排序的Top一条数据
        public TorvadorDaohang7LinQ GetTableAll()
        {

            // This picks by key, not by sort value, so it returns the entry with the highest key.
            var obj = from p in edc.TorvadorDaohang7LinQ
                      orderby p.Id descending
                      select p;
            if (obj.Count() == 0) return null;
            return obj.First();
        }

	}
}
