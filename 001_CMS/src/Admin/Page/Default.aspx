<%@ Page Title="Pages" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Page.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Pages</h3>
    <a href="Action.aspx">Add page</a>
    <asp:GridView ID="PageGridView" runat="server" DataSourceID="PagesSqlDataSource" AutoGenerateColumns="false" DataKeyNames="PageId" OnSelectedIndexChanging="PageGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="PageId" HeaderText="Id" />
            <asp:BoundField DataField="Title" HeaderText="Title" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="PagesSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT PageId, Title FROM Page ORDER BY PageId" />
</asp:Content>
