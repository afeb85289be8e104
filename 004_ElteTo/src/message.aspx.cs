using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ElteTo
{
    /// <summary>
    /// Guestbook page: paged list of existing messages plus a form that validates and saves a new
    /// one.
    /// </summary>
    public class message : System.Web.UI.Page
    {
        protected Literal Literal1;
        protected HtmlInputText txt1;
        protected HtmlInputText txt2;
        protected HtmlInputText txt3;
        protected TextBox TextBox1;
        protected Button Button1;
        protected Repeater Repeater1;
        protected Wuqi.Webdiyer.AspNetPager Aspage_All;

        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_Daohang5Service linqServerDaohang5 = new Garneno.DAL.Torvador_Daohang5Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }
            // Set on every request so the title survives the postback caused by the submit button.
            this.Page.Title = linqServerNavigation.GetTableReadId(5).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
        }
        public void PageBind()
        {
            Literal1.Text = linqServerNavigation.GetTableReadId(5).Cms_Title;
            PagedDataSource pds0 = new PagedDataSource();
            pds0.DataSource = linqServerDaohang5.GetListAll();
            // RecordCount must be set before PageCount and CurrentPageIndex are read below,
            // because the pager derives both from it. For example, 23 records with a page size of
            // 10 give 3 pages.
            Aspage_All.RecordCount = pds0.DataSourceCount;
            pds0.PageSize = Aspage_All.PageSize;
            pds0.AllowPaging = true;
            // The pager numbers pages from 1 and PagedDataSource from 0, so pager page 3 becomes
            // index 2.
            pds0.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;

            Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + Aspage_All.RecordCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 总页数：<font color='blue'><b>" + Aspage_All.PageCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 当前页：<font color='red'><b>" + Aspage_All.CurrentPageIndex.ToString() + "</b></font>";
            // With AlwaysShow off, the pager stays hidden when everything fits on one page.
            Aspage_All.AlwaysShow = false;

            Repeater1.DataSource = pds0;
            Repeater1.DataBind();

        }
        /// <summary>
        /// 真正执行分页的方法。
        /// </summary>
        protected void Aspage_PageChanging(object src, Wuqi.Webdiyer.PageChangingEventArgs e)
        {
            //e.NewPageIndex为用户在前台页面点击要跳转到的新的页面值。
            //下面简单的设置一下当前页码，并且再次执行绑定方法。
            Aspage_All.CurrentPageIndex = e.NewPageIndex;
            // Rebinds right away so the repeater shows the new page in this same postback.
            PageBind();
        }
        /// <summary>
        /// The checks run in order and stop at the first failure, so only one message is shown at a
        /// time.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            //点击提交按钮
            if (string.IsNullOrEmpty(txt1.Value))
            {
                Promptbox("请输入昵称！");
            }
            else if (string.IsNullOrEmpty(txt2.Value))
            {
                Promptbox("请输入邮箱！");
            }
            else if (string.IsNullOrEmpty(txt3.Value))
            {
                Promptbox("请输入联系电话！");
            }
            else if (string.IsNullOrEmpty(TextBox1.Text))
            {
                Promptbox("请输入留言内容！");
            }
            else if (TextBox1.Text.Length > 500)
            {
                // Messages longer than 500 characters are rejected, checked after the emptiness
                // tests.
                Promptbox("超出最大范围！");
            }
            else
            {
                //匹配手机
                System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex("^\\d+$");
                // Only requires that the field is all digits; length is not checked, even though
                // the message mentions 11 digits.
                System.Text.RegularExpressions.Match ma1 = reg1.Match(txt3.Value);
                //匹配邮箱
                System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"^[\w-]+(\.[\w-]+)*@[\w-]+(\.[\w-]+)+$");
                System.Text.RegularExpressions.Match ma2 = reg2.Match(txt2.Value);
                if (!ma1.Success)
                {
                    Promptbox("请输入11位有效电话号");
                }
                else if (!ma2.Success)
                {
                    Promptbox("邮箱格式有误！");
                }
                else
                {
                    //执行插入语句

                    Garneno.DAL.Torvador_Daohang5Service linqServer5 = new Garneno.DAL.Torvador_Daohang5Service();
                    Garneno.Model.TorvadorDaohang5LinQ model = new Garneno.Model.TorvadorDaohang5LinQ();
                    model.Cms_Title = txt1.Value;
                    model.Cms_Liu1 = txt3.Value;
                    model.Cms_Liu2 = txt2.Value;
                    // New messages start with this placeholder reply until they are answered in
                    // the back end.
                    model.Cms_Liu3 = "等待回复...";
                    model.Cms_Time = DateTime.Now;
                    model.Cms_Cot = TextBox1.Text;

                    linqServer5.InsertItem(model);
                    // Sends the visitor back to the same URL after the alert, so a page refresh
                    // does not resubmit the form.
                    Promptbox("留言成功", Request.RawUrl);
                }

            }
        }

        /// <summary>
        /// 提示框,Url转向
        /// </summary>
        /// <param name="url">Url转向的页面</param>
        public void PromptboxUrl(string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "location.href='" + HttpUtility.JavaScriptStringEncode(url) + "'", true);
        }
        /// <summary>
        /// 弹出框
        /// </summary>
        /// <param name="txt">提示的文字</param>
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + HttpUtility.JavaScriptStringEncode(txt) + "');", true);
        }
        /// <summary>
        /// 弹出框,然后重定向
        /// </summary>
        /// <param name="txt">提示文字</param>
        /// <param name="url">Url转向的页面</param>
        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + HttpUtility.JavaScriptStringEncode(txt) + "');location.href='" + HttpUtility.JavaScriptStringEncode(url) + "'", true);
        }

    }
}
