<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.DataParametersSourceData" Title="Data parameters web part" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backToListButton" runat="server" />
    <Tb:SaveButton ID="saveButton" runat="server" OnClick="bSave_Click" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnContentPage ID="dnContentPage" runat="server" />
    <Dn:DnContentPageDesign ID="dnPageDesign" runat="server" />
    <a id="dnWebPart" runat="server"><asp:Localize ID="Localize2" runat="server" Text="Web part" /></a>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <table>
        <tr>
            <Fl:TitleItem ID="tCode" runat="server" Text="Code" />
            <td>
                <Fl:TextItem ID="Code" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tTitle" runat="server" Text="Title" />
            <td>
                <Fl:TextItem ID="cTitle" runat="server" />
            </td>
        </tr>
    </table>
    <Fl:GroupItem ID="giDataPar" runat="server" Title="Gi data par">
    </Fl:GroupItem>
</asp:Content>
