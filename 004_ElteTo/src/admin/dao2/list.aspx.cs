using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin.dao2
{
    public partial class list : System.Web.UI.Page
    {
        Torvador_Daohang14Service linqServer = new Torvador_Daohang14Service();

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
                PageBind();
            }
        }
        /// <summary>
        /// 显示页面,绑定到界面上
        /// </summary>
        public void PageBind()
        {
            // A numeric id in the query string loads that category's title into the form and its
            // id into Hid, which switches btnSubmit_Click to edit. A missing id converts to 0 and
            // leaves the form in add mode.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            if (id != 0)
            {
              //数据记录重新绑定显示
              Torvador_Daohang14Service linqCategory = new Torvador_Daohang14Service();
                Garneno.Model.TorvadorDaohang14LinQ model = linqCategory.GetTableReadId(id);
              this.txtTitle.Text = model.Cms_Title;
              Hid.Value = id.ToString();
            }
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = linqServer.GetListAll(0);
            Aspage_All.RecordCount = pds.DataSourceCount;
            pds.PageSize = Aspage_All.PageSize;
            pds.AllowPaging = true;
            // The pager page starts at 1 and PagedDataSource starts at 0, hence the minus one.
            pds.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;
            Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + this.Aspage_All.RecordCount + "</b></font>";
            Aspage_All.CustomInfoHTML += " 总页数：<font color='blue'><b>" + this.Aspage_All.PageCount + "</b></font>";
            Aspage_All.CustomInfoHTML += " 当前页：<font color='red'><b>" + this.Aspage_All.CurrentPageIndex + "</b></font>";
            Aspage_All.AlwaysShow = false;
            if (pds.DataSource == null) { }
            else {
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
            //标识，判断是否选择删除项 0选择0个，1选择1个，2选择2个，3选择3个
            int xuan_del = 0;
            //保存进行转换的两条的id
            int first = 0;
            // Rows are scanned top to bottom; first and second get the first two checked ids. The
            // counter stops at 3, so any selection of three or more rows is reported as too many.
            int second = 0;
            //遍历提交了的项目
            for (int j = 0; j < this.rptList.Items.Count; j++)
            {
                //得到主键
                int id = Convert.ToInt32(((HiddenField)this.rptList.Items[j].FindControl("hidId")).Value);
                CheckBox cbk = (CheckBox)this.rptList.Items[j].FindControl("chkId");
                //j从上到下递增
                //当判断到选择第一条时xuan_del=0时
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
                    //当判断到选择第二条时xuan_del=1时
                    if (cbk.Checked == true)
                    {
                        second = id;
                        xuan_del++;
                    }
                }
                else if (xuan_del == 2)
                {
                    //当判断到选择第三条时xuan_del=2时
                    if (cbk.Checked == true)
                    {
                        xuan_del++;
                    }
                }
            }
            //判断删除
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
                //因为需要修改的是排序，所以可以根据两个ID找到对应ID的内容
                //再将对应的值转换
                TorvadorDaohang14LinQ model1 = linqServer.GetTableReadId(first);
                //排序第一条
                int art_orby1 = Convert.ToInt32(model1.Cms_Liu10);
                // Both orders are read before either record is changed, so the values really are
                // exchanged. For example, orders 3 and 5 become 5 and 3. Writing one before
                // reading the other would give both the same order.
                TorvadorDaohang14LinQ model2 = linqServer.GetTableReadId(second);
                //排序第二条
                int art_orby2 = Convert.ToInt32(model2.Cms_Liu10);
                //第一条为第二条排序
                model1.Cms_Liu10 = art_orby2;
                //第二条为第一条排序
                model2.Cms_Liu10 = art_orby1;
                //修改第一条数据排序
                linqServer.UpdateByLinq(model1);
                //修改第二条数据排序
                linqServer.UpdateByLinq(model2);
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
                    // Each checked row is deleted immediately, one call per row.
                    linqServer.DeleteById(id);
                    xuan_del = 1;
                }
            }
            //判断删除
            if (xuan_del == 0)
            {
                Promptbox("请您选择删除列！");
            }
            else
            {
                // When nothing was checked the list is not rebound, so the page stays as posted.
                PageBind();
            }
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
            if (e.CommandName == "ibtnRed")
            {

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
                this.rptList.DataSource = linqServer.GetListTitleMohu(this.txtKeywords.Text);
                rptList.DataBind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Rebinds the full paged list after a search, then clears the keyword box.
            PageBind();
            txtKeywords.Text = "";
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            //判断hid是否没有内容主要用来分辨添加还是修改操作
            if (!string.IsNullOrEmpty(Hid.Value))
            {
                if (string.IsNullOrEmpty(this.txtTitle.Text))
                {
                    Promptbox("产品分类标题不能为空！");
                }
                else
                {
                    int id = Convert.ToInt32(Hid.Value);
                    //验证重复
                    TorvadorDaohang14LinQ chongfu = linqServer.GetListChongfu(this.txtTitle.Text,id);
                    if (chongfu!=null)
                    {
                        Promptbox("该产品分类标题已经添加过！");
                    }
                    else
                    {
                        Garneno.Model.TorvadorDaohang14LinQ model = linqServer.GetTableReadId(id);
                        //内容修改
                        model.Cms_Title = txtTitle.Text;
                        linqServer.UpdateByLinq(model);
                        PageBind();
                        PromptboxUrl("list.aspx");
                    }
                    PageBind();
                    PromptboxUrl("list.aspx");
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.txtTitle.Text))
                {
                    Promptbox("产品分类标题不能为空！");
                }
                else
                {
                    //验证重复
                    TorvadorDaohang14LinQ chongfu =linqServer.GetListChongfu(this.txtTitle.Text.Trim());
                    if (chongfu!=null)
                    {
                        Promptbox("该产品分类标题已经添加过！");
                    }
                    else
                    {
                        TorvadorDaohang14LinQ model = new TorvadorDaohang14LinQ();
                        //内容添加
                        model.Cms_Title = txtTitle.Text;
                        model.Cms_Time = DateTime.Now;
                        // A new category is placed last. Its order is one more than the Cms_Liu10
                        // of the returned row, so 4 gives 5. An empty result starts at 1.
                        TorvadorDaohang14LinQ pailie = linqServer.GetTableAllOrderBy();
                        //排序
                        if (pailie == null)
                        {
                            model.Cms_Liu10 = 1;
                        }
                        else
                        {
                            int lastSort = Convert.ToInt32(pailie.Cms_Liu10);
                            model.Cms_Liu10 = lastSort + 1;
                        }
                        linqServer.InsertItem(model);
                        PageBind();
                        PromptboxUrl("list.aspx");
                    }
                }
            }
        }
    }
}
