<%@ Page Title="Modules" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Module.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Modules</h3>
    <a href="Action.aspx">Add module</a>
    <asp:GridView ID="ModuleGridView" runat="server" DataSourceID="ModuleSqlDataSource" AutoGenerateColumns="false" DataKeyNames="ModuleId" OnSelectedIndexChanging="ModuleGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="ModuleId" HeaderText="Id" />
            <asp:BoundField DataField="Title" HeaderText="Title" />
            <asp:BoundField DataField="Postion" HeaderText="Position" />
            <asp:BoundField DataField="Language" HeaderText="Language" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="ModuleSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT m.ModuleId, m.Title, m.Postion, l.Name AS Language FROM Module m JOIN Language l ON l.LangugeId = m.LangId ORDER BY m.ModuleId" />
</asp:Content>
