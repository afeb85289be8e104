namespace ElteTo.admin.dao2
{
    public partial class edit
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.DropDownList ddlCategoryId;
        protected global::System.Web.UI.WebControls.CheckBox CheckBox1;
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        protected global::System.Web.UI.WebControls.Image previewImg;
        protected global::System.Web.UI.WebControls.TextBox txtImgUrl;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea content1;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.WebControls.HiddenField Hid;
    }
}
