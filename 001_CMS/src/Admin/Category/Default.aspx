<%@ Page Title="Categories" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Category.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Categories</h3>
    <a href="Action.aspx">Add category</a>
    <asp:GridView ID="CategoryGridView" runat="server" DataSourceID="CategorySqlDataSource" AutoGenerateColumns="false" DataKeyNames="CategoryId" OnSelectedIndexChanging="CategoryGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="CategoryId" HeaderText="Id" />
            <asp:BoundField DataField="Title" HeaderText="Title" />
            <asp:BoundField DataField="Section" HeaderText="Section" />
            <asp:CheckBoxField DataField="NewToOld" HeaderText="Newest first" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="CategorySqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT c.CategoryId, c.Title, s.Title AS Section, c.NewToOld FROM Category c LEFT JOIN Sections s ON s.SectionId = c.SectionId ORDER BY c.CategoryId" />
</asp:Content>
