<%@ Page Title="Control Panel" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Admin.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentPlaceHolderBody" runat="server">
    <h3>Control Panel</h3>
    <p>Choose what to manage from the menu: articles, categories, sections, pages, menus, modules, languages, roles and users.</p>
</asp:Content>
