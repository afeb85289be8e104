<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/WuJin.Master" Inherits="ElteTo.message" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server" />
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Literal ID="Literal1" runat="server" /></h2>
    <asp:Repeater ID="Repeater1" runat="server">
        <ItemTemplate>
        <div class="message">
            <p><%# HttpUtility.HtmlEncode(Eval("Cms_Title")) %> <span><%# Eval("Cms_Time", "{0:yyyy-MM-dd HH:mm}") %></span></p>
            <p><%# HttpUtility.HtmlEncode(Eval("Cms_Cot")) %></p>
            <p>回复：<%# Eval("Cms_Liu3") %></p>
        </div>
        </ItemTemplate>
    </asp:Repeater>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
    <p>昵称：<input type="text" id="txt1" runat="server" /></p>
    <p>邮箱：<input type="text" id="txt2" runat="server" /></p>
    <p>电话：<input type="text" id="txt3" runat="server" /></p>
    <p>内容：<asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine" Rows="5" /></p>
    <p><asp:Button ID="Button1" runat="server" Text="提交" OnClick="Button1_Click" /></p>
</asp:Content>
