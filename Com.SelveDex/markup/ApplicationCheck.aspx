<%@ Page Title="Kontrola aplikace" Language="C#" MasterPageFile="~/Site.Master" Theme="Theme_Black" AutoEventWireup="true" CodeFile="ApplicationCheck.aspx.cs" Inherits="Com.SelveDex.ApplicationCheck" HelpPageUrl="ApplicationCheck" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="btn" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="ogc" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="dn" %>

<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <btn:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ApplicationInfo.aspx" />
        <btn:ToolbarButton ID="reload" runat="server" Text="Obnovit" ImageUrl="images/system/reload.png" OnClick="reload_Click" meta:resourcekey="reload" />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <dn:DnApplicationInfo ID="dnMAppInfo" runat="server" />
    > <a href="ApplicationCheck.aspx"><asp:Literal ID="Literal1" runat="server" Text="<%$ Resources:AspPageResource, Dn_ApplicationCheck %>" /></a>
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="cpF" runat="server">
    <div class="block">
        <asp:Localize ID="Localize1" runat="server" Text="Zobrazit" meta:resourcekey="show" />: &nbsp;&nbsp;
        <img src="Images/Info/error.png" alt="" /> &nbsp; <asp:CheckBox ID="chbError" runat="server" Checked="true" Text="Chyby" class="checkbox" AutoPostBack="true" meta:resourcekey="chbError" /> &nbsp; &nbsp; &nbsp; &nbsp;
        <img src="Images/Info/warning.png" alt="" /> &nbsp; <asp:CheckBox ID="chbWarning" runat="server" Checked="true" Text="Varování" class="checkbox" AutoPostBack="true" meta:resourcekey="chbWarning" /> &nbsp; &nbsp; &nbsp; &nbsp;
        <img src="Images/Info/info.png" alt="" /> &nbsp; <asp:CheckBox ID="chbInfo" runat="server" Checked="true" Text="Informace" class="checkbox" AutoPostBack="true" meta:resourcekey="chbInfo" /> &nbsp; &nbsp; &nbsp; &nbsp;
    </div>
</asp:Content>

<asp:Content ID="Content5" ContentPlaceHolderID="cpC" runat="server">
    <ogc:GridViewFce ID="gvData" runat="server" EnableViewState="false">
        <Columns>
            <asp:ImageField DataImageUrlField="MessageTypeUrl" HeaderText="Typ" meta:resourcekey="dfMessageTypeUrl">
                <ItemStyle Width="25px" HorizontalAlign="Center" />
            </asp:ImageField>
            <asp:BoundField DataField="ObjectType" HeaderText="Entita" meta:resourcekey="dfObjectType" />
            <asp:HyperLinkField DataNavigateUrlFields="ObjectUrl" DataTextField="ObjectName" HeaderText="Objekt" meta:resourcekey="dfObjectUrl" />
            <asp:BoundField DataField="Message" HeaderText="Popis" meta:resourcekey="dfMessage" />
        </Columns>
    </ogc:GridViewFce>
    <p id="pOK" runat="server"><br /><asp:Localize ID="pOKText" runat="server" Text="Pro nastavené zobrazení, nebyly nalezeny žádné chyby ani varování." meta:resourcekey="pOKText" /></p>
</asp:Content>
