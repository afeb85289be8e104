using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.Model;
using Garneno.DAL;
using Wuqi.Webdiyer;

namespace ElteTo.admin.dao4
{
    /// <summary>
    /// Section-four list page that also holds the add/edit form, a visibility toggle and two-row
    /// order swapping.
    /// </summary>
    public class list : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected TextBox txtKeywords;
        protected Button btnSearch;
        protected Button Button1;
        protected LinkButton btnSave;
        protected LinkButton btnDelete;
        protected TextBox txtTitle;
        protected HtmlTextArea content1;
        protected Button btnSubmit;
        protected Repeater rptList;
        protected AspNetPager Aspage_All;
        protected HiddenField Hid;

        Torvador_Daohang4Service linqServer = new Torvador_Daohang4Service();
        protected void Page_Load(object sender, EventArgs e)
        {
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
        /// 分页绑定展示
        /// </summary>
        public void PageBind()
        {
            //bind info
            int id = Convert.ToInt32(Request.QueryString["id"]);
            // A non-zero id in the query string fills the form and sets Hid, so the next submit
            // edits that row instead of adding.
            if (id != 0)
            {
                TorvadorDaohang4LinQ torvador = linqServer.GetTableReadId(id);


                txtTitle.Text = torvador.Cms_Title;

                content1.Value = torvador.Cms_Cot;

                Hid.Value = id.ToString();

            }



            #region list
            PagedDataSource objPds1 = new PagedDataSource();
            objPds1.DataSource = linqServer.GetListAll();

            // The pager needs the total count before PageCount is shown in the info text.
            Aspage_All.RecordCount = objPds1.DataSourceCount;
            objPds1.PageSize = Aspage_All.PageSize;
            objPds1.AllowPaging = true;
            // AspNetPager pages start at 1 and PagedDataSource at 0, hence the minus one.
            objPds1.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;
            //显示页码信息
            Aspage_All.CustomInfoHTML = "记录总数：<font color='blue'><b>" + Aspage_All.RecordCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 总页数：<font color='blue'><b>" + Aspage_All.PageCount.ToString() + "</b></font>";
            Aspage_All.CustomInfoHTML += " 当前页：<font color='red'><b>" + Aspage_All.CurrentPageIndex.ToString() + "</b></font>";
            Aspage_All.AlwaysShow = false; //数据记录少于一页时不显示页码导航  
            if (objPds1.DataSource == null)
            {
            }
            else
            {
                rptList.DataSource = objPds1;
                rptList.DataBind();
            }
            #endregion
        }

      
        //分页
        protected void Aspage_PageChanging(object src, PageChangingEventArgs e)
        {
            Aspage_All.CurrentPageIndex = e.NewPageIndex;
            PageBind();
        }
       
        /// <summary>
        /// 交换两条数据的排序
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            int no = 0;
            int id1 = 0;
            int id2 = 0;
            // no runs 0 to 3: the first two checked rows give id1 and id2, and any further check
            // marks the selection as too large.
            for (int i = 0; i < rptList.Items.Count; i++)
            {
                int id = Convert.ToInt32(((HiddenField)rptList.Items[i].FindControl("hidId")).Value);
                CheckBox ck = (CheckBox)rptList.Items[i].FindControl("chkId");

                if (no == 0)
                {
                    if (ck.Checked == true)
                    {
                        id1 = id;
                        no += 1;
                    }
                }
                else if (no == 1)
                {
                    if (ck.Checked == true)
                    {
                        id2 = id;
                        no += 1;
                    }
                }
                else if (no == 2)
                {
                    if (ck.Checked == true)
                    {
                        no += 1;
                    }
                }
            }

            if (no == 0)
            {
                Promptbox("请选择转换的2条数据");
            }
            else if (no == 1)
            {
                Promptbox("您只选择1条请在选一条！");
            }
            else if (no == 3)
            {
                Promptbox("抱歉，只允许选2条数据！");
            }
            else
            {
                // The two order values are exchanged; with 2 and 6, the first row gets 6 and the
                // second gets 2.
                TorvadorDaohang4LinQ torvador = linqServer.GetTableReadId(id1);
                int num1 = Convert.ToInt32(torvador.Cms_Liu10);

                TorvadorDaohang4LinQ torvador2 = linqServer.GetTableReadId(id2);
                int num2 = Convert.ToInt32(torvador2.Cms_Liu10);

                torvador.Cms_Liu10 = num2;
                torvador2.Cms_Liu10 = num1;

                linqServer.UpdateByLinq(torvador);
                linqServer.UpdateByLinq(torvador2);
            }

            PageBind();
        }

        //页面跳转
        public void PromptboxUrl(string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "location.href='" + url + "'", true);
        }
        #region 弹出框提示
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');", true);
        }
        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }
        #endregion

        //批量删除
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            int no = 0;
            for (int i = 0; i < rptList.Items.Count; i++)
            {
                int id = Convert.ToInt32(((HiddenField)rptList.Items[i].FindControl("hidId")).Value);
                CheckBox ck = (CheckBox)rptList.Items[i].FindControl("chkId");
                if (ck.Checked == true)
                {
                    linqServer.DeleteById(id);
                    no = 1;
                }
            }
            // Unlike section five, the list is rebound only when something was deleted.
            if (no == 0)
            {
                Promptbox("请您选择删除列！");
            }
            else
            {
                PageBind();
            }
        }

        /// <summary>
        /// 切换显示状态
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Hid is set to the clicked row on every command, so a later submit on this page edits
            // that row.
            Hid.Value = e.CommandArgument.ToString();
            int id = Convert.ToInt32(e.CommandArgument);
            // Only the ibtnRed command toggles visibility: a Cms_Liu9 of 1 becomes 0, any other
            // value becomes 1.
            if (e.CommandName == "ibtnRed")
            {
                TorvadorDaohang4LinQ torvador = linqServer.GetTableReadId(id);
                if (1 == torvador.Cms_Liu9)
                {
                    torvador.Cms_Liu9 = 0;
                    linqServer.UpdateByLinq(torvador);
                }
                else
                {
                    torvador.Cms_Liu9 = 1;
                    linqServer.UpdateByLinq(torvador);
                }
                PageBind();

            }
        }

        //搜索
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            if ("" == txtKeywords.Text)
            {
                Promptbox("请填写搜索的内容！");
            }
            else
            {
                // Search results bypass the pager and show unpaged until Button1 restores the
                // normal list.
                rptList.DataSource = linqServer.GetListTitleMohu(txtKeywords.Text);
                rptList.DataBind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            PageBind();
            txtKeywords.Text = "";
        }
        //添加或修改栏目
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // The title is required for both add and edit.
            if (string.IsNullOrEmpty(txtTitle.Text))
            {
                Promptbox("标题不能为空！");
            }
            else
            {

                if (!string.IsNullOrEmpty(Hid.Value))
                {
                    int id = Convert.ToInt32(Hid.Value);
                    // When editing, the duplicate check is passed the row's own id alongside the
                    // title.
                    TorvadorDaohang4LinQ chongfu = linqServer.GetListChongfu(txtTitle.Text, id);
                    if (chongfu != null)
                    {
                        Promptbox("该标题已经添加过！");
                    }
                    else
                    {
                        TorvadorDaohang4LinQ torvador = linqServer.GetTableReadId(id);
                        torvador.Cms_Cot = content1.Value;
                        torvador.Cms_Title = txtTitle.Text;

                        linqServer.UpdateByLinq(torvador);
                        PageBind();
                        PromptboxUrl("list.aspx");
                    }

                    // These lines run after the inner if/else in the edit branch whichever way the
                    // duplicate check went.
                    PageBind();
                    PromptboxUrl("list.aspx");
                }
                else
                {
                    TorvadorDaohang4LinQ chongfu = linqServer.GetListChongfu(txtTitle.Text);
                    if (chongfu != null)
                    {
                        Promptbox("该标题已经添加过！");
                    }
                    else
                    {
                        TorvadorDaohang4LinQ torvador = new TorvadorDaohang4LinQ();
                        torvador.Cms_Cot = content1.Value;
                        torvador.Cms_Title = txtTitle.Text;
                        torvador.Cms_Time = DateTime.Now;
                        // A new column is placed last: one above the order value of the returned
                        // row, or 1 for an empty table.
                        TorvadorDaohang4LinQ pailie = linqServer.GetTableAllOrderBy();
                        if (pailie == null)
                        {
                            torvador.Cms_Liu10 = 1;
                        }
                        else
                        {
                            int lastSort = Convert.ToInt32(pailie.Cms_Liu10);
                            torvador.Cms_Liu10 = lastSort + 1;
                        }

                        linqServer.InsertItem(torvador);
                        PageBind();
                        PromptboxUrl("list.aspx");
                    }
                }
            }
        }

        
    }
}
