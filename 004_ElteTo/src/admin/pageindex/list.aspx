<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.pageindex.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>导航标题</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Panel ID="Panel1" runat="server"><a href="list.aspx">添加导航</a></asp:Panel>
    <table>
        <tr><th>选择</th><th>导航标题</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
            <tr>
                <td><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><a href="list.aspx?id=<%# Eval("Id") %>">修改</a></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p>导航标题：<asp:TextBox ID="txtTitle" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" /></p>
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
