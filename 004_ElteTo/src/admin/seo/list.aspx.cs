namespace ElteTo.admin.seo
{
    using Garneno.DAL;
    using Garneno.Model;
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class list : Page
    {
        private Torvador_NavigationService linqServerNavigation = new Torvador_NavigationService();
        protected HtmlForm form1;
        protected HtmlHead Head1;
        protected Button btnSubmit;
        protected HiddenField Hid;
        protected Repeater rptList;
        protected TextBox txtDes;
        protected TextBox txtKey;
        protected TextBox txtTitle;

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Hid.Value))
            {
                TorvadorNavigationLinQ item = this.linqServerNavigation.GetTableReadId(Convert.ToInt32(this.Hid.Value));
                item.Cms_Liu1 = this.txtTitle.Text;
                item.Cms_Liu2 = this.txtKey.Text;
                item.Cms_Liu3 = this.txtDes.Text;
                this.linqServerNavigation.UpdateByLinq(item);
                this.PageBind();
                this.PromptboxUrl("list.aspx");
            }
            else
            {
                TorvadorNavigationLinQ item = new TorvadorNavigationLinQ {
                    Cms_Liu1 = this.txtTitle.Text,
                    Cms_Liu2 = this.txtKey.Text,
                    Cms_Liu3 = this.txtDes.Text,
                    Cms_Time = DateTime.Now
                };
                this.linqServerNavigation.InsertItem(item);
                this.PageBind();
                this.PromptboxUrl("list.aspx");
            }
        }

        public void PageBind()
        {
            int id = 1;
            if (id != 0)
            {
                TorvadorNavigationLinQ item = this.linqServerNavigation.GetTableReadId(id);
                this.txtTitle.Text = item.Cms_Liu1;
                this.txtKey.Text = item.Cms_Liu2;
                this.txtDes.Text = item.Cms_Liu3;
                this.Hid.Value = id.ToString();
            }
            this.rptList.DataSource = this.linqServerNavigation.GetListAll(1);
            this.rptList.DataBind();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.Session["Admin"] == null)
            {
                this.Response.Redirect("/admin/Login.aspx");
            }
            if (!this.IsPostBack)
            {
                this.PageBind();
            }
        }

        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, base.GetType(), "提示", "alert('" + txt + "');", true);
        }

        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, base.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }

        public void PromptboxUrl(string url)
        {
            ScriptManager.RegisterStartupScript(this, base.GetType(), "提示", "location.href='" + url + "'", true);
        }
    }
}
