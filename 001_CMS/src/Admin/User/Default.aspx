<%@ Page Title="Users" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.User.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Users</h3>
    <asp:HyperLink ID="AddHyperLink" runat="server" NavigateUrl="Add.aspx">Add user</asp:HyperLink>
    <asp:GridView ID="UserGridView" runat="server" DataSourceID="UserSqlDataSource" AutoGenerateColumns="false" DataKeyNames="UserId" OnSelectedIndexChanging="UserGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="UserId" HeaderText="Id" />
            <asp:BoundField DataField="Name" HeaderText="Name" />
            <asp:BoundField DataField="Email" HeaderText="Email" />
            <asp:BoundField DataField="Role" HeaderText="Role" />
            <asp:BoundField DataField="RegisterDate" HeaderText="Registered" DataFormatString="{0:d}" />
            <asp:CheckBoxField DataField="Block" HeaderText="Blocked" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="UserSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT u.UserId, u.Name, u.Email, r.Name AS Role, u.RegisterDate, u.Block FROM [User] u LEFT JOIN Role r ON r.RoleId = u.RoleId ORDER BY u.UserId" />
</asp:Content>
