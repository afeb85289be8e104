<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/WuJin.Master" Inherits="ElteTo.product" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server" />
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" /></h2>
    <div class="products">
    <asp:Repeater ID="Repeater1" runat="server">
        <ItemTemplate>
        <div class="product"><a href="/productcot.aspx?id=<%# Eval("Cms_Liu10") %>"><img src="<%# Eval("Cms_Liu4") %>" alt="" /><br /><%# Eval("Cms_Title") %></a></div>
        </ItemTemplate>
    </asp:Repeater>
    </div>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
</asp:Content>
