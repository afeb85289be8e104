<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.admin.edit" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>编辑管理员</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">返回管理员列表</a></p>
    <p>登录名：<asp:TextBox ID="txtTitle" runat="server" /></p>
    <p>密　码：<asp:TextBox ID="txtAuthor" runat="server" TextMode="Password" /></p>
    <p>确认密码：<asp:TextBox ID="txtForm" runat="server" TextMode="Password" /></p>
    <p><asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" /></p>
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
