namespace ElteTo.admin.people
{
    using Garneno.DAL;
    using Garneno.Model;
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class list : Page
    {
        private Torvador_PeopleLinksService linqServerPeople = new Torvador_PeopleLinksService();
        protected HtmlForm form1;
        protected HtmlHead Head1;
        protected LinkButton btnDelete;
        protected LinkButton btnSave;
        protected Repeater rptList;
        protected HiddenField Hid;

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            int count = 0;
            for (int i = 0; i < this.rptList.Items.Count; i++)
            {
                int id = Convert.ToInt32(((HiddenField) this.rptList.Items[i].FindControl("hidId")).Value);
                CheckBox box = (CheckBox) this.rptList.Items[i].FindControl("chkId");
                if (box.Checked)
                {
                    this.linqServerPeople.DeleteById(id);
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
            int checkedCount = 0;
            int firstId = 0;
            int secondId = 0;
            for (int i = 0; i < this.rptList.Items.Count; i++)
            {
                int id = Convert.ToInt32(((HiddenField) this.rptList.Items[i].FindControl("hidId")).Value);
                CheckBox box = (CheckBox) this.rptList.Items[i].FindControl("chkId");
                if (checkedCount == 0)
                {
                    if (box.Checked)
                    {
                        firstId = id;
                        checkedCount++;
                    }
                }
                else if (checkedCount == 1)
                {
                    if (box.Checked)
                    {
                        secondId = id;
                        checkedCount++;
                    }
                }
                else if (checkedCount == 2)
                {
                    if (box.Checked)
                    {
                        checkedCount++;
                    }
                }
            }
            if (checkedCount == 0)
            {
                this.Promptbox("请选择转换的2条数据");
            }
            else if (checkedCount == 1)
            {
                this.Promptbox("您只选择1条请在选一条！");
            }
            else if (checkedCount == 3)
            {
                this.Promptbox("抱歉，只允许选2条数据！");
            }
            else
            {
                TorvadorPeopleLinksLinQ firstItem = this.linqServerPeople.GetTableReadId(firstId);
                int firstSort = Convert.ToInt32(firstItem.Cms_Liu10);
                TorvadorPeopleLinksLinQ otherItem = this.linqServerPeople.GetTableReadId(secondId);
                int secondSort = Convert.ToInt32(otherItem.Cms_Liu10);
                firstItem.Cms_Liu10 = secondSort;
                otherItem.Cms_Liu10 = firstSort;
                this.linqServerPeople.UpdateByLinq(firstItem);
                this.linqServerPeople.UpdateByLinq(otherItem);
            }
            this.PageBind();
        }

        public void PageBind()
        {
            this.rptList.DataSource = this.linqServerPeople.GetListAll();
            this.rptList.DataBind();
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

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            int sortValue = Convert.ToInt32(e.CommandArgument);
            this.Hid.Value = e.CommandArgument.ToString();
            if (e.CommandName == "shangyi")
            {
                int previousSort = Convert.ToInt32(this.linqServerPeople.GetReadShangYi(sortValue).Cms_Liu10);
                TorvadorPeopleLinksLinQ readPaiXu = this.linqServerPeople.GetReadPaiXu(sortValue);
                readPaiXu.Cms_Liu10 = previousSort;
                TorvadorPeopleLinksLinQ item = this.linqServerPeople.GetReadPaiXu(previousSort);
                item.Cms_Liu10 = Convert.ToInt32(e.CommandArgument);
                this.linqServerPeople.UpdateByLinq(readPaiXu);
                this.linqServerPeople.UpdateByLinq(item);
                this.PageBind();
            }
            if (e.CommandName == "xiayi")
            {
                int nextSort = Convert.ToInt32(this.linqServerPeople.GetReadXiaYi(sortValue).Cms_Liu10);
                TorvadorPeopleLinksLinQ currentItem = this.linqServerPeople.GetReadPaiXu(sortValue);
                currentItem.Cms_Liu10 = nextSort;
                TorvadorPeopleLinksLinQ nextItem = this.linqServerPeople.GetReadPaiXu(nextSort);
                nextItem.Cms_Liu10 = sortValue;
                this.linqServerPeople.UpdateByLinq(currentItem);
                this.linqServerPeople.UpdateByLinq(nextItem);
                this.PageBind();
            }
            if (e.CommandName == "dingzhi")
            {
                int maxSort = Convert.ToInt32(this.linqServerPeople.GetTableAllOrderBy().Cms_Liu10);
                TorvadorPeopleLinksLinQ topItem = this.linqServerPeople.GetTableId(Convert.ToInt32(e.CommandArgument));
                topItem.Cms_Liu10 = maxSort + 1;
                this.linqServerPeople.UpdateByLinq(topItem);
                this.PageBind();
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if ((e.Item.ItemType == ListItemType.AlternatingItem) || (e.Item.ItemType == ListItemType.Item))
            {
                LinkButton button = e.Item.FindControl("LinkButton222") as LinkButton;
                int firstSort = Convert.ToInt32(this.linqServerPeople.GetTableAllAsc().Cms_Liu10);
                int argument = Convert.ToInt32(button.CommandArgument);
                if (argument == firstSort)
                {
                    button.Enabled = false;
                }
            }
            if ((e.Item.ItemType == ListItemType.AlternatingItem) || (e.Item.ItemType == ListItemType.Item))
            {
                LinkButton button2 = e.Item.FindControl("LinkButton111") as LinkButton;
                int lastSort = Convert.ToInt32(this.linqServerPeople.GetTableAllOrderBy().Cms_Liu10);
                int argument2 = Convert.ToInt32(button2.CommandArgument);
                if (argument2 == lastSort)
                {
                    button2.Enabled = false;
                }
            }
        }
    }
}
