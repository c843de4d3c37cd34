<%@ Page Title="Historie spuštění verze workflow" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="cs/wfseqruns.aspx.cs" Inherits="Com.SelveDex.WFSeqRuns" Theme="Theme_Black" HelpPageUrl="WFSeqRuns" meta:resourcekey="pageTitle" %>
<%@ Register TagPrefix="og" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="ogb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="ogdn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>
<%@ Register TagPrefix="ogc" Namespace="Com.SelveDex.Controls" Assembly="Com.SelveDex" %>
<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <ogb:BackToListButton ID="backButton" runat="server" NavigateUrl="Models.aspx" AlternateText="Zpět na verze workflow" meta:resourcekey="backButton" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">

    <ogdn:DnModel ID="dnModel" runat="server" ShowSeznam="true" ShowDetail="true" ShowDetailNew="false" />
    <ogdn:DnWFSeq ID="dnWFSeq" runat="server" ShowSeznam="true" ShowDetail="true" />
    > <a id="dnWfRun" runat="server" href="WFSeqRuns.aspx"><asp:Localize ID="Localize1" runat="server" Text="Historie spuštění verze workflow" meta:resourcekey="dnWfRun" /></a>

</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cpQn" runat="server">
    <li id="dnNext" runat="server">
        <a id="dnDesign" runat="server" href="WFSeqDesign.aspx"><img id="dnDesignImg" runat="server" src="Images/system/wf.png" title="Schema" border="0" meta:resourcekey="dnDesignImg" /><asp:Localize ID="dnDesignText" runat="server" Text="Schema" meta:resourcekey="dnDesignText" /></a>
    </li>
</asp:Content>
<asp:Content ID="Content6" ContentPlaceHolderID="cpC" runat="server">

    <og:GridViewFce ID="gvData" runat="server" DataSourceID="odsData" DataKeyNames="Id"
        EmptyDataText="Vybraná verze workflow ještě nebyla spuštěna." DeleteColumnIndex="0" SelectColumnIndex="0"
        EnableViewState="true" AllowSorting="false" ControlShowRowByPage="true" AllowPaging="true"
        OnRowDataBound="gvData_RowDataBound" OnRowCommand="gvData_RowCommand" meta:resourcekey="gvData">
        <Columns>
            <asp:BoundField DataField="Id" HeaderText="Id" SortExpression="Id" />
            <asp:BoundField DataField="StartDate" HeaderText="Start workflow" SortExpression="StartDate" DataFormatString="{0:dd.MM.yyyy HH:mm:ss}" meta:resourcekey="dfStartDate" />
            <asp:BoundField DataField="EndDate" HeaderText="Konec workflow" SortExpression="EndDate" DataFormatString="{0:dd.MM.yyyy HH:mm:ss}" meta:resourcekey="dfEndDate" />
            <ogc:PersonBoundField DataField="StartUser" HeaderText="Spustil" SortExpression="StartUser" NullDisplayText="SYSTEM" meta:resourcekey="dfPerson" />
            <ogc:WorkflowSeqRunStateBoundField DataField="State" HeaderText="Stav" SortExpression="State" meta:resourcekey="dfState" />
            <asp:HyperLinkField DataNavigateUrlFields="StartFromUrl" DataNavigateUrlFormatString="{0}" DataTextField="StartFromText" HeaderText="Spuštěno s" meta:resourcekey="dfStartFrom" />
            <asp:ButtonField ButtonType="Image" CommandName="XX" ImageUrl="~/Images/play.png" Text="Button">
                <ItemStyle HorizontalAlign="Center" Width="25px" />
            </asp:ButtonField>
            <asp:ButtonField ButtonType="Image" CommandName="WfCancel" ImageUrl="~/Images/cancel.png" Text="Button">
                <ItemStyle HorizontalAlign="Center" Width="25px" />
            </asp:ButtonField>
            <asp:TemplateField ItemStyle-HorizontalAlign="Right" HeaderText="Log" ItemStyle-Width="60px" SortExpression="Id">
                <ItemTemplate>
                    <a href="WFSeqRunDetail.aspx?Id=<%# Eval("Id") %>"><img id="tbHistory" runat="server" src="Images/Toolbar/history.png" border="0" alt="Zobrazit log" meta:resourcekey="tbHistory" /></a>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </og:GridViewFce>

    <og:EntityObjectDataSource ID="odsData" runat="server"
        TypeName="Com.SelveDex.Common.BusinessLayers.WorkFlowSeqBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        FilterTypeName="Com.SelveDex.Common.Entities.WorkflowSeqRunFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        IsFiltered="false" SelectCountMethod="GetRunsByWorkflowseqFilterCount" SortParameterName=""
        EnablePaging="true" SelectMethod="GetRunsByWorkflowseqFilter" OnAfterCreateFilter="odsData_AfterCreateFilter">
        <DeleteParameters>
            <asp:Parameter Name="id" Type="Int32" />
        </DeleteParameters>
    </og:EntityObjectDataSource>

</asp:Content>
