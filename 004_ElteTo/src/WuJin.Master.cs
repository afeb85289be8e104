using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ElteTo
{
    /// <summary>
    /// Master page for inner pages: it fills the banner, navigation titles, footer blocks and
    /// category list once per page view.
    /// </summary>
    public class WuJin : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder head;
        protected HtmlForm form1;
        protected HtmlImage img1;
        protected Literal Literal1;
        protected Literal Literal6;
        protected Literal Literal4;
        protected Literal Literal2;
        protected Literal Literal5;
        protected Literal Literal7;
        protected Repeater Repeater1;
        protected Literal Literal8;
        protected ContentPlaceHolder ContentPlaceHolder1;
        protected Literal Literal9;

        Garneno.DAL.Torvador_PictureService linqServerPicture = new Garneno.DAL.Torvador_PictureService();
        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_BotConAboutServer linqServerBotcon = new Garneno.DAL.Torvador_BotConAboutServer();
        Garneno.DAL.Torvador_PeopleLinksService linqServerPeople = new Garneno.DAL.Torvador_PeopleLinksService();
        Garneno.DAL.Torvador_Daohang14Service linqServerDaohang14 = new Garneno.DAL.Torvador_Daohang14Service();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Bound only on the first request; the controls keep their values across postbacks
            // through view state.
            if (!IsPostBack)
            {
                PageBind();
            }
        }
        public void PageBind()
        {
            img1.Src = linqServerPicture.GetTableReadId(1).Cms_Liu4;
            Literal1.Text = linqServerNavigation.GetTableReadId(1).Cms_Title;
            Literal2.Text = linqServerNavigation.GetTableReadId(2).Cms_Title;
            Literal4.Text = linqServerNavigation.GetTableReadId(4).Cms_Title;
            Literal5.Text = linqServerNavigation.GetTableReadId(5).Cms_Title;
            Literal6.Text = linqServerNavigation.GetTableReadId(6).Cms_Title;
            Literal7.Text = linqServerNavigation.GetTableReadId(7).Cms_Title;
            // Uses content record 4 here, whereas the home page uses record 1 for the same Literal
            // name.
            Literal8.Text = linqServerBotcon.GetTableReadId(4).Cms_Cot;
            Literal9.Text = linqServerBotcon.GetTableReadId(5).Cms_Cot;
            // Passes 0 to GetListAll to fetch the category list for the repeater.
            Repeater1.DataSource = linqServerDaohang14.GetListAll(0);
            Repeater1.DataBind();
        }
     
        /// <summary>
        /// 提示框,Url转向
        /// </summary>
        /// <param name="url">Url转向的页面</param>
        public void PromptboxUrl(string url)
        {
            // Shares the script key "提示" with the other helpers, so only the first one registered
            // on a request takes effect.
            ScriptManager .RegisterStartupScript (this,this .GetType (),"提示","location.href='"+HttpUtility.JavaScriptStringEncode(url)+"'",true );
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
