using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class AdminAccountTests : IClassFixture<Site>
    {
        // The account name the pages treat as the top role (used as it is, never decoded).
        public const string Super = "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06";

        readonly Site site;
        public AdminAccountTests(Site site) { this.site = site; }

        /// <summary>The full name of control id in the repeater row that shows text.</summary>
        public static string InRow(Page p, string text, string id)
        {
            int at = p.Html.IndexOf(">" + text + "<");
            Assert.True(at > 0, text + " not in " + p.Url);
            return Regex.Matches(p.Html.Substring(0, at), "rptList\\$ctl\\d+\\$").Cast<Match>().Last().Value + id;
        }

        /// <summary>Adds an account through admin/admin/edit.aspx (logged in as admin).</summary>
        public static Page AddAccount(Site site, string name, string password, string again = null)
        {
            AdminLoginTests.LogIn(site);
            Page edit = site.Get("/admin/admin/edit.aspx");
            return site.Post(edit, new Dictionary<string, string> { { "txtTitle", name }, { "txtAuthor", password }, { "txtForm", again ?? password }, { "btnSubmit", "提交" } });
        }

        [Fact]
        public void Admin_adds_an_account_that_can_log_in()
        {
            Assert.Equal("提交成功。", AddAccount(site, "zhangsan", "abc123").Alert);
            Assert.Contains(">zhangsan<", site.Get("/admin/admin/list.aspx").Html);
            Assert.Equal("/admin/admin/list.aspx", AdminLoginTests.LogIn(site, "zhangsan", "abc123").Location);
        }

        [Fact]
        public void Duplicate_name_and_mismatched_passwords_are_refused()
        {
            Assert.Equal("您填写的名称已经被注册了，请换个登录名！", AddAccount(site, "admin", "abc123").Alert);
            Assert.Equal("两次密码输入不一致！", AddAccount(site, "lisi", "abc123", "abc124").Alert);
            Assert.DoesNotContain(">lisi<", site.Get("/admin/admin/list.aspx").Html);
        }

        [Fact]
        public void List_shows_each_role_the_accounts_below_it()
        {
            AddAccount(site, Super, "123456");
            AddAccount(site, "wangwu", "123456");
            string html = site.Get("/admin/admin/list.aspx").Html;
            Assert.Contains(">wangwu<", html);
            Assert.DoesNotContain(Super, html);

            AdminLoginTests.LogIn(site, "wangwu", "123456");
            html = site.Get("/admin/admin/list.aspx").Html;
            Assert.Contains(">wangwu<", html);
            Assert.DoesNotContain(">admin<", html);

            AdminLoginTests.LogIn(site, Super, "123456");
            html = site.Get("/admin/admin/list.aspx").Html;
            Assert.Contains(">admin<", html);
            Assert.Contains(">" + Super + "<", html);
        }

        [Fact]
        public void Admin_swaps_the_order_of_two_accounts()
        {
            AddAccount(site, "first1", "123456");
            AddAccount(site, "second2", "123456");
            Page list = site.Get("/admin/admin/list.aspx");
            Assert.True(list.Html.IndexOf(">second2<") < list.Html.IndexOf(">first1<"));

            Page one = site.Post(list, new Dictionary<string, string> { { InRow(list, "first1", "chkId"), "on" } }, eventTarget: "btnSave");
            Assert.Equal("您只选择1条请在选一条！", one.Alert);

            Page swapped = site.Post(list, new Dictionary<string, string> { { InRow(list, "first1", "chkId"), "on" }, { InRow(list, "second2", "chkId"), "on" } }, eventTarget: "btnSave");
            Assert.True(swapped.Html.IndexOf(">first1<") < swapped.Html.IndexOf(">second2<"));
        }

        [Fact]
        public void Admin_deletes_checked_accounts()
        {
            AddAccount(site, "zhaoliu", "123456");
            Page list = site.Get("/admin/admin/list.aspx");
            Assert.Equal("请您选择删除列！", site.Post(list, eventTarget: "btnDelete").Alert);

            Page deleted = site.Post(list, new Dictionary<string, string> { { InRow(list, "zhaoliu", "chkId"), "on" } }, eventTarget: "btnDelete");
            Assert.Equal("批量删除成功。", deleted.Alert);
            Assert.DoesNotContain(">zhaoliu<", site.Get("/admin/admin/list.aspx").Html);
        }

        [Fact]
        public void Admin_resets_a_password_to_123456()
        {
            AddAccount(site, "sunqi", "abcdef");
            Page list = site.Get("/admin/admin/list.aspx");
            site.Post(list, eventTarget: InRow(list, "sunqi", "LinkButton1"));
            Assert.Equal("/admin/admin/list.aspx", AdminLoginTests.LogIn(site, "sunqi", "123456").Location);
        }

        [Fact]
        public void Admin_edits_an_account_name_and_password()
        {
            AddAccount(site, "zhouba", "123456");
            Page list = site.Get("/admin/admin/list.aspx");
            string id = Regex.Match(list.Html.Substring(list.Html.IndexOf(">zhouba<")), "edit.aspx\\?id=(\\d+)").Groups[1].Value;
            Page edit = site.Get("/admin/admin/edit.aspx?id=" + id);
            Assert.Contains("value=\"zhouba\"", edit.Html);
            Page saved = site.Post(edit, new Dictionary<string, string> { { "txtTitle", "zhouba2" }, { "txtAuthor", "888888" }, { "txtForm", "888888" }, { "btnSubmit", "提交" } });
            Assert.Equal("修改成功。", saved.Alert);
            Assert.Equal("/admin/admin/list.aspx", AdminLoginTests.LogIn(site, "zhouba2", "888888").Location);
        }

        [Fact]
        public void An_account_changes_its_own_password()
        {
            AddAccount(site, "wujiu", "123456");
            AdminLoginTests.LogIn(site, "wujiu", "123456");
            Page pwd = site.Get("/admin/admin/manager_pwd.aspx");
            Assert.Contains("value=\"wujiu\"", pwd.Html);

            Page wrong = site.Post(pwd, new Dictionary<string, string> { { "txtOldPwd", "000000" }, { "txtUserPwd", "654321" }, { "txtUserPwd1", "654321" }, { "btnSubmit", "提交" } });
            Assert.Equal("原密码输入有误！请重新填写。", wrong.Alert);

            Page done = site.Post(pwd, new Dictionary<string, string> { { "txtOldPwd", "123456" }, { "txtUserPwd", "654321" }, { "txtUserPwd1", "654321" }, { "btnSubmit", "提交" } });
            Assert.Equal("修改成功。", done.Alert);
            Assert.Equal("用户名或密码错误！", AdminLoginTests.LogIn(site, "wujiu", "123456").Alert);
            Assert.Equal("/admin/admin/list.aspx", AdminLoginTests.LogIn(site, "wujiu", "654321").Location);
        }
    }
}
