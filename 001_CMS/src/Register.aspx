<%@ Page Title="Register" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="CMS.Register" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentContentPlaceHolder" runat="server">
    <h3>Register</h3>
    <asp:Label ID="MsgLabel" runat="server" Visible="false" CssClass="message" />
    <asp:FormView ID="RegisterFormView" runat="server" DataSourceID="RegisterSqlDataSource" DefaultMode="Insert"
        OnItemInserting="RegisterFormView_ItemInserting" OnItemInserted="RegisterFormView_ItemInserted">
        <InsertItemTemplate>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' />
            <asp:RequiredFieldValidator ID="NameRequired" runat="server" ControlToValidate="NameTextBox" Text="*" /><br />
            Password <asp:TextBox ID="PassWordTextBox" runat="server" TextMode="Password" Text='<%# Bind("PassWord") %>' />
            <asp:RequiredFieldValidator ID="PassWordRequired" runat="server" ControlToValidate="PassWordTextBox" Text="*" /><br />
            Email <asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' />
            <asp:RequiredFieldValidator ID="EmailRequired" runat="server" ControlToValidate="EmailTextBox" Text="*" /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Register" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="RegisterSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        InsertCommand="INSERT INTO [User] (Name, PassWord, RoleId, Email, RegisterDate, Block) VALUES (@Name, @PassWord, @RoleId, @Email, @RegisterDate, @Block)">
        <InsertParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="PassWord" Type="String" />
            <asp:Parameter Name="RoleId" Type="Int32" />
            <asp:Parameter Name="Email" Type="String" />
            <asp:Parameter Name="RegisterDate" Type="DateTime" />
            <asp:Parameter Name="Block" Type="Boolean" />
        </InsertParameters>
    </asp:SqlDataSource>
</asp:Content>
