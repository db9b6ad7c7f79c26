<%@ Page Title="Messages" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CMS.Message.Default" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentContentPlaceHolder" runat="server">
    <h3>Messages</h3>
    <a href="Action.aspx">Write a message</a>
    <asp:GridView ID="MessageGridView" runat="server" DataSourceID="MessageSqlDataSource" AutoGenerateColumns="false" DataKeyNames="MessageId" EmptyDataText="No messages.">
        <Columns>
            <asp:BoundField DataField="Sender" HeaderText="From" />
            <asp:HyperLinkField DataTextField="Title" DataNavigateUrlFields="MessageId" DataNavigateUrlFormatString="Action.aspx?id={0}" HeaderText="Title" />
            <asp:CheckBoxField DataField="UnRead" HeaderText="Unread" />
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="MessageSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT m.MessageId, u.Name AS Sender, m.Title, m.UnRead FROM Message m JOIN [User] u ON u.UserId = m.FromId WHERE m.ToId = @ToId ORDER BY m.MessageId DESC">
        <SelectParameters>
            <asp:SessionParameter Name="ToId" SessionField="UserId" Type="Int32" />
        </SelectParameters>
    </asp:SqlDataSource>
</asp:Content>
