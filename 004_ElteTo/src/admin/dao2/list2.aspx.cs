using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin.dao2
{
    public partial class list2 : System.Web.UI.Page 
    {
        Torvador_Daohang2Service linqServer = new Torvador_Daohang2Service();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect with only a URL ends the request, so nothing below runs without an
            // admin session.
            if (Session["Admin"] == null)
            {
                Response.Redirect("/admin/Login.aspx");
            }
            if (!IsPostBack)
            {

                // The list is bound only on the first load, so the checkbox states posted back
                // stay readable by the handlers.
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
            Aspage_All.RecordCount = pds.DataSourceCount;
            pds.PageSize = Aspage_All.PageSize;
            pds.AllowPaging = true;
            // The pager's 1-based page maps to PagedDataSource's 0-based index.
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
        /// <summary>
        /// 转换功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            //选中的条数
            int xuan_del = 0;
            //第一条与第二条的id
            int first = 0;
            int second = 0;
            // Rows are scanned top to bottom. first and second hold the first two checked ids, and
            // the count stops at 3, which stands for "three or more".
            for (int j = 0; j < this.rptList.Items.Count; j++)
            {
                //得到主键
                int id = Convert.ToInt32(((HiddenField)this.rptList.Items[j].FindControl("hidId")).Value);
                CheckBox cbk = (CheckBox)this.rptList.Items[j].FindControl("chkId");
                if (xuan_del == 0)
                {
                    if (cbk.Checked == true)
                    {
                        first = id;
                        xuan_del++;
                    }
                }
                else if (xuan_del == 1)
                {
                    if (cbk.Checked == true)
                    {
                        second = id;
                        xuan_del++;
                    }
                }
                else if (xuan_del == 2)
                {
                    if (cbk.Checked == true)
                    {
                        xuan_del++;
                    }
                }
            }
            if (xuan_del == 0)
            {
                Promptbox("请选择转换的2条数据");
            }
            else if (xuan_del == 1)
            {
                Promptbox("您只选择1条请在选一条！");
            }
            else if (xuan_del == 3)
            {
                Promptbox("抱歉，只允许选2条数据！");
            }
            else
            {
                //两条数据的排序互换
                TorvadorDaohang2LinQ firstModel = linqServer.GetTableReadId(first);
                // Both orders are read before either record is written, so they are truly swapped.
                // For example, 2 and 9 become 9 and 2.
                int firstOrder = Convert.ToInt32(firstModel.Cms_Liu10);
                TorvadorDaohang2LinQ secondModel = linqServer.GetTableReadId(second);
                int secondOrder = Convert.ToInt32(secondModel.Cms_Liu10);
                firstModel.Cms_Liu10 = secondOrder;
                secondModel.Cms_Liu10 = firstOrder;
                linqServer.UpdateByLinq(firstModel);
                linqServer.UpdateByLinq(secondModel);
            }
            //刷新页面
            PageBind();
        }
        //删除
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            //标识，判断是否选择删除项
            int xuan_del = 0;
            for (int j = 0; j < this.rptList.Items.Count; j++)
            {
                //得到主键
                int id = Convert.ToInt32(((HiddenField)this.rptList.Items[j].FindControl("hidId")).Value);
                CheckBox cbk = (CheckBox)this.rptList.Items[j].FindControl("chkId");
                if (cbk.Checked == true)
                {
                    // Each checked row is deleted right away. The page is rebound below even when
                    // nothing was checked.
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
        /// <summary>
        /// 根据对应ID获取分类
        /// </summary>
        /// <param name="o">分类id</param>
        /// <returns>分类名</returns>
        public string GetCmsid(Object o)
        {
            // Any failure, such as a category id that no longer resolves, shows the deleted label
            // instead of breaking the row binding.
            try
            {
                Torvador_Daohang14Service linqCategory = new Torvador_Daohang14Service();
                return linqCategory.GetTableReadId(Convert.ToInt32(o.ToString())).Cms_Title;
            }
            catch (Exception)
            {
                return "已删除";
            }
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Hid.Value = e.CommandArgument.ToString();
            int id = Convert.ToInt32(e.CommandArgument);
            if (e.CommandName == "tuijian")
            {
                //update
                Garneno.Model.TorvadorDaohang2LinQ model = linqServer.GetTableReadId(id);
                // Flips the recommendation. Any value other than 1 becomes 1, and other rows are
                // left unchanged.
                if (1 == model.Cms_Liu9)
                {
                    model.Cms_Liu9 = 0;
                    linqServer.UpdateByLinq(model);
                }
                else
                {
                    model.Cms_Liu9 = 1;
                    linqServer.UpdateByLinq(model);
                }
                PageBind();
            }
        }

        /// <summary>
        /// Only "1" and "0" map to labels, and any other value gets the error label. ItemDataBound
        /// compares against these exact strings.
        /// </summary>
        public string GetTui(Object o)
        {
            string bj = "";
            if ("1" == o.ToString())
            {
                bj = "已推荐";
            }
            else if("0"==o.ToString())
            {
                bj = "未推荐";
            }
            else
            {
                bj = "有误";
            }
            return bj;
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty keyword only shows a message. Results are not paged.
            if ("" == this.txtKeywords.Text)
            {
                Promptbox("请填写搜索的内容！");
            }
            else
            {
                this.rptList.DataSource = linqServer.GetListTitleMohu(this.txtKeywords.Text);
                rptList.DataBind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            PageBind();
            txtKeywords.Text = "";
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                // Every command button asks for confirmation before it posts back.
                LinkButton del_lb = e.Item.FindControl("LinkButton3") as LinkButton; //获取点击控件

                del_lb.Attributes.Add("onclick", "return confirm('您确定要进行该操作？')");

                Label lab_state = e.Item.FindControl("Label1") as Label;
                // The button caption follows the label text produced by GetTui. An unrecognised
                // state hides the caption.
                if (lab_state.Text == "未推荐")
                {
                    del_lb.Text = "推荐";
                }
                else if (lab_state.Text == "已推荐")
                {
                    del_lb.Text = "取消推荐";
                }
                else
                {
                    del_lb.Text = "";
                }
            }
        }

    }
}
