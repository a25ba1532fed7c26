<%@ Page Language="C#" MasterPageFile="~/admin/Admin.master" Inherits="admin_Link_AddLink" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:HyperLink ID="hy_add" runat="server" Text="添加连接" /> <asp:HyperLink ID="hy_list" runat="server" Text="连接列表" />
    <asp:ScriptManager ID="ScriptManager2" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
        关键字 <asp:TextBox ID="linkTitle" runat="server" /><br />
        连接地址 <asp:TextBox ID="linkUrl" runat="server" /><br />
        <asp:Button ID="BtnArchive" runat="server" Text="保存" OnClick="BtnArchive_Click" />
        <asp:Button ID="BtnLeave" runat="server" Text="返回" OnClick="BtnLeave_Click" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
