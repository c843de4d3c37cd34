<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.UserUsedDetail" Title="Used by user" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backToListButton" runat="server" />
    <Tb:NewButton ID="newButton" runat="server" />
    <Tb:SaveButton ID="saveButton" runat="server" />
    <Tb:DeleteButton ID="deleteButton" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnModel ID="dnModel" runat="server" />
    <Dn:DnUserUsed ID="dnUserUsed" runat="server" />
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Cl:EntityForm ID="entityForm" runat="server" OnCreateFilter="entityForm_CreateFilter" OnCreateEntity="entityForm_CreateEntity" OnCreateBL="entityForm_CreateBL" OnBeforeBinding="entityForm_BeforeBinding" OnAfterSave="entityForm_AfterSave">
        <Fl:GroupItem ID="GroupItem1" runat="server" Title="Group item1">
            <tr>
                <Fl:TitleItem ID="tModelId" runat="server" Text="Model id" />
                <td>
                    <Fl:DropDownItem ID="ModelId" runat="server" DataField="ModelId" AutoPostBack="true" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" />
                </td>
            </tr>
            <tr>
                <Fl:TitleItem ID="tClassDefId" runat="server" Text="Class def id" />
                <td>
                    <Fl:DropDownItem ID="ClassDefId" runat="server" DataField="ClassDefId" AutoPostBack="true" OnSelectedIndexChanged="ClassDefId_SelectedIndexChanged" />
                </td>
            </tr>
            <tr>
                <Fl:TitleItem ID="tColumnClassDefId" runat="server" Text="Column class def id" />
                <td>
                    <Fl:DropDownItem ID="ColumnClassDefId" runat="server" DataField="ColumnClassDefId" />
                </td>
            </tr>
            <tr>
                <Fl:TitleItem ID="tContactPerson" runat="server" Text="Contact person" />
                <td>
                    <Fl:UserItem ID="ContactPerson" runat="server" DataField="ContactPerson" />
                </td>
            </tr>
            <tr>
                <Fl:TitleItem ID="tDescription" runat="server" Text="Description" />
                <td>
                    <Fl:TextItem ID="Description" runat="server" DataField="Description" />
                    <Fl:AuditItem ID="AuditItemUC1" runat="server" />
                </td>
            </tr>
        </Fl:GroupItem>
    </Cl:EntityForm>
</asp:Content>
