<%@ Page Language="C#" AutoEventWireup="true" Inherits="ElteTo.admin.picture.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>图片管理</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="edit.aspx">添加图片</a></p>
    <table>
        <tr><th><a id="hrid" runat="server">选择</a> <a id="hrquanxuan" runat="server" href="#" onclick="var c=document.getElementsByTagName('input');for(var i=0;i<c.length;i++)if(c[i].type=='checkbox')c[i].checked=true;return false;">全选</a></th><th>标题</th><th>排序</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><asp:TextBox ID="txtSortId" runat="server" Text='<%# Eval("Cms_Liu10") %>' /></td>
                <td><a href="edit.aspx?id=<%# Eval("Id") %>">修改</a></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p>
        <asp:LinkButton ID="btnSave" runat="server" OnClick="btnSave_Click">保存排序</asp:LinkButton>
        <asp:LinkButton ID="btnDelete" runat="server" OnClick="btnDelete_Click">批量删除</asp:LinkButton>
    </p>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
    </form>
</body>
</html>
