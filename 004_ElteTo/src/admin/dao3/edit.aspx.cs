using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.Model;
using Garneno.DAL;

namespace ElteTo.admin.dao3
{
    /// <summary>
    /// Section-three add/edit form with title, rich content and an optional image address.
    /// </summary>
    public class edit : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected TextBox txt1;
        protected CheckBox InsertItem;
        protected System.Web.UI.WebControls.Image previewImg;
        protected TextBox txtImgUrl;
        protected HtmlTextArea content1;
        protected Button btnSubmit;
        protected HiddenField Hid;

        Torvador_Daohang3Service linqServer = new Torvador_Daohang3Service();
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

            // A non-zero query-string id loads the row and fills Hid; otherwise the form starts
            // blank for an insert.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            if (id != 0)
            {
                TorvadorDaohang3LinQ torvador = linqServer.GetTableReadId(id);
                txt1.Text = torvador.Cms_Title;
                content1.Value = torvador.Cms_Cot;
                // The preview shows the stored image; the text box stays empty so that a save
                // without new input keeps it.
                previewImg.ImageUrl = torvador.Cms_Liu7;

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
        /// 切换显示状态
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Hid.Value = e.CommandArgument.ToString();
            int id = Convert.ToInt32(e.CommandArgument);
            // Only the ibtnRed command flips Cms_Liu9 between 1 and 0; any value other than 1
            // becomes 1.
            if (e.CommandName == "ibtnRed")
            {
                TorvadorDaohang3LinQ torvador = linqServer.GetTableReadId(id);
                if (1 == torvador.Cms_Liu9)
                {
                    torvador.Cms_Liu9 = 0;
                    linqServer.UpdateByLinq(torvador);
                }
                else
                {
                    torvador.Cms_Liu9 = 1;
                    linqServer.UpdateByLinq(torvador);
                }
                PageBind();
            }
        }
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Hid.Value))
            {
                if (string.IsNullOrEmpty(txt1.Text))
                {
                    Promptbox("标题不能为空！");
                }
                else
                {
                    TorvadorDaohang3LinQ torvador = linqServer.GetTableReadId(Convert.ToInt32(Hid.Value));
                    torvador.Cms_Title = txt1.Text;
                    torvador.Cms_Cot = content1.Value;
                    // An empty image box leaves the stored Cms_Liu7 unchanged instead of clearing
                    // it.
                    if (!string.IsNullOrEmpty(txtImgUrl.Text))
                    {
                        torvador.Cms_Liu7 = txtImgUrl.Text;
                    }
                    linqServer.UpdateByLinq(torvador);

                    PageBind();
                    // Both branches send the browser to list2.aspx.
                    PromptboxUrl("list2.aspx");
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txt1.Text))
                {
                    Promptbox("标题不能为空！");
                }
                else
                {
                    TorvadorDaohang3LinQ torvador = new TorvadorDaohang3LinQ();
                    torvador.Cms_Title = txt1.Text;
                    torvador.Cms_Cot = content1.Value;
                    if (!string.IsNullOrEmpty(txtImgUrl.Text))
                    {
                        torvador.Cms_Liu7 = txtImgUrl.Text;
                    }

                    // The new row's order value is one more than the value on the returned row, or
                    // 1 if the table is empty.
                    TorvadorDaohang3LinQ pailie = linqServer.GetTableAllOrderBy();
                    if (pailie == null)
                    {
                        torvador.Cms_Liu10 = 1;
                    }
                    else
                    {
                        int lastSort = Convert.ToInt32(pailie.Cms_Liu10);
                        torvador.Cms_Liu10 = lastSort + 1;
                    }
                    // New entries start with Cms_Liu9 at 0 until toggled to 1.
                    torvador.Cms_Liu9 = 0;
                    linqServer.InsertItem(torvador);

                    PageBind();
                    PromptboxUrl("list2.aspx");
                }
            }
        }

    }
}
