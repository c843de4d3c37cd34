<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.RssFeed" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RSS feed</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
