<%@ Page Title="Roles" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Role.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Roles</h3>
    <asp:GridView ID="RoleGridView" runat="server" DataSourceID="RoleSqlDataSource" AutoGenerateColumns="false" DataKeyNames="RoleId" OnSelectedIndexChanging="RoleGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="RoleId" HeaderText="Id" />
            <asp:BoundField DataField="Name" HeaderText="Name" />
            <asp:CheckBoxField DataField="MangeSite" HeaderText="Manage site" />
            <asp:CheckBoxField DataField="AddArticel" HeaderText="Add articles" />
            <asp:CheckBoxField DataField="EditArticle" HeaderText="Edit articles" />
            <asp:CheckBoxField DataField="PublishArticel" HeaderText="Publish articles" />
            <asp:CheckBoxField DataField="SendMsg" HeaderText="Send messages" />
            <asp:CheckBoxField DataField="Chat" HeaderText="Chat" />
        </Columns>
    </asp:GridView>
    <asp:FormView ID="RoleFormView" runat="server" DataSourceID="RoleSqlDataSource" DataKeyNames="RoleId" DefaultMode="Insert" AllowPaging="true">
        <PagerSettings Visible="false" />
        <InsertItemTemplate>
            <h4>New role</h4>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            <asp:CheckBox ID="MangeSiteCheckBox" runat="server" Text="Manage site" Checked='<%# Bind("MangeSite") %>' /><br />
            <asp:CheckBox ID="AddArticelCheckBox" runat="server" Text="Add articles" Checked='<%# Bind("AddArticel") %>' /><br />
            <asp:CheckBox ID="EditArticleCheckBox" runat="server" Text="Edit articles" Checked='<%# Bind("EditArticle") %>' /><br />
            <asp:CheckBox ID="PublishArticelCheckBox" runat="server" Text="Publish articles" Checked='<%# Bind("PublishArticel") %>' /><br />
            <asp:CheckBox ID="SendMsgCheckBox" runat="server" Text="Send messages" Checked='<%# Bind("SendMsg") %>' /><br />
            <asp:CheckBox ID="ChatCheckBox" runat="server" Text="Chat" Checked='<%# Bind("Chat") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Add" />
        </InsertItemTemplate>
        <EditItemTemplate>
            <h4>Edit role</h4>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            <asp:CheckBox ID="MangeSiteCheckBox" runat="server" Text="Manage site" Checked='<%# Bind("MangeSite") %>' /><br />
            <asp:CheckBox ID="AddArticelCheckBox" runat="server" Text="Add articles" Checked='<%# Bind("AddArticel") %>' /><br />
            <asp:CheckBox ID="EditArticleCheckBox" runat="server" Text="Edit articles" Checked='<%# Bind("EditArticle") %>' /><br />
            <asp:CheckBox ID="PublishArticelCheckBox" runat="server" Text="Publish articles" Checked='<%# Bind("PublishArticel") %>' /><br />
            <asp:CheckBox ID="SendMsgCheckBox" runat="server" Text="Send messages" Checked='<%# Bind("SendMsg") %>' /><br />
            <asp:CheckBox ID="ChatCheckBox" runat="server" Text="Chat" Checked='<%# Bind("Chat") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
            <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="Cancel" CausesValidation="false" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="RoleSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT RoleId, Name, MangeSite, AddArticel, EditArticle, PublishArticel, SendMsg, Chat FROM Role ORDER BY RoleId"
        InsertCommand="INSERT INTO Role (Name, MangeSite, AddArticel, EditArticle, PublishArticel, SendMsg, Chat) VALUES (@Name, @MangeSite, @AddArticel, @EditArticle, @PublishArticel, @SendMsg, @Chat)"
        UpdateCommand="UPDATE Role SET Name = @Name, MangeSite = @MangeSite, AddArticel = @AddArticel, EditArticle = @EditArticle, PublishArticel = @PublishArticel, SendMsg = @SendMsg, Chat = @Chat WHERE RoleId = @RoleId">
        <InsertParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="MangeSite" Type="Boolean" />
            <asp:Parameter Name="AddArticel" Type="Boolean" />
            <asp:Parameter Name="EditArticle" Type="Boolean" />
            <asp:Parameter Name="PublishArticel" Type="Boolean" />
            <asp:Parameter Name="SendMsg" Type="Boolean" />
            <asp:Parameter Name="Chat" Type="Boolean" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="MangeSite" Type="Boolean" />
            <asp:Parameter Name="AddArticel" Type="Boolean" />
            <asp:Parameter Name="EditArticle" Type="Boolean" />
            <asp:Parameter Name="PublishArticel" Type="Boolean" />
            <asp:Parameter Name="SendMsg" Type="Boolean" />
            <asp:Parameter Name="Chat" Type="Boolean" />
            <asp:Parameter Name="RoleId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
</asp:Content>
