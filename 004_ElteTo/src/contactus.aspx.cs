using System;
using System.Web.UI.WebControls;

namespace ElteTo
{
    /// <summary>
    /// Shows the contact page: heading from navigation record 7 and body text from content record
    /// 3.
    /// </summary>
    public class contactus : System.Web.UI.Page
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
            // Runs on every request, postbacks included, since the page title is not kept across
            // postbacks.
            this.Page.Title = linqServerNavigation.GetTableReadId(7).Cms_Title + "_" + linqServerNavigation.GetTableReadId(1).Cms_Liu1;
        }
        public void PageBind()
        {
            Literal1.Text = linqServerNavigation.GetTableReadId(7).Cms_Title;
            Literal2.Text = linqServerBotCon.GetTableReadId(3).Cms_Cot;
        }
    }
}
