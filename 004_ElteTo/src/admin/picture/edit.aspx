<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ElteTo.admin.picture.edit" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>编辑图片</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">返回图片列表</a></p>
    <p>标题：<asp:TextBox ID="txtTitle" runat="server" /></p>
    <p>链接：<asp:TextBox ID="txtUrl" runat="server" /></p>
    <p>图片：<asp:TextBox ID="txtImgUrl" runat="server" /> <asp:Image ID="previewImg" runat="server" /></p>
    <p><asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" /></p>
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
