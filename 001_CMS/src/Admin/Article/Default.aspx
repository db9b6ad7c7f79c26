<%@ Page Title="Articles" Language="C#" MasterPageFile="~/Admin/Admin.Master" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Articles</h3>
    <a href="Action.aspx">Add article</a>
    <asp:GridView ID="ArticleGridView" runat="server" DataSourceID="ArticleSqlDataSource" AutoGenerateColumns="false" DataKeyNames="ArticleId" AllowPaging="true" PageSize="50">
        <Columns>
            <asp:BoundField DataField="ArticleId" HeaderText="Id" />
            <asp:HyperLinkField DataTextField="Title" DataNavigateUrlFields="ArticleId" DataNavigateUrlFormatString="Action.aspx?id={0}" HeaderText="Title" />
            <asp:BoundField DataField="Category" HeaderText="Category" />
            <asp:BoundField DataField="GreatDate" HeaderText="Date" />
            <asp:BoundField DataField="Hits" HeaderText="Views" />
            <asp:CheckBoxField DataField="Publish" HeaderText="Published" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="ArticleSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT a.ArticleId, a.Title, c.Title AS Category, a.GreatDate, a.Hits, a.Publish FROM Article a JOIN Category c ON c.CategoryId = a.categoryId ORDER BY a.ArticleId DESC" />
</asp:Content>
