using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class AdminSettingsTests : IClassFixture<Site>
    {
        readonly Site site;
        public AdminSettingsTests(Site site) { this.site = site; }

        static Dictionary<string, string> Fields(params string[] pairs)
        {
            var d = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) d[pairs[i]] = pairs[i + 1];
            return d;
        }

        /// <summary>Logs in as the top role (the account is added first through the account page).</summary>
        void LogInTop()
        {
            AdminAccountTests.AddAccount(site, AdminAccountTests.Super, "123456");
            AdminLoginTests.LogIn(site, AdminAccountTests.Super, "123456");
        }

        static bool Above(Page p, string a, string b)
        {
            return p.Html.IndexOf(">" + a + "<") < p.Html.IndexOf(">" + b + "<");
        }

        [Fact]
        public void Admin_renames_a_navigation_title_shown_on_the_home_page()
        {
            AdminLoginTests.LogIn(site);
            Page edit = site.Get("/admin/pageindex/list.aspx?id=2");
            Assert.Contains("value=\"产品中心\"", edit.Html);
            Assert.Equal("请填写标题！", site.Post(edit, Fields("txtTitle", "", "btnSubmit", "提交")).Alert);

            Page saved = site.Post(edit, Fields("txtTitle", "产品展示", "btnSubmit", "提交"));
            Assert.Contains("location.href='list.aspx'", saved.Html);
            Assert.Contains(">产品展示<", site.Get("/admin/pageindex/list.aspx").Html);
            Assert.Contains(">产品展示<", site.Get("/Index.aspx").Html);
        }

        [Fact]
        public void Admin_adds_moves_edits_and_deletes_a_link()
        {
            AdminLoginTests.LogIn(site);
            Page add = site.Get("/admin/people/edit.aspx");
            Assert.Equal("连接地址不能为空！", site.Post(add, Fields("txtTitle", "链接三", "btnSubmit", "提交")).Alert);
            Assert.Contains("location.href='list.aspx'", site.Post(add, Fields("txtTitle", "链接三", "txtUrl", "http://example.com/", "btnSubmit", "提交")).Html);

            Page list = site.Get("/admin/people/list.aspx");
            Assert.True(Above(list, "链接三", "示例链接二"));
            list = site.Post(list, eventTarget: AdminAccountTests.InRow(list, "链接三", "LinkButton222"));
            Assert.True(Above(list, "示例链接二", "链接三"));
            list = site.Post(list, eventTarget: AdminAccountTests.InRow(list, "链接三", "LinkButton111"));
            Assert.True(Above(list, "链接三", "示例链接二"));
            list = site.Post(list, eventTarget: AdminAccountTests.InRow(list, "示例链接一", "LinkButton333"));
            Assert.True(Above(list, "示例链接一", "链接三"));

            Page edit = site.Get("/admin/people/edit.aspx?id=1");
            Assert.Contains("value=\"http://localhost/\"", edit.Html);
            site.Post(edit, Fields("txtUrl", "http://example.org/", "btnSubmit", "提交"));
            list = site.Get("/admin/people/list.aspx");
            Assert.Contains(">http://example.org/<", list.Html);

            Page deleted = site.Post(list, Fields(AdminAccountTests.InRow(list, "链接三", "chkId"), "on"), eventTarget: "btnDelete");
            Assert.Equal("批量删除成功。", deleted.Alert);
            Assert.DoesNotContain(">链接三<", site.Get("/admin/people/list.aspx").Html);
        }

        [Fact]
        public void Top_role_sets_picture_sort_values_and_deletes_a_picture()
        {
            AdminLoginTests.LogIn(site);
            Assert.Empty(site.Get("/admin/picture/list.aspx").Names("btnSave"));

            site.Post(site.Get("/admin/picture/edit.aspx"), Fields("txtTitle", "图片5", "txtImgUrl", "/images/blank.gif", "btnSubmit", "提交"));
            LogInTop();
            Page list = site.Get("/admin/picture/list.aspx");
            Page saved = site.Post(list, Fields(AdminAccountTests.InRow(list, "图片3", "txtSortId"), "9"), eventTarget: "btnSave");
            Assert.Equal("排序交换成功。", saved.Alert);
            Assert.Contains("value=\"9\" name=\"" + AdminAccountTests.InRow(saved, "图片3", "txtSortId") + "\"", saved.Html);

            Page deleted = site.Post(saved, Fields(AdminAccountTests.InRow(saved, "图片5", "chkId"), "on"), eventTarget: "btnDelete");
            Assert.Equal("批量删除成功。", deleted.Alert);
            Assert.DoesNotContain(">图片5<", site.Get("/admin/picture/list.aspx").Html);
        }

        [Fact]
        public void Admin_edits_a_picture_shown_on_the_home_page()
        {
            AdminLoginTests.LogIn(site);
            Page edit = site.Get("/admin/picture/edit.aspx?id=1");
            Assert.Equal("标题文字说明不能为空！", site.Post(edit, Fields("txtTitle", "", "btnSubmit", "提交")).Alert);
            site.Post(edit, Fields("txtTitle", "横幅", "txtImgUrl", "/images/banner.gif", "btnSubmit", "提交"));
            Assert.Contains(">横幅<", site.Get("/admin/picture/list.aspx").Html);
            Assert.Contains("src=\"/images/banner.gif\"", site.Get("/Index.aspx").Html);
        }

        [Fact]
        public void Admin_saves_the_seo_fields_used_by_the_home_page()
        {
            AdminLoginTests.LogIn(site);
            Page seo = site.Get("/admin/seo/list.aspx");
            Page saved = site.Post(seo, Fields("txtTitle", "新公司", "txtKey", "新关键字", "txtDes", "新描述", "btnSubmit", "保存"));
            Assert.Contains("location.href='list.aspx'", saved.Html);
            Assert.Contains("value=\"新关键字\"", site.Get("/admin/seo/list.aspx").Html);
            string home = site.Get("/Index.aspx").Html;
            Assert.Contains("新公司-Powered by GarneNo", home);
            Assert.Contains("content=\"新关键字\"", home);
            Assert.Contains("content=\"新描述\"", home);
        }

        [Fact]
        public void Top_role_sets_content_block_sort_values_and_deletes_a_block()
        {
            LogInTop();
            Page list = site.Get("/admin/zonghe/list.aspx");
            Assert.True(Above(list, "内容1", "内容2"));
            Page saved = site.Post(list, Fields(AdminAccountTests.InRow(list, "内容1", "txtSortId"), "9"), eventTarget: "btnSave");
            Assert.Equal("排序交换成功。", saved.Alert);
            Assert.True(Above(saved, "内容7", "内容1"));

            Page deleted = site.Post(saved, Fields(AdminAccountTests.InRow(saved, "内容6", "chkId"), "on"), eventTarget: "btnDelete");
            Assert.Equal("批量删除成功。", deleted.Alert);
            Assert.DoesNotContain(">内容6<", site.Get("/admin/zonghe/list.aspx").Html);
        }
    }
}
