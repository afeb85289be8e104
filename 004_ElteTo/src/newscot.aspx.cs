using System;
using System.Web.UI.WebControls;

namespace ElteTo
{
    /// <summary>
    /// News detail page: shows one article by its id, with links to the previous and next articles.
    /// </summary>
    public class newscot : System.Web.UI.Page
    {
        protected Literal Literal1;
        protected Literal Lit_title;
        protected Literal Lit_cot;
        protected HyperLink HyperLink2;
        protected HyperLink HyperLink1;
        protected Literal Literal2;
        protected Literal Literal3;

        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_Daohang4Service linqServer = new Garneno.DAL.Torvador_Daohang4Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }
            // A missing or empty id converts to 0, and then no article title is added to the page
            // title.
            int cid = Convert.ToInt32(Request.QueryString["id"]);
            if (cid != 0)
            {
                // The lookup runs on every request, so an id with no matching record fails here as
                // well.
                this.Page.Title = linqServer.GetTableId(cid).Cms_Title + "_" + linqServerNavigation.GetTableReadId(4).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
            }
        }
        public void PageBind()
        {
            Literal1.Text = linqServerNavigation.GetTableReadId(4).Cms_Title;
            int cid = Convert.ToInt32(Request.QueryString["id"]);
            if (cid == 0)
            {
                // Without an id there is nothing to show, so the visitor is sent to the home page.
                Response.Redirect("/Index.aspx");
            }
            else
            {
                Garneno.Model.TorvadorDaohang4LinQ model = linqServer.GetTableId(cid);
                Lit_title.Text = model.Cms_Title;
                try
                {
                    // Substring throws when the content is shorter than 3 characters or null; the
                    // catch then wraps it in a paragraph.
                    if (model.Cms_Cot.Substring(0, 3) == "<p>")
                    {
                        Lit_cot.Text = model.Cms_Cot;
                    }
                    else
                    {
                        Lit_cot.Text = "<p>" + model.Cms_Cot + "</p>";
                    }
                }
                catch (Exception)
                {

                    Lit_cot.Text = "<p>" + model.Cms_Cot + "</p>";
                }
                // a1 and a2 are the Cms_Liu10 values of the two end records of the ordering. When
                // they are equal there is only one article, so neither link is shown.
                Literal2.Text = linqServer.GetTableAllOrderBy().Cms_Liu10.ToString();
                Literal3.Text = linqServer.GetTableAllAsc().Cms_Liu10.ToString();
                int a1 = Convert.ToInt32(Literal2.Text);
                int a2 = Convert.ToInt32(Literal3.Text);

                if (a1 == a2)
                {
                    HyperLink2.Text = "已经没有上一篇了";
                    HyperLink1.Text = "已经没有下一篇了";
                }
                else if (cid == a2)
                {
                    int upid = Convert.ToInt32(linqServer.GetReadShangYi(cid).Cms_Liu10);
                    HyperLink1.Text = "已经没有下一篇了";
                    HyperLink2.Text = linqServer.GetReadShangYi(cid).Cms_Title;
                    HyperLink2.NavigateUrl = "newscot.aspx?id=" + upid.ToString();
                }
                else if (cid == a1)
                {
                    int upid = Convert.ToInt32(linqServer.GetReadXiaYi(cid).Cms_Liu10);
                    HyperLink1.Text = linqServer.GetReadXiaYi(cid).Cms_Title;
                    HyperLink1.NavigateUrl = "newscot.aspx?id=" + upid.ToString();
                    HyperLink2.Text = "已经没有上一篇了";
                }
                else
                {
                    int downid = Convert.ToInt32(linqServer.GetReadXiaYi(cid).Cms_Liu10);
                    int upid = Convert.ToInt32(linqServer.GetReadShangYi(cid).Cms_Liu10);
                    HyperLink1.Text = linqServer.GetReadXiaYi(cid).Cms_Title;
                    HyperLink2.Text = linqServer.GetReadShangYi(cid).Cms_Title;
                    HyperLink1.NavigateUrl = "newscot.aspx?id=" + downid.ToString();
                    HyperLink2.NavigateUrl = "newscot.aspx?id=" + upid.ToString();
                }
            }
        }
    }
}
