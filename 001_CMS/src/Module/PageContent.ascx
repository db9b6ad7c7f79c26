<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PageContent.ascx.cs" Inherits="CMS.Module.PageContent" %>
<asp:Literal ID="ContentLiteral" runat="server" />
