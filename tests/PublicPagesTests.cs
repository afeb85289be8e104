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
    }
}
