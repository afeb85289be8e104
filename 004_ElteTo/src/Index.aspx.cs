using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ElteTo
{
    /// <summary>
    /// Home page: banner images, navigation titles, footer blocks, a short news list and
    /// recommended products.
    /// </summary>
    public class index : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlMeta key;
        protected HtmlMeta des;
        protected HtmlForm form1;
        protected HtmlImage img1;
        protected Literal Literal1;
        protected Literal Literal6;
        protected Literal Literal4;
        protected Literal Literal2;
        protected Literal Literal5;
        protected Literal Literal7;
        protected Literal img2;
        protected Literal img3;
        protected Literal img4;
        protected Literal Literal11;
        protected Literal Literal8;
        protected Repeater Repeater3;
        protected Repeater Repeater4;
        protected Literal Literal9;

        Garneno.DAL.Torvador_PictureService linqServerPicture = new Garneno.DAL.Torvador_PictureService();
        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_BotConAboutServer linqServerBotcon = new Garneno.DAL.Torvador_BotConAboutServer();
        Garneno.DAL.Torvador_PeopleLinksService linqServerPeople = new Garneno.DAL.Torvador_PeopleLinksService();
        Garneno.DAL.Torvador_Daohang14Service linqServerDaohang14 = new Garneno.DAL.Torvador_Daohang14Service();
        Garneno.DAL.Torvador_Daohang2Service linqServerDaohang2 = new Garneno.DAL.Torvador_Daohang2Service();
        Garneno.DAL.Torvador_Daohang4Service linqServerDaohang4 = new Garneno.DAL.Torvador_Daohang4Service();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }

            // Title, keywords and description are set on every request, postbacks included,
            // because head metadata is not kept in view state.
            this.Page.Title = linqServerNavigation.GetTableReadId(1).Cms_Liu1 + "-Powered by GarneNo";
            key.Content = linqServerNavigation.GetTableReadId(1).Cms_Liu2;
            des.Content = linqServerNavigation.GetTableReadId(1).Cms_Liu3;
        }

        public void PageBind()
        {

            // Only picture 1 goes into an img tag's src; pictures 2 to 4 are written into Literals
            // as raw markup, so their stored values must be complete HTML.
            img1.Src = linqServerPicture.GetTableReadId(1).Cms_Liu4;
            img2.Text = linqServerPicture.GetTableReadId(2).Cms_Liu4;
            img3.Text = linqServerPicture.GetTableReadId(3).Cms_Liu4;
            img4.Text = linqServerPicture.GetTableReadId(4).Cms_Liu4;
            Literal1.Text = linqServerNavigation.GetTableReadId(1).Cms_Title;
            Literal2.Text = linqServerNavigation.GetTableReadId(2).Cms_Title;
            Literal4.Text = linqServerNavigation.GetTableReadId(4).Cms_Title;
            Literal5.Text = linqServerNavigation.GetTableReadId(5).Cms_Title;
            Literal6.Text = linqServerNavigation.GetTableReadId(6).Cms_Title;
            Literal7.Text = linqServerNavigation.GetTableReadId(7).Cms_Title;
            Literal8.Text = linqServerBotcon.GetTableReadId(1).Cms_Cot;
            Literal9.Text = linqServerBotcon.GetTableReadId(5).Cms_Cot;
            Literal11.Text = linqServerBotcon.GetTableReadId(7).Cms_Cot;
            // Asks the news service for a fixed count of 7 items for the home page list.
            Repeater3.DataSource = linqServerDaohang4.GetListAllIndexnum(7);
            Repeater3.DataBind();
            // The Daohang2 list marked for the home page fills the second repeater.
            Repeater4.DataSource = linqServerDaohang2.GetListAllShouyetuijian();
            Repeater4.DataBind();
        }
        /// <summary>
        /// 提示框,Url转向
        /// </summary>
        /// <param name="url">Url转向的页面</param>
        public void PromptboxUrl(string url)
        {
            // The URL is JavaScript-encoded so quotes in it cannot end the string literal. All
            // three helpers use the same script key, so only the first one registered in a request
            // runs.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "location.href='" + HttpUtility.JavaScriptStringEncode(url) + "'", true);
        }
        /// <summary>
        /// 弹出框
        /// </summary>
        /// <param name="txt">提示的文字</param>
        public void Promptbox(string txt)
        {
            // Uses the same key as the redirect helpers, so a second prompt in one request is
            // dropped.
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
