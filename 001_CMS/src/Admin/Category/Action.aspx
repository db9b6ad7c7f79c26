<%@ Page Title="Category" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Action.aspx.cs" Inherits="CMS.Admin.Category.Action" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Category</h3>
    <asp:FormView ID="CategoryFormView" runat="server" DataSourceID="CategorySqlDataSource" DataKeyNames="CategoryId" DefaultMode="Insert"
        OnItemInserted="CategoryFormView_ItemInserted" OnItemUpdated="CategoryFormView_ItemUpdated">
        <InsertItemTemplate>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            Description <asp:TextBox ID="DescriptionTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
            Image <asp:TextBox ID="ImagSrcTextBox" runat="server" Text='<%# Bind("ImagSrc") %>' /><br />
            Section <asp:DropDownList ID="SectionDropDownList" runat="server" DataSourceID="SectionSqlDataSource" DataTextField="Title" DataValueField="SectionId" SelectedValue='<%# Bind("SectionId") %>' /><br />
            <asp:CheckBox ID="ArticleCommentCheckBox" runat="server" Text="Comments" Checked='<%# Bind("ArticleComment") %>' />
            <asp:CheckBox ID="NewToOldCheckBox" runat="server" Text="Newest first" Checked='<%# Bind("NewToOld") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Save" />
        </InsertItemTemplate>
        <EditItemTemplate>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            Description <asp:TextBox ID="DescriptionTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
            Image <asp:TextBox ID="ImagSrcTextBox" runat="server" Text='<%# Bind("ImagSrc") %>' /><br />
            Section <asp:DropDownList ID="SectionDropDownList" runat="server" DataSourceID="SectionSqlDataSource" DataTextField="Title" DataValueField="SectionId" SelectedValue='<%# Bind("SectionId") %>' /><br />
            <asp:CheckBox ID="ArticleCommentCheckBox" runat="server" Text="Comments" Checked='<%# Bind("ArticleComment") %>' />
            <asp:CheckBox ID="NewToOldCheckBox" runat="server" Text="Newest first" Checked='<%# Bind("NewToOld") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="CategorySqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT CategoryId, SectionId, Title, Description, ImagSrc, ArticleComment, NewToOld FROM Category WHERE CategoryId = @CategoryId"
        InsertCommand="INSERT INTO Category (SectionId, Title, Description, ImagSrc, ArticleComment, NewToOld) VALUES (@SectionId, @Title, @Description, @ImagSrc, @ArticleComment, @NewToOld)"
        UpdateCommand="UPDATE Category SET SectionId = @SectionId, Title = @Title, Description = @Description, ImagSrc = @ImagSrc, ArticleComment = @ArticleComment, NewToOld = @NewToOld WHERE CategoryId = @CategoryId">
        <SelectParameters>
            <asp:QueryStringParameter Name="CategoryId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="SectionId" Type="Int32" />
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Description" Type="String" />
            <asp:Parameter Name="ImagSrc" Type="String" />
            <asp:Parameter Name="ArticleComment" Type="Boolean" />
            <asp:Parameter Name="NewToOld" Type="Boolean" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="SectionId" Type="Int32" />
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Description" Type="String" />
            <asp:Parameter Name="ImagSrc" Type="String" />
            <asp:Parameter Name="ArticleComment" Type="Boolean" />
            <asp:Parameter Name="NewToOld" Type="Boolean" />
            <asp:Parameter Name="CategoryId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="SectionSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT SectionId, Title FROM Sections ORDER BY Title" />
</asp:Content>
