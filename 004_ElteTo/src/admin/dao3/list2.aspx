<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.dao3.list2" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>栏目三</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list2.aspx">栏目三列表</a> | <a href="edit.aspx">添加</a></p>
    <p>
        <asp:TextBox ID="txtKeywords" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
    </p>
    <table>
        <tr><th>选择</th><th>标题</th><th>排序</th><th>推荐</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><%# Eval("Cms_Liu10") %></td>
                <td><%# GetTui(Eval("Cms_Liu9")) %> <asp:LinkButton ID="LinkButton3" runat="server" Text="设为推荐" CommandName="tuijian" CommandArgument='<%# Eval("Id") %>' /></td>
                <td><a href="edit.aspx?id=<%# Eval("Id") %>">修改</a></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p><asp:LinkButton ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" /></p>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
