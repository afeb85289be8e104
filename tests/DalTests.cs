using Garneno.DAL;
using Garneno.Model;
using Xunit;

namespace Tests
{
    public class DalTests
    {
        [Fact]
        public void Daohang14_add_read_list()
        {
            var svc = new Torvador_Daohang14Service(TestDatabase.Create());
            Assert.True(svc.InsertItem(new TorvadorDaohang14LinQ { Cms_Title = "a", Cms_Id = 3, Cms_Liu10 = 1, Cms_Time = System.DateTime.Now }));
            Assert.True(svc.InsertItem(new TorvadorDaohang14LinQ { Cms_Title = "b", Cms_Id = 3, Cms_Liu10 = 2 }));
            Assert.Equal(2, svc.GetListAll(0).Count);
            var b = svc.GetTableChongfu("b", 0);
            Assert.Equal("a", svc.GetReadShangYi(2, 3).Cms_Title);
            b.Cms_Title = "c";
            Assert.True(svc.UpdateByLinq(b));
            Assert.Equal("c", new Torvador_Daohang14Service(svc.ConnString).GetTableReadId(b.Id).Cms_Title);
            var a = svc.GetTableId(1);
            a.Cms_Liu4 = "x";
            Assert.True(svc.UpdateByLinq(a));
            Assert.Single(svc.GetListTitleMohu("c"));
            Assert.True(svc.DeleteById(b.Id));
            Assert.Single(svc.GetListAll(0));
        }
    }
}
