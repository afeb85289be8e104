/*
 * Base page that renders its output into a buffer, then writes it back out with a stylesheet link
 * and a calendar script inserted before the closing head tag. The tag is matched without regard to
 * case, and each occurrence gets the insert. Both URLs and ImageRoot are built from AppName.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Text.RegularExpressions;


namespace Auto.WebControls
{
    public class BasePage : System.Web.UI.Page
    {
        public BasePage()
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {

            TextWriter tw = new StringWriter();
            base.Render(new HtmlTextWriter(tw));
            // variables
            string css = AppName + "/CSS/styles.css";
            string link_css = "<link type=\"text/css\" rel=\"stylesheet\" href=\"" + css + "\" />";
            string js = AppName + "/js/Calendar.js";
            string js_calendar = "<script src=\"" + js + "\"></script>";
            string replacement = link_css + js_calendar + @"</HEAD>";
            writer.Write(Regex.Replace(tw.ToString(), "</HEAD>", replacement, RegexOptions.IgnoreCase));
        }

        public string AppName
        {
            get
            {
                string namePath = Request.ApplicationPath;

                // A root application path of "/" becomes empty, so built paths read
                // "/CSS/styles.css" rather than "//CSS/styles.css".
                if (namePath.Trim() == "/")
                    return "";
                else
                    return namePath;
            }
        }

        //Web路径
        protected string ImageRoot
        {
            get { return AppName + "/Image/"; }
        }
        protected string RootPath
        {
            // Unlike AppName, this returns "/" unchanged when the application is at the site root.
            get { return Request.ApplicationPath; }
        }



        
    }
    
}
