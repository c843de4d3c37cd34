<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.CallEvent" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Call event</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
