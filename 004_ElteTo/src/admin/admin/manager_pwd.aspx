<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.admin.manager_pwd" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>修改密码</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">返回管理员列表</a></p>
    <p>登录名：<asp:TextBox ID="txtUserName" runat="server" /></p>
    <p>原密码：<asp:TextBox ID="txtOldPwd" runat="server" TextMode="Password" /></p>
    <p>新密码：<asp:TextBox ID="txtUserPwd" runat="server" TextMode="Password" /></p>
    <p>确认新密码：<asp:TextBox ID="txtUserPwd1" runat="server" TextMode="Password" /></p>
    <p><asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" /></p>
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
