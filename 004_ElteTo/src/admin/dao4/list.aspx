<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ElteTo.admin.dao4.list" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>新闻管理</title>
</head>
<body>
    <form id="form1" runat="server">
    <!-- #include virtual="/admin/menu.inc" -->
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <p><a href="list.aspx">新闻列表</a> | <a href="/newslist.aspx">前台新闻</a></p>
    <p>
        <asp:TextBox ID="txtKeywords" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
        <asp:Button ID="Button1" runat="server" Text="显示全部" OnClick="Button1_Click" />
    </p>
    <table>
        <tr><th>选择</th><th>标题</th><th>时间</th><th>排序</th><th>显示</th><th>操作</th></tr>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
            <ItemTemplate>
            <tr>
                <td><asp:HiddenField ID="hidId" runat="server" Value='<%# Eval("Id") %>' /><asp:CheckBox ID="chkId" runat="server" /></td>
                <td><%# Eval("Cms_Title") %></td>
                <td><%# Eval("Cms_Time", "{0:yyyy-MM-dd}") %></td>
                <td><%# Eval("Cms_Liu10") %></td>
                <td><asp:LinkButton ID="ibtnRed" runat="server" CommandName="ibtnRed" CommandArgument='<%# Eval("Id") %>' Text='<%# Convert.ToString(Eval("Cms_Liu9")) == "1" ? "显示" : "隐藏" %>' /></td>
                <td><a href="list.aspx?id=<%# Eval("Id") %>">修改</a></td>
            </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <p>
        <asp:LinkButton ID="btnSave" runat="server" Text="交换排序" OnClick="btnSave_Click" />
        <asp:LinkButton ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
    </p>
    <webdiyer:AspNetPager ID="Aspage_All" runat="server" OnPageChanging="Aspage_PageChanging" />
    <p>标题：<asp:TextBox ID="txtTitle" runat="server" /></p>
    <p>内容：<textarea id="content1" runat="server" cols="80" rows="10"></textarea></p>
    <p>
        <asp:HiddenField ID="Hid" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="提交" OnClick="btnSubmit_Click" />
    </p>
    </form>
</body>
</html>
