<%@ Page Title="Access denied" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="AccessDenied.aspx.cs" Inherits="CMS.AccessDenied" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentContentPlaceHolder" runat="server">
    <h3>Access denied</h3>
    <p>You do not have permission to open this page. Log in with an account that may.</p>
</asp:Content>
