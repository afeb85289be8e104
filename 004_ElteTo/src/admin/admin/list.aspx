<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.admin.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>管理员列表</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="edit.aspx">添加管理员</a> | <a href="manager_pwd.aspx">修改密码</a></p>
    <p>
        <asp:TextBox ID="txtKeywords" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
        <asp:Button ID="Button1" runat="server" Text="全部" />
    </p>
    <table>
        <tr><th>选择</th><th>登录名</th><th>状态</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Name") %></td>
                <td><asp:Label ID="Label1" runat="server" Text='<%# Eval("Cms_Title") %>' /></td>
                <td><a href="edit.aspx?id=<%# Eval("Id") %>">修改</a>
                    <asp:LinkButton ID="LinkButton1" runat="server" CommandName="mimahuifu" CommandArgument='<%# Eval("Id") %>'>恢复密码</asp:LinkButton></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p>
        <asp:LinkButton ID="btnSave" runat="server" OnClick="btnSave_Click">交换排序</asp:LinkButton>
        <asp:LinkButton ID="btnDelete" runat="server" OnClick="btnDelete_Click">批量删除</asp:LinkButton>
    </p>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
