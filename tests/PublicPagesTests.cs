using System;
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class PublicPagesTests : IClassFixture<Site>
    {
        readonly Site site;
        public PublicPagesTests(Site site) { this.site = site; }

        [Fact]
        public void Home_shows_navigation_news_and_recommended_products()
        {
            Page p = site.Get("/Index.aspx");
            Assert.Equal(200, p.Status);
            Assert.Contains("产品中心", p.Html);
            Assert.Contains("/newscot.aspx?id=12\">新闻12</a>", p.Html);
            Assert.DoesNotContain("新闻5<", p.Html);
            Assert.Contains("扳手", p.Html);
            Assert.DoesNotContain("垫片", p.Html);
        }

        [Fact]
        public void About_and_contact_show_their_blocks_in_the_master()
        {
            Page about = site.Get("/aboutus.aspx");
            Assert.Contains("关于我们：本公司是一家示例公司。", about.Html);
            Assert.Contains("关于我们_示例公司", about.Html);
            Assert.Contains("<a href=\"/newslist.aspx\">新闻中心</a>", about.Html);
            Assert.Contains("页脚联系方式", about.Html);
            Assert.Contains("/product.aspx?id=2\">紧固件</a>", about.Html);
            Assert.Contains("联系我们：电话 000-0000000", site.Get("/contactus.aspx").Html);
        }

        [Fact]
        public void News_list_pages_with_the_pager()
        {
            Page p = site.Get("/newslist.aspx");
            Assert.Contains("/newscot.aspx?id=12\">新闻12</a>", p.Html);
            Assert.Contains("/newscot.aspx?id=3\">新闻3</a>", p.Html);
            Assert.DoesNotContain("新闻2<", p.Html);
            Page p2 = site.Post(p, eventTarget: "Aspage_All", eventArgument: "2");
            Assert.Contains("/newscot.aspx?id=2\">新闻2</a>", p2.Html);
            Assert.Contains("/newscot.aspx?id=1\">新闻1</a>", p2.Html);
            Assert.DoesNotContain("新闻3<", p2.Html);
        }

        [Fact]
        public void News_detail_shows_the_item_and_previous_next_links()
        {
            Page top = site.Get("/newscot.aspx?id=12");
            Assert.Contains("<p>新闻12的内容</p>", top.Html);
            Assert.Contains("已经没有上一篇了", top.Html);
            Assert.Contains("href=\"newscot.aspx?id=11\">新闻11</a>", top.Html);
            Page mid = site.Get("/newscot.aspx?id=5");
            Assert.Contains("href=\"newscot.aspx?id=6\">新闻6</a>", mid.Html);
            Assert.Contains("href=\"newscot.aspx?id=4\">新闻4</a>", mid.Html);
            Page last = site.Get("/newscot.aspx?id=1");
            Assert.Contains("href=\"newscot.aspx?id=2\">新闻2</a>", last.Html);
            Assert.Contains("已经没有下一篇了", last.Html);
            Assert.Equal("/Index.aspx", site.Get("/newscot.aspx").Location);
        }

        [Fact]
        public void Product_list_shows_all_or_filters_by_category_and_by_name()
        {
            Page all = site.Get("/product.aspx");
            Assert.Contains("/productcot.aspx?id=5\"", all.Html);
            Assert.Contains("/productcot.aspx?id=1\"", all.Html);
            Page cat = site.Get("/product.aspx?id=1");
            Assert.Contains("紧固件_产品中心_示例公司", site.Get("/product.aspx?id=2").Html);
            Assert.Contains("<br />扳手</a>", cat.Html);
            Assert.Contains("<br />钳子</a>", cat.Html);
            Assert.DoesNotContain("<br />螺丝</a>", cat.Html);
            Page byName = site.Get("/product.aspx?name=" + Uri.EscapeDataString("螺"));
            Assert.Contains("/productcot.aspx?id=4\"", byName.Html);
            Assert.Contains("<br />螺丝</a>", byName.Html);
            Assert.DoesNotContain("<br />扳手</a>", byName.Html);
        }

        [Fact]
        public void Product_detail_shows_the_item_and_previous_next_links()
        {
            Page mid = site.Get("/productcot.aspx?id=3");
            Assert.Contains("<h3>螺丝</h3>", mid.Html);
            Assert.Contains("<p>螺丝的介绍</p>", mid.Html);
            Assert.Contains("href=\"productcot.aspx?id=4\">螺母</a>", mid.Html);
            Assert.Contains("href=\"productcot.aspx?id=2\">钳子</a>", mid.Html);
            Page top = site.Get("/productcot.aspx?id=5");
            Assert.Contains("已经没有上一篇了", top.Html);
            Assert.Contains("href=\"productcot.aspx?id=4\">螺母</a>", top.Html);
            Page last = site.Get("/productcot.aspx?id=1");
            Assert.Contains("href=\"productcot.aspx?id=2\">钳子</a>", last.Html);
            Assert.Contains("已经没有下一篇了", last.Html);
        }

        Page Leave(string name, string email, string phone, string text)
        {
            Page p = site.Get("/message.aspx");
            return site.Post(p, new Dictionary<string, string> { { "txt1", name }, { "txt2", email }, { "txt3", phone }, { "TextBox1", text }, { "Button1", "提交" } });
        }

        [Fact]
        public void Guestbook_saves_a_good_message_and_lists_it()
        {
            Page p = Leave("访客甲", "jia@example.com", "13900000000", "想要报价单");
            Assert.Equal("留言成功", p.Alert);
            Assert.Contains("location.href='/message.aspx'", p.Html);
            string list = site.Get("/message.aspx").Html;
            Assert.Contains("访客甲", list);
            Assert.Contains("想要报价单", list);
            Assert.Contains("请问产品价格？", list);
        }

        [Fact]
        public void Guestbook_refuses_empty_long_text_bad_phone_and_bad_email()
        {
            Assert.Equal("请输入昵称！", Leave("", "yi@example.com", "139", "内容乙").Alert);
            Assert.Equal("请输入留言内容！", Leave("访客乙", "yi@example.com", "139", "").Alert);
            Assert.Equal("超出最大范围！", Leave("访客乙", "yi@example.com", "139", new string('长', 501)).Alert);
            Assert.Equal("请输入11位有效电话号", Leave("访客乙", "yi@example.com", "139-1", "内容乙").Alert);
            Assert.Equal("邮箱格式有误！", Leave("访客乙", "yi@example", "139", "内容乙").Alert);
            Assert.DoesNotContain("访客乙", site.Get("/message.aspx").Html);
        }
    }
}
