<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ArticleContent.ascx.cs" Inherits="CMS.Module.ArticleContent" %>
<asp:Literal ID="ContentLiteral" runat="server" />
