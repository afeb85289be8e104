using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Garneno.DAL;
using Garneno.Model;

namespace ElteTo.admin.admin
{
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
        protected Wuqi.Webdiyer.AspNetPager Aspage_All;
        protected HiddenField Hid;

        Torvador_AdminUserService linqServerAdmin = new Torvador_AdminUserService();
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
        public void PageBind()
        {
            string Zongtext = linqServerAdmin.GetTableReadId(Convert.ToInt32(Session["Admin"])).Cms_Name;
            PagedDataSource pds = new PagedDataSource();
            if ("yr6o02jrkwcptram08a35c4jt6b14fe9b07448596d66ca65b0f4ddeea6e4fjt6bd06" == Zongtext)
            {
                pds.DataSource = linqServerAdmin.GetListGetAll();
            }
            else if ("admin" == Zongtext)
            {
                pds.DataSource = linqServerAdmin.GetListGetAll2();
            }
            else
            {
                pds.DataSource = linqServerAdmin.GetListGetAll3();
            }

            Aspage_All.RecordCount = pds.DataSourceCount;
            pds.PageSize = Aspage_All.PageSize;
            pds.AllowPaging = true;
            pds.CurrentPageIndex = Aspage_All.CurrentPageIndex - 1;
            Aspage_All.AlwaysShow = false;
            rptList.DataSource = pds;
            rptList.DataBind();
        }
        protected void Aspage_PageChanging(object src, Wuqi.Webdiyer.PageChangingEventArgs e)
        {
            Aspage_All.CurrentPageIndex = e.NewPageIndex;
            PageBind();
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            int count = 0;
            int id = 0;
            int Tid = 0;
            for (int i = 0; i < rptList.Items.Count; i++)
            {
                int Ids = Convert.ToInt32(((HiddenField)rptList.Items[i].FindControl("hidId")).Value);
                CheckBox cb = (CheckBox)rptList.Items[i].FindControl("chkId");

                switch (count)
                {
                    case 0:
                        {
                            if (cb.Checked == true)
                            {
                                id = Ids;
                                count = count + 1;
                            }

                        }
                        break;
                    case 1:
                        {
                            if (cb.Checked == true)
                            {
                                Tid = Ids;
                                count = count + 1;
                            }

                        }
                        break;
                    case 2:
                        {
                            if (cb.Checked == true)
                            {
                                count = count + 1;
                            }

                        }
                        break;
                }
            }
            if (count == 0)
            {
                Promptbox("请选择转换的2条数据");
            }
            else if (count == 1)
            {
                Promptbox("您只选择1条请在选一条！");
            }
            else if (count == 3)
            {
                Promptbox("抱歉，只允许选2条数据！");
            }
            else
            {
                TorvadorAdminUserLinQ model = linqServerAdmin.GetTableReadId(id);

                int firstOrder = Convert.ToInt32(model.Cms_Liu10);

                TorvadorAdminUserLinQ modelTwo = linqServerAdmin.GetTableReadId(Tid);
                int secondOrder = Convert.ToInt32(modelTwo.Cms_Liu10);


                model.Cms_Liu10 = secondOrder;//排序
                modelTwo.Cms_Liu10 = firstOrder;

                linqServerAdmin.UpdateByLinq(model);
                linqServerAdmin.UpdateByLinq(modelTwo);

            }
            PageBind();
        }
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            int count = 0;
            for (int i = 0; i < rptList.Items.Count; i++)
            {
                int Id = Convert.ToInt32(((HiddenField)rptList.Items[i].FindControl("hidId")).Value);
                CheckBox cb = (CheckBox)rptList.Items[i].FindControl("chkId");
                if (cb.Checked == true)
                {
                    linqServerAdmin.DeleteById(Id);
                    count = count + 1;
                }
            }
            if (count == 0)
            {
                Promptbox("请您选择删除列！");
            }
            else
            {
                Promptbox("批量删除成功。");
            }

            PageBind();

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
         
            int ModelId = Convert.ToInt32(e.CommandArgument);
            switch (e.CommandName)
            {
                case "mimahuifu":
                    {
                        TorvadorAdminUserLinQ tmodel = linqServerAdmin.GetTableReadId(ModelId);

                        tmodel.Cms_Liu1 = Torvador_Common.SHA3("123456");
                        linqServerAdmin.UpdateByLinq(tmodel);
                      
                        PageBind();
                    }
                    break;

            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {


                LinkButton MenuButton = e.Item.FindControl("LinkButton1") as LinkButton;
                MenuButton.Attributes.Add("onclick", "return confirm('您确定恢复此用户的密码？默认密码为：123456')");
                Label modelone = e.Item.FindControl("Label1") as Label;

                if (modelone.Text == "已登录")
                {
                    modelone.ForeColor = System.Drawing.Color.Red;
                }

            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
           
        }
    }
}
