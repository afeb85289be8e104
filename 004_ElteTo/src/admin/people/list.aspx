<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.people.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>友情链接</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="edit.aspx">添加链接</a></p>
    <table>
        <tr><th>选择</th><th>标题</th><th>地址</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><%# Eval("Cms_Name") %></td>
                <td><a href="edit.aspx?id=<%# Eval("Id") %>">修改</a>
                    <asp:LinkButton ID="LinkButton111" runat="server" CommandName="shangyi" CommandArgument='<%# Eval("Cms_Liu10") %>'>上移</asp:LinkButton>
                    <asp:LinkButton ID="LinkButton222" runat="server" CommandName="xiayi" CommandArgument='<%# Eval("Cms_Liu10") %>'>下移</asp:LinkButton>
                    <asp:LinkButton ID="LinkButton333" runat="server" CommandName="dingzhi" CommandArgument='<%# Eval("Cms_Liu10") %>'>置顶</asp:LinkButton></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p>
        <asp:LinkButton ID="btnSave" runat="server" OnClick="btnSave_Click">交换排序</asp:LinkButton>
        <asp:LinkButton ID="btnDelete" runat="server" OnClick="btnDelete_Click">批量删除</asp:LinkButton>
    </p>
    <asp:HiddenField ID="Hid" runat="server" />
    </form>
</body>
</html>
