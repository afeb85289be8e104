using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Tests
{
    /// <summary>The library controls in real pages written into the test site.</summary>
    public class LibraryTests : IClassFixture<Site>
    {
        readonly Site site;
        public LibraryTests(Site site) { this.site = site; }

        const string Register =
            "<%@ Register TagPrefix=\"vx\" Namespace=\"VELNENIX.WebControls\" Assembly=\"VELNENIX\" %>\n" +
            "<%@ Register TagPrefix=\"gn\" Namespace=\"Garneno.Common\" Assembly=\"Garneno.Common\" %>\n";

        Page Show(string path, string boxes)
        {
            File.WriteAllText(Path.Combine(site.Root, path), "<%@ Page Language=\"C#\" %>\n" + Register +
                "<html><head runat=\"server\"><title>日期</title></head><body><form runat=\"server\">" + boxes + "</form></body></html>");
            Page p = site.Get("/" + path);
            p.Html = HttpUtility.HtmlDecode(p.Html);
            return p;
        }

        static int Count(string html, string text) { return Regex.Matches(html, Regex.Escape(text)).Count; }

        [Fact]
        public void Date_boxes_register_the_script_once_and_pass_their_options()
        {
            Page p = Show("datetest.aspx",
                "<vx:DateTextBox ID=\"d1\" runat=\"server\" DateFormat=\"yyyy-MM-dd HH:mm:ss\" Lang=\"en\" ShowWeek=\"false\" DoubleCalendar=\"true\" Text=\"2024-02-29 08:05:09\" />" +
                "<vx:DateTextBox ID=\"d2\" runat=\"server\" />" +
                "<gn:DateTextBox ID=\"d3\" runat=\"server\" DateFormat=\"yyyy/MM/dd\" Lang=\"zh-tw\" />" +
                "<gn:DateTextBox ID=\"d4\" runat=\"server\" DoubleCalendar=\"true\" />");
            Assert.Equal(200, p.Status);
            Assert.Equal(1, Count(p.Html, "src='WebControls/DatePicker/WdatePicker.js'"));
            Assert.Equal(1, Count(p.Html, "src='/WebControls/DatePicker/WdatePicker.js'"));
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:true,dateFmt:'yyyy-MM-dd HH:mm:ss',isShowWeek:false,lang:'en'})\"", p.Html);
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:false,dateFmt:'yyyy-MM-dd',isShowWeek:true,lang:'zh-cn'})\"", p.Html);
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:false,dateFmt:'yyyy/MM/dd',isShowWeek:true,lang:'zh-tw'})\"", p.Html);
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:true,dateFmt:'yyyy-MM-dd',isShowWeek:true,lang:'zh-cn'})\"", p.Html);
            Assert.Equal(4, Count(p.Html, "class=\"Wdate\""));
            Assert.Contains("value=\"2024-02-29 08:05:09\"", p.Html);
            Assert.True(File.Exists(Path.Combine(site.Root, "WebControls", "DatePicker", "WdatePicker.js")));
        }

        [Fact]
        public void Below_the_root_only_the_Garneno_box_finds_the_script()
        {
            Directory.CreateDirectory(Path.Combine(site.Root, "sub"));
            Page garneno = Show("sub/gn.aspx", "<gn:DateTextBox ID=\"d1\" runat=\"server\" />");
            Assert.Contains("src='/WebControls/DatePicker/WdatePicker.js'", garneno.Html);
            Page velnenix = Show("sub/vx.aspx", "<vx:DateTextBox ID=\"d1\" runat=\"server\" />");
            Assert.Contains("You need to copy the WebControls folder", velnenix.Html);
        }

        [Fact]
        public void BasePage_puts_the_stylesheet_and_calendar_script_before_the_end_of_head()
        {
            File.WriteAllText(Path.Combine(site.Root, "basetest.aspx"), "<%@ Page Language=\"C#\" Inherits=\"Auto.WebControls.BasePage\" %>\n" +
                "<html><head runat=\"server\"><title>基础页</title></head><body><form runat=\"server\">正文</form></body></html>");
            Page p = site.Get("/basetest.aspx");
            Assert.Equal(200, p.Status);
            Assert.Contains("</title><link type=\"text/css\" rel=\"stylesheet\" href=\"/CSS/styles.css\" /><script src=\"/js/Calendar.js\"></script></HEAD>", p.Html);
            Assert.Contains("正文", p.Html);
        }
    }
}
