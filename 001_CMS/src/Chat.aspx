<%@ Page Title="Chat" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Chat.aspx.cs" Inherits="CMS.Chat" %>
<asp:Content ID="Content" ContentPlaceHolderID="ContentContentPlaceHolder" runat="server">
    <h3>Chat</h3>
    <div id="communicatorDiv" runat="server">
        <asp:TextBox ID="chatTextBox" runat="server" TextMode="MultiLine" ReadOnly="true" Rows="15" Columns="60" /><br />
        <asp:TextBox ID="messageTextBox" runat="server" Columns="50" />
        <input type="button" id="sendButton" value="Send" />
    </div>
    <script type="text/javascript">
        (function () {
            var chat = document.getElementById('<%= chatTextBox.ClientID %>');
            var message = document.getElementById('<%= messageTextBox.ClientID %>');
            var lastMessageId = 0;

            // Calls a method of the chat service with JSON and hands its answer ("d") on.
            function call(method, data, done) {
                var request = new XMLHttpRequest();
                request.open('POST', '/Chat1.asmx/' + method);
                request.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
                request.onload = function () { if (request.status == 200 && done) done(JSON.parse(request.responseText).d); };
                request.send(JSON.stringify(data));
            }

            // The answer is the new lines, then "!#" and the id of the newest, or empty.
            function poll() {
                call('GetMessage', { lastMessageId: lastMessageId }, function (reply) {
                    if (reply) {
                        var at = reply.lastIndexOf('!#');
                        chat.value += reply.substring(0, at);
                        lastMessageId = parseInt(reply.substring(at + 2), 10);
                        chat.scrollTop = chat.scrollHeight;
                    }
                });
            }

            function send() {
                if (message.value) {
                    call('AddMessage', { message: message.value }, poll);
                    message.value = '';
                }
            }

            document.getElementById('sendButton').onclick = send;
            message.onkeydown = function (e) { if (e.keyCode == 13) { send(); return false; } };
            poll();
            setInterval(poll, 2000);
        })();
    </script>
</asp:Content>
