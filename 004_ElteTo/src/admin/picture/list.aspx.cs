namespace ElteTo.admin.picture
{
    using Garneno.DAL;
    using Garneno.Model;
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Wuqi.Webdiyer;

    public class list : Page
    {
        private Torvador_AdminUserService linqServerAdmin = new Torvador_AdminUserService();
        private Torvador_PictureService linqServerPicture = new Torvador_PictureService();
        protected AspNetPager Aspage_All;
        protected HtmlAnchor hrid;
        protected HtmlAnchor hrquanxuan;
        protected LinkButton btnDelete;
        protected LinkButton btnSave;
        protected HtmlForm form1;
        protected HtmlHead Head1;
        protected Repeater rptList;

        protected void Aspage_PageChanging(object src, PageChangingEventArgs e)
        {
            this.Aspage_All.CurrentPageIndex = e.NewPageIndex;
            this.PageBind();
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            int count = 0;
            for (int i = 0; i < this.rptList.Items.Count; i++)
            {
                int id = Convert.ToInt32(((HiddenField) this.rptList.Items[i].FindControl("hidId")).Value);
                CheckBox box = (CheckBox) this.rptList.Items[i].FindControl("chkId");
                if (box.Checked)
                {
                    this.linqServerPicture.DeleteById(id);
                    count++;
                }
            }
            if (count == 0)
            {
                this.Promptbox("请您选择删除列！");
            }
            else
            {
                this.Promptbox("批量删除成功。");
            }
            this.PageBind();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.rptList.Items.Count; i++)
            {
                int id = Convert.ToInt32(((HiddenField) this.rptList.Items[i].FindControl("hidId")).Value);
                TorvadorPictureLinQ item = this.linqServerPicture.GetTableReadId(id);
                int sortId;
                if (!int.TryParse(((TextBox) this.rptList.Items[i].FindControl("txtSortId")).Text.Trim(), out sortId))
                {
                    sortId = 100;
                }
                item.Cms_Liu10 = sortId;
                this.linqServerPicture.UpdateByLinq(item);
                this.Promptbox("排序交换成功。");
            }
            this.PageBind();
        }

        public void PageBind()
        {
            int adminId = Convert.ToInt32(this.Session["Admin"]);
            string str = this.linqServerAdmin.GetTableReadId(adminId).Cms_Name;
            if (str == "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06")
            {
                this.hrid.Visible = true;
                this.hrquanxuan.Visible = true;
                this.btnSave.Visible = true;
                this.btnDelete.Visible = true;
            }
            else
            {
                this.hrid.Visible = false;
                this.hrquanxuan.Visible = false;
                this.btnSave.Visible = false;
                this.btnDelete.Visible = false;
            }
            PagedDataSource source = new PagedDataSource {
                DataSource = this.linqServerPicture.GetListAllasc()
            };
            this.Aspage_All.RecordCount = source.DataSourceCount;
            source.PageSize = this.Aspage_All.PageSize;
            source.AllowPaging = true;
            source.CurrentPageIndex = this.Aspage_All.CurrentPageIndex - 1;
            this.Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + this.Aspage_All.RecordCount.ToString() + "</b></font>";
            this.Aspage_All.CustomInfoHTML = this.Aspage_All.CustomInfoHTML + " 总页数：<font color='blue'><b>" + this.Aspage_All.PageCount.ToString() + "</b></font>";
            this.Aspage_All.CustomInfoHTML = this.Aspage_All.CustomInfoHTML + " 当前页：<font color='red'><b>" + this.Aspage_All.CurrentPageIndex.ToString() + "</b></font>";
            this.Aspage_All.AlwaysShow = false;
            if (source.DataSource != null)
            {
                this.rptList.DataSource = source;
                this.rptList.DataBind();
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.Session["Admin"] == null)
            {
                this.Response.Redirect("/admin/Login.aspx");
            }
            if (!this.IsPostBack)
            {
                this.PageBind();
            }
        }

        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, base.GetType(), "提示", "alert('" + txt + "');", true);
        }

        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, base.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if ((e.Item.ItemType == ListItemType.AlternatingItem) || (e.Item.ItemType == ListItemType.Item))
            {
                int adminId = Convert.ToInt32(this.Session["Admin"]);
                CheckBox checkBox = e.Item.FindControl("chkId") as CheckBox;
                string str = this.linqServerAdmin.GetTableReadId(adminId).Cms_Name;
                if (str == "yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06")
                {
                    checkBox.Visible = true;
                }
                else
                {
                    checkBox.Visible = false;
                }
            }
        }
    }
}
