<%@ Page Title="Page" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Action.aspx.cs" Inherits="CMS.Admin.Page.Action" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Page</h3>
    <asp:FormView ID="PageFormView" runat="server" DataSourceID="PageSqlDataSource" DataKeyNames="PageId" DefaultMode="Insert"
        OnItemInserted="PageFormView_ItemInserted" OnItemUpdated="PageFormView_ItemUpdated">
        <InsertItemTemplate>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            <CKEditor:CKEditorControl ID="BodyCKEditor" runat="server" Text='<%# Bind("Body") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Save" />
        </InsertItemTemplate>
        <EditItemTemplate>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            <CKEditor:CKEditorControl ID="BodyCKEditor" runat="server" Text='<%# Bind("Body") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="PageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT PageId, Title, Body FROM Page WHERE PageId = @PageId"
        InsertCommand="INSERT INTO Page (Title, Body) VALUES (@Title, @Body)"
        UpdateCommand="UPDATE Page SET Title = @Title, Body = @Body WHERE PageId = @PageId">
        <SelectParameters>
            <asp:QueryStringParameter Name="PageId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Body" Type="String" ConvertEmptyStringToNull="false" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Body" Type="String" ConvertEmptyStringToNull="false" />
            <asp:Parameter Name="PageId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
</asp:Content>
