<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.index" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <meta id="key" name="keywords" runat="server" />
    <meta id="des" name="description" runat="server" />
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <div class="banner"><img id="img1" runat="server" alt="" /></div>
    <ul class="nav">
        <li><a href="/Index.aspx"><asp:Literal ID="Literal1" runat="server" /></a></li>
        <li><a href="/product.aspx"><asp:Literal ID="Literal2" runat="server" /></a></li>
        <li><a href="/newslist.aspx"><asp:Literal ID="Literal4" runat="server" /></a></li>
        <li><a href="/message.aspx"><asp:Literal ID="Literal5" runat="server" /></a></li>
        <li><a href="/aboutus.aspx"><asp:Literal ID="Literal6" runat="server" /></a></li>
        <li><a href="/contactus.aspx"><asp:Literal ID="Literal7" runat="server" /></a></li>
    </ul>
    <div class="search">
        <input type="text" id="keyword" />
        <a href="#" onclick="location.href='/product.aspx?name='+encodeURIComponent(document.getElementById('keyword').value);return false;">搜索产品</a>
    </div>
    <div class="pictures">
        <asp:Literal ID="img2" runat="server" />
        <asp:Literal ID="img3" runat="server" />
        <asp:Literal ID="img4" runat="server" />
    </div>
    <div class="about"><asp:Literal ID="Literal11" runat="server" /></div>
    <div class="news">
        <ul>
        <asp:Repeater ID="Repeater3" runat="server">
            <ItemTemplate>
            <li><a href="/newscot.aspx?id=<%# Eval("Cms_Liu10") %>"><%# Eval("Cms_Title") %></a> <span><%# Eval("Cms_Time", "{0:yyyy-MM-dd}") %></span></li>
            </ItemTemplate>
        </asp:Repeater>
        </ul>
    </div>
    <div class="products">
        <asp:Repeater ID="Repeater4" runat="server">
            <ItemTemplate>
            <div class="product"><a href="/productcot.aspx?id=<%# Eval("Cms_Liu10") %>"><img src="<%# Eval("Cms_Liu4") %>" alt="" /><br /><%# Eval("Cms_Title") %></a></div>
            </ItemTemplate>
        </asp:Repeater>
    </div>
    <div class="footer">
        <asp:Literal ID="Literal8" runat="server" />
        <asp:Literal ID="Literal9" runat="server" />
    </div>
    </form>
</body>
</html>
