using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin.admin
{
    public class manager_pwd : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected TextBox txtUserName;
        protected TextBox txtOldPwd;
        protected TextBox txtUserPwd;
        protected TextBox txtUserPwd1;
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
            int Id = Convert.ToInt32(Session["Admin"]);
            if (Id != 0)
            {
                TorvadorAdminUserLinQ TModel = linqServerAdmin.GetTableReadId(Id);
                txtUserName.Text = TModel.Cms_Name;
                Hid.Value = Id.ToString();
            }
            else
            {
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {

            int Id = Convert.ToInt32(Session["Admin"]);
            TorvadorAdminUserLinQ model = linqServerAdmin.GetTableReadId(Id);//查询所要编辑的数据


            if (!string.IsNullOrEmpty(txtOldPwd.Text))
            {
                if (Torvador_Common.UnSHA3(model.Cms_Liu1) != Torvador_Common.SHA2(txtOldPwd.Text))
                {
                    Promptbox("原密码输入有误！请重新填写。");
                }
                else if (txtUserPwd.Text != txtUserPwd1.Text)
                {
                    Promptbox("新密码2次输入不正确！请重新填写。");
                }
                else
                {
                    TorvadorAdminUserLinQ userModel = linqServerAdmin.GetListGetAll(txtUserName.Text, Id);

                    if (userModel != null)
                    {
                        Promptbox("您修改的名称已经被注册了，请换个登录名！");
                    }
                    else
                    {
                        model.Cms_Name = txtUserName.Text;


                        if (!string.IsNullOrEmpty(txtUserPwd.Text))
                        {
                            model.Cms_Liu1 = Torvador_Common.SHA3(txtUserPwd.Text);
                        }

                        linqServerAdmin.UpdateByLinq(model);
                        PageBind();
                        Promptbox("修改成功。", "list.aspx");
                    }
                }
            }

            else
            {
                Promptbox("旧密码不能为空！");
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
