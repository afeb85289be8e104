<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.seo.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>SEO设置</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Repeater ID="rptList" runat="server">
        <ItemTemplate>
        <p>网站标题：<%# Eval("Cms_Liu1") %><br />关键字：<%# Eval("Cms_Liu2") %><br />描述：<%# Eval("Cms_Liu3") %></p>
        </ItemTemplate>
    </asp:Repeater>
    <p>网站标题：<asp:TextBox ID="txtTitle" runat="server" /></p>
    <p>关键字：<asp:TextBox ID="txtKey" runat="server" /></p>
    <p>描述：<asp:TextBox ID="txtDes" runat="server" TextMode="MultiLine" /></p>
    <p><asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" /></p>
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
