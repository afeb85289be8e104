// Stand-in for the third-party AspNetPager control (Wuqi.Webdiyer), which no package registry
// here serves: a small working pager written from the site's own calls. It keeps the current
// page across postbacks, renders the custom info and one postback link a page, and raises
// PageChanging with the page clicked.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public class PageChangingEventArgs : EventArgs
    {
        public PageChangingEventArgs(int newPageIndex)
        {
            NewPageIndex = newPageIndex;
        }

        public int NewPageIndex { get; private set; }
    }

    public delegate void PageChangingEventHandler(object src, PageChangingEventArgs e);

    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public event PageChangingEventHandler PageChanging;

        public int RecordCount
        {
            get { return (int)(ViewState["RecordCount"] ?? 0); }
            set { ViewState["RecordCount"] = value; }
        }

        public int PageSize
        {
            get { return (int)(ViewState["PageSize"] ?? 10); }
            set { ViewState["PageSize"] = value; }
        }

        /// <summary>1-based; never past the last page once the records shrink.</summary>
        public int CurrentPageIndex
        {
            get { return Math.Max(1, Math.Min((int)(ViewState["CurrentPageIndex"] ?? 1), PageCount)); }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        public int PageCount
        {
            get { return PageSize <= 0 ? 0 : (RecordCount + PageSize - 1) / PageSize; }
        }

        public string CustomInfoHTML
        {
            get { return (string)ViewState["CustomInfoHTML"] ?? ""; }
            set { ViewState["CustomInfoHTML"] = value; }
        }

        public bool AlwaysShow
        {
            get { return (bool)(ViewState["AlwaysShow"] ?? false); }
            set { ViewState["AlwaysShow"] = value; }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            int page;
            if (int.TryParse(eventArgument, out page) && PageChanging != null)
            {
                PageChanging(this, new PageChangingEventArgs(page));
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (!AlwaysShow && PageCount <= 1)
            {
                return;
            }
            writer.Write("<div id=\"" + ClientID + "\" class=\"pager\">");
            writer.Write(CustomInfoHTML);
            for (int i = 1; i <= PageCount; i++)
            {
                if (i == CurrentPageIndex)
                {
                    writer.Write(" <span class=\"current\">" + i + "</span>");
                }
                else
                {
                    writer.Write(" <a href=\"javascript:" + Page.ClientScript.GetPostBackEventReference(this, i.ToString()) + "\">" + i + "</a>");
                }
            }
            writer.Write("</div>");
        }
    }
}
