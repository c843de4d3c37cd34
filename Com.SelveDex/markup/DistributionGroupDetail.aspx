<%@ Page Language="C#" MasterPageFile="~/Site.Master" CodeBehind="DistributionGroupDetail.aspx.cs" Inherits="Com.SelveDex.DistributionGroupDetail" Title="Detail distribuční skupiny" HelpPageUrl="DistributionGroupDetail" Theme="Theme_Black" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="dn" %>
<asp:Content ID="Content2" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="DistributionGroups.aspx" />
        <og:NewButton ID="newButton" runat="server" NavigateUrl="DistributionGroupDetail.aspx" AddIdToUrl="false" />
        <og:SaveButton ID="saveButton" runat="server" NavigateBackUrl="DistributionGroups.aspx" />
        <og:DeleteButton ID="deleteButton" runat="server" NavigateBackUrl="DistributionGroups.aspx" />
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cpDn" runat="server">
    <dn:DnModel ID="dnModel" runat="server" ShowSeznam="true" ShowDetail="true" ShowDetailNew="false" />
    <dn:DnDistributionGroup ID="dnDistributionGroup" runat="server" ShowSeznam="true" ShowDetail="true" />
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cpQn" runat="server">
    <og:ObjectReferenceButton ID="tbObjRef" runat="server" ObjectType="DistributionGroup" />
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cpC" runat="server">

    <og:EntityForm ID="entityForm" runat="server" DataKeyNames="Id"
        OnCreateBL="entityForm_CreateBL"
        OnCreateEntity="entityForm_CreateEntity"
        OnCreateFilter="entityForm_CreateFilter"
        OnBeforeBinding="entityForm_BeforeBinding"
        OnAfterBinding="entityForm_AfterBinding"
        OnAfterSave="entityForm_AfterSave">
        <og:GroupItem ID="GroupItem1" runat="server" Title="Základní vlastnosti" meta:resourcekey="GroupItem1">
            <tr>
                <og:TitleItem ID="tModelName" runat="server" Text="Model" meta:resourcekey="tModelName" />
                <td>
                    <og:DropDownItem ID="ModelId" runat="server" DataField="ModelId" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tCode" runat="server" Text="Kód" Mandatory="true" meta:resourcekey="tCode" />
                <td>
                    <table class="item">
                        <tr>
                            <td><og:TextItem ID="Code" runat="server" DataField="Code" MaxLength="50" Mandatory="true" /></td>
                            <td class="r25" id="tdCode" runat="server"><a id="codeChange" runat="server"><img border="0" src="Images/edit.png" id="codeChangeImg" runat="server" alt="Změna kódu" meta:resourcekey="codeChangeImg" /></a></td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tName" runat="server" Text="Název" Mandatory="true" meta:resourcekey="tName" />
                <td>
                    <og:TextItem ID="Name" runat="server" DataField="Name" MaxLength="50" Mandatory="true" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tEnabled" runat="server" Text="Povoleno" meta:resourcekey="tEnabled" />
                <td>
                    <og:CheckboxItem ID="Enabled" runat="server" DataField="Enabled" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tSendAsEmail" runat="server" Text="Odeslat jako email" meta:resourcekey="tSendAsEmail" />
                <td>
                    <og:CheckboxItem ID="SendAsEmail" runat="server" DataField="SendAsEmail" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tSendAsSMS" runat="server" Text="Odeslat jako SMS" meta:resourcekey="tSendAsSMS" />
                <td>
                    <og:CheckboxItem ID="SendAsSMS" runat="server" DataField="SendAsSMS" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tDescription" runat="server" Text="Popis" Mandatory="true" meta:resourcekey="tDescription" />
                <td>
                    <og:TextItem ID="Description" runat="server" DataField="Description" Mandatory="true" Rows="5" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tPersons" runat="server" Text="Příjemci" meta:resourcekey="tPersons" />
                <td>
                    <og:UserItem ID="Persons" runat="server" DataField="Persons" Rows="8" MultiSelect="true" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tEmails" runat="server" Text="Seznam Emailů" Mandatory="false" Help="Nápověda|Jednotlivé emaily v seznamu oddělujte čárkou." meta:resourcekey="tEmails" />
                <td>
                    <og:TextItem ID="Emails" runat="server" DataField="Emails" Mandatory="false" Rows="3" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tPhones" runat="server" Text="Seznam telefonů" Mandatory="false" Help="Nápověda|Jednotlivé telefony v seznamu oddělujte čárkou." meta:resourcekey="tPhones" />
                <td>
                    <og:TextItem ID="Phones" runat="server" DataField="Phones" Mandatory="false" Rows="3" />
                </td>
            </tr>
        </og:GroupItem>

        <og:AuditItem ID="AuditItemUC1" runat="server" ShowDeleteRow="false" />
    </og:EntityForm>

</asp:Content>
