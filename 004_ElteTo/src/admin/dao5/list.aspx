<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.dao5.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>留言管理</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">留言列表</a></p>
    <p>
        <asp:TextBox ID="txtKeywords" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
        <asp:Button ID="Button1" runat="server" Text="显示全部" OnClick="Button1_Click" />
    </p>
    <table>
        <tr><th>选择</th><th>昵称</th><th>电话</th><th>邮箱</th><th>留言</th><th>回复</th><th>时间</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><%# Eval("Cms_Liu1") %></td>
                <td><%# Eval("Cms_Liu2") %></td>
                <td><%# Eval("Cms_Cot") %></td>
                <td><%# Eval("Cms_Liu3") %></td>
                <td><%# Eval("Cms_Time", "{0:yyyy-MM-dd}") %></td>
                <td><a href="edit.aspx?id=<%# Eval("Id") %>">回复</a></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p>
        <asp:LinkButton ID="btnSave" runat="server" Text="交换排序" OnClick="btnSave_Click" />
        <asp:LinkButton ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
    </p>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
