<%@ Page Title="Error" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Error.aspx.cs" Inherits="Com.SelveDex.Error" Theme="Theme_Black" HelpPageUrl="Error" meta:resourcekey="pageTitle" %>
<asp:Content ID="Content3" ContentPlaceHolderID="cpC" runat="server">

    <div class="error">
        <asp:Label ID="lError" runat="server" EnableViewState="false" />
    </div>
    
</asp:Content>
