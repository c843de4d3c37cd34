<%@ page language="C#" masterpagefile="~/Site.Master" autoeventwireup="true" inherits="Com.SelveDex.JobSteps" title="Seznam kroků jobu" helppageurl="JobSteps" uiculture="auto" culture="auto" theme="Theme_Black" meta:resourcekey="pageTitle" %>

<%@ register src="Controls/ScriptsAndStyles.ascx" tagname="ScriptsAndStyles" tagprefix="uc1" %>

<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" Runat="Server">
        <Tb:NewButton ID="newButton2" runat="server" NavigateUrl="JobStepDetail.aspx" />
        <Tb:ReloadGridButton ID="ReloadGridButton1" runat="server" />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" Runat="Server">
    <Dn:DnJob ID="dnJob" ShowSeznam="true" ShowDetail="True" runat="server" />
    <Dn:DnJobStep ID="dnJobStep" ShowSeznam="true" ShowDetail="False" runat="server" />
 </asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="cpF" Runat="Server">
	<div class="block">
        <table style="width: 400px">
            <tr>
                <td style="width: 200px"><asp:Localize ID="jobText" runat="server" Text="Zobrazit kroky pro job:" meta:resourcekey="jobText" /></td>
                <td><Fl:DropDownItem ID="JobId" runat="server" 
                        NullText="--- Vyberte job ---" AutoPostBack="True" 
                        onselectedindexchanged="JobId_SelectedIndexChanged" 
                        meta:resourcekey="JobId" /></td>
            </tr>
        </table>
	</div>
</asp:Content>

<asp:Content ID="Content6" ContentPlaceHolderID="cpC" Runat="Server">
    
    <Cl:GridViewFce ID="gvData" runat="server" AllowSorting="False" 
        DataSourceID="odsData" DataKeyNames="Id" EnableViewState="False" 
        onrowcommand="gvData_RowCommand" onrowdatabound="gvItems_RowDataBound" 
        EmptyDataText="Job nemá žádné kroky." DeleteColumnIndex="999" 
        SelectColumnIndex="0" meta:resourcekey="gvData">
        <Columns>
            <asp:HyperLinkField DataNavigateUrlFields="Id" DataNavigateUrlFormatString="JobStepDetail.aspx?Id={0}" DataTextField="Id" HeaderText="Id" SortExpression="Id">
            <ItemStyle Width="40px" />
            </asp:HyperLinkField>
            <asp:BoundField DataField="Name" HeaderText="Název" SortExpression="Name" 
                meta:resourcekey="dfName">
            </asp:BoundField>
            <Fl:JobStepTypeBoundField DataField="Type" HeaderText="Typ" 
                SortExpression="Type" meta:resourcekey="dfType">
            </Fl:JobStepTypeBoundField>
            <Fl:JobStepSuccessActionBoundField DataField="SuccessAction" 
                HeaderText="Po splnění kroku" SortExpression="SuccessAction" 
                meta:resourcekey="dfSuccessAction">
            </Fl:JobStepSuccessActionBoundField>
            <Fl:JobStepFailActionBoundField DataField="FailAction" 
                HeaderText="Po selhání kroku" SortExpression="FailAction" 
                meta:resourcekey="dfFailAction">
            </Fl:JobStepFailActionBoundField>
            <Fl:BoolButtonField ButtonType="Link" CommandName="Enabled" 
                DataTextField="Enabled" HeaderText="Povoleno" SortExpression="Enabled" 
                meta:resourcekey="dfEnabled">
            </Fl:BoolButtonField>
            <asp:ButtonField ButtonType="Image" CommandName="Up" ImageUrl="~/Images/up.png" Text="Button">
                <ItemStyle HorizontalAlign="Center" Width="25px" />
            </asp:ButtonField>
            <asp:ButtonField ButtonType="Image" CommandName="Down" 
                ImageUrl="~/Images/down.png" Text="Button">
                <ItemStyle HorizontalAlign="Center" Width="25px" />
            </asp:ButtonField>
            <asp:CommandField ButtonType="Image" DeleteImageUrl="~/Images/del.png" 
                DeleteText="Smazat" ShowDeleteButton="True" 
                meta:resourcekey="dfDelete">
            <ItemStyle HorizontalAlign="Center" Width="20px" />
            </asp:CommandField>
        </Columns>
    </Cl:GridViewFce>

    <Cl:EntityObjectDataSource ID="odsData" runat="server" 
        TypeName="Com.SelveDex.Common.BusinessLayers.JobStepBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a" 
        DeleteMethod="Delete" FilterTypeName="Com.SelveDex.Common.Entities.JobStepFilter, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a" 
        EnablePaging="True" IsFiltered="False" OnlyActive="True" 
        OnAfterCreateFilter="odsData_AfterCreateFilter" SelectCountMethod="GetByFilterCount" 
        SelectMethod="GetByFilter" SortParameterName="sort">
        <DeleteParameters>
            <asp:Parameter Name="id" Type="Int32" />
        </DeleteParameters>
    </Cl:EntityObjectDataSource>

</asp:Content>
