using System;
using System.Web.UI.WebControls;


namespace ElteTo
{
    /// <summary>
    /// News list page: shows all articles, split into pages by the pager.
    /// </summary>
    public class newslist : System.Web.UI.Page
    {
        protected Literal Literal1;
        protected Repeater Repeater1;
        protected Wuqi.Webdiyer.AspNetPager Aspage_All;

        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_Daohang4Service linqServer = new Garneno.DAL.Torvador_Daohang4Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }
            this.Page.Title = linqServerNavigation.GetTableReadId(4).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
        }
        public void PageBind()
        {

            Literal1.Text = linqServerNavigation.GetTableReadId(4).Cms_Title;
            PagedDataSource pds0 = new PagedDataSource();

            pds0.DataSource = linqServer.GetListAll();
            // RecordCount has to be set before PageCount is read for the info text.
            Aspage_All.RecordCount = pds0.DataSourceCount;
            pds0.PageSize = Aspage_All.PageSize;
            pds0.AllowPaging = true;
            // Converts the pager's 1-based page number to the 0-based index PagedDataSource
            // expects.
            pds0.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;

            Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + Aspage_All.RecordCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 总页数：<font color='blue'><b>" + Aspage_All.PageCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 当前页：<font color='red'><b>" + Aspage_All.CurrentPageIndex.ToString() + "</b></font>";
            Aspage_All.AlwaysShow = false;
            // When the service returns null the repeater is not bound, so the list area stays
            // empty.
            if (pds0.DataSource ==null)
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
            // Rebinds using the new index during the same postback.
            PageBind();
        }

    }
}
