<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/WuJin.Master" Inherits="ElteTo.newslist" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server" />
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" /></h2>
    <ul class="news">
    <asp:Repeater ID="Repeater1" runat="server">
        <ItemTemplate>
        <li><a href="/newscot.aspx?id=<%# Eval("Cms_Liu10") %>"><%# Eval("Cms_Title") %></a> <span><%# Eval("Cms_Time", "{0:yyyy-MM-dd}") %></span></li>
        </ItemTemplate>
    </asp:Repeater>
    </ul>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
</asp:Content>
