namespace ElteTo.admin.people
{
    using Garneno.DAL;
    using Garneno.Model;
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class edit : Page
    {
        private Torvador_PeopleLinksService linqServerPeople = new Torvador_PeopleLinksService();
        protected HtmlForm form1;
        protected HtmlHead Head1;
        protected Button btnSubmit;
        protected HiddenField Hid;
        protected TextBox txtTitle;
        protected TextBox txtUrl;

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Hid.Value))
            {
                if (string.IsNullOrEmpty(this.txtTitle.Text))
                {
                    this.Promptbox("友情链接标题不能为空！");
                }
                else if (string.IsNullOrEmpty(this.txtUrl.Text))
                {
                    this.Promptbox("连接地址不能为空！");
                }
                else
                {
                    TorvadorPeopleLinksLinQ item = this.linqServerPeople.GetTableReadId(Convert.ToInt32(this.Hid.Value));
                    item.Cms_Title = this.txtTitle.Text;
                    item.Cms_Name = this.txtUrl.Text;
                    this.linqServerPeople.UpdateByLinq(item);
                    this.PageBind();
                    this.PromptboxUrl("list.aspx");
                }
            }
            else if (string.IsNullOrEmpty(this.txtTitle.Text))
            {
                this.Promptbox("友情链接标题不能为空！");
            }
            else if (string.IsNullOrEmpty(this.txtUrl.Text))
            {
                this.Promptbox("连接地址不能为空！");
            }
            else
            {
                TorvadorPeopleLinksLinQ item = new TorvadorPeopleLinksLinQ {
                    Cms_Title = this.txtTitle.Text,
                    Cms_Name = this.txtUrl.Text,
                    Cms_Time = DateTime.Now
                };
                TorvadorPeopleLinksLinQ pailie = this.linqServerPeople.GetTableAllOrderBy();
                if (pailie == null)
                {
                    item.Cms_Liu10 = 1;
                }
                else
                {
                    int lastSort = Convert.ToInt32(pailie.Cms_Liu10);
                    item.Cms_Liu10 = lastSort + 1;
                }
                this.linqServerPeople.InsertItem(item);
                this.PageBind();
                this.PromptboxUrl("list.aspx");
            }
        }

        public void PageBind()
        {
            int id = Convert.ToInt32(this.Request.QueryString["id"]);
            if (id != 0)
            {
                TorvadorPeopleLinksLinQ item = this.linqServerPeople.GetTableReadId(id);
                this.txtTitle.Text = item.Cms_Title;
                this.txtUrl.Text = item.Cms_Name;
                this.Hid.Value = id.ToString();
            }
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
