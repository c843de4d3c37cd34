<%@ Page Title="Třída" Language="C#" MasterPageFile="~/Site.Master" Inherits="Com.SelveDex.ClassDefDetail" Theme="Theme_Black" HelpPageUrl="ClassDefDetail" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="og" %>
<%@ Register Src="~/Controls/NotificationSetUC.ascx" TagName="NotificationSetUC" TagPrefix="uc" %>
<%@ Register Src="~/Controls/ClassDefTimeUC.ascx" TagName="ClassDefTimeUC" TagPrefix="uc" %>

<asp:Content ID="Content2" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ClassDefs.aspx" />
        <og:NewButton ID="newButton" runat="server" NavigateUrl="ClassDefDetail.aspx" AddIdToUrl="false" />
        <og:SaveButton ID="saveButton" runat="server" NavigateBackUrl="ClassDefs.aspx" />
        <og:DeleteButton ID="deleteButton" runat="server" NavigateBackUrl="ClassDefs.aspx" />
        <og:DocumentationButton ID="documentationButton" runat="server" DocumentationType="ClassDef" />
        <og:HyperLinkButton ID="multiCol" runat="server" Text="Násobné sloupce" ImageUrl="images/system/multicolumns.png" meta:resourcekey="multiCol" />
</asp:Content>

<asp:Content ID="Content4" ContentPlaceHolderID="cpDn" runat="server">
    <og:DnModel ID="dnModel" runat="server" ShowSeznam="true" ShowDetail="true" />
    <og:DnClassDef ID="dnClassDef" runat="server" ShowSeznam="true" ShowDetail="true" />
</asp:Content>
    
<asp:Content ID="Content5" ContentPlaceHolderID="cpQn" runat="server">
    <og:ClassDefButton ID="clb" runat="server" ImageUrl="images/system/next.png" />
    <li id="dnNextDatas" runat="server">
        <a id="dnNextDatasA" runat="server" href="Datas.aspx"><img src="Images/system/database.png" id="dnNextDatasImg" runat="server" title="Data" border="0" meta:resourcekey="dnNextDatasImg" /><asp:Localize ID="dnNextDatasText" runat="server" Text="Data" meta:resourcekey="dnNextDatasText" /></a>
    </li>
    <li id="dnColumnClassDefs" runat="server">
        <a id="dnColumnClassDefsA" runat="server" href="ColumnClassDefs.aspx"><img src="Images/system/application_view_columns.png" id="dnColumnClassDefsImg" runat="server" title="Sloupce" border="0" meta:resourcekey="dnColumnClassDefsImg" /><asp:Localize ID="dnColumnClassDefsText" runat="server" Text="Sloupce" meta:resourcekey="dnColumnClassDefsText" /></a>
    </li>
    <og:ArchiveButton ID="bArchive" runat="server" ObjectType="ClassDef" />
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="cpC" runat="server">

    <og:EntityForm ID="entityForm" runat="server" DataKeyNames="Id"
        OnCreateBL="entityForm_CreateBL" OnCreateEntity="entityForm_CreateEntity" OnCreateFilter="entityForm_CreateFilter"
        OnAfterBinding="entityForm_AfterBinding" OnBeforeBinding="entityForm_BeforeBinding"
        OnAfterSave="entityForm_AfterSave" OnSaveEntity="entityForm_SaveEntity">

        <og:TabControl ID="t1" runat="server">
            <og:TabPage ID="tp1" runat="server" Title="Základní vlastnosti" meta:resourcekey="tab1">
                <og:GroupItem ID="GroupItem1" runat="server" Title="Základní vlastnosti" meta:resourcekey="GroupItem1">
                    <tr>
                        <og:TitleItem ID="tModelId" runat="server" Text="Model" Mandatory="true" meta:resourcekey="tModelId" />
                        <td>
                            <og:DropDownItem ID="ModelId" runat="server" DataField="ModelId" Mandatory="true" AutoPostBack="true" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" />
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
                        <og:TitleItem ID="tName" runat="server" Text="Name" Mandatory="true" meta:resourcekey="tName" />
                        <td>
                            <og:LocalizeTextItem ID="Name" runat="server" DataField="Name_Loc" MaxLength="50" Mandatory="true" TitleItemId="tName" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tDescription" runat="server" Text="Poznámka" meta:resourcekey="tDescription" />
                        <td>
                            <og:TextItem ID="Description" runat="server" DataField="Description" Mandatory="false" Rows="5" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem3" runat="server" Title="Správa záznamů" meta:resourcekey="GroupItem3">
                    <tr>
                        <og:TitleItem ID="tAllowInsert" runat="server" Text="Povolit vložení záznamů" meta:resourcekey="tAllowInsert" />
                        <td class="data50">
                            <og:CheckboxItem ID="AllowInsert" runat="server" DataField="AllowInsert" />
                        </td>
                        <og:TitleItem ID="tDeleteType" runat="server" Text="Způsob mazání záznamů" meta:resourcekey="tDeleteType" />
                        <td class="data50">
                            <og:DropDownItem ID="DeleteType" runat="server" DataField="DeleteType" AddNullRow="false" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tAllowUpdate" runat="server" Text="Povolit změny záznamů" meta:resourcekey="tAllowUpdate" />
                        <td class="data50">
                            <og:CheckboxItem ID="AllowUpdate" runat="server" DataField="AllowUpdate" />
                        </td>
                        <og:TitleItem ID="tDeleteAsk" runat="server" Text="Typ dotazu před smazáním záznamů" meta:resourcekey="tDeleteAsk" />
                        <td class="data50">
                            <og:DropDownItem ID="DeleteAsk" runat="server" DataField="DeleteAsk" AddNullRow="false" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tEnableShowList" runat="server" Text="Povolit zobrazení seznamu dat" Help="Nápověda|Více záznamů bude zobrazeno v tabulkovém seznamu na stránce." meta:resourcekey="tEnableShowList" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableShowList" runat="server" DataField="EnableShowList" />
                        </td>
                        <og:TitleItem ID="tAllowShowDeletedRowInList" runat="server" Text="Povolit zobr. smazaných záznamů v seznamu" meta:resourcekey="tAllowShowDeletedRowInList" />
                        <td class="data50">
                            <og:CheckboxItem ID="AllowShowDeletedRowInList" runat="server" DataField="AllowShowDeletedRowInList" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tEnableShowDetail" runat="server" Text="Povolit zobrazení detailu dat" Help="Nápověda|Vždy jeden záznam bude zobrazen v detailním formuláři na stránce." meta:resourcekey="tEnableShowDetail" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableShowDetail" runat="server" DataField="EnableShowDetail" />
                        </td>
                        <og:TitleItem ID="tDeleteBinding" runat="server" Text="Omezení mazání" Help="Napověda|Kontrola na použití záznamu se týká jen nesmazaných záznamů. Bez omezení lze záznamy mazat, pouze pokud má třída nastaveno logické mazání." meta:resourcekey="tDeleteBinding" />
                        <td class="data50">
                            <og:DropDownItem ID="DeleteBinding" runat="server" DataField="DeleteBinding" AddNullRow="false" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tEnableShowDetailInList" runat="server" Text="Povolit zobrazení detailu dat v seznamu" Help="Nápověda|Více záznamů bude zobrazeno v jednoduchých detailech pod sebou na stránce." meta:resourcekey="tEnableShowDetailInList" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableShowDetailInList" runat="server" DataField="EnableShowDetailInList" />
                        </td>
                        <og:TitleItem ID="tDefaultShowListType" runat="server" Text="Výchozí zobrazení seznamu záznamů" meta:resourcekey="tDefaultShowListType" />
                        <td class="data50">
                            <og:DropDownItem ID="DefaultShowListType" runat="server" DataField="DefaultShowListType" AddNullRow="false" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem6" runat="server" Title="Hierarchie tříd" meta:resourcekey="GroupItem6">
                    <tr>
                        <og:TitleItem ID="tIsAbstract" runat="server" Text="Abstraktní třída" meta:resourcekey="tIsAbstract" />
                        <td class="data50">
                            <og:CheckboxItem ID="IsAbstract" runat="server" DataField="IsAbstract" />
                        </td>
                        <og:TitleItem ID="tParentClassName" runat="server" Text="Předek třídy" meta:resourcekey="tParentClassName" />
                        <td class="data50">
                            <og:LabelItem ID="ParentClassName" runat="server" ShowAsItem="true" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tDetailRedirectToLastChild" runat="server" Text="Zobrazit posledního potomka" Help="Nápověda|Při zaškrtnutí se při kliknutí na odkaz v seznamu záznamů vždy zobrazí detail od posledního potomka dle hierarchie tříd (tj. vždy uvidíte všechny sloupce vybraného záznamu).<br /><br />Při nezaškrtnutí se zobrazí detail od aktuální třídy (tj. neuvidíte sloupce od tříd potomků)." meta:resourcekey="tDetailRedirectToLastChild" />
                        <td class="data50">
                            <og:CheckboxItem ID="DetailRedirectToLastChild" runat="server" DataField="DetailRedirectToLastChild" />
                        </td>
                        <og:TitleItem ID="TitleItem3" runat="server" Text="Potomci třídy" meta:resourcekey="TitleItem3" />
                        <td class="data50">
                            <og:LabelItem ID="ChildClassNames" runat="server" ShowAsItem="true" />
                        </td>
                    </tr>
                </og:GroupItem>
        
                <og:AuditItem ID="AuditItemUC1" runat="server" ShowDeleteRow="false" />
            </og:TabPage>
            <og:TabPage ID="tp2" runat="server" Title="Role a zobrazení" meta:resourcekey="tab2">
        <og:GroupItem ID="GroupItem8" runat="server" Title="Povolení přístupu" meta:resourcekey="GroupItem8">
            <tr>
                <og:TitleItem ID="TitleItem5" runat="server" Text="Povolit přístup přes webové služby" meta:resourcekey="TitleItem5" />
                <td class="data50">
                    <og:CheckboxItem ID="EnableWebServices" runat="server" DataField="EnableWebServices" />
                </td>
                <td colspan="2">&nbsp;</td>
            </tr>
        </og:GroupItem>

                <og:GroupItem ID="GroupItem2" runat="server" Title="Výchozí zobrazení" meta:resourcekey="GroupItem2">
                    <tr>
                <og:TitleItem ID="tShowInDefaultMenu" runat="server" Text="Zobrazit ve výchozím menu" meta:resourcekey="tShowInDefaultMenu" />
                <td class="data50">
                    <og:CheckboxItem ID="ShowInDefaultMenu" runat="server" DataField="ShowInDefaultMenu" />
                </td>
                <og:TitleItem ID="tAllowNavigationInDetail" runat="server" Text="Povolit navigaci na formuláři" meta:resourcekey="tAllowNavigationInDetail" />
                <td class="data50">
                    <og:CheckboxItem ID="AllowNavigationInDetail" runat="server" DataField="AllowNavigationInDetail" />
                </td>
            </tr>
                    <tr>
                <og:TitleItem ID="tSortColumnId1" runat="server" Text="Řadit dle sloupce 1" meta:resourcekey="tSortColumnId1" />
                <td class="data50">
                    <og:DropDownItem ID="SortColumnId1" runat="server" DataField="SortColumnId1" />
                </td>
                <og:TitleItem ID="tSortColumnAsc1" runat="server" Text="Vzestupně" meta:resourcekey="tSortColumnAsc1" />
                <td class="data50">
                    <og:CheckboxItem ID="SortColumnAsc1" runat="server" DataField="SortColumnAsc1" />
                </td>
            </tr>
                    <tr>
                <og:TitleItem ID="tSortColumnId2" runat="server" Text="Řadit dle sloupce 2" meta:resourcekey="tSortColumnId2" />
                <td class="data50">
                    <og:DropDownItem ID="SortColumnId2" runat="server" DataField="SortColumnId2" />
                </td>
                <og:TitleItem ID="tSortColumnAsc2" runat="server" Text="Vzestupně" meta:resourcekey="tSortColumnAsc2" />
                <td class="data50">
                    <og:CheckboxItem ID="SortColumnAsc2" runat="server" DataField="SortColumnAsc2" />
                </td>
            </tr>
                    <tr>
                <og:TitleItem ID="tSortColumnId3" runat="server" Text="Řadit dle sloupce 3" meta:resourcekey="tSortColumnId3" />
                <td class="data50">
                    <og:DropDownItem ID="SortColumnId3" runat="server" DataField="SortColumnId3" />
                </td>
                <og:TitleItem ID="tSortColumnAsc3" runat="server" Text="Vzestupně" meta:resourcekey="tSortColumnAsc3" />
                <td class="data50">
                    <og:CheckboxItem ID="SortColumnAsc3" runat="server" DataField="SortColumnAsc3" />
                </td>
            </tr>
                    <tr>
                <og:TitleItem ID="tShowRowIndex" runat="server" Text="Zobrazit číslování řádek v seznamu" meta:resourcekey="tShowRowIndex" />
                <td class="data50">
                    <og:CheckboxItem ID="ShowRowIndex" runat="server" DataField="ShowRowIndex" />
                </td>
                <td colspan="2">&nbsp;</td>
            </tr>
            <tr>
                <og:TitleItem ID="tFormatDisplayName" runat="server" Text="Formát popisu" Help="Formát popisu|Při zadání hodnoty se zobrazí v <i>Krátkém popisu</i>. Tento popis se zobrazuje např. v comboboxech ve sloupcích typu <i>Odkaz do jiné třídy</i>.<br />Příklad:<br /><b>{{column.name}}<br />{{class.name}}: {{lastchield.class.name}} - {{lastchield.column.shortdescription}}<br />Typ: {{column.name}} - {{lastchield.column.name}}<br />{{parent.column.name}} - {{column.code}}</b>" meta:resourcekey="tFormatDisplayName" />
                <td colspan="3">
                    <og:TextItem ID="FormatDisplayName" runat="server" DataField="FormatDisplayName" MaxLength="400" /> 
                </td>
            </tr>
                </og:GroupItem>

                <og:GroupItem ID="giRoles" runat="server" Title="Seznam rolí" meta:resourcekey="giRoles">
                    <tr>
                <td>
                    <table>
                        <tr>
                            <th class="fTitle"><asp:Localize ID="locRole" runat="server" Text="Role:" meta:resourcekey="locRole" /></th>
                            <td><og:DropDownItem ID="newRole" runat="server" DataTextField="RoleName" DataValueField="RoleId" Width="200px" /></td>
                        </tr>
                        <tr>
                            <th class="fTitle"><asp:Localize ID="locOper" runat="server" Text="Operace:" meta:resourcekey="locOper" /></th>
                            <td>
                                <asp:CheckBox ID="chbOperReadList" runat="server" Text="Čtení dat v seznamu" class="checkbox" meta:resourcekey="chbOperReadList" /><br />
                                <asp:CheckBox ID="chbOperReadDetail" runat="server" Text="Čtení dat v detailu" class="checkbox" meta:resourcekey="chbOperReadDetail" /><br />
                                <asp:CheckBox ID="chbOperInsert" runat="server" Text="Vkládání dat" class="checkbox" meta:resourcekey="chbOperInsert" /><br />
                                <asp:CheckBox ID="chbOperUpdate" runat="server" Text="Změna dat" class="checkbox" meta:resourcekey="chbOperUpdate" /><br />
                                <asp:CheckBox ID="chbOperDelete" runat="server" Text="Mazání dat" class="checkbox" meta:resourcekey="chbOperDelete" /><br />
                                <asp:CheckBox ID="chbOperMultiChange" runat="server" Text="Hromadná změna dat" class="checkbox" meta:resourcekey="chbOperMultiChange" /><br />
                                <asp:CheckBox ID="chbOperMultiDelete" runat="server" Text="Hromadné smazání dat" class="checkbox" meta:resourcekey="chbOperMultiDelete" />
                            </td>
                        </tr>
                        <tr>
                            <th class="fTitle"><asp:Localize ID="locNewOrgStr" runat="server" Text="Ogr. struktura:" meta:resourcekey="locNewOrgStr" /></th>
                            <td><og:DropDownItem ID="newOrgStr" runat="server" DataTextField="Name" DataValueField="Id" Width="200px" AutoPostBack="true" OnSelectedIndexChanged="newOrgStr_SelectedIndexChanged" /></td>
                        </tr>
                        <tr>
                            <th class="fTitle"><asp:Localize ID="locNewAccessLevel" runat="server" Text="Úroveň přístupu:" meta:resourcekey="locNewAccessLevel" /></th>
                            <td><og:DropDownItem ID="newAccessLevel" runat="server" DataTextField="Name" DataValueField="Id" Width="200px" /></td>
                        </tr>
                        <tr>
                            <th class="fTitle"><asp:Localize ID="locNewOrgStrColumn" runat="server" Text="Vazba:" meta:resourcekey="locNewOrgStrColumn" /></th>
                            <td><og:DropDownItem ID="newOrgStrColumn" runat="server" DataTextField="NameWithParent" DataValueField="Id" Width="200px" /></td>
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
                            <asp:HyperLinkField DataNavigateUrlFields="RoleId" DataNavigateUrlFormatString="RoleDetail.aspx?Id={0}" DataTextField="RoleName" HeaderText="Název role" SortExpression="RoleName" meta:resourcekey="dfRoleName" />
                            <og:ClassDefRoleOperationBoundField DataField="Operation" HeaderText="Operace" SortExpression="Operation" meta:resourcekey="dfOperation" />
                            <asp:BoundField DataField="OrgStructureName" HeaderText="Org. struktura" SortExpression="OrgStructureName" meta:resourcekey="OrgStructureName" />
                            <asp:HyperLinkField DataNavigateUrlFields="PersonColumnClassDefId" DataNavigateUrlFormatString="ColumnClassDefDetail.aspx?Id={0}" DataTextField="PersonColumnClassDefWithClassDefName" HeaderText="Vazba" SortExpression="PersonColumnClassDefName" meta:resourcekey="PersonColumnClassDefId" />
                            <og:OrgStructureAccessLevelBoundField DataField="OrgStructureAccesslevel" HeaderText="Úroveň" SortExpression="OrgStructureAccesslevel" meta:resourcekey="dfOrgStructureAccesslevel" />
                            <asp:CommandField ButtonType="Image" DeleteImageUrl="~/Images/del.png" DeleteText="Smazat" ShowDeleteButton="true" meta:resourcekey="dfDelete">
                                <ItemStyle HorizontalAlign="Center" Width="20px" />
                            </asp:CommandField>
                        </Columns>
                    </og:GridViewFce>
                    <div class="tip"><asp:Localize ID="locTip" runat="server" Text="Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role." meta:resourcekey="locTip" /></div>
                </td>
            </tr>
                </og:GroupItem>
            </og:TabPage>
            <og:TabPage ID="tp3" runat="server" Title="Doplňující nastavení" meta:resourcekey="tab3">
                <og:GroupItem ID="GroupItem4" runat="server" Title="Doplňující funkce" meta:resourcekey="GroupItem4">
                    <tr>
                        <og:TitleItem ID="tEnableMultiChange" runat="server" Text="Povolit hromadné změny" meta:resourcekey="tEnableMultiChange" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableMultiChange" runat="server" DataField="EnableMultiChange" />
                        </td>
                        <td colspan="2">&nbsp;</td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tEnableMultiDelete" runat="server" Text="Povolit hromadné smazání" meta:resourcekey="tEnableMultiDelete" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableMultiDelete" runat="server" DataField="EnableMultiDelete" />
                        </td>
                        <td colspan="2">&nbsp;</td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem5" runat="server" Title="Archivace" meta:resourcekey="GroupItem5">
                    <tr>
                        <og:TitleItem ID="TitleItem1" runat="server" Text="Povolit archivaci dat" meta:resourcekey="TitleItem1" />
                        <td class="data50">
                            <og:CheckboxItem ID="ArchEnable" runat="server" DataField="ArchEnable" />
                        </td>
                        <og:TitleItem ID="tArchShowInList" runat="server" Text="Zobrazit archivační tlačítko v seznamu dat" meta:resourcekey="tArchShowInList" />
                        <td class="data50">
                            <og:CheckboxItem ID="ArchShowInList" runat="server" DataField="ArchShowInList" />
                        </td>
                    </tr>
                    <tr>
                        <td>&nbsp;</td>
                        <td class="data50">&nbsp;</td>
                        <og:TitleItem ID="tArchShowInDetail" runat="server" Text="Zobrazit archivační tlačítko v detailu dat" meta:resourcekey="tArchShowInDetail" />
                        <td class="data50">
                            <og:CheckboxItem ID="ArchShowInDetail" runat="server" DataField="ArchShowInDetail" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="giRss" runat="server" Title="RSS">
                    <tr>
                        <og:TitleItem ID="tRssEnable" runat="server" Text="Povolit RSS" meta:resourcekey="tRssEnable" />
                        <td class="data50">
                            <og:CheckboxItem ID="RssEnable" runat="server" DataField="RssEnable" />
                        </td>
                        <og:TitleItem ID="tRssLastRowCount" runat="server" Text="Počet záznamů" Help="Nápověda|Hodnota udává počet záznamů, které budou vloženy do Rss feedu. Záznamy budou seřazeny od nejnovějšího k nejstaršímu.<br /><br />Při zadání prázdné hodnoty nebo 0 budou vráceny záznamy všechny." meta:resourcekey="tRssLastRowCount" />
                        <td class="data50">
                            <og:IntegerItem ID="RssLastRowCount" runat="server" DataField="RssLastRowCount" Mandatory="false" MinValue="0" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tRssTitleColumnClassDefId" runat="server" Text="Sloupec pro nadpis" meta:resourcekey="tRssTitleColumnClassDefId" />
                        <td class="data50">
                            <og:DropDownItem ID="RssTitleColumnClassDefId" runat="server" DataField="RssTitleColumnClassDefId" />
                        </td>
                        <og:TitleItem ID="tRssDescriptionColumnClassDefId" runat="server" Text="Sloupec pro popis" meta:resourcekey="tRssDescriptionColumnClassDefId" />
                        <td class="data50">
                            <og:DropDownItem ID="RssDescriptionColumnClassDefId" runat="server" DataField="RssDescriptionColumnClassDefId" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tRssTitleText" runat="server" Text="Formát nadpisu RSS" Help="Nápověda|Textové pole pro zadání nadpisu RSS s možností definice výrazů. Výraz zadávejte v následujícím tvaru<br/ ><br/ ><b>{{Column.xxx}}</b> kde <b>xxx</b> je kód sloupce.<br /><br />Příklad:<br />Titulek {{Column.name}}" meta:resourcekey="tRssTitleText" />
                        <td class="data100" colspan="3">
                            <og:TextItem ID="RssTitleText" runat="server" DataField="RssTitleText" MaxLength="100" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tRssDescriptionText" runat="server" Text="Formát popisu obsahu RSS" Help="Nápověda|Textové pole pro zadání popisu RSS s možností definice výrazů. Výraz zadávejte v následujícím tvaru<br/ ><br/ ><b>{{Column.xxx}}</b> kde <b>xxx</b> je kód sloupce.<br /><br />Příklad:<br />Obsah {{Column.name}}<br />Datum: {{Column.date}}" meta:resourcekey="tRssDescriptionText" />
                        <td class="data100" colspan="3">
                            <og:TextItem ID="RssDescriptionText" runat="server" DataField="RssDescriptionText" MaxLength="1000" Rows="5" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tRssIsPublic" runat="server" Text="Veřejně dostupné" meta:resourcekey="tRssIsPublic" />
                        <td class="data50">
                            <og:CheckboxItem ID="RssIsPublic" runat="server" DataField="RssIsPublic" />
                        </td>
                        <td>&nbsp;</td>
                        <td>&nbsp;</td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="TitleItem2" runat="server" Text="Odkaz na RSS kanál" meta:resourcekey="TitleItem2" />
                        <td class="data100" colspan="3"><a id="aRss" runat="server"><img alt="RSS kanál" id="aRssImg" runat="server" src="Images/rss.png" border="0" meta:resourcekey="aRssImg" /></a><br /><br />
                            <asp:Localize ID="locTip2" runat="server" Text="Kliknutím na odkaz si zobrazíte záznamy tak jak budou uživatelům zobrazeny. Pokud jste zrovna udělali změny v nastavení RSS, pak nejdříve třídu uložte." meta:resourcekey="locTip2" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="giMultiColumn" runat="server" Title="Násobné sloupce" meta:resourcekey="giMultiColumn">
                    <tr>
                        <og:TitleItem ID="tEnableMultiColumn" runat="server" Text="Povolit násobné sloupce" meta:resourcekey="tEnableMultiColumn" />
                        <td class="data50">
                            <og:CheckboxItem ID="EnableMultiColumn" runat="server" DataField="EnableMultiColumn" />
                        </td>
                        <og:TitleItem ID="tMultiColumnColumnClassDefId" runat="server" Text="Řídící sloupec" Help="Nápověda|Podle hodnot z tohoto sloupce se nastavuje viditelnost sloupců třídy." meta:resourcekey="tMultiColumnColumnClassDefId" />
                        <td class="data50">
                            <og:DropDownItem ID="MultiColumnColumnClassDefId" runat="server" DataField="MultiColumnColumnClassDefId" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="GroupItem9" runat="server" Title="Jedinečnost sloupců" meta:resourcekey="giUQ">
                    <tr>
                        <og:TitleItem ID="tUQColumnClassDefId1" runat="server" Text="Sloupec 1" meta:resourcekey="tUQColumnClassDefId1" />
                        <td class="data50">
                            <og:DropDownItem ID="UQColumnClassDefId1" runat="server" DataField="UQColumnClassDefId1" />
                        </td>
                        <og:TitleItem ID="tUQMessage" runat="server" Text="Popis chyby" RowSpan="3" meta:resourcekey="tUQMessage" />
                        <td class="data50" rowspan="3">
                            <og:LocalizeTextItem ID="UQMessage" runat="server" DataField="UQMessage" Mandatory="false" Rows="5" TitleItemId="tUQMessage" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tUQColumnClassDefId2" runat="server" Text="Sloupec 2" meta:resourcekey="tUQColumnClassDefId2" />
                        <td class="data50">
                            <og:DropDownItem ID="UQColumnClassDefId2" runat="server" DataField="UQColumnClassDefId2" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tUQColumnClassDefId3" runat="server" Text="Sloupec 3" meta:resourcekey="tUQColumnClassDefId3" />
                        <td class="data50">
                            <og:DropDownItem ID="UQColumnClassDefId3" runat="server" DataField="UQColumnClassDefId3" />
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="giInfoDescription" runat="server" Title="Informační text" meta:resourcekey="giInfoDescription">
                    <tr>
                        <og:TitleItem ID="tListInfoDescription" runat="server" Text="Informační text na seznamu záznamů" meta:resourcekey="tListInfoDescription" />
                        <td>
                            <og:LocalizeTextItem ID="ListInfoDescription" runat="server" DataField="ListInfoDescription" Mandatory="false" Rows="5" TitleItemId="tListInfoDescription" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tDetailInfoDescription" runat="server" Text="Informační text v detailu záznamu" meta:resourcekey="tDetailInfoDescription" />
                        <td>
                            <og:LocalizeTextItem ID="DetailInfoDescription" runat="server" DataField="DetailInfoDescription" Mandatory="false" Rows="5" TitleItemId="tDetailInfoDescription" />
                        </td>
                    </tr>
                </og:GroupItem>

            </og:TabPage>
            <og:TabPage ID="tpNotification" runat="server" Title="Upozornění" meta:resourcekey="tab4">
                <uc:NotificationSetUC ID="notificationSetUC" runat="server" ParentType="ClassDef" />
            </og:TabPage>
            <og:TabPage ID="tp5" runat="server" Title="Obrázky" meta:resourcekey="tab5">
                <og:GroupItem ID="GroupItem7" runat="server" Title="Obrázky" meta:resourcekey="GroupItem7">
                    <tr>
                        <og:TitleItem ID="TitleItem6" runat="server" Text="Obrázek třídy" meta:resourcekey="TitleItem6" />
                        <td class="data50">
                            <og:ServerImageItem ID="ImageUrl" runat="server" DataField="ImageUrl" />
                        </td>
                        <og:TitleItem ID="TitleItem4" runat="server" Text="Velký obrázek třídy" meta:resourcekey="TitleItem4" />
                        <td class="data50">
                            <og:ServerImageItem ID="ImageUrlBig" runat="server" DataField="ImageUrlBig" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tSmallImageColumnId" runat="server" Text="Malý obrázek záznamu" meta:resourcekey="tSmallImageColumnId" />
                        <td class="data50">
                            <og:DropDownItem ID="SmallImageColumnId" runat="server" DataField="SmallImageColumnId" AddNullRow="true" />
                        </td>
                        <og:TitleItem ID="tBigImageColumnId" runat="server" Text="Velký obrázek záznamu" meta:resourcekey="tBigImageColumnId" />
                        <td class="data50">
                            <og:DropDownItem ID="BigImageColumnId" runat="server" DataField="BigImageColumnId" AddNullRow="true" />
                        </td>
                    </tr>
                </og:GroupItem>
            </og:TabPage>
            <og:TabPage ID="tp6" runat="server" Title="Skripty" meta:resourcekey="tab6">
                <og:TabControl ID="tc2" runat="server" StartIndex="50">
                    <og:TabPage ID="tps1" runat="server" Title="Seznam záznam" meta:resourcekey="sctab1">
                        <og:ScriptItem ID="ScriptList" runat="server" DataField="ScriptList" RootValue="root-cl-list" Height="230" />
                    </og:TabPage>
                    <og:TabPage ID="tps2" runat="server" Title="Detail záznamu" meta:resourcekey="sctab2">
                        <og:ScriptItem ID="ScriptDetail" runat="server" DataField="ScriptDetail" RootValue="root-cl-det" Height="230" />
                    </og:TabPage>
                </og:TabControl>
            </og:TabPage>
            <og:TabPage ID="tp7" runat="server" Title="Čas" meta:resourcekey="tab7">
                <uc:ClassDefTimeUC ID="timeUC" runat="server" />
            </og:TabPage>
        </og:TabControl>

    </og:EntityForm>

</asp:Content>
