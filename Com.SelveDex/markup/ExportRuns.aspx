<%@ Page Title="Historie spuštění exportu" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.ExportRuns" Theme="Theme_Black" HelpPageUrl="ExportRuns" meta:resourcekey="pageTitle" %>
<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <ogb:BackToListButton ID="backButton" runat="server" NavigateUrl="Models.aspx" AlternateText="Zpět na export" meta:resourcekey="backButton" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <dn:DnExport ID="dnExport" runat="server" ShowSeznam="true" ShowDetail="true" />
    > <a href="ExportRuns.aspx" id="dnExportRun" runat="server"><asp:Localize runat="server" Text="Historie spuštění exportu" meta:resourcekey="dnExportRun" /></a>
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cpC" runat="server">

    <og:GridViewFce ID="gvData" runat="server" DataSourceID="odsData" DataKeyNames="Id"
        EmptyDataText="Export ještě nebyl spuštěn." DeleteColumnIndex="0" SelectColumnIndex="0"
        EnableViewState="false" AllowPaging="true" ControlShowRowByPage="true" meta:resourcekey="gvData">
        <Columns>
            <asp:BoundField DataField="Id" HeaderText="Id" SortExpression="ExportId" ItemStyle-Width="40px" />
            <asp:BoundField DataField="DateTimeStart" HeaderText="Start exportu" SortExpression="DateTimeStart" DataFormatString="{0:dd.MM.yyyy HH:mm:ss}" meta:resourcekey="dfDateTimeStart" />
            <asp:BoundField DataField="DateTimeEnd" HeaderText="Konec exportu" SortExpression="DateTimeEnd" DataFormatString="{0:dd.MM.yyyy HH:mm:ss}" meta:resourcekey="dfDateTimeEnd" />
            <ogc:PersonBoundField DataField="Person" HeaderText="Spustil" SortExpression="Person" meta:resourcekey="dfPerson" />
            <asp:BoundField DataField="ResultRow" HeaderText="Počet řádek" SortExpression="ResultRow" meta:resourcekey="dfResultRow" />
            <ogc:ResultStatusExportRunBoundField DataField="ResultStatus" HeaderText="Výsledek" SortExpression="ResultStatus" meta:resourcekey="dfResultStatus" />
        </Columns>
    </og:GridViewFce>

    <og:EntityObjectDataSource ID="odsData" runat="server"
        TypeName="Com.SelveDex.Common.BusinessLayers.ExportBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        FilterTypeName="Com.SelveDex.Common.Entities.ExportRunFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        IsFiltered="false" OnlyActive="true"
        SelectCountMethod="GetExportRunsByFilterCount" SelectMethod="GetExportRunsByFilter"
        SortParameterName="sort" MaximumRowsParameterName="maximumRows" StartRowIndexParameterName="startRowIndex"
        EnablePaging="true" OnCreateFilter="odsData_CreateFilter" />

</asp:Content>
