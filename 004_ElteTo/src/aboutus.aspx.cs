using System;
using System.Web.UI.WebControls;

namespace ElteTo
{
    /// <summary>
    /// Shows the about-us page: heading from navigation record 6 and body text from content record
    /// 2.
    /// </summary>
    public class aboutus : System.Web.UI.Page
    {
        protected Literal Literal1;
        protected Literal Literal2;

        Garneno.DAL.Torvador_NavigationService linqServerNavigation = new Garneno.DAL.Torvador_NavigationService();
        Garneno.DAL.Torvador_BotConAboutServer linqServerBotCon = new Garneno.DAL.Torvador_BotConAboutServer();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PageBind();
            }
            // Runs on postbacks too, because the title is not kept in view state; the site name
            // always comes from navigation record 1.
            this.Page.Title = linqServerNavigation.GetTableReadId(6).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
        }
        public void PageBind()
        {
            Literal1.Text = linqServerNavigation.GetTableReadId(6).Cms_Title;
            Literal2.Text = linqServerBotCon.GetTableReadId(2).Cms_Cot;
        }
    }
}
