<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.CodeChange"
    Theme="Theme_Black" MasterPageFile="~/Site.Master"
    HelpPageUrl="CodeChange" Title="Změna kódu" meta:resourcekey="pageTitle" %>

<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items"
    TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons"
    TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns"
    TagPrefix="og" %>
<asp:Content ID="Content3" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton runat="server" ID="backToListButton" NavigateUrl="Models.aspx" />
        <og:SaveButton ID="saveButton" OnClick="saveButton_Click" runat="server" />
        <og:HyperLinkButton ID="findCode" Text="Vyhledat kód" ImageUrl="images/system/search.png" meta:resourcekey="findCode" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">

    <og:DnModel ID="DnModel" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnClassDef ID="DnClassDef" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnQuery ID="DnQuery" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnColumnClassDef ID="DnColumnClassDef" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnDataScheme ID="DnDataScheme" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnRole ID="DnRole" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnContentPage ID="DnContentPage" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnControlOperation ID="DnControlOperation" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnDataParameter ID="DnDataParameter" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnJob ID="DnJob" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnImport ID="DnImport" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnExport ID="DnExport" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnDistributionGroup ID="DnDistributionGroup" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnRule ID="DnRule" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnOrgStructure id="dnOrgstrucure" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnWFSeq id="dnWFSeq" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnWFSeqProperty id="dnWFSeqProperty" runat="server" />
    <og:DnScriptCall id="dnScriptCall" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnScriptBlock id="dnScriptBlock" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnAutomaticTimeOperation id="dnAutomaticTimeOperation" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnMailbox id="dnMailbox" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnEmailTemplate id="dnEmailTemplate" ShowSeznam="true" ShowDetail="true" runat="server" />
    <og:DnReport id="dnReport" ShowSeznam="true" ShowDetail="true" runat="server" />
    > <a runat="server" id="dnCode" href="CodeChange.aspx"><asp:Localize Text="Změna kódu" meta:resourcekey="dnCode" runat="server" /></a>

</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="cpF" runat="server">
	<div class="block">
        <div class="iper">
            <b><asp:Localize ID="tipDiv1" runat="server" meta:resourcekey="tipDiv1" Text="Změnu kódu důsledně zvažte, protože vám mohou přestat fungovat některé vzorce, počítané sloupce, synchronizace databází, xml atd. Kód je třeba změnit všude kde je použit, pokud na některé místo zapomenete chyba se nemusí projevit ihned. Měňte proto kód jen v odůvodnitelných případech."></asp:Localize></b>
        </div>
	</div>
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cpC" runat="server">

    <og:GroupItem ID="GroupItem1" runat="server" Title="Změna kódu" meta:resourcekey="GroupItem1">
        <tr>
            <og:TitleItem ID="tObjectType" Text="Kód pro" meta:resourcekey="tObjectType" runat="server" />
            <td>
                <og:TextItem ID="ObjectType" ReadOnly="true" runat="server" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tObjectName" Text="Název" meta:resourcekey="tObjectName" runat="server" />
            <td>
                <og:TextItem ID="ObjectName" ReadOnly="true" runat="server" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="TitleItem1" Text="Starý kód" meta:resourcekey="TitleItem1" runat="server" />
            <td>
                <og:TextItem ID="OldCode" ReadOnly="true" runat="server" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="TitleItem2" Text="Nový kód" meta:resourcekey="TitleItem2" runat="server" />
            <td>
                <og:TextItem ID="NewCode" MaxLength="50" runat="server" />
            </td>
        </tr>
    </og:GroupItem>

</asp:Content>
