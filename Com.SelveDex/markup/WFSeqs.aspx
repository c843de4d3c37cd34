<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.WFSeqs" Title="Workflows" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:NewButton ID="newButton2" runat="server" NavigateUrl="WFSeqDetail.aspx" AddIdToUrl="False" />
    <Tb:ReloadGridButton ID="ReloadGridButton1" runat="server" />
    <Tb:HyperLinkButton ID="runwf" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnModel ID="dnModel" runat="server" />
    <Dn:DnWFSeq ID="dnWFSeq" runat="server" />
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <asp:Localize ID="modelQueryText" runat="server" Text="Model:" />
    <Fl:DropDownItem ID="ModelId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" />
    <asp:CheckBox ID="chbOnlyActive" runat="server" Text="Show disabled too" AutoPostBack="true" OnCheckedChanged="chbOnlyActive_CheckedChanged" />
    <Cl:GridViewFce ID="gvData" runat="server" OnRowCommand="gvData_RowCommand" DataSourceID="odsData" DataKeyNames="Id" AllowSorting="True" EnableViewState="False" EmptyDataText="No rows found." DeleteColumnIndex="999" SelectColumnIndex="0">
        <Columns>
            <asp:HyperLinkField DataNavigateUrlFields="Id" DataNavigateUrlFormatString="WFSeqDetail.aspx?Id={0}" DataTextField="Id" HeaderText="Id" SortExpression="Id" />
            <asp:BoundField DataField="Code" HeaderText="Code" SortExpression="Code" />
            <asp:BoundField DataField="Name" HeaderText="Name" SortExpression="Name" />
            <asp:ButtonField ButtonType="Link" CommandName="AlwaysActive" DataTextField="Enabled" HeaderText="Enabled" />
            <asp:CommandField ShowDeleteButton="True" ButtonType="Image" DeleteImageUrl="~/Images/del.png" DeleteText="Delete" />
        </Columns>
    </Cl:GridViewFce>
    <Cl:EntityObjectDataSource ID="odsData" runat="server" TypeName="Com.SelveDex.Common.BusinessLayers.WorkFlowSeqBL, Com.SelveDex.Common" FilterTypeName="Com.SelveDex.Common.Entities.WorkflowSeqFilter, Com.SelveDex.Common" IsFiltered="False" SelectMethod="GetByFilter" SelectCountMethod="GetByFilterCount" SortParameterName="sort" DeleteMethod="Delete" OnAfterCreateFilter="odsData_AfterCreateFilter">
        <DeleteParameters><asp:Parameter Name="id" Type="Int32" /></DeleteParameters>
    </Cl:EntityObjectDataSource>
</asp:Content>
