using System.Collections.Generic;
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
            Assert.Equal(2, Count(p.Html, "src='/WebControls/DatePicker/WdatePicker.js'"));
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:true,dateFmt:'yyyy-MM-dd HH:mm:ss',isShowWeek:false,lang:'en'})\"", p.Html);
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:false,dateFmt:'yyyy-MM-dd',isShowWeek:true,lang:'zh-cn'})\"", p.Html);
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:false,dateFmt:'yyyy/MM/dd',isShowWeek:true,lang:'zh-tw'})\"", p.Html);
            Assert.Contains("onclick=\"WdatePicker({doubleCalendar:true,dateFmt:'yyyy-MM-dd',isShowWeek:true,lang:'zh-cn'})\"", p.Html);
            Assert.Equal(4, Count(p.Html, "class=\"Wdate\""));
            Assert.Contains("value=\"2024-02-29 08:05:09\"", p.Html);
            Assert.True(File.Exists(Path.Combine(site.Root, "WebControls", "DatePicker", "WdatePicker.js")));
        }

        [Fact]
        public void Below_the_root_both_boxes_find_the_script()
        {
            Directory.CreateDirectory(Path.Combine(site.Root, "sub"));
            Page garneno = Show("sub/gn.aspx", "<gn:DateTextBox ID=\"d1\" runat=\"server\" />");
            Assert.Contains("src='/WebControls/DatePicker/WdatePicker.js'", garneno.Html);
            Page velnenix = Show("sub/vx.aspx", "<vx:DateTextBox ID=\"d1\" runat=\"server\" />");
            Assert.Contains("src='/WebControls/DatePicker/WdatePicker.js'", velnenix.Html);
        }

        [Fact]
        public void Date_boxes_take_back_a_short_date_and_encode_multi_line_text()
        {
            Show("posttest.aspx", "<vx:DateTextBox ID=\"v1\" runat=\"server\" TextMode=\"MultiLine\" /><gn:DateTextBox ID=\"g1\" runat=\"server\" TextMode=\"MultiLine\" />" +
                "<vx:DateTextBox ID=\"v2\" runat=\"server\" /><gn:DateTextBox ID=\"g2\" runat=\"server\" /><asp:Button ID=\"btn\" runat=\"server\" Text=\"OK\" />");
            Page p = site.Post(site.Get("/posttest.aspx"), new Dictionary<string, string> {
                { "v1", "2024-01-01 1<2 & 3>2" }, { "g1", "2024-01-01 1<2 & 3>2" }, { "v2", "2024-1-5" }, { "g2", "2024-1-5" }, { "btn", "OK" } });
            Assert.Equal(200, p.Status);
            Assert.Equal(2, Count(p.Html, "\n2024-01-01 1&lt;2 &amp; 3&gt;2</textarea>"));
            Assert.Equal(2, Count(p.Html, "value=\"2024-1-5\""));
        }

        [Fact]
        public void Date_boxes_clear_when_the_date_is_set_to_null()
        {
            var velnenix = new VELNENIX.WebControls.DateTextBox { Text = "2024-02-29" };
            velnenix.CalendarDate = null;
            Assert.Equal("", velnenix.Text);
            Assert.Null(velnenix.CalendarDate);
            var garneno = new Garneno.Common.DateTextBox { Text = "2024-02-29" };
            garneno.CalendarDate = null;
            Assert.Equal("", garneno.Text);
            Assert.Null(garneno.CalendarDate);
        }

        [Fact]
        public void BasePage_puts_the_stylesheet_and_calendar_script_before_the_end_of_head()
        {
            File.WriteAllText(Path.Combine(site.Root, "basetest.aspx"), "<%@ Page Language=\"C#\" Inherits=\"Auto.WebControls.BasePage\" %>\n" +
                "<html><head runat=\"server\"><title>基础页</title></head><body><form runat=\"server\">正文[<%= ImageRoot %>]</form></body></html>");
            Page p = site.Get("/basetest.aspx");
            Assert.Equal(200, p.Status);
            Assert.Contains("</title><link type=\"text/css\" rel=\"stylesheet\" href=\"/CSS/styles.css\" /><script src=\"/js/Calendar.js\"></script></HEAD>", p.Html);
            Assert.Contains("正文[/Image/]", p.Html);
        }
    }
}
