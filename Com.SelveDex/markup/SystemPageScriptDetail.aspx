<%@ Page Title="Skripty správy stránek" Language="C#" MasterPageFile="~/Site.Master" Inherits="Com.SelveDex.SystemPageScriptDetail" HelpPageUrl="SystemPageScriptDetail" Theme="Theme_Black" meta:resourcekey="pageTitle" %>
<%@ Reference Control="~/Controls/ScriptsAndStyles.ascx" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="ogb" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="ogi" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="ogd" %>
<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <ogb:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ApplicationInfo.aspx" />
        <ogb:SaveButton ID="saveButton" runat="server" OnClick="saveButton_Click" />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <ogd:DnApplicationInfo ID="dnMAppInfo" runat="server" />
    > <a href="SystemPageScriptDetail.aspx"><asp:Localize ID="dnScript" runat="server" Text="Skripty správy stránek" meta:resourcekey="dnScript" /></a>
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="cpF" runat="server">
    <div class="block">
    <table style="width: 400px">
        <tr>
            <td style="width: 200px"><asp:Localize ID="l1" runat="server" Text="Zobrazit skript pro stránku:" meta:resourcekey="selectScript" /></td>
            <td><ogi:DropDownItem ID="PageId" runat="server" NullText="--- Stránku ---" AutoPostBack="true" DataValueField="Code" OnSelectedIndexChanged="PageId_SelectedIndexChanged" meta:resourcekey="PageId" /></td>
        </tr>
    </table>
    </div>
</asp:Content>

<asp:Content ID="Content6" ContentPlaceHolderID="cpC" runat="server">
    <ogi:ScriptItem ID="Script" runat="server" Height="600" Visible="false" />
</asp:Content>
