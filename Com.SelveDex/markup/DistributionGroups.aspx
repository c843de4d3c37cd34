<%@ Page Title="Seznam distribučních skupin" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.DistributionGroups" Theme="Theme_Black" HelpPageUrl="DistributionGroups" meta:resourcekey="pageTitle" %>
<%@ Register TagPrefix="ocntr" TagName="ScriptsAndStyles" Src="~/Controls/ScriptsAndStyles.ascx" %>

<asp:Content ID="Content4" runat="server" ContentPlaceHolderID="cpTb">
        <ocgs:NewButton runat="server" ID="newButton2" NavigateUrl="DistributionGroupDetail.aspx"></ocgs:NewButton>
        <ocgs:ReloadGridButton runat="server" ID="ReloadGridButton1" />
</asp:Content>

<asp:Content ID="Content2" runat="server" ContentPlaceHolderID="cpDn">
    <ocgs:DnDistributionGroup ID="dnDistributionGroup" runat="server" ShowSeznam="true" />
</asp:Content>

<asp:Content ID="Content1" runat="server" ContentPlaceHolderID="cpF">
	<div class="block">
        <table style="width: 400px">
            <tr>
                <td style="width: 200px"><asp:Localize ID="distribSelect" runat="server" Text="Zobrazit skupiny pro model:" meta:resourcekey="distribSelect"></asp:Localize></td>
                <td><ocgs:DropDownItem ID="ModelId" runat="server" AutoPostBack="true" NullText="--- Vyberte model ---" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" meta:resourcekey="ModelId"></ocgs:DropDownItem></td>
            </tr>
        </table>
        <br />
        <asp:CheckBox ID="chbAllRecord" runat="server" Checked="false" AutoPostBack="true" Text="Zobrazit i smazané distribuční skupiny" class="checkbox" OnCheckedChanged="chbAllRecord_CheckedChanged" meta:resourcekey="chbAllRecord" />
	</div>
</asp:Content>

<asp:Content runat="server" ID="Content5" ContentPlaceHolderID="cpC">

    <ocgs:GridViewFce ID="gvData" runat="server" AllowSorting="True" DataSourceID="odsData"
        DataKeyNames="Id" EmptyDataText="Nebyla nalezena žádná distribuční skupina." DeleteColumnIndex="999" SelectColumnIndex="0" EnableViewState="false" meta:resourcekey="gvData">
            <Columns>
                <asp:HyperLinkField DataNavigateUrlFields="Id"
                    DataNavigateUrlFormatString="DistributionGroupDetail.aspx?Id={0}" DataTextField="Id"
                    HeaderText="Id" SortExpression="Id" ItemStyle-Width="40" />

                <asp:BoundField 
                        DataField="ModelDisplayText" 
                        HeaderText="Model" 
                        SortExpression="ModelDisplayText"
                        meta:resourcekey="dfModelDisplayText" />
                <asp:BoundField 
                    DataField="Code" 
                    HeaderText="Kód" 
                    SortExpression="Code"
                    meta:resourcekey="dfCode" />
                <asp:BoundField 
                    DataField="Name" 
                    HeaderText="Název" 
                    SortExpression="Name"
                    meta:resourcekey="dfName" />
                    
                <occ:BoolBoundField 
                    DataField="Enabled" 
                    HeaderText="Povoleno" 
                    SortExpression="Enabled"
                    meta:resourcekey="dfEnabled" />
                <occ:BoolBoundField 
                    DataField="SendAsEmail" 
                    HeaderText="Odeslat jako email" 
                    SortExpression="SendAsEmail"
                    meta:resourcekey="dfSendAsEmail" />
                <occ:BoolBoundField 
                    DataField="SendAsSMS" 
                    HeaderText="Odeslat jako SMS" 
                    SortExpression="SendAsSMS"
                    meta:resourcekey="dfSendAsSMS" />

                <asp:CommandField DeleteText="Smazat" ButtonType="Image" DeleteImageUrl="~/Images/del.png"
                        ShowDeleteButton="True" ItemStyle-Width="20"
                        ItemStyle-HorizontalAlign="Center" 
                        meta:resourcekey="dfDelete" />
            </Columns>
        </ocgs:GridViewFce>

    <ocgs:EntityObjectDataSource ID="odsData" runat="server" TypeName="Com.SelveDex.Common.BusinessLayers.DistributionGroupBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
            FilterTypeName="Com.SelveDex.Common.Entities.DistributionGroupFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a"
            DeleteMethod="Delete" IsFiltered="False" OnlyActive="true"
            SelectCountMethod="GetByFilterCount" SelectMethod="GetByFilter" OnAfterCreateFilter="odsData_AfterCreateFilter"
            SortParameterName="sort">
             <deleteparameters>
                <asp:Parameter Name="id" Type="Int32" />
            </deleteparameters>
        </ocgs:EntityObjectDataSource>

</asp:Content>
