<%@ Page Title="<%$ Resources:AspPageResource, AccessDenied_Title %>" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.AccessDenied" Theme="Theme_Black" %>
<%@ Register TagPrefix="ocntr" TagName="ScriptsAndStyles" Src="~/Controls/ScriptsAndStyles.ascx" %>

<asp:Content ID="Content4" ContentPlaceHolderID="cpDn" runat="server">
    > <a href="AccessDenied.aspx"><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:AspPageResource, AccessDenied_Title %>"></asp:Literal></a>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpC" runat="server">

     <div class="accessdenied">
        <asp:Literal runat="server" Text="<%$ Resources:AspPageResource, AccessDenied_NoRight %>"></asp:Literal>
        <asp:Label ID="lError" runat="server" EnableViewState="False" Text=""></asp:Label>
    </div>

</asp:Content>
