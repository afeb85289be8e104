<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.Login" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>后台登录</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <div>
        <p>用户名：<asp:TextBox ID="txtUserName" runat="server" /></p>
        <p>密　码：<asp:TextBox ID="txtUserPwd" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="登录" OnClick="btnSubmit_Click" /></p>
    </div>
    </form>
</body>
</html>
