<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="CMS.Admin.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Control Panel login</title>
    <link rel="stylesheet" type="text/css" href="/Template/Default/style.css" />
</head>
<body>
    <form id="form1" runat="server">
        <div class="content">
            <a id="A1" runat="server" href="~/">Site</a>
            <h3>Control Panel login</h3>
            <asp:Label ID="MsgLabel" runat="server" Visible="false" CssClass="message" /><br />
            Name <asp:TextBox ID="UserTextBox" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="UserTextBox" Text="*" /><br />
            Password <asp:TextBox ID="PassTextBox" runat="server" TextMode="Password" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="PassTextBox" Text="*" /><br />
            <asp:Button ID="buttonLogOn" runat="server" Text="Log in" OnClick="buttonLogOn_Click" />
        </div>
    </form>
</body>
</html>
