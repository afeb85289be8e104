<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/WuJin.Master" Inherits="ElteTo.contactus" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server" />
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" /></h2>
    <div class="content"><asp:Literal ID="Literal2" runat="server" /></div>
</asp:Content>
