<%@ Page Title="Module" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Action.aspx.cs" Inherits="CMS.Admin.Module.Action" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Module</h3>
    <asp:FormView ID="ModuleFormView" runat="server" DataSourceID="ModuleSqlDataSource" DataKeyNames="ModuleId" DefaultMode="Insert"
        OnItemInserted="ModuleFormView_ItemInserted" OnItemUpdated="ModuleFormView_ItemUpdated">
        <InsertItemTemplate>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            <CKEditor:CKEditorControl ID="BodyCKEditor" runat="server" Text='<%# Bind("Text") %>' /><br />
            Position <asp:DropDownList ID="PostionDropDownList" runat="server" SelectedValue='<%# Bind("Postion") %>'>
                <asp:ListItem>Header</asp:ListItem>
                <asp:ListItem>Side</asp:ListItem>
                <asp:ListItem>Footer</asp:ListItem>
            </asp:DropDownList>
            Language <asp:DropDownList ID="LangDropDownList" runat="server" DataSourceID="LanguageSqlDataSource" DataTextField="Name" DataValueField="LangugeId" SelectedValue='<%# Bind("LangId") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Save" />
        </InsertItemTemplate>
        <EditItemTemplate>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            <CKEditor:CKEditorControl ID="BodyCKEditor" runat="server" Text='<%# Bind("Text") %>' /><br />
            Position <asp:DropDownList ID="PostionDropDownList" runat="server" SelectedValue='<%# Bind("Postion") %>'>
                <asp:ListItem>Header</asp:ListItem>
                <asp:ListItem>Side</asp:ListItem>
                <asp:ListItem>Footer</asp:ListItem>
            </asp:DropDownList>
            Language <asp:DropDownList ID="LangDropDownList" runat="server" DataSourceID="LanguageSqlDataSource" DataTextField="Name" DataValueField="LangugeId" SelectedValue='<%# Bind("LangId") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="ModuleSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT ModuleId, Title, Text, Postion, LangId FROM Module WHERE ModuleId = @ModuleId"
        InsertCommand="INSERT INTO Module (Title, Text, Postion, LangId) VALUES (@Title, @Text, @Postion, @LangId)"
        UpdateCommand="UPDATE Module SET Title = @Title, Text = @Text, Postion = @Postion, LangId = @LangId WHERE ModuleId = @ModuleId">
        <SelectParameters>
            <asp:QueryStringParameter Name="ModuleId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Text" Type="String" />
            <asp:Parameter Name="Postion" Type="String" />
            <asp:Parameter Name="LangId" Type="Int32" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Text" Type="String" />
            <asp:Parameter Name="Postion" Type="String" />
            <asp:Parameter Name="LangId" Type="Int32" />
            <asp:Parameter Name="ModuleId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="LanguageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT LangugeId, Name FROM Language ORDER BY LangugeId" />
</asp:Content>
