using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin.admin
{
    public class edit : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected TextBox txtTitle;
        protected TextBox txtAuthor;
        protected TextBox txtForm;
        protected Button btnSubmit;
        protected HiddenField Hid;

        Torvador_AdminUserService linqServerAdmin = new Torvador_AdminUserService();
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
        public void PageBind()
        {
            int Id = Convert.ToInt32(Request.QueryString["id"]);
            TorvadorAdminUserLinQ TModel = linqServerAdmin.GetTableReadId(Id);
            if (Id != 0)
            {
                txtTitle.Text = TModel.Cms_Name;
                Hid.Value = Id.ToString();
            }
            else
            {
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Hid.Value))
            {
                if (txtAuthor.Text != txtForm.Text)
                {
                    Promptbox("两次密码输入不一致！");
                }
                else
                {
                    TorvadorAdminUserLinQ userModel = linqServerAdmin.GetCmsUsersByDept1(txtTitle.Text);
                    if (userModel != null)
                    {
                        Promptbox("您填写的名称已经被注册了，请换个登录名！");
                    }
                    else
                    {
                        TorvadorAdminUserLinQ model = new TorvadorAdminUserLinQ();
                        model.Cms_Name = txtTitle.Text;
                        model.Cms_Time = DateTime.Now;
                        model.Cms_Liu1 = Torvador_Common.SHA3(txtAuthor.Text);
                        model.Cms_Title = "未登录";

                        model.Cms_Liu9 = 0;
                        TorvadorAdminUserLinQ pailie = linqServerAdmin.GetTableAllOrderBy();
                        if (pailie == null)
                        {
                            model.Cms_Liu10 = 1;
                        }
                        else
                        {
                            int lastSort = Convert.ToInt32(pailie.Cms_Liu10);

                            model.Cms_Liu10 = lastSort + 1;
                        }
                        linqServerAdmin.InsertItem(model);
                        PageBind();
                        Promptbox("提交成功。", "list.aspx");
                    }
                }
            }
            if (!string.IsNullOrEmpty(Hid.Value))
            {
                TorvadorAdminUserLinQ model = linqServerAdmin.GetTableReadId(Convert.ToInt32(Hid.Value));


                TorvadorAdminUserLinQ userModel = linqServerAdmin.GetListGetAll(txtTitle.Text, Convert.ToInt32(Hid.Value));

                if (userModel != null)
                {
                    Promptbox("您修改的名称已经被注册了，请换个登录名！");
                }
                else
                {
                    model.Cms_Name = txtTitle.Text;
                    if (txtAuthor.Text != txtForm.Text)
                    {
                        Promptbox("两次密码输入不一致！");
                        return;
                    }
                    if (!string.IsNullOrEmpty(txtAuthor.Text))
                    {
                        model.Cms_Liu1 = Torvador_Common.SHA3(txtAuthor.Text);
                    }

                    linqServerAdmin.UpdateByLinq(model);
                    PageBind();
                    Promptbox("修改成功。", "list.aspx");
                }
            }
        }
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');", true);
        }
        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }
    }
}
