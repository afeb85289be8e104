using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Garneno.Model;
using Garneno.DAL;

namespace ElteTo.admin.pageindex
{
    /// <summary>
    /// Admin page that edits homepage navigation titles; a row is loaded for editing when the query
    /// string carries a non-zero id.
    /// </summary>
    public class list : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected Panel Panel1;
        protected TextBox txtTitle;
        protected Button btnSubmit;
        protected Repeater rptList;
        protected HiddenField Hid;

        Torvador_NavigationService linqServerNavigation = new Torvador_NavigationService();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Any request without an admin session is sent to the login page; Redirect ends the
            // response, so nothing below runs for it.
            if (Session["Admin"] == null)
            {
                Response.Redirect("/admin/Login.aspx");
            }

            if (!IsPostBack)
            {
                // Binding only on first load keeps posted text and checkbox state from being
                // overwritten before click handlers read them.
                PageBind();
            }
        }

        /// <summary>
        /// 绑定展示
        /// </summary>
        public void PageBind()
        {
            Torvador_AdminUserService adminser = new Torvador_AdminUserService();
            int adminid = Convert.ToInt32(Session["Admin"]);
            Garneno.Model.TorvadorAdminUserLinQ admin = adminser.GetTableReadId(adminid);
            // Only the account whose name equals this fixed string sees the panel; every other
            // admin gets it hidden.
            if (admin.Cms_Name == "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06")
            {
                Panel1.Visible = true;
            }
            else
            {
                Panel1.Visible = false;
            }

            // A missing id converts to 0, which means add mode, so Hid stays empty and the submit
            // button inserts.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            if (id != 0)
            {
                TorvadorNavigationLinQ torvador = linqServerNavigation.GetTableReadId(id);
                txtTitle.Text = torvador.Cms_Title;
                // Hid carries the edited id across postbacks; an empty Hid is what the submit
                // handler treats as a new entry.
                Hid.Value = id.ToString();
            }

            rptList.DataSource = linqServerNavigation.GetListAll();
            rptList.DataBind();
        }
        //页面跳转
        public void PromptboxUrl(string url)
        {
            // All three helpers register under the same key, so only the first one registered in a
            // request is emitted.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "location.href='" + url + "'", true);
        }

        #region 弹出框提示
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');", true);
        }
        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }
        #endregion

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // A non-empty Hid means edit mode; the title is required only on this path, so an
            // insert can store an empty title.
            if (!string.IsNullOrEmpty(Hid.Value))
            {
                if (!string.IsNullOrEmpty(txtTitle.Text))
                {
                    TorvadorNavigationLinQ torvador = linqServerNavigation.GetTableReadId(Convert.ToInt32(Hid.Value));
                    torvador.Cms_Title = txtTitle.Text;
                    linqServerNavigation.UpdateByLinq(torvador);

                    PageBind();
                    PromptboxUrl("list.aspx");
                }
                else
                {
                    Promptbox("请填写标题！");
                }
            }
            else
            {
                TorvadorNavigationLinQ torvador = new TorvadorNavigationLinQ();
                torvador.Cms_Title = txtTitle.Text;
                torvador.Cms_Time = DateTime.Now;

                // The new sort value is one more than the row this returns, or 1 when the table is
                // empty; e.g. a top value of 7 gives 8.
                TorvadorNavigationLinQ pailie = linqServerNavigation.GetTableAllOrderBy();
                if (pailie == null)
                {
                    torvador.Cms_Liu10 = 1;
                }
                else
                {
                    int lastSort = Convert.ToInt32(pailie.Cms_Liu10);
                    torvador.Cms_Liu10 = lastSort + 1;
                }

                linqServerNavigation.InsertItem(torvador);
                PageBind();
                PromptboxUrl("list.aspx");
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no chkId, so only data rows are touched.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)//如果是数据项  
            {
                Torvador_AdminUserService adminser = new Torvador_AdminUserService();
                int adminid = Convert.ToInt32(Session["Admin"]);

                CheckBox ini = e.Item.FindControl("chkId") as CheckBox;

                Garneno.Model.TorvadorAdminUserLinQ admin = adminser.GetTableReadId(adminid);
                // The row checkboxes follow the same account-name rule as the panel, checked once
                // per bound row.
                if (admin.Cms_Name == "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06")
                {
                    ini.Visible = true;
                }
                else
                {
                    ini.Visible = false;
                }
            }
        }
    }
}
