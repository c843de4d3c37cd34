<%@ Page Title="Nastavení délek lokalizovaných polí" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="LengthLocalizeProperties.aspx.cs" Inherits="Com.SelveDex.LengthLocalizeProperties" HelpPageUrl="LengthLocalizeProperties" Theme="Theme_Black" meta:resourcekey="pageTitle" %>
<%@ Register Src="~/Controls/LengthLocalizePropertyUC.ascx" TagName="LengthLocalizePropertyUC" TagPrefix="uc" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="ogb" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="dns" %>
<asp:Content ID="cpTb" ContentPlaceHolderID="cpTb" runat="server">
        <ogb:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ApplicationInfo.aspx" />
        <ogb:ToolbarButton ID="loadLength" runat="server" Text="Zjistit délky" ImageUrl="Images/system/reload.png" OnClick="loadLength_Click" meta:resourcekey="loadLength" />
        <ogb:SaveButton ID="saveButton" runat="server" Visible="false" OnClick="saveButton_Click" />
</asp:Content>
<asp:Content ID="cpDn" ContentPlaceHolderID="cpDn" runat="server">
    <dns:DnApplicationInfo ID="dnMAppInfo" runat="server" />
    > <a href="LengthLocalizeProperties.aspx"><asp:Localize ID="Literal1" runat="server" Text="Nastavení délek lokalizovaných polí" meta:resourcekey="dn1" /></a>
</asp:Content>
<asp:Content ID="cpC" ContentPlaceHolderID="cpC" runat="server">

    <div id="dTip" runat="server" class="tip"><asp:Localize ID="tip" runat="server" Text="Aktuální hodnoty zobrazíte kliknutím na tlačítko 'Zjistit délky'. Zobrazování a nastavování doporučujeme provádět v čase kdy je menší zátěž serveru." meta:resourcekey="tip" /></div>
    <asp:Panel ID="pItems" runat="server" Visible="false">
        <table border="0" class="grid">
            <tr>
                <th><asp:Localize ID="Localize1" runat="server" Text="Objekt" meta:resourcekey="th1" /></th>
                <th><asp:Localize ID="Localize2" runat="server" Text="Vlastnost" meta:resourcekey="th2" /></th>
                <th><asp:Localize ID="Localize3" runat="server" Text="Min. délka" meta:resourcekey="th3" /></th>
                <th><asp:Localize ID="Localize4" runat="server" Text="Aktuální délka" meta:resourcekey="th4" /></th>
                <th><asp:Localize ID="Localize5" runat="server" Text="Nová délka" meta:resourcekey="th5" /></th>
            </tr>
            <uc:LengthLocalizePropertyUC runat="server" Object="Model" Property="Název" Value="model.name" meta:resourcekey="item1" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Třída / Dotaz" Property="Název" Value="classdef.name" meta:resourcekey="item2" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Sloupec" Property="Název" Value="columnclassdef.name" meta:resourcekey="item3" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Master-detail vazba" Property="Název záložky" Value="classdefmdrelation.tabname" meta:resourcekey="item18" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Master-detail vazba" Property="Název skupiny" Value="classdefmdrelation.groupname" meta:resourcekey="item19" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Násobné sloupce" Property="Název" Value="multicolumn.title" meta:resourcekey="item22" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Stránka" Property="Název" Value="contentpage.title" meta:resourcekey="item4" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Export" Property="Název" Value="export.name" meta:resourcekey="item5" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Import" Property="Název" Value="import.name" meta:resourcekey="item6" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Schéma" Property="Název" Value="datascheme.name" meta:resourcekey="item7" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Tlačítko" Property="Název" Value="controloperation.name" meta:resourcekey="item8" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Tlačítko" Property="Nápověda" Value="controloperation.alternatetext" meta:resourcekey="item9" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Tlačítko" Property="Potvrzovací dotaz" Value="controloperation.confirmmessage" meta:resourcekey="item17" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Menu" Property="Název" Value="menu.title" meta:resourcekey="item10" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Uživatel" Property="Účet" Value="person.account" meta:resourcekey="item11" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Uživatel" Property="Kód" Value="person.code" meta:resourcekey="item12" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Uživatel" Property="Jméno" Value="person.firstname" meta:resourcekey="item13" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Uživatel" Property="Přijmení" Value="person.lastname" meta:resourcekey="item14" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Uživatel" Property="Celé jméno" Value="person.fullname" meta:resourcekey="item15" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Uživatel" Property="Email" Value="person.email" meta:resourcekey="item16" />

            <uc:LengthLocalizePropertyUC runat="server" Object="Report" Property="Název" Value="report.name" meta:resourcekey="item20" />
            <uc:LengthLocalizePropertyUC runat="server" Object="Report" Property="Název skupiny reportů" Value="report.groupname" meta:resourcekey="item21" />
        </table>
    </asp:Panel>
</asp:Content>
