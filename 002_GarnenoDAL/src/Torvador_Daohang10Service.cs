using System.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using Garneno.Model;
using System.ComponentModel;
using System.Collections.Generic;
namespace Garneno.DAL
{
    public class Torvador_Daohang10Service:ExpertBase
    {
        public Torvador_Daohang10Service(string connstring):base(connstring)
        {
            
        }

        public Torvador_Daohang10Service()
        {}


         ///  <summary> 
         ///  返回数据表全部信息
         ///  </summary> 
        public List<TorvadorDaohang10LinQ> GetListAll()
        {
            var linq = edc.TorvadorDaohang10LinQ;
            // Cms_Liu10 is the display order, highest first; Id descending breaks ties so entries
            // sharing an order value keep a stable sequence.
            var list = linq.OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
            return list.ToList();
        }
         ///  <summary> 
         ///  返回数据表上一篇信息
         ///  </summary> 
        public TorvadorDaohang10LinQ GetReadShangYi(int id)
        {
            var linq = edc.TorvadorDaohang10LinQ;
            // "Previous" means the nearest entry with a larger Cms_Liu10, because the list pages
            // sort that field descending; the parameter is an order value, not an Id, and null is
            // returned at the top of the list.
            var list = linq.Where(u => u.Cms_Liu10 > id).OrderBy(u => u.Cms_Liu10);
            // Count and First each send a query, so a row changed between them can make First
            // throw.
            if(list.Count()==0)return null;
            return list.First();
        }
         ///  <summary> 
         ///  返回数据表下一篇信息
         ///  </summary> 
        public TorvadorDaohang10LinQ GetReadXiaYi(int id)
        {
            var linq = edc.TorvadorDaohang10LinQ;
            // "Next" is the nearest smaller Cms_Liu10, the mirror of GetReadShangYi; null is
            // returned after the last entry.
            var list = linq.Where(u => u.Cms_Liu10 < id).OrderByDescending(u => u.Cms_Liu10);
            if (list.Count() == 0) return null;
            return list.First();
        }
         ///  <summary> 
         ///  返回数据表排序信息
         ///  </summary> 
        public TorvadorDaohang10LinQ GetReadPaiXu(int id)
        {
            var linq = edc.TorvadorDaohang10LinQ;
            var list = linq.Where(u => u.Cms_Liu10 == id);
            if(list.Count()==0)return null;
            return list.First();
        }
         ///  <summary> 
         ///  返回数据表全部信息，并按指定倒序
         ///  </summary> 
        public TorvadorDaohang10LinQ GetTableAllOrderBy()
        {
            var linq = edc.TorvadorDaohang10LinQ;
           var list = linq.OrderByDescending(u => u.Cms_Liu10);
            if(list.Count()==0)return null;
            return list.First();
        }
         ///  <summary> 
         ///  返回数据表全部信息，并按指定顺序
         ///  </summary> 
        public  TorvadorDaohang10LinQ  GetTableAllAsc(){
            var linq = edc.TorvadorDaohang10LinQ;
           var list = linq.OrderBy(u => u.Cms_Liu10);
            if(list.Count()==0)return null;
            return list.First();
        }
         ///  <summary> 
         ///  返回数据表按指定字段查询信息
         ///  </summary> 
        public TorvadorDaohang10LinQ GetTableId(int id)
        {
            var linq = edc.TorvadorDaohang10LinQ;
            var list = linq.Where(u => u.Cms_Liu10 == id);
            if(list.Count()==0)return null;
            return list.First();
        }
         ///  <summary> 
         ///  返回数据表阅读信息
         ///  </summary> 
        public TorvadorDaohang10LinQ GetTableReadId(int id)
        {
            var linq = edc.TorvadorDaohang10LinQ;
            var list = linq.Where(u => u.Id == id);
            if (list.Count() == 0) return null;
            return list.First();
        }

         ///  <summary> 
         ///  向数据表添加一行信息
         ///  </summary> 
        public  bool InsertItem( TorvadorDaohang10LinQ linq)
        {

            try
            {
                edc.TorvadorDaohang10LinQ.InsertOnSubmit(linq);
                edc.SubmitChanges();
                return true;
           }
           catch (SqlException ex) 
            {
                return false;
            }
        }
         ///  <summary> 
         ///  向数据表修改一行信息
         ///  </summary> 
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateById(int id,TorvadorDaohang10LinQ linqObj)
        {

            try
            {
                var linq = edc.TorvadorDaohang10LinQ;
                var list = linq.Where(u => u.Id == id);
                // First throws InvalidOperationException when no row has this Id, and only
                // SqlException is caught, so a missing row reaches the caller instead of returning
                // false.
                var objlinq = list.First();
                  objlinq.Cms_Liu1= linqObj.Cms_Liu1;
                    objlinq.Cms_Liu2= linqObj.Cms_Liu2;
                    objlinq.Cms_Liu3= linqObj.Cms_Liu3;
                    objlinq.Cms_Liu4= linqObj.Cms_Liu4;
                    objlinq.Cms_Liu5= linqObj.Cms_Liu5;
                    objlinq.Cms_Liu6= linqObj.Cms_Liu6;
                    objlinq.Cms_Liu7= linqObj.Cms_Liu7;
                        objlinq.Cms_Liu8= linqObj.Cms_Liu8;
                    objlinq.Cms_Liu9= linqObj.Cms_Liu9;
                    // Copying Cms_Liu10 moves the entry in every ordered list and in previous/next
                    // navigation.
                    objlinq.Cms_Liu10= linqObj.Cms_Liu10;
                    objlinq.Cms_Liu11= linqObj.Cms_Liu11;
                    objlinq.Cms_Title= linqObj.Cms_Title;
                    objlinq.Cms_Name= linqObj.Cms_Name;
                    objlinq.Cms_Cot= linqObj.Cms_Cot;
                    // Every listed column is overwritten, so the caller must pass a fully
                    // populated object; a field left at its default replaces the stored value.
                    objlinq.Cms_Id = linqObj.Cms_Id;
                objlinq.Cms_Time = linqObj.Cms_Time;
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }
        ///  <summary> 
        ///  向数据表修改一行信息
        ///  </summary> 
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public bool UpdateByLinq(TorvadorDaohang10LinQ linqObj)
        {
            try
            {
                 // The Id on the passed object picks the row to change; values are copied onto the
                 // tracked row rather than attaching this object.
                 return UpdateById(linqObj.Id, linqObj);
            }
            catch (SqlException ex)
            {
                return false;
            }
        }
         ///  <summary> 
         ///  向数据表删除一行信息
         ///  </summary> 
        public bool DeleteById(int id)
        {

            try
            {
                var linq = edc.TorvadorDaohang10LinQ;
                var list = linq.Where(u => u.Id == id);
                // As in UpdateById, a missing Id throws from First rather than returning false.
                var objlinq = list.First();
                edc.TorvadorDaohang10LinQ.DeleteOnSubmit(objlinq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }
        ///  <summary> 
        ///  按指定实体删除
        ///  </summary> 
        public bool DeleteByLinq(TorvadorDaohang10LinQ linq)
        {
            try
            {
                // The entity must belong to this context's edc; an object loaded by another
                // context is rejected by DeleteOnSubmit with an exception that is not a
                // SqlException.
                edc.TorvadorDaohang10LinQ.DeleteOnSubmit(linq);
                edc.SubmitChanges();
                return true;
            }
            catch (SqlException ex)
            {
                return false;
            }
        }
     ///  <summary> 
         ///  返回数据表按照title查询信息
         ///  </summary> 
     public List<TorvadorDaohang10LinQ> GetListTitle(string title)
     {
         var linq = edc.TorvadorDaohang10LinQ;
         var list = linq.Where(u => u.Cms_Title == title).OrderByDescending(u => u.Cms_Liu10);
         return list.ToList();
     }
          ///  <summary> 
         ///  返回数据表按照title模糊查询信息
         ///  </summary> 
     public List<TorvadorDaohang10LinQ> GetListTitleMohu(string title)
     {
         var linq = edc.TorvadorDaohang10LinQ;
         // The title sits between % wildcards for a contains match; % or _ inside the title also
         // act as wildcards, and an empty title matches every row with a non-null title.
         var list = linq.Where(u => SqlMethods.Like(u.Cms_Title, "%" + title + "%")).OrderByDescending(u => u.Cms_Liu10);
         return list.ToList();
     }
     ///  <summary> 
     ///  返回数据表按照查询信息重复
     ///  </summary> 
     public TorvadorDaohang10LinQ GetListChongfu(string name)
     {
         var linq = edc.TorvadorDaohang10LinQ;
         // Returns any entry with this exact title, used to block duplicate titles on insert.
         var list = linq.Where(u => u.Cms_Title == name);
         if(list.Count()==0)return null;
         return list.First();
     }
     ///  <summary> 
     ///  返回数据表按照查询信息重复
     ///  </summary> 
     public TorvadorDaohang10LinQ GetListChongfu(string name,int id)
     {
         var linq = edc.TorvadorDaohang10LinQ;
         // Excludes the entry being edited, so saving it with its own title is not counted as a
         // duplicate.
         var list = linq.Where(u => u.Cms_Title == name&&u.Id!=id);
         if (list.Count() == 0) return null;
         return list.First();
     }
     ///  <summary> 
       ///  返回数据表按照查询信息
       ///  </summary> 
     public List<TorvadorDaohang10LinQ> GetListRepeater1(int id)
     {
         var linq = edc.TorvadorDaohang10LinQ;
         // Only entries in category Cms_Id whose Cms_Liu11 equals 1 are listed, sorted like
         // GetListAll.
         var list = linq.Where(u => u.Cms_Id == id && u.Cms_Liu11 == 1).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
         return list.ToList();
     }
         ///  <summary> 
       ///  返回数据表按照查询信息
       ///  </summary> 
     public List<TorvadorDaohang10LinQ> GetListRepeater1shenhe(int id)
     {
         var linq = edc.TorvadorDaohang10LinQ;
         // The argument is compared with Cms_Liu11, the review state, not with an Id.
         var list = linq.Where(u => u.Cms_Liu11 == id).OrderByDescending(u => u.Cms_Liu10).ThenByDescending(u => u.Id);
         return list.ToList();
     }
    }
}
