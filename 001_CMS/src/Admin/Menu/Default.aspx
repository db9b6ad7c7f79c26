<%@ Page Title="Menus" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Menu.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Menus</h3>
    Language <asp:DropDownList ID="LangDropDownList" runat="server" AutoPostBack="true" DataSourceID="LanguageSqlDataSource" DataTextField="Name" DataValueField="LangugeId" />
    <a href="Action.aspx">Add menu entry</a>
    <asp:GridView ID="MenuGridView" runat="server" DataSourceID="MenuSqlDataSource" AutoGenerateColumns="false" DataKeyNames="MenuId" OnSelectedIndexChanging="MenuGridView_SelectedIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="true" SelectText="Edit" />
            <asp:BoundField DataField="MenuId" HeaderText="Id" />
            <asp:BoundField DataField="Name" HeaderText="Name" />
            <asp:BoundField DataField="Location" HeaderText="Location" />
            <asp:CheckBoxField DataField="Publish" HeaderText="Published" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="LanguageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT LangugeId, Name FROM Language ORDER BY LangugeId" />
    <asp:SqlDataSource ID="MenuSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT MenuId, Name, Location, Publish FROM Menu WHERE LangId = @LangId ORDER BY MenuId">
        <SelectParameters>
            <asp:ControlParameter Name="LangId" ControlID="LangDropDownList" PropertyName="SelectedValue" Type="Int32" />
        </SelectParameters>
    </asp:SqlDataSource>
</asp:Content>
