<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.GenerateDocumentation" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Documentation</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="content" runat="server" />
    </form>
</body>
</html>
