using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class AdminLoginTests : IClassFixture<Site>
    {
        readonly Site site;
        public AdminLoginTests(Site site) { this.site = site; }

        public static Page LogIn(Site site, string name = "admin", string password = "123456")
        {
            site.ClearCookies();
            Page login = site.Get("/admin/Login.aspx");
            return site.Post(login, new Dictionary<string, string> { { "txtUserName", name }, { "txtUserPwd", password }, { "btnSubmit", "登录" } });
        }

        [Fact]
        public void Admin_logs_in_and_reaches_the_account_list()
        {
            Page p = LogIn(site);
            Assert.Equal("/admin/admin/list.aspx", p.Location);
            Assert.Contains("/admin/dao4/list.aspx\">新闻</a>", site.Get(p.Location).Html);
        }

        [Fact]
        public void Wrong_password_unknown_name_and_empty_field_are_refused()
        {
            Assert.Equal("用户名或密码错误！", LogIn(site, "admin", "654321").Alert);
            Assert.Equal("用户名或密码错误！", LogIn(site, "nobody", "123456").Alert);
            Assert.Equal("请输入用户名和密码！", LogIn(site, "admin", "").Alert);
        }

        [Fact]
        public void An_admin_page_without_a_session_goes_to_the_login_page()
        {
            site.ClearCookies();
            Assert.Equal("/admin/Login.aspx", site.Get("/admin/admin/list.aspx").Location);
        }
    }
}
