using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin
{
    public class Login : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected TextBox txtUserName;
        protected TextBox txtUserPwd;
        protected Button btnSubmit;

        Torvador_AdminUserService linqServerAdmin = new Torvador_AdminUserService();
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserName.Text) || string.IsNullOrEmpty(txtUserPwd.Text))
            {
                Promptbox("请输入用户名和密码！");
                return;
            }
            TorvadorAdminUserLinQ model = linqServerAdmin.GetCmsUsersByDept1(txtUserName.Text);
            if (model == null || Torvador_Common.UnSHA3(model.Cms_Liu1) != Torvador_Common.SHA2(txtUserPwd.Text))
            {
                Promptbox("用户名或密码错误！");
                return;
            }
            Session["Admin"] = model.Id;
            model.Cms_Title = "已登录";
            linqServerAdmin.UpdateByLinq(model);
            Response.Redirect("/admin/admin/list.aspx");
        }
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');", true);
        }
    }
}
