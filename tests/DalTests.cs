using System;
using System.Collections;
using System.IO;
using System.Linq;
using Garneno.Common;
using Garneno.DAL;
using Garneno.Model;
using Xunit;

namespace Tests
{
    /// <summary>The data services, each on a fresh empty database, called as the pages call them.</summary>
    public class DalTests
    {
        /// <summary>Runs the check on each service and names the service that fails.</summary>
        static void Each(object[] services, Action<dynamic> check)
        {
            foreach (object svc in services)
            {
                try { check(svc); }
                catch (Exception e) { throw new Exception(svc.GetType().Name + ": " + e.Message, e); }
            }
        }

        /// <summary>A new service on the same database (its own data context, nothing cached).</summary>
        static dynamic Fresh(dynamic svc)
        {
            return Activator.CreateInstance(((object)svc).GetType(), (string)svc.ConnString);
        }

        /// <summary>Adds a row through the service's InsertItem, as the edit pages do.</summary>
        static dynamic Add(dynamic svc, string title, int sort)
        {
            dynamic row = Activator.CreateInstance(((object)svc).GetType().GetMethod("GetTableReadId").ReturnType);
            row.Cms_Title = title;
            row.Cms_Name = title;
            row.Cms_Liu7 = "通过";
            row.Cms_Liu9 = 1;
            row.Cms_Liu10 = sort;
            row.Cms_Time = DateTime.Now;
            Assert.True(svc.InsertItem(row));
            return row;
        }

        static string Titles(object rows)
        {
            return string.Join(" ", ((IEnumerable)rows).Cast<dynamic>().Select(r => (string)r.Cms_Title));
        }

        /// <summary>Reads the row by Id, changes it on the row read, saves, then deletes it.</summary>
        static void ChangeAndDelete(dynamic svc, int id)
        {
            dynamic row = svc.GetTableReadId(id);
            row.Cms_Title = "改后";
            Assert.True(svc.UpdateByLinq(row));
            Assert.Equal("改后", (string)Fresh(svc).GetTableReadId(id).Cms_Title);
            Assert.True(svc.DeleteById(id));
            Assert.Null(Fresh(svc).GetTableReadId(id));
        }

        static object[] PageServices(string cs)
        {
            return new object[] { new Torvador_Daohang2Service(cs), new Torvador_Daohang3Service(cs), new Torvador_Daohang4Service(cs),
                new Torvador_Daohang5Service(cs), new Torvador_Daohang14Service(cs), new Torvador_NavigationService(cs),
                new Torvador_PeopleLinksService(cs), new Torvador_PictureService(cs), new Torvador_BotConAboutServer(cs),
                new Torvador_AdminUserService(cs) };
        }

        [Fact]
        public void Page_services_add_read_change_and_delete()
        {
            Each(PageServices(TestDatabase.Create()), svc =>
            {
                int id = Add(svc, "甲", 1).Id;
                Assert.Equal("甲", (string)Fresh(svc).GetTableReadId(id).Cms_Title);
                ChangeAndDelete(svc, id);
            });
        }

        [Fact]
        public void Lists_order_by_sort_value_then_id()
        {
            string cs = TestDatabase.Create();
            Each(new object[] { new Torvador_Daohang2Service(cs), new Torvador_Daohang3Service(cs), new Torvador_Daohang4Service(cs),
                new Torvador_Daohang5Service(cs), new Torvador_PeopleLinksService(cs), new Torvador_PictureService(cs) }, svc =>
            {
                Add(svc, "a", 20); Add(svc, "b", 10); Add(svc, "c", 20);
                Assert.Equal("c a b", Titles(svc.GetListAll()));
            });
            Each(new object[] { new Torvador_NavigationService(cs), new Torvador_BotConAboutServer(cs) }, svc =>
            {
                Add(svc, "a", 20); Add(svc, "b", 10); Add(svc, "c", 20);
                Assert.Equal("b a c", Titles(svc.GetListAll()));
            });
        }

        [Fact]
        public void Previous_and_next_at_both_ends_and_in_the_middle()
        {
            string cs = TestDatabase.Create();
            Each(new object[] { new Torvador_Daohang2Service(cs), new Torvador_Daohang4Service(cs), new Torvador_PeopleLinksService(cs) }, svc =>
            {
                Add(svc, "一", 10); Add(svc, "二", 20); Add(svc, "三", 30);
                Assert.Equal("三", (string)svc.GetReadShangYi(20).Cms_Title);
                Assert.Equal("一", (string)svc.GetReadXiaYi(20).Cms_Title);
                Assert.Null(svc.GetReadShangYi(30));
                Assert.Null(svc.GetReadXiaYi(10));
                Assert.Equal("二", (string)svc.GetTableId(20).Cms_Title);
            });
            // Categories step within their group (Cms_Id), in ascending order.
            var categories = new Torvador_Daohang14Service(cs);
            foreach (var c in new[] { new { T = "一", S = 10, G = 3 }, new { T = "外", S = 20, G = 4 }, new { T = "二", S = 30, G = 3 } })
                Assert.True(categories.InsertItem(new TorvadorDaohang14LinQ { Cms_Title = c.T, Cms_Liu10 = c.S, Cms_Id = c.G }));
            Assert.Equal("一 外 二", Titles(categories.GetListAll(0)));
            Assert.Equal("一 二", Titles(categories.GetListAll(3)));
            Assert.Equal("一", categories.GetReadShangYi(30, 3).Cms_Title);
            Assert.Equal("二", categories.GetReadXiaYi(10, 3).Cms_Title);
            Assert.Null(categories.GetReadShangYi(10, 3));
            Assert.Null(categories.GetReadXiaYi(30, 3));
        }

        [Fact]
        public void Title_search_finds_part_of_a_title()
        {
            string cs = TestDatabase.Create();
            Each(new object[] { new Torvador_Daohang2Service(cs), new Torvador_Daohang3Service(cs), new Torvador_Daohang4Service(cs),
                new Torvador_Daohang5Service(cs), new Torvador_Daohang14Service(cs) }, svc =>
            {
                Add(svc, "红木门", 1); Add(svc, "铁门", 2);
                Assert.Equal("红木门", Titles(svc.GetListTitleMohu("木")));
                Assert.Empty(svc.GetListTitleMohu("窗"));
            });
        }

        [Fact]
        public void Duplicate_title_check_with_and_without_an_id()
        {
            string cs = TestDatabase.Create();
            Each(new object[] { new Torvador_Daohang2Service(cs), new Torvador_Daohang4Service(cs), new Torvador_Daohang14Service(cs) }, svc =>
            {
                int id = Add(svc, "甲", 1).Id;
                Assert.Equal(id, (int)svc.GetListChongfu("甲").Id);
                Assert.Null(svc.GetListChongfu("乙"));
                Assert.Null(svc.GetListChongfu("甲", id));
                int other = Add(svc, "甲", 2).Id;
                Assert.Equal(other, (int)svc.GetListChongfu("甲", id).Id);
            });
        }

        [Fact]
        public void Admin_accounts_by_name_and_by_role()
        {
            var svc = new Torvador_AdminUserService(TestDatabase.Create());
            int super = Add(svc, AdminAccountTests.Super, 1).Id, admin = Add(svc, "admin", 2).Id, zhang = Add(svc, "zhang", 3).Id;
            svc = Fresh(svc);
            Assert.Equal(zhang, svc.GetCmsUsersByDept1("zhang").Id);
            Assert.Null(svc.GetCmsUsersByDept1("li"));
            Assert.Equal(zhang, svc.GetListGetAll("zhang", admin).Id);
            Assert.Null(svc.GetListGetAll("zhang", zhang));
            Assert.Equal(new[] { zhang, admin, super }, svc.GetListGetAll().Select(u => u.Id));
            Assert.Equal(new[] { zhang, admin }, svc.GetListGetAll2().Select(u => u.Id));
            Assert.Equal(new[] { zhang }, svc.GetListGetAll3().Select(u => u.Id));
        }

        [Fact]
        public void Services_no_page_calls_list_add_read_change_delete_and_search()
        {
            string cs = TestDatabase.Create();
            Each(new object[] { new Torvador_Daohang1Service(cs), new Torvador_Daohang6Service(cs), new Torvador_Daohang7Service(cs),
                new Torvador_Daohang8Service(cs), new Torvador_Daohang9Service(cs), new Torvador_Daohang10Service(cs),
                new Torvador_Daohang11Service(cs), new Torvador_Daohang12Service(cs), new Torvador_Daohang13Service(cs),
                new Torvador_NewsService(cs), new Torvador_DisplayEntriesService(cs), new Torvador_MemberUserService(cs) }, svc =>
            {
                int id = Add(svc, "红木门", 1).Id;
                Add(svc, "铁门", 2);
                Assert.Equal(2, Fresh(svc).GetListAll().Count);
                Assert.Equal("红木门", (string)Fresh(svc).GetTableReadId(id).Cms_Title);
                if (((object)svc).GetType().GetMethod("GetListTitleMohu", new[] { typeof(string) }) != null)
                    Assert.Equal("红木门", Titles(svc.GetListTitleMohu("木")));
                ChangeAndDelete(svc, id);
            });
            // Members waiting under and over 24 hours (date arithmetic), and one row per repeated Cms_Liu1.
            var members = new Torvador_MemberUserService(cs);
            foreach (int hours in new[] { 1, 48 })
                members.InsertItem(new TorvadorMemberUserLinQ { Cms_Title = hours + "h", Cms_Liu7 = "等待中...", Cms_Liu9 = 1, Cms_Time = DateTime.Now.AddHours(-hours) });
            Assert.Equal("1h", Titles(new Torvador_MemberUserService(cs).GetListAllweishenhe()));
            Assert.Equal("48h", Titles(new Torvador_MemberUserService(cs).GetListAllTime()));
            var menus = new Torvador_Daohang2Service(cs);
            int sort = 0;
            foreach (string group in new[] { "甲", "甲", "乙" })
                menus.InsertItem(new TorvadorDaohang2LinQ { Cms_Title = group, Cms_Liu1 = group, Cms_Liu10 = ++sort });
            Assert.Equal("乙 甲", Titles(new Torvador_Daohang2Service(cs).GetListAllchongfu()));
            // The two mapped tables no service reads.
            var edc = new CMSDataContext(cs);
            edc.TorvadorNewsFenleiLinQ.InsertOnSubmit(new TorvadorNewsFenleiLinQ { Cms_Title = "分类" });
            edc.TorvadorProductLinQ.InsertOnSubmit(new TorvadorProductLinQ { Cms_Title = "产品" });
            edc.SubmitChanges();
            Assert.Equal("分类", new CMSDataContext(cs).TorvadorNewsFenleiLinQ.Single().Cms_Title);
            Assert.Equal("产品", new CMSDataContext(cs).TorvadorProductLinQ.Single().Cms_Title);
        }

        [Fact]
        public void Site_settings_are_saved_to_a_file_and_loaded_back()
        {
            string file = Path.Combine(Path.GetTempPath(), "elteto-" + Guid.NewGuid().ToString("N") + ".config");
            var config = new Garneno.DAL.siteconfig();
            config.saveConifg(new Garneno.Model.siteconfig(), file);
            Assert.Contains("<siteconfig", File.ReadAllText(file));
            Assert.IsType<Garneno.Model.siteconfig>(config.loadConfig(file));
            File.Delete(file);
        }

        [Fact]
        public void DESEncrypt_gives_the_text_back()
        {
            string secret = DESEncrypt.Encrypt("后台 admin 123456");
            Assert.DoesNotContain("admin", secret);
            Assert.Equal("后台 admin 123456", DESEncrypt.Decrypt(secret));
        }
    }
}
