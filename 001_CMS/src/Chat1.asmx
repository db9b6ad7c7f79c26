<%@ WebService Language="C#" CodeBehind="Chat1.asmx.cs" Class="CMS.Chat1" %>
