<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="HtmlView.ascx.cs" Inherits="CMS.Module.HtmlView" %>
<asp:Literal ID="ContentLiteral" runat="server" />
