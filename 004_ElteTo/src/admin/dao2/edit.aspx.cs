using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin.dao2
{
    public partial class edit : System.Web.UI.Page
    {
        Torvador_Daohang2Service linqServer = new Torvador_Daohang2Service();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect with only a URL ends the request, so an unauthenticated visitor
            // never reaches the form binding.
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
            //内容分类
            Torvador_Daohang14Service linqCategory = new Torvador_Daohang14Service();
            // A missing id converts to 0, which means add mode. A non-numeric id throws here.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            if (id != 0) //如果不为0则为修改只显示对应ID内容
            {
                // The product's Cms_Id holds its category id, and that id chooses which category
                // list is loaded.
                int cms_id = Convert.ToInt32(linqServer.GetTableReadId(id).Cms_Id);
                List<Garneno.Model.TorvadorDaohang14LinQ> list = linqCategory.GetListAll(cms_id);
                if (list == null)//当得到列的条目不存在时默认为所有
                {
                    this.ddlCategoryId.DataSource = linqCategory.GetListAll(0);
                    this.ddlCategoryId.DataTextField = "Cms_Title";
                    this.ddlCategoryId.DataValueField = "id";
                    this.ddlCategoryId.DataBind();
                    // The "0" placeholder is the value btnSubmit_Click rejects as "no category
                    // chosen".
                    this.ddlCategoryId.Items.Insert(0, new ListItem("请选择", "0"));
                }
                else//对应内容数据显示
                {
                    this.ddlCategoryId.DataSource = linqCategory.GetListNoCmsId(cms_id);
                    this.ddlCategoryId.DataTextField = "Cms_Title";
                    this.ddlCategoryId.DataValueField = "id";
                    this.ddlCategoryId.DataBind();
                    string cms = linqCategory.GetTableReadId(cms_id).Cms_Title;
                    // The product's own category is inserted at index 0, so it is the default
                    // selection. The other categories come from GetListNoCmsId.
                    this.ddlCategoryId.Items.Insert(0, new ListItem(cms, cms_id.ToString()));
                }
                //对应ID的内容
                Garneno.Model.TorvadorDaohang2LinQ model = linqServer.GetTableReadId(id);
                this.txtTitle.Text = model.Cms_Title;
                // Only a preview is shown here. On save, the stored image is replaced only when
                // txtImgUrl is filled in.
                this.previewImg.ImageUrl = model.Cms_Liu4;
                content1.Value = model.Cms_Cot;
              
                if (1 == model.Cms_Liu9)
                {
                    //滑动条打开
                    this.CheckBox1.Checked = true;
                }
                else
                {
                    //滑动条关闭
                    CheckBox1.Checked = false;
                }
                // Hid carries the id across the postback. btnSubmit_Click treats a non-empty Hid
                // as an edit and an empty one as an add.
                Hid.Value = id.ToString();
            }
            else //如果为0则为增加数据
            {
                this.ddlCategoryId.DataSource = linqCategory.GetListAll(0);
                this.ddlCategoryId.DataTextField = "Cms_Title";
                this.ddlCategoryId.DataValueField = "id";
                this.ddlCategoryId.DataBind();
                this.ddlCategoryId.Items.Insert(0, new ListItem("请选择", "0"));
            }
        }
        /// <summary>
        /// 加载完成自动跳转到对应URL
        /// </summary>
        /// <param name="url">对应的URL</param>
        public void PromptboxUrl(string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "location.href='" + url + "'", true);
        }
        /// <summary>
        /// 弹窗
        /// </summary>
        /// <param name="txt">提示内容</param>
        public void Promptbox(string txt)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');", true);
        }
        /// <summary>
        /// 弹窗跳转URL
        /// </summary>
        /// <param name="txt">弹窗内容</param>
        /// <param name="url">对应URL</param>
        public void Promptbox(string txt, string url)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "提示", "alert('" + txt + "');location.href='" + url + "'", true);
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Hid.Value = e.CommandArgument.ToString();
            //内容ID
            int id = Convert.ToInt32(e.CommandArgument);
            // Flips Cms_Liu9 between 1 and 0. Any value other than 1 becomes 1.
            if (e.CommandName == "ibtnRed")
            {
                Garneno.Model.TorvadorDaohang2LinQ model2 = linqServer.GetTableReadId(id);
                if (1 == model2.Cms_Liu9)
                {
                    model2.Cms_Liu9 = 0;
                    linqServer.UpdateByLinq(model2);
                }
                else
                {
                    model2.Cms_Liu9 = 1;
                    linqServer.UpdateByLinq(model2);
                }
                PageBind();
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // The checks run in order: category first, then title. Only the first failing check is
            // reported.
            if (ddlCategoryId.SelectedValue == "0")
            {
                Promptbox("请选择产品分类名称");
            }
            else if (string.IsNullOrEmpty(this.txtTitle.Text))
            {
                Promptbox("请填写产品名称！");
            }
            else
            {
                if (!string.IsNullOrEmpty(Hid.Value))
                {
                    int id = Convert.ToInt32(Hid.Value);
                    //验证重复
                    TorvadorDaohang2LinQ chongfu = linqServer.GetListChongfu(this.txtTitle.Text,id);
                    if (chongfu!=null)
                    {
                        Promptbox("该产品标题已经添加过！");
                    }
                    else
                    {
                        TorvadorDaohang2LinQ model = linqServer.GetTableReadId(id);
                        //内容修改
                        model.Cms_Id = Convert.ToInt32(this.ddlCategoryId.SelectedValue);
                        model.Cms_Title = txtTitle.Text;
                        model.Cms_Cot = content1.Value;
                        // An empty image box keeps the existing image instead of clearing it.
                        if (!string.IsNullOrEmpty(this.txtImgUrl.Text))
                        {
                            model.Cms_Liu4 = this.txtImgUrl.Text;
                        }
                        //1通过审核0未通过
                        if (CheckBox1.Checked)
                        {
                            model.Cms_Liu9 = 1;
                        }
                        else
                        {
                            model.Cms_Liu9 = 0;
                        }
                        linqServer.UpdateByLinq(model);
                        PageBind();
                        // PromptboxUrl only registers client script, so the browser moves to the
                        // list after this response has rendered.
                        PromptboxUrl("list2.aspx");
                    }
                }
                else
                {
                    //验证重复
                    TorvadorDaohang2LinQ chongfu = linqServer.GetListChongfu(this.txtTitle.Text);
                    if (chongfu!=null)
                    {
                        Promptbox("该产品标题已经添加过！");
                    }
                    else
                    {
                        TorvadorDaohang2LinQ model = new TorvadorDaohang2LinQ();
                        //内容添加
                        model.Cms_Title = txtTitle.Text;
                        model.Cms_Id = Convert.ToInt32(this.ddlCategoryId.SelectedValue);
                        model.Cms_Time = DateTime.Now;
                        model.Cms_Cot = content1.Value;
                        // A new entry is placed last. Its order is one more than the Cms_Liu10 of
                        // the row GetTableAllOrderBy returns, so 7 gives 8. When that call returns
                        // null, the order starts at 1.
                        TorvadorDaohang2LinQ pailie = linqServer.GetTableAllOrderBy();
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
                        //1通过审核0未通过
                        if (CheckBox1.Checked)
                        {
                            model.Cms_Liu9 = 1;
                        }
                        else
                        {
                            model.Cms_Liu9 = 0;
                        }
                        // Unlike an edit, an add always stores the box value, even when it is
                        // empty.
                        model.Cms_Liu4 = this.txtImgUrl.Text;
                        //执行插入数据
                        linqServer.InsertItem(model);
                        PageBind();
                        PromptboxUrl("list2.aspx");
                    }
                }
            }
        }
    }
}
