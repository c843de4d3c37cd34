<%@ Page Title="Detailní archiv záznamů" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="DataArchiveDetail.aspx.cs" Inherits="Com.SelveDex.DataArchiveDetail" Theme="Theme_Black" HelpPageUrl="DataArchiveDetail" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="btn" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="ogc" %>
<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <btn:BackToListButton ID="backToListButton" runat="server" NavigateUrl="Datas.aspx" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">

    > <a id="dnModelInfo" runat="server" href="ModelInfo.aspx">Informace o modelu</a>
    > <a id="dnDatas" runat="server" href="Datas.aspx"></a>
    > <a id="dnDataDetail" runat="server" href="DataDetail.aspx"></a>
    > <a id="dnArchive" runat="server" href="DataArchiveDetail.aspx"><asp:Localize runat="server" Text="Detailní archiv záznamů" meta:resourcekey="dnArchive" /></a>

</asp:Content>
<asp:Content ID="Content6" ContentPlaceHolderID="cpC" runat="server">

    <ogc:DataArchiveGrid ID="gvData" runat="server" />

</asp:Content>
