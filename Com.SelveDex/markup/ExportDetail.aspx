<%@ Page Title="Export" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ExportDetail.aspx.cs" Inherits="Com.SelveDex.ExportDetail" Theme="Theme_Black" HelpPageUrl="ExportDetail" meta:resourcekey="pageTitle" %>
<%@ Register Src="~/Controls/NotificationSetUC.ascx" TagName="NotificationSetUC" TagPrefix="uc" %>

<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="Exports.aspx" />
        <og:NewButton ID="newButton" runat="server" NavigateUrl="ExportDetail.aspx" AddIdToUrl="false" />
        <og:SaveButton ID="saveButton" runat="server" NavigateBackUrl="Exports.aspx" />
        <og:DeleteButton ID="deleteButton" runat="server" NavigateBackUrl="Exports.aspx" />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <og:DnExport ID="dnExport" runat="server" ShowSeznam="true" ShowDetail="true" />
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="cpQn" runat="server">
    <og:ExportButton ID="eb" runat="server" ShowWide="true" ImageUrl="images/system/next.png" />
</asp:Content>

<asp:Content ID="Content5" ContentPlaceHolderID="cpC" runat="server">

    <og:EntityForm ID="entityForm" runat="server"
        OnCreateBL="entityForm_CreateBL"
        OnCreateEntity="entityForm_CreateEntity"
        OnCreateFilter="entityForm_CreateFilter"
        OnAfterBinding="entityForm_AfterBinding"
        OnSaveEntity="entityForm_SaveEntity"
        OnBeforeBinding="entityForm_BeforeBinding"
        OnAfterSave="entityForm_AfterSave">

        <og:TabControl ID="t1" runat="server">
            <og:TabPage runat="server" Title="Základní vlastnosti" ID="tp1" meta:resourcekey="tab1">
                <og:GroupItem ID="GroupItem1" runat="server" Title="Základní vlastnosti" meta:resourcekey="GroupItem1">
                    <tr>
                        <og:TitleItem ID="tCode" runat="server" Text="Kód" Mandatory="true" meta:resourcekey="tCode" />
                        <td>
                            <table class="item">
                                <tr>
                                    <td><og:TextItem ID="Code" runat="server" DataField="Code" MaxLength="50" Mandatory="true" /></td>
                                    <td class="r25" id="tdCode" runat="server"><a id="codeChange" runat="server"><img border="0" src="Images/edit.png" id="codeChangeImg" runat="server" alt="Změna kódu" /></a></td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tName" runat="server" Text="Název" Mandatory="true" meta:resourcekey="tName" />
                        <td colspan="3">
                            <og:LocalizeTextItem ID="Name" runat="server" DataField="Name_Loc" MaxLength="50" Mandatory="true" TitleItemId="tName" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tDescription" runat="server" Text="Poznámka" meta:resourcekey="tDescription" />
                        <td colspan="3">
                            <og:TextItem ID="Description" runat="server" DataField="Description" Rows="5" Mandatory="false" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tEnabled" runat="server" Text="Povoleno" meta:resourcekey="tEnabled" />
                        <td class="data50">
                            <og:CheckboxItem ID="Enabled" runat="server" DataField="Enabled" />
                        </td>
                        <og:TitleItem ID="tForIntegration" runat="server" Text="Integrační export" meta:resourcekey="tForIntegration" />
                        <td class="data50">
                            <og:CheckboxItem ID="ForIntegration" runat="server" DataField="ForIntegration" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem5" runat="server" Title="Povolení přístupu" meta:resourcekey="GroupItem5">
                    <tr>
                        <og:TitleItem ID="TitleItem3" runat="server" Text="Povolit přístup přes webové služby" meta:resourcekey="TitleItem3" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableWebServices" runat="server" DataField="EnableWebServices" />
                        </td>
                        <td class="data50" colspan="2">&nbsp;</td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem2" runat="server" Title="Co exportovat" meta:resourcekey="GroupItem2">
                    <tr>
                        <og:TitleItem ID="tModelId" runat="server" Text="Model" Mandatory="true" meta:resourcekey="tModelId" />
                        <td class="data50">
                            <og:DropDownItem ID="ModelId" runat="server" Mandatory="true" AutoPostBack="true" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" />
                        </td>
                        <td colspan="2">&nbsp;</td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tClassDefId" runat="server" Text="Exportovaná třída" Mandatory="false" meta:resourcekey="tClassDefId" />
                        <td class="data50">
                            <og:DropDownItem ID="ClassDefId" runat="server" DataField="ClassDefId" Mandatory="false" AutoPostBack="true" OnSelectedIndexChanged="ClassDefId_SelectedIndexChanged" />
                        </td>
                        <og:TitleItem ID="tQueryId" runat="server" Text="Exportovaný dotaz" Mandatory="false" meta:resourcekey="tQueryId" />
                        <td class="data50">
                            <og:DropDownItem ID="QueryId" runat="server" DataField="QueryId" Mandatory="false" AutoPostBack="true" OnSelectedIndexChanged="QueryId_SelectedIndexChanged" />
                        </td>
                    </tr>

                    <tr>
                        <og:TitleItem ID="tFilter" runat="server" Text="Výběr dat pro export" meta:resourcekey="tFilters" />
                        <td class="data100" colspan="3">
                            <og:DataFilterItem ID="Filter" runat="server" DataField="Filter" />
                        </td>
                    </tr>

                    <tr>
                        <og:TitleItem ID="tOrders" runat="server" Text="Řazení v exportu" meta:resourcekey="tOrders" />
                        <td class="data100" colspan="3">
                            <og:DataOrderItem ID="Orders" runat="server" DataField="Orders" />
                        </td>
                    </tr>
            
                    <tr>
                        <og:TitleItem ID="TitleItem1" runat="server" Text="Sloupce" meta:resourcekey="TitleItem1" />
                        <td class="data100" colspan="3">&nbsp;</td>
                    </tr>
                    <tr>
                        <td class="data100" colspan="4">
                            <asp:Panel ID="exColumns" runat="server" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem4" runat="server" Title="Jak exportovat" meta:resourcekey="GroupItem4">
                    <tr>
                        <og:TitleItem ID="tExportType" runat="server" Text="Typ" Mandatory="true" meta:resourcekey="tExportType" />
                        <td class="data50">
                            <og:DropDownItem ID="ExportType" runat="server" DataField="ExportType" Mandatory="true" AutoPostBack="true" />
                        </td>
                        <og:TitleItem ID="tEncodingCodePage" runat="server" Text="Kódování" Mandatory="true" meta:resourcekey="tEncodingCodePage" />
                        <td class="data50">
                            <og:DropDownItem ID="EncodingCodePage" runat="server" DataField="EncodingCodePage" Mandatory="true" />
                        </td>
                    </tr>
            
                    <og:TrItem ID="trCsv1" runat="server">
                        <og:TitleItem ID="tCsvSeparator" runat="server" Text="CSV oddělovač" Mandatory="true" meta:resourcekey="tCsvSeparator" />
                        <td>
                            <table>
                                <tr>
                                    <td><asp:Localize runat="server" Text="Tabulátor:" meta:resourcekey="locTabulator" />&nbsp;</td><td><og:CheckboxItem ID="CsvSeparatorTab" runat="server" DataField="CsvSeparatorTab" />&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>
                                    <td><asp:Localize runat="server" Text="Jiný:" meta:resourcekey="locOther" />&nbsp;</td><td><og:TextItem ID="CsvSeparator" runat="server" DataField="CsvSeparator" MaxLength="10" Mandatory="false" /></td>
                                </tr>
                            </table>
                        </td>
                        <td>&nbsp;</td>
                        <td>&nbsp;</td>
                    </og:TrItem>

                    <og:TrItem ID="tr1" runat="server">
                        <og:TitleItem ID="tAddheaderRow" runat="server" Text="Vložit záhlaví sloupců" meta:resourcekey="tAddheaderRow" />
                        <td class="data50">
                            <og:CheckboxItem ID="AddheaderRow" runat="server" DataField="AddheaderRow" />
                        </td>
                        <td>&nbsp;</td>
                        <td class="data50">&nbsp;</td>
                    </og:TrItem>

                    <og:TrItem ID="trCsv2" runat="server">
                        <og:TitleItem ID="tCsvReplaceNewLine" runat="server" Text="Nahradit konce řádek znakem" meta:resourcekey="tCsvReplaceNewLine" />
                        <td class="data50">
                            <og:CheckboxItem ID="CsvReplaceNewLine" runat="server" DataField="CsvReplaceNewLine" />
                        </td>
                        <og:TitleItem ID="tCsvReplaceNewLineToChar" runat="server" Text="Nový znak konce řádků" meta:resourcekey="tCsvReplaceNewLineToChar" />
                        <td class="data50">
                            <og:TextItem ID="CsvReplaceNewLineToChar" runat="server" DataField="CsvReplaceNewLineToChar" MaxLength="10" />
                        </td>
                    </og:TrItem>
                    <og:TrItem ID="trCsv3" runat="server">
                        <og:TitleItem ID="tCsvEnvelopeText" runat="server" Text="Obalit text uvozovkama" meta:resourcekey="tCsvEnvelopeText" />
                        <td class="data50">
                            <og:CheckboxItem ID="CsvEnvelopeText" runat="server" DataField="CsvEnvelopeText" />
                        </td>
                        <td>&nbsp;</td>
                        <td class="data50">&nbsp;</td>
                    </og:TrItem>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem3" runat="server" Title="Co provést s exportem" meta:resourcekey="GroupItem3">
                    <tr>
                        <og:TitleItem ID="tExportResultType" runat="server" Text="Co s exportem" Mandatory="true" meta:resourcekey="tExportResultType" />
                        <td class="data50">
                            <og:DropDownItem ID="ExportResultType" runat="server" DataField="ExportResultType" Mandatory="true" AutoPostBack="true" />
                        </td>
                        <td>&nbsp;</td>
                        <td class="data50">&nbsp;</td>
                    </tr>
                    <og:TrItem ID="trExportResultTypeDir" runat="server" Visible="false">
                        <og:TitleItem ID="tDestinationalDir" runat="server" Text="Cílová složka" Mandatory="true" meta:resourcekey="tDestinationalDir" />
                        <td class="data50">
                            <og:TextItem ID="DestinationalDir" runat="server" DataField="DestinationalDir" MaxLength="200" Mandatory="false" />
                        </td>
                        <og:TitleItem ID="tFileNameMask" runat="server" Text="Název souboru" Mandatory="true" Help="Nápověda|Do názvu souboru je možné umístit značky, které jsou při spuštění exportu nahrazeny konkrétní hodnotou:&lt;br /&gt;&lt;br /&gt;&lt;b&gt;{User.Login}&lt;/b&gt; - login uživatele, který export spustil&lt;br /&gt;&lt;b&gt;{Date}&lt;/b&gt; - vloží datum ve formátu 'dd-MM-yyyy HH-mm'&lt;br /&gt;&lt;b&gt;{Date:xxx}&lt;/b&gt; - vloží datum dle zadaného formátu. &lt;b&gt;xxx&lt;/b&gt; nahraďte požadovným formátem." meta:resourcekey="tFileNameMask" />
                        <td class="data50">
                            <og:TextItem ID="FileNameMask" runat="server" DataField="FileNameMask" MaxLength="100" Mandatory="false" />
                        </td>
                    </og:TrItem>
                </og:GroupItem>
            <og:AuditItem ID="AuditItemUC1" runat="server" ShowDeleteRow="true" />
            </og:TabPage>
            <og:TabPage runat="server" Title="Role a zobrazení" ID="TabPage1" meta:resourcekey="tab2">
                <og:GroupItem ID="giRoles" runat="server" Title="Seznam rolí" meta:resourcekey="giRoles">
                <tr>
                    <td>
                        <table>
                            <tr>
                                <th class="fTitle"><asp:Localize ID="locRoles" runat="server" Text="Role:" meta:resourcekey="locRoles" /></th>
                                <td><og:DropDownItem ID="newRole" runat="server" DataTextField="RoleName" DataValueField="RoleId" Width="200px" /></td>
                            </tr>
                            <tr>
                                <th class="fTitle"><asp:Localize ID="locOper" runat="server" Text="Operace:" meta:resourcekey="locOper" /></th>
                                <td>
                                    <asp:CheckBox ID="chbOperShowLog" runat="server" Text="Zobrazit log" class="checkbox" meta:resourcekey="chbOperShowLog" /><br />
                                    <asp:CheckBox ID="chbOperRun" runat="server" Text="Spustit export" class="checkbox" meta:resourcekey="chbOperRun" /><br />
                                </td>
                            </tr>
                            <tr>
                                <td>&nbsp;</td>
                                <td><asp:Button ID="addNewRole" runat="server" Text="Přidat" CssClass="gofilter button" OnClick="addNewRole_Click" meta:resourcekey="addNewRole" /></td>
                            </tr>
                        </table>
                    </td>
                    <td style="padding-left: 20px">
                        <og:GridViewFce ID="gvRoles" runat="server" DataKeyNames="Id" EmptyDataText="Nebyla nalezena žádná role."
                            DeleteColumnIndex="999" SelectColumnIndex="0" ShowRowCount="false" ShowDeleteQuestionWithId="false"
                            OnRowDataBound="gvRoles_RowDataBound" OnRowDeleting="gvRoles_RowDeleting" meta:resourcekey="gvRoles">
                            <Columns>
                                <asp:HyperLinkField DataNavigateUrlFields="RoleId" DataNavigateUrlFormatString="RoleDetail.aspx?Id={0}"
                                    DataTextField="RoleName" HeaderText="Název role" SortExpression="RoleName" meta:resourcekey="dfRoleName" />
                                <og:ExportRoleOperationBoundField DataField="Operation" HeaderText="Operace" SortExpression="Operation" meta:resourcekey="dfOperation" />
                                <asp:CommandField ButtonType="Image" DeleteImageUrl="~/Images/del.png" DeleteText="Smazat" ShowDeleteButton="true" meta:resourcekey="dfSmazat">
                                    <ItemStyle HorizontalAlign="Center" Width="20px" />
                                </asp:CommandField>
                            </Columns>
                        </og:GridViewFce>
                        <div class="tip"><asp:Localize runat="server" Text="Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role." meta:resourcekey="locTip" /></div>
                    </td>
                </tr>
            </og:GroupItem>
            </og:TabPage>
            <og:TabPage runat="server" Title="Upozornění" ID="TabPage2" meta:resourcekey="tab3">
                <uc:NotificationSetUC ID="notificationSetUC" runat="server" ParentType="Export" />
            </og:TabPage>
            <og:TabPage runat="server" Title="Skripty" ID="TabPage3" meta:resourcekey="tab4">
                <og:GroupItem ID="GroupItem6" runat="server" Title="Skripty" meta:resourcekey="giScripts2">
                <tr>
                    <td>
                        <og:TabControl ID="tc2" runat="server" StartIndex="50">
                            <og:TabPage runat="server" Title="Spustit před spuštěním exportu" ID="TabPage5" meta:resourcekey="tab10">
                                <table>
                                    <tr>
                                        <td>
                                            <og:ScriptItem ID="RunScriptBeforeRun" runat="server" DataField="RunScriptBeforeRun" RootValue="root-export-beforerun" Height="600" />
                                        </td>
                                    </tr>
                                </table>
                            </og:TabPage>
                            <og:TabPage runat="server" Title="Spustit po dokončení exportu" ID="TabPage6" meta:resourcekey="tab20">
                                <table>
                                    <tr>
                                        <td>
                                            <og:ScriptItem ID="RunScriptAfterRun" runat="server" DataField="RunScriptAfterRun" RootValue="root-export-afterrun" Height="600" />
                                        </td>
                                    </tr>
                                </table>
                            </og:TabPage>
                        </og:TabControl>
                    </td>
                </tr>
            </og:GroupItem>
            </og:TabPage>
            <og:TabPage runat="server" Title="Xslt transformace" ID="tpXml" meta:resourcekey="tab5">
                <og:GroupItem ID="giXml" runat="server" Title="XsltTransformace" meta:resourcekey="giXsltTransformation">
                <tr>
                    <td>
                        <og:TextItem ID="XsltTransformation" runat="server" DataField="XsltTransformation" Rows="20" />
                    </td>
                </tr>
            </og:GroupItem>
            </og:TabPage>
        </og:TabControl>

    </og:EntityForm>

    <input type="hidden" id="sel_tab2" name="sel_tab2" runat="server" value="10" />

</asp:Content>
