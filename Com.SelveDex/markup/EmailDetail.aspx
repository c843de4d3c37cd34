<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.EmailDetail" Title="E-mail" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <a id="dnEmail" runat="server"></a>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <asp:Localize ID="lEMail" runat="server" />
</asp:Content>
