<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ElteTo.admin.dao2.edit" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>添加/修改产品</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list2.aspx">返回产品列表</a></p>
    <p>产品分类：<asp:DropDownList ID="ddlCategoryId" runat="server" /></p>
    <p>推荐：<asp:CheckBox ID="CheckBox1" runat="server" /></p>
    <p>产品名称：<asp:TextBox ID="txtTitle" runat="server" /></p>
    <p>图片：<asp:Image ID="previewImg" runat="server" /> <asp:TextBox ID="txtImgUrl" runat="server" /></p>
    <p>内容：<textarea id="content1" runat="server" cols="80" rows="10"></textarea></p>
    <p>
        <asp:HiddenField ID="Hid" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" />
    </p>
    </form>
</body>
</html>
