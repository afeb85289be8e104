using System;
using System.Web;
using System.Web.UI.WebControls;


namespace ElteTo
{
    /// <summary>
    /// Product list page: the id query value filters by category, name searches by title, and with
    /// neither or both all products are shown.
    /// </summary>
    public class product : System.Web.UI.Page
    {
        protected Literal Literal1;
        protected Repeater Repeater1;
        protected Wuqi.Webdiyer.AspNetPager Aspage_All;

        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_Daohang2Service linqServerDaohang2 = new Garneno.DAL.Torvador_Daohang2Service();
        Garneno.DAL.Torvador_Daohang14Service linqServerDaohang14 = new Garneno.DAL.Torvador_Daohang14Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }

            // A missing id converts to 0, which the checks below treat as "no category".
            int cid = Convert.ToInt32(Request.QueryString["id"]);
            string name = Request.QueryString["name"];
            if (cid != 0 && string.IsNullOrEmpty(name))
            {
                // The category title is read from the Daohang14 record that matches id.
                this.Page.Title = linqServerDaohang14.GetTableReadId(cid).Cms_Title + "_" + linqServerNavigation.GetTableReadId(2).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
            }
            else if (cid == 0 && !string.IsNullOrEmpty(name))
            {
                // The search text comes from the query string and is HTML-encoded before it goes
                // into the title.
                this.Page.Title = HttpUtility.HtmlEncode(name) + "_" + linqServerNavigation.GetTableReadId(2).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
            }
            else
            {
                this.Page.Title = linqServerNavigation.GetTableReadId(2).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
            }
        }
        public void PageBind()
        {
            string name = Request.QueryString["name"];
            int cid = Convert.ToInt32(Request.QueryString["id"]);
            Literal1.Text = linqServerNavigation.GetTableReadId(2).Cms_Title;
            PagedDataSource pds0 = new PagedDataSource();
            // The same three-way choice as in Page_Load, so the title and the list always agree.
            if (cid != 0 && string.IsNullOrEmpty(name))//id!=0
            {
                pds0.DataSource = linqServerDaohang2.GetListAllCmsid(cid);
            }
            else if (cid == 0 && !string.IsNullOrEmpty(name))//name!=0
            {
                pds0.DataSource = linqServerDaohang2.GetListTitleMohu(name);
            }
            else
            {
                pds0.DataSource = linqServerDaohang2.GetListAll();
            }

            Aspage_All.RecordCount = pds0.DataSourceCount;
            pds0.PageSize = Aspage_All.PageSize;
            pds0.AllowPaging = true;
            // The pager counts from 1 while PagedDataSource counts from 0.
            pds0.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;

            Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + Aspage_All.RecordCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 总页数：<font color='blue'><b>" + Aspage_All.PageCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 当前页：<font color='red'><b>" + Aspage_All.CurrentPageIndex.ToString() + "</b></font>";
            Aspage_All.AlwaysShow = false;

            // A null data source leaves the repeater unbound rather than throwing during DataBind.
            if (pds0.DataSource == null)
            {

            }
            else
            {
                Repeater1.DataSource = pds0;
                Repeater1.DataBind();
            }


        }
        /// <summary>
        /// 真正执行分页的方法。
        /// </summary>
        protected void Aspage_PageChanging(object src, Wuqi.Webdiyer.PageChangingEventArgs e)
        {
            //e.NewPageIndex为用户在前台页面点击要跳转到的新的页面值。
            //下面简单的设置一下当前页码，并且再次执行绑定方法。
            Aspage_All.CurrentPageIndex = e.NewPageIndex;
            // Keeps the filter, because PageBind reads it again from the query string.
            PageBind();
        }



    }
}
