<%@ Application Codebehind="Global.asax.cs" Inherits="CMS.Global" Language="C#" %>
