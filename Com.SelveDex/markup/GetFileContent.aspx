<%@ Page Title="Obsah souboru" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.GetFileContent" Theme="Theme_Black" meta:resourcekey="pageTitle" %>
        
<asp:Content ID="Content2" ContentPlaceHolderID="cpC" runat="server">
</asp:Content>
