<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CategoryContent.ascx.cs" Inherits="CMS.Module.CategoryContent" %>
<asp:Literal ID="ContentLiteral" runat="server" />
