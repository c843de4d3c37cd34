<%@ Page Title="Seznam schémat" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="DataSchemes.aspx.cs" Inherits="Com.SelveDex.DataSchemes" Theme="Theme_Black" HelpPageUrl="DataSchemes" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="ogb" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="ogc" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="ogd" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls" TagPrefix="og" %>
<asp:Content ID="Content3" ContentPlaceHolderID="cpTb" runat="server">
        <ogb:BackToListButton ID="backToListButton" runat="server" Text="Na seznam tříd" meta:resourcekey="backToListButton" />
        <ogb:NewButton ID="newButton" runat="server" />
        <ogb:ReloadGridButton ID="ReloadGridButton1" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <ogd:DnModel ID="dnModel" runat="server" ShowSeznam="true" ShowDetail="true" />
    <ogd:DnClassDef ID="dnClassDef" runat="server" ShowSeznam="true" ShowDetail="true" />
    <ogd:DnDataScheme ID="dnDataScheme" runat="server" ShowSeznam="true" ShowDetail="false" />
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cpC" runat="server">

    <ogc:GridViewFce ID="gvData" runat="server" DataSourceID="odsData" AllowSorting="True"
        DataKeyNames="Id" EmptyDataText="Nebylo nalezeno žádné schéma." DeleteColumnIndex="999"
        SelectColumnIndex="0" EnableViewState="false" meta:resourcekey="gvData"
        OnRowDeleting="gvData_RowDeleting" OnRowCommand="gvItems_RowCommand">
        <Columns>
            <asp:TemplateField ItemStyle-HorizontalAlign="Right" HeaderText="Id" ItemStyle-Width="60px" SortExpression="Id" ItemStyle-CssClass="id">
                <ItemTemplate>
                    <table><tr><td>
                        <a href="DataSchemeDetail.aspx?Id=<%# Eval("Id") %>"><%# Eval("Id") %></a></td><td style="width:20px">&nbsp;<a href="javascript: return false;" class="nsp"><img src="Images/ar.png" class="MCB" id='<%# Eval("Id") %>' alt="" /></a>
                    </td></tr></table>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="Code" HeaderText="Kód" SortExpression="Code" meta:resourcekey="dfCode" />
            <asp:BoundField DataField="Name" HeaderText="Název" SortExpression="Name_Sort" meta:resourcekey="dfName" />
            <og:BoolButtonField DataTextField="DefaultScheme" HeaderText="Výchozí" SortExpression="DefaultScheme" CommandName="DefaultScheme" meta:resourcekey="dfDefaultScheme" />
            <asp:BoundField DataField="Description" HeaderText="Popis" SortExpression="Description" meta:resourcekey="dfDescription" />
            <asp:ButtonField ButtonType="Image" CommandName="Dup" ImageUrl="~/Images/copy.png" Text="Button" HeaderText="Kopie" meta:resourcekey="dfCopy">
                <ItemStyle HorizontalAlign="Center" Width="25px" />
            </asp:ButtonField>
            <asp:CommandField ButtonType="Image" DeleteImageUrl="~/Images/del.png" DeleteText="Smazat" ItemStyle-HorizontalAlign="Center" ItemStyle-Width="25px" ShowDeleteButton="True">
                <ItemStyle HorizontalAlign="Center" Width="25px" />
            </asp:CommandField>
        </Columns>
    </ogc:GridViewFce>

    <ogc:EntityObjectDataSource ID="odsData" runat="server"
        TypeName="Com.SelveDex.Common.BusinessLayers.DataSchemeBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        DeleteMethod="Delete"
        FilterTypeName="Com.SelveDex.Common.Entities.DataSchemeFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
        IsFiltered="false" OnlyActive="true" SelectCountMethod="GetByFilterCount" SelectMethod="GetByFilter"
        SortParameterName="sort" OnAfterCreateFilter="odsData_AfterCreateFilter">
        <DeleteParameters>
            <asp:Parameter Name="Id" Type="Int32" />
        </DeleteParameters>
    </ogc:EntityObjectDataSource>

<script type="text/javascript">
    CMDataSchemes();
</script>

</asp:Content>
