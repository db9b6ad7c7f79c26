<%@ Page Title="Sections" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Section.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Sections</h3>
    <asp:GridView ID="SectionGridView" runat="server" DataSourceID="SectionSqlDataSource" AutoGenerateColumns="false" DataKeyNames="SectionId" OnSelectedIndexChanging="SectionGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="SectionId" HeaderText="Id" />
            <asp:BoundField DataField="Title" HeaderText="Title" />
            <asp:BoundField DataField="Description" HeaderText="Description" />
            <asp:BoundField DataField="ArticleCount" HeaderText="Articles shown" />
        </Columns>
    </asp:GridView>
    <asp:FormView ID="SectionFormView" runat="server" DataSourceID="SectionSqlDataSource" DataKeyNames="SectionId" DefaultMode="Insert" AllowPaging="true">
        <PagerSettings Visible="false" />
        <InsertItemTemplate>
            <h4>New section</h4>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            Description <asp:TextBox ID="DescriptionTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
            Articles shown <asp:TextBox ID="ArticleCountTextBox" runat="server" Text='<%# Bind("ArticleCount") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Add" />
        </InsertItemTemplate>
        <EditItemTemplate>
            <h4>Edit section</h4>
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            Description <asp:TextBox ID="DescriptionTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
            Articles shown <asp:TextBox ID="ArticleCountTextBox" runat="server" Text='<%# Bind("ArticleCount") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
            <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="Cancel" CausesValidation="false" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="SectionSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT SectionId, Title, Description, ArticleCount FROM Sections ORDER BY SectionId"
        InsertCommand="INSERT INTO Sections (Title, Description, ArticleCount) VALUES (@Title, @Description, @ArticleCount)"
        UpdateCommand="UPDATE Sections SET Title = @Title, Description = @Description, ArticleCount = @ArticleCount WHERE SectionId = @SectionId">
        <InsertParameters>
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Description" Type="String" />
            <asp:Parameter Name="ArticleCount" Type="Int32" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Description" Type="String" />
            <asp:Parameter Name="ArticleCount" Type="Int32" />
            <asp:Parameter Name="SectionId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
</asp:Content>
