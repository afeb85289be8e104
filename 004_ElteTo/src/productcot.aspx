<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/WuJin.Master" Inherits="ElteTo.productcot" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server" />
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" /></h2>
    <h3><asp:Literal ID="Lit_title" runat="server" /></h3>
    <img id="img" runat="server" alt="" />
    <div class="content"><asp:Literal ID="Lit_cot" runat="server" /></div>
    <p>上一篇：<asp:HyperLink ID="HyperLink2" runat="server" /></p>
    <p>下一篇：<asp:HyperLink ID="HyperLink1" runat="server" /></p>
    <asp:Literal ID="Literal2" runat="server" Visible="false" />
    <asp:Literal ID="Literal3" runat="server" Visible="false" />
</asp:Content>
