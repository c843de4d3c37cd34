<%@ Page Title="Seznam pravidel" language="c#" MasterPageFile="~/Site.Master" Theme="Theme_Black" HelpPageUrl="Rules" Inherits="Com.SelveDex.Rules" meta:resourcekey="pageTitle" %>
<%@ Import Namespace="Com.SelveDex" %>

<asp:Content runat="Server" ContentPlaceHolderID="cpTb">
        <ogc:BackToListButton ID="backToListButton" runat="server" NavigateUrl="Rules.aspx" />
        <ogc:NewButton ID="newButton" runat="server" NavigateUrl="RuleDetail.aspx" AddIdToUrl="False" />
        <ogc:ReloadGridButton runat="server" ID="ReloadGridButton1" />
</asp:Content>

<asp:Content runat="Server" ContentPlaceHolderID="cpDn">
    <dn:DnModel runat="server" ID="dnModel" ShowSeznam="True" ShowDetail="True" />
    <dn:DnClassDef runat="server" ID="dnClassDef" ShowSeznam="True" ShowDetail="True" />
    <dn:DnQuery runat="server" ID="dnQuery" ShowSeznam="True" ShowDetail="True" />
    <dn:DnRule runat="server" ID="dnRule" ShowSeznam="True" />
</asp:Content>

<asp:Content runat="Server" ContentPlaceHolderID="cpC">

    <ogc:GridViewFce ID="gvData" runat="server" AllowSorting="True"  
            DataSourceID="odsData" DataKeyNames="Id" 
        EmptyDataText="Nebylo nalezeno žádné pravidlo." DeleteColumnIndex="999" SelectColumnIndex="0" EnableViewState="False" meta:resourcekey="gvData">
		<Columns>
            <asp:HyperLinkField DataNavigateUrlFields="Id" DataNavigateUrlFormatString="RuleDetail.aspx?Id={0}" 
                DataTextField="Id" HeaderText="Id" SortExpression="Id">
                <ItemStyle Width="40px"></ItemStyle>
            </asp:HyperLinkField>
            <asp:BoundField DataField="Code" HeaderText="Kód" SortExpression="Code" meta:resourcekey="dfCode"></asp:BoundField>
            <eof:RuleEventTypeBoundField HeaderText="Typ události" SortExpression="EventType" DataField="EventType" meta:resourcekey="dfEventType" />
            <eof:RuleActionTypeBoundField HeaderText="Typ akce" SortExpression="ActionType" DataField="ActionType" meta:resourcekey="dfActionType" />
            <eof:MaxTextBoundField DataField="Description" HeaderText="Popis" SortExpression="Description" MaxTextLength="60" meta:resourcekey="dfDescription" />
            <eof:BoolBoundField DataField="Enabled" HeaderText="Povoleno" SortExpression="Enabled" meta:resourcekey="dfEnabled" />
            <asp:BoundField DataField="Order" HeaderText="Pořadí" SortExpression="Order" meta:resourcekey="dfOrder">
                <ItemStyle HorizontalAlign="Right" />
            </asp:BoundField>
            <asp:CommandField DeleteText="Smazat" ShowDeleteButton="True" ButtonType="Image" 
                    DeleteImageUrl="~/Images/del.png" meta:resourcekey="dfDelete" >
			    <ItemStyle HorizontalAlign="Center" Width="20px" />
            </asp:CommandField>
		</Columns>
	</ogc:GridViewFce>

    <ogc:EntityObjectDataSource ID="odsData" runat="server" TypeName="Com.SelveDex.Common.BusinessLayers.RuleBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a" FilterTypeName="Com.SelveDex.Common.Entities.RuleFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a" IsFiltered="False" SelectCountMethod="GetByFilterCount" SelectMethod="GetByFilter" SortParameterName="sort" DeleteMethod="Delete" OnAfterCreateFilter="odsData_AfterCreateFilter">
        <DeleteParameters><asp:Parameter Name="id" Type="Int32" /></DeleteParameters>
    </ogc:EntityObjectDataSource>

</asp:Content>
