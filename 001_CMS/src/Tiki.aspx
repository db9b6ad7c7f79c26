<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Tiki.aspx.cs" Inherits="CMS.Tiki" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Slug preview</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Preview" />
        <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
