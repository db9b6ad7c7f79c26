<%@ Page Title="Menu entry" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Action.aspx.cs" Inherits="CMS.Admin.Menu.Action" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Menu entry</h3>
    <asp:FormView ID="MenuFormView" runat="server" DataSourceID="MenuSqlDataSource" DataKeyNames="MenuId" DefaultMode="Insert"
        OnItemCreated="MenuFormView_ItemCreated" OnItemInserting="MenuFormView_ItemInserting" OnItemInserted="MenuFormView_ItemInserted"
        OnItemUpdating="MenuFormView_ItemUpdating" OnItemUpdated="MenuFormView_ItemUpdated">
        <InsertItemTemplate>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            Links to <asp:DropDownList ID="TypeDropDownList" runat="server" AutoPostBack="true" OnSelectedIndexChanged="TypeDropDownList_SelectedIndexChanged">
                <asp:ListItem>Page</asp:ListItem>
                <asp:ListItem>Category</asp:ListItem>
                <asp:ListItem>Section</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="SourceDropDownList" runat="server" DataSourceID="PageSqlDataSource" DataTextField="Title" DataValueField="PageId" /><br />
            Language <asp:DropDownList ID="LangDropDownList" runat="server" DataSourceID="LanguageSqlDataSource" DataTextField="Name" DataValueField="LangugeId" SelectedValue='<%# Bind("LangId") %>' /><br />
            <asp:CheckBox ID="PublishCheckBox" runat="server" Text="Publish" Checked='<%# Bind("Publish") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Save" />
        </InsertItemTemplate>
        <EditItemTemplate>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            Links to <asp:DropDownList ID="TypeDropDownListU" runat="server" AutoPostBack="true" OnSelectedIndexChanged="TypeDropDownListU_SelectedIndexChanged">
                <asp:ListItem>Page</asp:ListItem>
                <asp:ListItem>Category</asp:ListItem>
                <asp:ListItem>Section</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="SourceDropDownListU" runat="server" /><br />
            Language <asp:DropDownList ID="LangDropDownList" runat="server" DataSourceID="LanguageSqlDataSource" DataTextField="Name" DataValueField="LangugeId" SelectedValue='<%# Bind("LangId") %>' /><br />
            <asp:CheckBox ID="PublishCheckBox" runat="server" Text="Publish" Checked='<%# Bind("Publish") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="MenuSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT MenuId, LangId, Name, Location, Publish FROM Menu WHERE MenuId = @MenuId"
        InsertCommand="INSERT INTO Menu (LangId, Name, Location, Publish) VALUES (@LangId, @Name, @Location, @Publish)"
        UpdateCommand="UPDATE Menu SET LangId = @LangId, Name = @Name, Location = @Location, Publish = @Publish WHERE MenuId = @MenuId">
        <SelectParameters>
            <asp:QueryStringParameter Name="MenuId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="LangId" Type="Int32" />
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="Location" Type="String" />
            <asp:Parameter Name="Publish" Type="Boolean" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="LangId" Type="Int32" />
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="Location" Type="String" />
            <asp:Parameter Name="Publish" Type="Boolean" />
            <asp:Parameter Name="MenuId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="LanguageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT LangugeId, Name FROM Language ORDER BY LangugeId" />
    <asp:SqlDataSource ID="PageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT PageId, Title FROM Page ORDER BY PageId" />
    <asp:SqlDataSource ID="CategorySqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT CategoryId, Title FROM Category ORDER BY CategoryId" />
    <asp:SqlDataSource ID="SectionSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT SectionId, Title FROM Sections ORDER BY SectionId" />
</asp:Content>
