<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.PersonDetail" Title="Person" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>
<%@ Register TagPrefix="uci" TagName="PersonInfoItemsUC" Src="~/Controls/Items/PersonInfoItemsUC.ascx" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backToListButton" runat="server" />
    <Tb:NewButton ID="newButton" runat="server" />
    <Tb:SaveButton ID="saveButton" runat="server" />
    <Tb:DeleteButton ID="deleteButton" runat="server" />
    <Tb:ToolbarButton ID="undeleteButton" runat="server" OnClick="undelete_Click" />
    <Tb:HyperLinkButton ID="userAccessLogButton" runat="server" />
    <Tb:HyperLinkButton ID="userUsedReportButton" runat="server" />
    <Tb:HyperLinkButton ID="personDeputiesButton" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnPerson ID="dnPerson" runat="server" />
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Cl:EntityForm ID="entityForm" runat="server" OnCreateFilter="entityForm_CreateFilter" OnCreateEntity="entityForm_CreateEntity" OnCreateBL="entityForm_CreateBL" OnAfterBinding="entityForm_AfterBinding" OnAfterSave="entityForm_AfterSave">
        <uci:PersonInfoItemsUC ID="PersonInfoItemsUC" runat="server" />
        <Fl:GroupItem ID="giRoles" runat="server" Title="Gi roles">
            <tr><td colspan="2"><Fl:DropDownItem ID="newRole" runat="server" /></td></tr>
            <tr><td colspan="2"><asp:Button ID="addNewRole" runat="server" Text="Add" OnClick="addNewRole_Click" /></td></tr>
            <tr><td colspan="2"><Cl:GridViewFce ID="gvRoles" runat="server" OnRowDeleting="gvRoles_RowDeleting" /></td></tr>
            <tr><td colspan="2"><Fl:AuditItem ID="AuditItemUC1" runat="server" /></td></tr>
        </Fl:GroupItem>
    </Cl:EntityForm>
</asp:Content>
