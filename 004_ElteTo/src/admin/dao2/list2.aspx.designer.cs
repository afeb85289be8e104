namespace ElteTo.admin.dao2
{
    public partial class list2
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txtKeywords;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.LinkButton btnSave;
        protected global::System.Web.UI.WebControls.LinkButton btnDelete;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Wuqi.Webdiyer.AspNetPager Aspage_All;
        protected global::System.Web.UI.WebControls.HiddenField Hid;
    }
}
