<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.JobStart" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Job start</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
