using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.Model;
using Garneno.DAL;
using Wuqi.Webdiyer;

namespace ElteTo.admin.dao5
{
    /// <summary>
    /// Paged list for section five with search, batch delete and swapping the order values of two
    /// rows.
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
        protected Repeater rptList;
        protected AspNetPager Aspage_All;
        protected HiddenField Hid;

        Torvador_Daohang5Service linqServer = new Torvador_Daohang5Service();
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

            PagedDataSource objPds1 = new PagedDataSource();
            objPds1.DataSource = linqServer.GetListAll();

            // The total must reach the pager before PageCount is read for the info text below.
            Aspage_All.RecordCount = objPds1.DataSourceCount;
            objPds1.PageSize = Aspage_All.PageSize;
            objPds1.AllowPaging = true;
            // The pager counts pages from 1 while PagedDataSource counts from 0, so page 1 maps to
            // index 0.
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
        }

      
        //分页
        protected void Aspage_PageChanging(object src, PageChangingEventArgs e)
        {
            // The new index has to be stored before rebinding, or the old page is bound again.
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
            // Counting stops changing at 3, which is enough to tell none, one, exactly two or too
            // many selected rows apart.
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
                // Exactly two checked: their Cms_Liu10 values are exchanged, e.g. 3 and 5 become 5
                // and 3, and each row is saved separately.
                TorvadorDaohang5LinQ torvador = linqServer.GetTableReadId(id1);
                int num1 = Convert.ToInt32(torvador.Cms_Liu10);

                TorvadorDaohang5LinQ torvador2 = linqServer.GetTableReadId(id2);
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
            // Each checked row is deleted as soon as it is found; no is only a flag for whether
            // any row was chosen.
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
            if (no == 0)
            {
                Promptbox("请您选择删除列！");
            }
            // The list rebinds even when nothing was deleted, which also drops any search filter
            // shown.
            PageBind();
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Hid.Value = e.CommandArgument.ToString();
            int id = Convert.ToInt32(e.CommandArgument);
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
                // Search results are bound without the pager, so they all show on one page and the
                // pager keeps its old state.
                rptList.DataSource = linqServer.GetListTitleMohu(txtKeywords.Text);
                rptList.DataBind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Resetting rebinds the full paged list and clears the keyword box.
            PageBind();
            txtKeywords.Text = "";
        }
        
    }
}
