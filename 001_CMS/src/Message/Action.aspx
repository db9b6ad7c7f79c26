<%@ Page Title="Message" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Action.aspx.cs" Inherits="CMS.Message.Action" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentContentPlaceHolder" runat="server">
    <asp:FormView ID="MessageFormView" runat="server" DataSourceID="SqlDataSourceMessage" DataKeyNames="MessageId" DefaultMode="Insert"
        OnItemInserting="MessageFormView_ItemInserting" OnItemInserted="MessageFormView_ItemInserted">
        <InsertItemTemplate>
            To <asp:DropDownList ID="ToDropDownList" runat="server" DataSourceID="UserSqlDataSource" DataTextField="Name" DataValueField="UserId" SelectedValue='<%# Bind("ToId") %>' /><br />
            Title <asp:TextBox ID="TitleTextBox" runat="server" Text='<%# Bind("Title") %>' /><br />
            <asp:TextBox ID="BodyTextBox" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="Send" />
        </InsertItemTemplate>
        <ItemTemplate>
            <p>From: <%# Server.HtmlEncode(Eval("Sender").ToString()) %></p>
            <h3><%# Server.HtmlEncode(Eval("Title").ToString()) %></h3>
            <p><%# Server.HtmlEncode(Eval("Body").ToString()) %></p>
            <a href="Default.aspx">Back to messages</a>
        </ItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="SqlDataSourceMessage" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT m.MessageId, u.Name AS Sender, m.Title, m.Body FROM Message m JOIN [User] u ON u.UserId = m.FromId WHERE m.MessageId = @MessageId"
        InsertCommand="INSERT INTO Message (FromId, ToId, Title, Body, UnRead) VALUES (@FromId, @ToId, @Title, @Body, 1)">
        <SelectParameters>
            <asp:QueryStringParameter Name="MessageId" QueryStringField="id" Type="Int32" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="FromId" Type="Int32" />
            <asp:Parameter Name="ToId" Type="Int32" />
            <asp:Parameter Name="Title" Type="String" />
            <asp:Parameter Name="Body" Type="String" />
        </InsertParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="UserSqlDataSource" runat="server" ConnectionString="<%$ ConnectionStrings:CMSConnectionString %>"
        SelectCommand="SELECT UserId, Name FROM [User] ORDER BY Name" />
</asp:Content>
