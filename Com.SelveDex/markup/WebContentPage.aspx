<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.WebContentPage" Title="Content page" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backButton" runat="server" />
    <Tb:ToolbarListButton ID="tbNext" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <asp:Literal ID="dnLit" runat="server" />
    <span id="dnNextPage" runat="server"><a id="dnNextPageA" runat="server"><img id="dnNextPageAImg" runat="server" /><asp:Localize ID="dnNextPageALink" runat="server" /></a></span>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Cl:LiteralMore ID="infoDesc" runat="server" />
    <span id="dWP" runat="server"></span>
</asp:Content>
