<%@ Page Title="Přehled běžících workflow" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="RunningWorkflowSeq.aspx.cs" Inherits="Com.SelveDex.RunningWorkflowSeq" Theme="Theme_Black" HelpPageUrl="RunningWorkflowSeq" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="btn" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="items" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="ogc" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="dns" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls" TagPrefix="ctrl" %>
<asp:Content ID="Content6" ContentPlaceHolderID="cpTb" runat="server">
        <btn:BackToListButton ID="backButton" runat="server" NavigateUrl="WFSeqs.aspx" AlternateText="Zpět na seznam workflow" meta:resourcekey="backButton" />
        <btn:ReloadGridButton ID="ReloadGridButton1" runat="server" OnClick="ReloadGridButton1_Click" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <dns:DnModel ID="dnModel" runat="server" ShowSeznam="true" ShowDetail="true" ShowDetailNew="false" />
    <dns:DnWFSeq ID="dnWFSeq" runat="server" ShowSeznam="true" ShowDetail="false" />
    > <a id="dnRunWf" runat="server" href="RunningWorkflowSeq.aspx"><asp:Localize ID="ldnRunWf" runat="server" Text="Seznam běžících workflow" meta:resourcekey="dnRunWf" /></a>
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="cpF" runat="server">
	<div class="block">
        <table style="width: 500px">
            <tr>
                <td style="width: 250px"><asp:Localize ID="modelQueryText" runat="server" Text="Zobrazit běžící workflow pro model:" meta:resourcekey="modelText" /></td>
                <td><items:DropDownItem ID="ModelId" runat="server" NullText="--- Vyberte model ---" AutoPostBack="true" meta:resourcekey="ModelId" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" /></td>
            </tr>
        </table>
	</div>
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cpC" runat="server">

    <ogc:GridViewFce ID="gvData" runat="server" ControlShowRowByPage="true" AllowPaging="true" AllowSorting="true" DataSourceID="odsData" DataKeyNames="Id" EmptyDataText="Aktuálně není spuštěné nebo pozastavené žádné workflow." DeleteColumnIndex="0" SelectColumnIndex="0" meta:resourcekey="gvData">
        <Columns>
            <asp:BoundField DataField="ModelName" HeaderText="Model" SortExpression="ModelName" meta:resourcekey="dfModel" />
            <asp:HyperLinkField DataNavigateUrlFields="Id" DataNavigateUrlFormatString="WFSeqRunDetail.aspx?Id={0}" DataTextField="WorkflowName" HeaderText="Workflow" SortExpression="WorkflowName" meta:resourcekey="dfWorkflowName" />
            <asp:BoundField DataField="VersionNumber" HeaderText="Verze" SortExpression="VersionNumber" meta:resourcekey="dfVersion" />
            <asp:BoundField DataField="StartDate" HeaderText="Start" SortExpression="StartDate" meta:resourcekey="dfStart" />
            <asp:BoundField DataField="StartPerson" HeaderText="Spustil" SortExpression="StartPerson" meta:resourcekey="dfStartPerson" />
            <ctrl:WorkflowSeqRunStateBoundField DataField="State" HeaderText="Stav" SortExpression="State" meta:resourcekey="dfState" />
        </Columns>
    </ogc:GridViewFce>

    <ogc:EntityObjectDataSource ID="odsData" runat="server"
        TypeName="Com.SelveDex.Common.BusinessLayers.WorkflowSeqBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        FilterTypeName="Com.SelveDex.Common.Entities.RunningWorkflowFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        DeleteMethod="Delete" IsFiltered="false" OnlyActive="true"
        SelectCountMethod="GetRunningWFByFilterCount" SelectMethod="GetRunningWFByFilter"
        SortParameterName="sort" MaximumRowsParameterName="maximumRows" StartRowIndexParameterName="startRowIndex"
        EnablePaging="true" OnCreateFilter="odsData_CreateFilter">
        <DeleteParameters>
            <asp:Parameter Name="id" Type="Int32" />
        </DeleteParameters>
    </ogc:EntityObjectDataSource>

</asp:Content>
