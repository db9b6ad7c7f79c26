<%@ Page Title="Article" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Action.aspx.cs" Inherits="CMS.Admin.Article.Action" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Article</h3>
    <asp:FormView ID="ArticleFormView" runat="server" DataSourceID="ArticleSqlDataSource" DataKeyNames="ArticleId" DefaultMode="Insert"
        OnItemInserting="ArticleFormView_ItemInserting" OnItemInserted="ArticleFormView_ItemInserted" OnItemCreated="ArticleFormView_ItemCreated"
        OnItemUpdating="ArticleFormView_ItemUpdating" OnItemUpdated="ArticleFormView_ItemUpdated">
        <InsertItemTemplate>
            Section <asp:DropDownList ID="SectionDropDownList" runat="server" AutoPostBack="true" DataSourceID="SqlDataSource1" DataTextField="Title" DataValueField="SectionId" />
            Category <asp:DropDownList ID="CategoryDropDownList" runat="server" DataSourceID="CategorySqlDataSource" DataTextField="Title" DataValueField="CategoryId" /><br />
            <asp:SqlDataSource ID="CategorySqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
                SelectCommand="SELECT CategoryId, Title FROM Category WHERE SectionId = @SectionId ORDER BY Title">
                <SelectParameters><asp:ControlParameter ControlID="SectionDropDownList" Name="SectionId" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
            </asp:SqlDataSource>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            Intro <asp:TextBox ID="IntroTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Intro") %>' /><br />
            <CKEditor:CKEditorControl ID="BodyCKEditor" runat="server" Text='<%# Bind("body") %>' /><br />
            Image <asp:TextBox ID="ImageSrcTextBox" runat="server" Text='<%# Bind("ImageSrc") %>' /><br />
            <asp:CheckBox ID="PublishCheckBox" runat="server" Text="Publish" Checked='<%# Bind("Publish") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Save" />
        </InsertItemTemplate>
        <EditItemTemplate>
            Section <asp:DropDownList ID="SectionDropDownListU" runat="server" AutoPostBack="true" DataSourceID="SqlDataSource1" DataTextField="Title" DataValueField="SectionId" />
            Category <asp:DropDownList ID="CategoryDropDownListU" runat="server" DataSourceID="CategorySqlDataSourceU" DataTextField="Title" DataValueField="CategoryId" /><br />
            <asp:SqlDataSource ID="CategorySqlDataSourceU" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
                SelectCommand="SELECT CategoryId, Title FROM Category WHERE SectionId = @SectionId ORDER BY Title">
                <SelectParameters><asp:ControlParameter ControlID="SectionDropDownListU" Name="SectionId" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
            </asp:SqlDataSource>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            Intro <asp:TextBox ID="IntroTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Intro") %>' /><br />
            <CKEditor:CKEditorControl ID="BodyCKEditor" runat="server" Text='<%# Bind("body") %>' /><br />
            Image <asp:TextBox ID="ImageSrcTextBox" runat="server" Text='<%# Bind("ImageSrc") %>' /><br />
            <asp:CheckBox ID="PublishCheckBox" runat="server" Text="Publish" Checked='<%# Bind("Publish") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="ArticleSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT ArticleId, categoryId AS CategoryId, Title, Intro, body, ImageSrc, Publish FROM Article WHERE ArticleId = @ArticleId"
        InsertCommand="INSERT INTO Article (categoryId, Title, Intro, body, ImageSrc, GreatDate, Hits, Publish) VALUES (@CategoryId, @Title, @Intro, @body, @ImageSrc, @GreatDate, @Hits, @Publish)"
        UpdateCommand="UPDATE Article SET categoryId = @CategoryId, Title = @Title, Intro = @Intro, body = @body, ImageSrc = @ImageSrc, GreatDate = @GreatDate, Publish = @Publish WHERE ArticleId = @ArticleId">
        <SelectParameters>
            <asp:QueryStringParameter Name="ArticleId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="CategoryId" Type="Int32" />
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Intro" Type="String" />
            <asp:Parameter Name="body" Type="String" />
            <asp:Parameter Name="ImageSrc" Type="String" />
            <asp:Parameter Name="GreatDate" Type="DateTime" />
            <asp:Parameter Name="Hits" Type="Int32" />
            <asp:Parameter Name="Publish" Type="Boolean" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="CategoryId" Type="Int32" />
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Intro" Type="String" />
            <asp:Parameter Name="body" Type="String" />
            <asp:Parameter Name="ImageSrc" Type="String" />
            <asp:Parameter Name="GreatDate" Type="DateTime" />
            <asp:Parameter Name="Publish" Type="Boolean" />
            <asp:Parameter Name="ArticleId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT SectionId, Title FROM Sections ORDER BY Title" />
</asp:Content>
