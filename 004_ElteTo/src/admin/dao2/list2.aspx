<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.dao2.list2" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>产品列表</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">产品分类</a> | <a href="list2.aspx">产品列表</a> | <a href="edit.aspx">添加产品</a></p>
    <p>
        <asp:TextBox ID="txtKeywords" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
        <asp:Button ID="Button1" runat="server" Text="显示全部" OnClick="Button1_Click" />
    </p>
    <table>
        <tr><th>选择</th><th>产品名称</th><th>分类</th><th>排序</th><th>推荐</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><%# GetCmsid(Eval("Cms_Id")) %></td>
                <td><%# Eval("Cms_Liu10") %></td>
                <td><asp:Label ID="Label1" runat="server" Text='<%# GetTui(Eval("Cms_Liu9")) %>' /> <asp:LinkButton ID="LinkButton3" runat="server" CommandName="tuijian" CommandArgument='<%# Eval("Id") %>' /></td>
                <td><a href="edit.aspx?id=<%# Eval("Id") %>">修改</a></td>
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
