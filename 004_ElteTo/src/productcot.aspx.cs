using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ElteTo
{
    /// <summary>
    /// Product detail page: title, image, content and previous/next product links.
    /// </summary>
    public class productcot : System.Web.UI.Page
    {
        protected Literal Literal1;
        protected Literal Lit_title;
        protected HtmlImage img;
        protected Literal Lit_cot;
        protected HyperLink HyperLink2;
        protected HyperLink HyperLink1;
        protected Literal Literal2;
        protected Literal Literal3;

        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_Daohang2Service linqServer = new Garneno.DAL.Torvador_Daohang2Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }
            int cid = Convert.ToInt32(Request.QueryString["id"]);
            if (cid != 0)
            {
                this.Page.Title = linqServer.GetTableId(cid).Cms_Title + "_" + linqServerNavigation.GetTableReadId(2).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
            }
        }
        public void PageBind()
        {
            Literal1.Text = linqServerNavigation.GetTableReadId(2).Cms_Title;
            int cid = Convert.ToInt32(Request.QueryString["id"]);
            if (cid == 0)
            {
                // Redirects to the home page when id is missing or 0.
                Response.Redirect("/Index.aspx");
            }
            else
            {
                Garneno.Model.TorvadorDaohang2LinQ model = linqServer.GetTableId(cid);
                Lit_title.Text = model.Cms_Title;
                // The image path is read from Cms_Liu4.
                img.Src = model.Cms_Liu4;
                try
                {
                    // Content shorter than 3 characters makes Substring throw; the catch handles
                    // that by wrapping the content.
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
                Literal2.Text = linqServer.GetTableAllOrderBy().Cms_Liu10.ToString();
                Literal3.Text = linqServer.GetTableAllAsc().Cms_Liu10.ToString();
                int a1 = Convert.ToInt32(Literal2.Text);
                int a2 = Convert.ToInt32(Literal3.Text);

                // Equal ends of the ordering mean there is only one product, so both links show
                // the "none" text.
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
                    HyperLink2.NavigateUrl = "productcot.aspx?id=" + upid.ToString();
                }
                else if (cid == a1)
                {
                    int upid = Convert.ToInt32(linqServer.GetReadXiaYi(cid).Cms_Liu10);
                    HyperLink1.Text = linqServer.GetReadXiaYi(cid).Cms_Title;
                    HyperLink1.NavigateUrl = "productcot.aspx?id=" + upid.ToString();
                    HyperLink2.Text = "已经没有上一篇了";
                }
                else
                {
                    // Each neighbour is fetched twice, once for its id and once for its title.
                    int downid = Convert.ToInt32(linqServer.GetReadXiaYi(cid).Cms_Liu10);
                    int upid = Convert.ToInt32(linqServer.GetReadShangYi(cid).Cms_Liu10);
                    HyperLink1.Text = linqServer.GetReadXiaYi(cid).Cms_Title;
                    HyperLink2.Text = linqServer.GetReadShangYi(cid).Cms_Title;
                    HyperLink1.NavigateUrl = "productcot.aspx?id=" + downid.ToString();
                    HyperLink2.NavigateUrl = "productcot.aspx?id=" + upid.ToString();
                }
            }
        }
    }
}
