<%@ Page Title="Languages" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Language.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Languages</h3>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="LanguageSqlDataSource" AutoGenerateColumns="false" DataKeyNames="LangugeId" OnSelectedIndexChanging="GridView1_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="LangugeId" HeaderText="Id" />
            <asp:BoundField DataField="Name" HeaderText="Name" />
            <asp:BoundField DataField="Code" HeaderText="Code" />
            <asp:BoundField DataField="CssPath" HeaderText="Template" />
        </Columns>
    </asp:GridView>
    <asp:FormView ID="FormView1" runat="server" DataSourceID="LanguageSqlDataSource" DataKeyNames="LangugeId" DefaultMode="Insert" AllowPaging="true">
        <PagerSettings Visible="false" />
        <InsertItemTemplate>
            <h4>New language</h4>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            Code <asp:TextBox ID="CodeTextBox" runat="server" Text='<%# Bind("Code") %>' /><br />
            Template <asp:TextBox ID="CssPathTextBox" runat="server" Text='<%# Bind("CssPath") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Add" />
        </InsertItemTemplate>
        <EditItemTemplate>
            <h4>Edit language</h4>
            Name <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /><br />
            Code <asp:TextBox ID="CodeTextBox" runat="server" Text='<%# Bind("Code") %>' /><br />
            Template <asp:TextBox ID="CssPathTextBox" runat="server" Text='<%# Bind("CssPath") %>' /><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Save" />
            <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="Cancel" CausesValidation="false" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="LanguageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT LangugeId, Name, Code, CssPath FROM Language ORDER BY LangugeId"
        InsertCommand="INSERT INTO Language (Name, Code, CssPath) VALUES (@Name, @Code, @CssPath)"
        UpdateCommand="UPDATE Language SET Name = @Name, Code = @Code, CssPath = @CssPath WHERE LangugeId = @LangugeId">
        <InsertParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="Code" Type="String" />
            <asp:Parameter Name="CssPath" Type="String" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Name" Type="String" />
            <asp:Parameter Name="Code" Type="String" />
            <asp:Parameter Name="CssPath" Type="String" />
            <asp:Parameter Name="LangugeId" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
</asp:Content>
