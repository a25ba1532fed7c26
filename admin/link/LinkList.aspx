<%@ Page Language="C#" MasterPageFile="~/admin/Admin.master" Inherits="admin_Link_LinkList" %>
<%@ Register TagPrefix="uc" TagName="FenYe" Src="~/Control/FenYe.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:HyperLink ID="hy_add" runat="server" Text="添加连接" /> <asp:HyperLink ID="hy_list" runat="server" Text="连接列表" />
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
        <asp:TextBox ID="Seach_Name" runat="server" /> <asp:Button ID="seach" runat="server" Text="查询" OnClick="seach_Click" />
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="DataGrid1_SelectedIndexChanged" SelectedItemStyle-BackColor="Yellow">
            <Columns>
                <asp:ButtonColumn CommandName="Select" Text="选择" />
                <asp:TemplateColumn HeaderText="编号"><ItemTemplate><asp:Literal ID="Uid" runat="server" Text='<%# Eval("Uid") %>' /></ItemTemplate></asp:TemplateColumn>
                <asp:BoundColumn DataField="linkTitle" HeaderText="关键字" />
                <asp:BoundColumn DataField="linkUrl" HeaderText="连接地址" />
            </Columns>
        </asp:DataGrid>
        <uc:FenYe ID="FenYe" runat="server" />
        <asp:Button ID="BtnInsert" runat="server" Text="添加" OnClick="BtnInsert_Click" />
        <asp:Button ID="BtnEdit" runat="server" Text="修改" OnClick="BtnEdit_Click" />
        <asp:Button ID="BtnDelete" runat="server" Text="删除" OnClick="BtnDelete_Click" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
