<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.dao5.edit" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>回复留言</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">返回留言列表</a></p>
    <p>回复内容：<asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" Rows="5" Columns="60" /></p>
    <p>
        <asp:HiddenField ID="Hid" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" />
    </p>
    </form>
</body>
</html>
