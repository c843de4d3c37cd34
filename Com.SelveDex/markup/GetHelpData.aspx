<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.GetHelpData" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Help data</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
