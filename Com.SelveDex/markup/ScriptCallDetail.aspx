<%@ Page Title="Skript ke spuštění" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true"
    CodeBehind="ScriptCallDetail.aspx.cs" Inherits="Com.SelveDex.ScriptCallDetail" Theme="Theme_Black"
    HelpPageUrl="ScriptCallDetail" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="og" %>
<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ScriptCalls.aspx" />
        <og:NewButton ID="newButton" runat="server" NavigateUrl="ScriptCallDetail.aspx" AddIdToUrl="false" />
        <og:SaveButton ID="saveButton" runat="server" NavigateBackUrl="ScriptCalls.aspx" />
        <og:DeleteButton ID="deleteButton" runat="server" NavigateBackUrl="ScriptCalls.aspx" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">

    <og:DnModel ID="dnModel" runat="server" ShowSeznam="true" ShowDetail="true" ShowDetailNew="false" />
    <og:DnScriptCall ID="dnScriptCall" runat="server" ShowSeznam="true" ShowDetail="true" />

</asp:Content>
<asp:Content ID="Content6" ContentPlaceHolderID="cpC" runat="server">

    <og:EntityForm ID="entityForm" runat="server" DataKeyNames="Id"
        OnCreateBL="entityForm_CreateBL" OnCreateEntity="entityForm_CreateEntity"
        OnCreateFilter="entityForm_CreateFilter" OnAfterBinding="entityForm_AfterBinding"
        OnBeforeBinding="entityForm_BeforeBinding" OnAfterSave="entityForm_AfterSave"
        OnSaveEntity="entityForm_SaveEntity">

        <og:TabControl ID="t1" runat="server">
            <og:TabPage Title="Základní vlastnosti" ID="tp1" runat="server" meta:resourcekey="locTab1">
                <og:GroupItem ID="GroupItem1" runat="server" Title="Základní vlastnosti" meta:resourcekey="GroupItem1">
                <tr>
                    <og:TitleItem ID="tModelId" runat="server" Text="Model" Mandatory="true" meta:resourcekey="tModelId" />
                    <td>
                        <og:DropDownItem ID="ModelId" runat="server" DataField="ModelId" AutoPostBack="true"
                            Mandatory="true" AddNullRow="false" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" />
                    </td>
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
                    <og:TitleItem ID="tEnabled" runat="server" Text="Povoleno" meta:resourcekey="tEnabled" />
                    <td>
                        <og:CheckboxItem ID="Enabled" runat="server" DataField="Enabled" />
                    </td>
                    <og:TitleItem ID="tForIntegration" runat="server" Text="Integrační skript" meta:resourcekey="tForIntegration" />
                    <td>
                        <og:CheckboxItem ID="ForIntegration" runat="server" DataField="ForIntegration" />
                    </td>
                </tr>
                <tr>
                    <og:TitleItem ID="tEnableCallByHttp" runat="server" Text="Povoleno spuštění pomocí HTTP požadavku" meta:resourcekey="tEnableCallByHttp" />
                    <td>
                        <og:CheckboxItem ID="EnableCallByHttp" runat="server" DataField="EnableCallByHttp" />
                    </td>
                    <og:TitleItem ID="tEnableCallByWebService" runat="server" Text="Povoleno spuštění pomocí webové služby" meta:resourcekey="tEnableCallByWebService" />
                    <td>
                        <og:CheckboxItem ID="EnableCallByWebService" runat="server" DataField="EnableCallByWebService" />
                    </td>
                </tr>
                <og:TrItem ID="trHttpUrl" runat="server">
                    <og:TitleItem ID="thttpUrl" runat="server" Text="Url pro Http volání" meta:resourcekey="thttpUrl" />
                    <td colspan="3">
                        <og:LabelItem LabelType="Link" ShowAsItem="true" ID="httpUrl" runat="server" Mandatory="false" ReadOnly="true" />
                    </td>
                </og:TrItem>
                <tr>
                    <og:TitleItem ID="tDescription" runat="server" Text="Poznámka" meta:resourcekey="tDescription" />
                    <td colspan="3">
                        <og:TextItem ID="Description" runat="server" DataField="Description" Mandatory="false" Rows="5" />
                    </td>
                </tr>
                <tr>
                    <og:TitleItem ID="tScript" runat="server" Text="Skript" Mandatory="true" meta:resourcekey="tScript" />
                    <td colspan="3">
                        <og:TextItem ID="Script" runat="server" DataField="Script" Mandatory="true" Rows="40" />
                    </td>
                </tr>
                </og:GroupItem>

                <og:AuditItem ID="AuditItemUC1" runat="server" ShowDeleteRow="false" />
            </og:TabPage>
            <og:TabPage Title="Role a zobrazení" ID="TabPage1" runat="server" meta:resourcekey="locTab2">
                <og:GroupItem ID="giRoles" runat="server" Title="Seznam rolí" meta:resourcekey="giRoles">
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td><asp:Localize ID="locRole" runat="server" Text="Role:" meta:resourcekey="locRole" /></td>
                                    <td><og:DropDownItem ID="newRole" runat="server" DataTextField="RoleName" DataValueField="RoleId" Width="200px" /></td>
                                </tr>
                                <tr>
                                    <td><asp:Localize ID="locOperace" runat="server" Text="Operace:" meta:resourcekey="locOperace" /></td>
                                    <td>
                                        <asp:CheckBox ID="chbOperRun" runat="server" Text="Spuštění" class="checkbox" meta:resourcekey="chbOperRun" /><br />
                                    </td>
                                </tr>
                                <tr>
                                    <td>&nbsp;</td>
                                    <td><asp:Button ID="addNewRole" runat="server" Text="Přidat" CssClass="gofilter button"
                                        OnClick="addNewRole_Click" meta:resourcekey="addNewRole" /></td>
                                </tr>
                            </table>
                        </td>
                        <td style="padding-left: 20px">
                            <og:GridViewFce ID="gvRoles" runat="server" DataKeyNames="Id"
                                EmptyDataText="Nebyla nalezena žádná role." DeleteColumnIndex="999" SelectColumnIndex="0"
                                ShowRowCount="false" ShowDeleteQuestionWithId="false"
                                OnRowDataBound="gvRoles_RowDataBound" OnRowDeleting="gvRoles_RowDeleting"
                                meta:resourcekey="gvRoles">
                                <Columns>
                                    <asp:HyperLinkField DataNavigateUrlFields="RoleId" DataNavigateUrlFormatString="RoleDetail.aspx?Id={0}"
                                        DataTextField="RoleName" HeaderText="Název role" SortExpression="RoleName" meta:resourcekey="dfRoleName" />
                                    <og:ScriptCallRoleOperationBoundField DataField="Operation" HeaderText="Operace"
                                        SortExpression="Operation" meta:resourcekey="dfOperation" />
                                    <asp:CommandField ButtonType="Image" DeleteImageUrl="~/Images/del.png" DeleteText="Smazat"
                                        ShowDeleteButton="true" meta:resourcekey="dfDelete">
                                        <ItemStyle HorizontalAlign="Center" Width="20px" />
                                    </asp:CommandField>
                                </Columns>
                            </og:GridViewFce>
                            <div class="tip">
                                 <asp:Localize ID="locTip" runat="server" Text="Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role." meta:resourcekey="locTip" />
                            </div>                
                        </td>
                    </tr>
                </og:GroupItem>
            </og:TabPage>
        </og:TabControl>
    </og:EntityForm>

</asp:Content>
