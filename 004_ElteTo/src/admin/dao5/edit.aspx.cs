using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.Model;
using Garneno.DAL;

namespace ElteTo.admin.dao5
{
    /// <summary>
    /// Add/edit form for a section-five entry whose text is kept in Cms_Liu3.
    /// </summary>
    public class edit : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected TextBox txtContent;
        protected Button btnSubmit;
        protected HiddenField Hid;

        Torvador_Daohang5Service linqServer = new Torvador_Daohang5Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["Admin"] == null)
            {
                Response.Redirect("/admin/Login.aspx");
            }

            if (!IsPostBack)
            {
                PageBind();
       
            }
        }

        /// <summary>
        /// 绑定展示
        /// </summary>
        public void PageBind()
        {

            // A missing or zero id leaves Hid empty, so a submit inserts a new row instead of
            // updating.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            if (id != 0)
            {
                TorvadorDaohang5LinQ torvador = linqServer.GetTableReadId(id);
                txtContent.Text = torvador.Cms_Liu3;

                Hid.Value = id.ToString();
            }
        }
        public void PromptboxUrl(string url)
        {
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

        /// <summary>
        /// This only records the command argument in Hid; the parsed id is not used further.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Hid.Value = e.CommandArgument.ToString();
            int id = Convert.ToInt32(e.CommandArgument);
        }
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Both branches reject empty text; only the presence of an id in Hid chooses update or
            // insert.
            if (!string.IsNullOrEmpty(Hid.Value))
            {
                if (string.IsNullOrEmpty(txtContent.Text))
                {
                    Promptbox("请填写回复内容！");
                }
                else
                {
                    int id = Convert.ToInt32(Hid.Value);
                    TorvadorDaohang5LinQ torvador = linqServer.GetTableReadId(id);
                    torvador.Cms_Liu3 = txtContent.Text;
                    linqServer.UpdateByLinq(torvador);

                    PageBind();
                    // The redirect runs in the browser after the response, so the PageBind just
                    // before it only affects this render.
                    PromptboxUrl("list.aspx");
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtContent.Text))
                {
                    Promptbox("请填写回复内容！");
                }
                else
                {
                    TorvadorDaohang5LinQ torvador = new TorvadorDaohang5LinQ();
                    torvador.Cms_Time = DateTime.Now;
                    torvador.Cms_Liu3 = txtContent.Text;

                    // A new entry goes to the end of the order: one past the value on the returned
                    // row, or 1 if there is none.
                    TorvadorDaohang5LinQ pailie = linqServer.GetTableAllOrderBy();
                    if (pailie == null)
                    {
                        torvador.Cms_Liu10 = 1;
                    }
                    else
                    {
                        int lastSort = Convert.ToInt32(pailie.Cms_Liu10);
                        torvador.Cms_Liu10 = lastSort + 1;
                    }
                    linqServer.InsertItem(torvador);

                    PageBind();
                    PromptboxUrl("list.aspx");
                }
            }
        }

    }
}
