<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.PasswordChange" Theme="Theme_Black" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cpC" runat="server">
    <p><asp:Localize ID="tipText1" runat="server" /></p>
    <p><asp:Localize ID="tipText2" runat="server" /></p>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" />
</asp:Content>
