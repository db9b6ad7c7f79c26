<%@ Page Title="User" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="CMS.Admin.User.Add" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>User</h3>
    <asp:FormView ID="UserFormView" runat="server" DataSourceID="UserSqlDataSource" DataKeyNames="UserId" DefaultMode="Insert"
        OnItemInserting="UserFormView_ItemInserting" OnItemInserted="UserFormView_ItemInserted"
        OnItemUpdating="UserFormView_ItemUpdating" OnItemUpdated="UserFormView_ItemUpdated">
        <InsertItemTemplate>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            Password <asp:TextBox ID="PassWordTextBox" runat="server" TextMode="Password" Text='<%# Bind("PassWord") %>' /><br />
            Email <asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' /><br />
            Role <asp:DropDownList ID="RoleDropDownList" runat="server" DataSourceID="RoleSqlDataSource" DataTextField="Name" DataValueField="RoleId" SelectedValue='<%# Bind("RoleId") %>' /><br />
            <asp:CheckBox ID="BlockCheckBox" runat="server" Text="Blocked" Checked='<%# Bind("Block") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Save" />
        </InsertItemTemplate>
        <EditItemTemplate>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            Password <asp:TextBox ID="PassWordTextBox" runat="server" TextMode="Password" Text='<%# Bind("PassWord") %>' /> (leave empty to keep it)<br />
            Email <asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' /><br />
            Role <asp:DropDownList ID="RoleDropDownList" runat="server" DataSourceID="RoleSqlDataSource" DataTextField="Name" DataValueField="RoleId" SelectedValue='<%# Bind("RoleId") %>' /><br />
            <asp:CheckBox ID="BlockCheckBox" runat="server" Text="Blocked" Checked='<%# Bind("Block") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="UserSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT UserId, Name, PassWord, Email, RoleId, Block FROM [User] WHERE UserId = @UserId"
        InsertCommand="INSERT INTO [User] (Name, PassWord, RoleId, Email, RegisterDate, Block) VALUES (@Name, @PassWord, @RoleId, @Email, @RegisterDate, @Block)"
        UpdateCommand="UPDATE [User] SET Name = @Name, PassWord = @PassWord, RoleId = @RoleId, Email = @Email, Block = @Block WHERE UserId = @UserId">
        <SelectParameters>
            <asp:QueryStringParameter Name="UserId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="PassWord" Type="String" />
            <asp:Parameter Name="RoleId" Type="Int32" />
            <asp:Parameter Name="Email" Type="String" />
            <asp:Parameter Name="RegisterDate" Type="DateTime" />
            <asp:Parameter Name="Block" Type="Boolean" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="PassWord" Type="String" />
            <asp:Parameter Name="RoleId" Type="Int32" />
            <asp:Parameter Name="Email" Type="String" />
            <asp:Parameter Name="Block" Type="Boolean" />
            <asp:Parameter Name="UserId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="RoleSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT RoleId, Name FROM Role ORDER BY RoleId" />
</asp:Content>
