<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.Queries" Title="Queries" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:NewButton ID="newButton2" runat="server" NavigateUrl="QueryDetail.aspx" AddIdToUrl="False" />
    <Tb:ReloadGridButton ID="ReloadGridButton1" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnModel ID="dnModel" runat="server" />
    <Dn:DnQuery ID="dnQuery" runat="server" />
    <span id="dnClassDefs" runat="server"><a id="dnClassDefsA" runat="server"><img id="dnClassDefsImg" runat="server" /><asp:Localize ID="dnClassDefsText" runat="server" /></a></span>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <asp:Localize ID="modelSelectText" runat="server" Text="Model:" />
    <asp:Localize ID="Localize1" runat="server" Text="Code or name:" />
    <asp:Button ID="filter" runat="server" Text="Filter" OnClick="filter_Click" />
    <asp:Button ID="clear" runat="server" Text="Clear" OnClick="clear_Click" />
    <Fl:DropDownItem ID="ModelId" runat="server" />
    <asp:TextBox ID="tbName" runat="server" />
    <Cl:GridViewFce ID="gvData" runat="server" DataSourceID="odsData" DataKeyNames="Id" AllowSorting="True" EnableViewState="False" EmptyDataText="No rows found." DeleteColumnIndex="999" SelectColumnIndex="0">
        <Columns>
            <asp:HyperLinkField DataNavigateUrlFields="Id" DataNavigateUrlFormatString="QueryDetail.aspx?Id={0}" DataTextField="Id" HeaderText="Id" SortExpression="Id" />
            <asp:BoundField DataField="Code" HeaderText="Code" SortExpression="Code" />
            <asp:BoundField DataField="Name" HeaderText="Name" SortExpression="Name" />
            <asp:CommandField ShowDeleteButton="True" ButtonType="Image" DeleteImageUrl="~/Images/del.png" DeleteText="Delete" />
        </Columns>
    </Cl:GridViewFce>
    <Cl:EntityObjectDataSource ID="odsData" runat="server" TypeName="Com.SelveDex.Common.BusinessLayers.QueryBL, Com.SelveDex.Common" FilterTypeName="Com.SelveDex.Common.Entities.QueryFilter, Com.SelveDex.Common" IsFiltered="False" SelectMethod="GetByFilter" SelectCountMethod="GetByFilterCount" SortParameterName="sort" DeleteMethod="Delete" OnAfterCreateFilter="odsData_AfterCreateFilter">
        <DeleteParameters><asp:Parameter Name="id" Type="Int32" /></DeleteParameters>
    </Cl:EntityObjectDataSource>
</asp:Content>
