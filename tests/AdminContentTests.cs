using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class AdminContentTests : IClassFixture<Site>
    {
        readonly Site site;
        public AdminContentTests(Site site) { this.site = site; }

        Page Submit(Page p, Dictionary<string, string> fields)
        {
            fields["btnSubmit"] = "提交";
            return site.Post(p, fields);
        }

        /// <summary>Checks the given rows (0-based, in list order) and clicks a link button.</summary>
        Page Check(Page p, string button, params int[] rows)
        {
            var fields = new Dictionary<string, string>();
            foreach (int i in rows) fields[p.Names("chkId")[i]] = "on";
            return site.Post(p, fields, button);
        }

        static string IdOf(Page p, string title, string link)
        {
            return Regex.Match(p.Html, title + "</td>.*?" + Regex.Escape(link) + "\\?id=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        }

        [Fact]
        public void Category_is_added_checked_renamed_swapped_and_deleted()
        {
            AdminLoginTests.LogIn(site);
            Page list = site.Get("/admin/dao2/list.aspx");
            Assert.Equal("产品分类标题不能为空！", Submit(list, new Dictionary<string, string> { { "txtTitle", "" } }).Alert);
            Assert.Equal("该产品分类标题已经添加过！", Submit(list, new Dictionary<string, string> { { "txtTitle", "配件" } }).Alert);
            Assert.Contains("location.href='list.aspx'", Submit(list, new Dictionary<string, string> { { "txtTitle", "刀具" } }).Html);

            list = site.Get("/admin/dao2/list.aspx");
            Assert.True(list.Html.IndexOf("配件") < list.Html.IndexOf("刀具"), "a new category goes last");
            Page edit = site.Get("/admin/dao2/list.aspx?id=" + IdOf(list, "刀具", "list.aspx"));
            Assert.Contains("value=\"刀具\"", edit.Html);
            Assert.Equal("该产品分类标题已经添加过！", Submit(edit, new Dictionary<string, string> { { "txtTitle", "配件" } }).Alert);
            Submit(edit, new Dictionary<string, string> { { "txtTitle", "量具" } });

            list = site.Get("/admin/dao2/list.aspx");
            Assert.Equal("您只选择1条请在选一条！", Check(list, "btnSave", 0).Alert);
            list = Check(list, "btnSave", 0, 1);
            Assert.True(list.Html.IndexOf("紧固件") < list.Html.IndexOf("五金工具"));
            Assert.Contains("量具", list.Html);
            list = Check(list, "btnDelete", 3);
            Assert.DoesNotContain("量具", list.Html);
            Assert.DoesNotContain("刀具", list.Html);

            // Eleven categories put one on page 2; deleting it shows page 1 again.
            for (int i = 4; i <= 11; i++) Submit(list, new Dictionary<string, string> { { "txtTitle", "类" + i } });
            list = site.Post(site.Get("/admin/dao2/list.aspx"), null, "Aspage_All", "2");
            Assert.Single(list.Names("chkId"));
            list = Check(list, "btnDelete", 0);
            Assert.Equal(10, list.Names("chkId").Count);
        }

        [Fact]
        public void Product_is_added_edited_toggled_found_and_deleted()
        {
            AdminLoginTests.LogIn(site);
            Page edit = site.Get("/admin/dao2/edit.aspx");
            Assert.Equal("请选择产品分类名称", Submit(edit, new Dictionary<string, string> { { "txtTitle", "锤子" } }).Alert);
            Assert.Equal("请填写产品名称！", Submit(edit, new Dictionary<string, string> { { "ddlCategoryId", "2" } }).Alert);
            Assert.Equal("该产品标题已经添加过！", Submit(edit, new Dictionary<string, string> { { "ddlCategoryId", "2" }, { "txtTitle", "扳手" } }).Alert);
            Page saved = Submit(edit, new Dictionary<string, string> { { "ddlCategoryId", "1" }, { "txtTitle", "锤子" }, { "txtImgUrl", "/images/hammer.gif" }, { "content1", "<p>锤子的介绍</p>" }, { "CheckBox1", "on" } });
            Assert.Contains("location.href='list2.aspx'", saved.Html);

            Page list = site.Get("/admin/dao2/list2.aspx");
            Assert.Matches("(?s)锤子</td>\\s*<td>五金工具</td>.*?已推荐.*?取消推荐", list.Html);
            edit = site.Get("/admin/dao2/edit.aspx?id=" + IdOf(list, "锤子", "edit.aspx"));
            Assert.Contains("锤子的介绍", edit.Html);
            Assert.Contains("/images/hammer.gif", edit.Html);
            Submit(edit, new Dictionary<string, string> { { "ddlCategoryId", "2" }, { "txtTitle", "大锤" } });

            list = site.Get("/admin/dao2/list2.aspx");
            Assert.Matches("(?s)大锤</td>\\s*<td>紧固件</td>.*?未推荐", list.Html);
            list = site.Post(list, null, list.Names("LinkButton3")[0]);
            Assert.Matches("(?s)大锤</td>.*?已推荐", list.Html);

            Page found = site.Post(list, new Dictionary<string, string> { { "txtKeywords", "大" }, { "btnSearch", "搜索" } });
            Assert.Contains("大锤", found.Html);
            Assert.DoesNotContain("扳手", found.Html);
            list = Check(found, "btnDelete", 0);
            Assert.DoesNotContain("大锤", list.Html);
            Assert.Contains("扳手", list.Html);
        }

        [Fact]
        public void Section_three_entry_is_added_edited_recommended_and_deleted()
        {
            AdminLoginTests.LogIn(site);
            Page edit = site.Get("/admin/dao3/edit.aspx");
            Assert.Equal("标题不能为空！", Submit(edit, new Dictionary<string, string>()).Alert);
            Assert.Contains("location.href='list2.aspx'", Submit(edit, new Dictionary<string, string> { { "txt1", "栏目三内容三" }, { "content1", "<p>正文三</p>" } }).Html);

            Page list = site.Get("/admin/dao3/list2.aspx");
            edit = site.Get("/admin/dao3/edit.aspx?id=" + IdOf(list, "栏目三内容三", "edit.aspx"));
            Assert.Contains("正文三", edit.Html);
            Submit(edit, new Dictionary<string, string> { { "txt1", "栏目三内容四" } });

            list = site.Get("/admin/dao3/list2.aspx");
            Assert.Matches("(?s)栏目三内容四</td>.*?未推荐", list.Html);
            list = site.Post(list, null, list.Names("LinkButton3")[0]);
            Assert.Matches("(?s)栏目三内容四</td>.*?已推荐", list.Html);
            Assert.Single(Regex.Matches(list.Html, "已推荐"));
            list = Check(list, "btnDelete", 0);
            Assert.DoesNotContain("栏目三内容四", list.Html);
            Assert.Contains("栏目三内容二", list.Html);
        }

        [Fact]
        public void News_item_is_added_edited_found_toggled_and_deleted()
        {
            AdminLoginTests.LogIn(site);
            Page list = site.Get("/admin/dao4/list.aspx");
            Assert.Equal("标题不能为空！", Submit(list, new Dictionary<string, string>()).Alert);
            Assert.Equal("该标题已经添加过！", Submit(list, new Dictionary<string, string> { { "txtTitle", "新闻3" } }).Alert);
            Assert.Contains("location.href='list.aspx'", Submit(list, new Dictionary<string, string> { { "txtTitle", "新品发布" }, { "content1", "<p>发布会内容</p>" } }).Html);

            list = site.Get("/admin/dao4/list.aspx");
            Page edit = site.Get("/admin/dao4/list.aspx?id=" + IdOf(list, "新品发布", "list.aspx"));
            Assert.Contains("发布会内容", edit.Html);
            Submit(edit, new Dictionary<string, string> { { "txtTitle", "新品发布会" } });
            Assert.Contains("新品发布会</a>", site.Get("/newslist.aspx").Html);

            list = site.Get("/admin/dao4/list.aspx");
            Assert.Matches("(?s)新品发布会</td>.*?隐藏", list.Html);
            list = site.Post(list, null, list.Names("ibtnRed")[0]);
            Assert.Matches("(?s)新品发布会</td>.*?显示", list.Html);
            Page found = site.Post(list, new Dictionary<string, string> { { "txtKeywords", "发布" }, { "btnSearch", "搜索" } });
            Assert.Contains("新品发布会", found.Html);
            Assert.DoesNotContain("新闻12", found.Html);
            list = Check(found, "btnDelete", 0);
            Assert.DoesNotContain("新品发布会", list.Html);
        }

        [Fact]
        public void Guestbook_message_is_replied_to_found_and_deleted()
        {
            AdminLoginTests.LogIn(site);
            Page edit = site.Get("/admin/dao5/edit.aspx?id=2");
            Assert.Contains("等待回复...", edit.Html);
            Assert.Equal("请填写回复内容！", Submit(edit, new Dictionary<string, string> { { "txtContent", "" } }).Alert);
            Assert.Contains("location.href='list.aspx'", Submit(edit, new Dictionary<string, string> { { "txtContent", "下周发货" } }).Html);

            Page list = site.Get("/admin/dao5/list.aspx");
            Assert.Matches("(?s)什么时候发货？</td>\\s*<td>下周发货</td>", list.Html);
            Page found = site.Post(list, new Dictionary<string, string> { { "txtKeywords", "访客三" }, { "btnSearch", "搜索" } });
            Assert.Contains("支持批发吗？", found.Html);
            Assert.DoesNotContain("什么时候发货？", found.Html);
            list = Check(found, "btnDelete", 0);
            Assert.DoesNotContain("支持批发吗？", list.Html);
            Assert.Contains("下周发货", list.Html);
            Assert.Contains("回复：下周发货", site.Get("/message.aspx").Html);
        }
    }
}
