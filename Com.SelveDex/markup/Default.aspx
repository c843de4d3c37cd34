<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Theme="Theme_Black" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cpC" runat="server">
</asp:Content>
