<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SectionContent.ascx.cs" Inherits="CMS.Module.SectionContent" %>
<asp:Literal ID="ContentLiteral" runat="server" />
