using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;
using Garneno.DAL;

namespace ElteTo.admin.dao3
{
    public partial class list2 : System.Web.UI.Page
    {
        Torvador_Daohang3Service linqServer = new Torvador_Daohang3Service();
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect with only a URL ends the request, so nothing below runs for a
            // visitor without an admin session.
            if (Session["Admin"] == null)
            {
                Response.Redirect("/admin/Login.aspx");
            }
            // The list is bound only on the first load. Rebinding on every postback would reset
            // the row checkboxes before the delete and command handlers read them.
            if (!IsPostBack)
            {

                PageBind();

            }
        }
        /// <summary>
        /// 显示页面,绑定到界面上
        /// </summary>
        public void PageBind()
        {
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = linqServer.GetListAll();
            // RecordCount has to be set before PageCount is read below, because the pager derives
            // the page count from it.
            Aspage_All.RecordCount = pds.DataSourceCount;
            pds.PageSize = Aspage_All.PageSize;
            pds.AllowPaging = true;
            // AspNetPager counts pages from 1 and PagedDataSource counts from 0, so pager page 1
            // is index 0.
            pds.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;
            Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + this.Aspage_All.RecordCount + "</b></font>";
            Aspage_All.CustomInfoHTML += " 总页数：<font color='blue'><b>" + this.Aspage_All.PageCount + "</b></font>";
            Aspage_All.CustomInfoHTML += " 当前页：<font color='red'><b>" + this.Aspage_All.CurrentPageIndex + "</b></font>";
            Aspage_All.AlwaysShow = false;
            if (pds.DataSource == null) { }
            else
            {
                rptList.DataSource = pds;
                rptList.DataBind();
            }
        }
        /// <summary>
        /// 当他页码改变时触发事件
        /// </summary>
        /// <param name="src"></param>
        /// <param name="e"></param>
        protected void Aspage_PageChanging(object src, PageChangingEventArgs e)
        {
            Aspage_All.CurrentPageIndex = e.NewPageIndex;
            PageBind();
        }
        //删除
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            //标识，判断是否选择删除项
            int xuan_del = 0;
            // Each checked row is deleted as soon as it is found. xuan_del only records that at
            // least one row was checked.
            for (int j = 0; j < this.rptList.Items.Count; j++)
            {
                //得到主键
                int id = Convert.ToInt32(((HiddenField)this.rptList.Items[j].FindControl("hidId")).Value);
                CheckBox cbk = (CheckBox)this.rptList.Items[j].FindControl("chkId");
                if (cbk.Checked == true)
                {
                    linqServer.DeleteById(id);
                    xuan_del = 1;
                }
            }
            //判断删除
            if (xuan_del == 0)
            {
                Promptbox("请您选择删除列！");
            }
            PageBind();
        }
        public void PromptboxUrl(string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "location.href='" + url + "'", true);
        }
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');", true);
        }
        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Hid.Value = e.CommandArgument.ToString();
            int id = Convert.ToInt32(e.CommandArgument);
            // Only one row stays recommended. A model holding only Cms_Liu9 = 0 goes to
            // UpdateByAll first, and only then is the clicked row set to 1. Reversing the two
            // steps would undo the new mark.
            if (e.CommandName == "tuijian")
            {
                //update
                Garneno.Model.TorvadorDaohang3LinQ model = new Garneno.Model.TorvadorDaohang3LinQ();
                model.Cms_Liu9 = 0;
                linqServer.UpdateByAll(model);
                Garneno.Model.TorvadorDaohang3LinQ model2 = linqServer.GetTableReadId(id);
                model2.Cms_Liu9 = 1;
                linqServer.UpdateByLinq(model2);
                PageBind();
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            if ("" == this.txtKeywords.Text)
            {
                Promptbox("请填写搜索的内容！");
            }
            else
            {
                // Search results are bound straight to the repeater, so they are not split into
                // pages.
                this.rptList.DataSource = linqServer.GetListTitleMohu(this.txtKeywords.Text);
                rptList.DataBind();
            }
        }

        /// <summary>
        /// Turns the stored flag into its label. Only "1" and "0" are recognised, and any other
        /// value gets the error label. The label text is what the page shows for each row.
        /// </summary>
        public string GetTui(Object o)
        {
            string bj = "";
            if ("1" == o.ToString())
            {
                bj = "已推荐";
            }
            else if ("0" == o.ToString())
            {
                bj = "未推荐";
            }
            else
            {
                bj = "有误";
            }
            return bj;
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
            }
        }
    }
}
