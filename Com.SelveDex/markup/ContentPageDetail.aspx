<%@ Page Title="Stránka" Language="C#" MasterPageFile="~/Site.Master" Inherits="Com.SelveDex.ContentPageDetail" Theme="Theme_Black" HelpPageUrl="ContentPageDetail" meta:resourcekey="pageTitle" %>
<%@ Register Src="~/Controls/ScriptsAndStyles.ascx" TagName="ScriptsAndStyles" TagPrefix="uc" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls" TagPrefix="ogc" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="ogc" %>

<asp:Content ID="Content7" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ContentPages.aspx" />
        <og:NewButton ID="newButton" runat="server" NavigateUrl="ContentPageDetail.aspx" AddIdToUrl="false" />
        <og:SaveButton ID="saveButton" runat="server" NavigateBackUrl="ContentPages.aspx" />
        <og:DeleteButton ID="deleteButton" runat="server" NavigateBackUrl="ContentPages.aspx" />
        <og:DocumentationButton ID="documentationButton" runat="server" DocumentationType="ContentPage" />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <ogc:DnContentPage ID="dnContentPage" runat="server" ShowSeznam="true" ShowDetail="true" />
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="cpQn" runat="server">
    <og:ContentPageButton ID="cpb" runat="server" ImageUrl="images/system/next.png" />
    <li id="dnNextCPDesign" runat="server">
        <a id="dnNextCPDesignA" runat="server" href="ContentPageDesign.aspx"><img src="Images/system/contentPage.png" title="Návrh stránky" border="0" /><asp:Localize ID="dnNextCPDesignALink" runat="server" Text="Návrh stránky" meta:resourcekey="dnNextCPDesignALink" /></a>
    </li>
    <og:ArchiveButton ID="bArchive" runat="server" ObjectType="ContentPage" />
</asp:Content>

<asp:Content ID="Content5" ContentPlaceHolderID="cpC" runat="server">

    <og:EntityForm ID="entityForm" runat="server"
        OnCreateBL="entityForm_CreateBL"
        OnCreateEntity="entityForm_CreateEntity"
        OnCreateFilter="entityForm_CreateFilter"
        OnBeforeBinding="entityForm_BeforeBinding"
        OnAfterBinding="entityForm_AfterBinding"
        OnAfterSave="entityForm_AfterSave"
        OnSaveEntity="entityForm_SaveEntity">

        <og:TabControl ID="t1" runat="server">
            <og:TabPage ID="tp1" runat="server" Title="Základní vlastnosti" meta:resourcekey="tab1Text">
                <og:GroupItem ID="GroupItem1" runat="server" meta:resourcekey="GroupItem1">
            <tr>
                <og:TitleItem ID="tModelId" runat="server" meta:resourcekey="tModelId" />
                <td>
                    <og:DropDownItem ID="ModelId" runat="server" DataField="ModelId" AutoPostBack="true" OnSelectedIndexChanged="ModelId_SelectedIndexChanged" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tCode" runat="server" Mandatory="true" meta:resourcekey="tCode" />
                <td>
                    <table class="item">
                        <tr>
                            <td><og:TextItem ID="Code" runat="server" DataField="Code" MaxLength="50" Mandatory="true" /></td>
                            <td id="tdCode" runat="server" class="r25"><a id="codeChange" runat="server"><img id="tdCodeImg" runat="server" border="0" src="Images/edit.png" meta:resourcekey="tdCodeImg" /></a></td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tTitle" runat="server" Mandatory="true" meta:resourcekey="tTitle" />
                <td>
                    <og:LocalizeTextItem ID="fTitle" runat="server" DataField="Title_Loc" MaxLength="50" Mandatory="true" TitleItemId="tTitle" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tHideOGTemplate" runat="server" Text="Skrýt vzhled SelveDex" meta:resourcekey="tHideOGTemplate" />
                <td>
                    <og:CheckboxItem ID="HideOGTemplate" runat="server" DataField="HideOGTemplate" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tHideMenu" runat="server" Text="Skrýt menu" meta:resourcekey="tHideMenu" />
                <td>
                    <og:CheckboxItem ID="HideMenu" runat="server" DataField="HideMenu" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tInfoDescription" runat="server" Text="Informační text na stránce" meta:resourcekey="tInfoDescription" />
                <td>
                    <og:LocalizeTextItem ID="InfoDescription" runat="server" DataField="InfoDescription" Mandatory="false" Rows="5" TitleItemId="tInfoDescription" />
                </td>
            </tr>
        </og:GroupItem>

                <og:AuditItem ID="AuditItemUC1" runat="server" ShowDeleteRow="false" />
            </og:TabPage>
            <og:TabPage ID="TabPage1" runat="server" Title="Schéma stránky" meta:resourcekey="tab5Text">
                <og:GroupItem ID="GroupItem3" runat="server" Title="Schéma" meta:resourcekey="giSchema">
                    <tr>
                        <og:TitleItem ID="tType" runat="server" Text="Typ" Mandatory="true" meta:resourcekey="tType" />
                        <td><og:DropDownItem ID="Type" runat="server" DataField="Type" AutoPostBack="true" OnSelectedIndexChanged="Type_SelectedIndexChanged" /></td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tPageDesign" runat="server" Text="Schéma designu stránky" meta:resourcekey="tPageDesign" />
                        <td>&nbsp;</td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <og:TextItem ID="PageDesign" runat="server" DataField="PageDesign" Mandatory="true" Rows="25" />
                        </td>
                    </tr>
                    <tr>
                        <og:TitleItem ID="tMobilePageDesign" runat="server" Text="Schéma mobilního designu stránky" meta:resourcekey="tMobilePageDesign" />
                        <td>&nbsp;</td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <og:TextItem ID="MobilePageDesign" runat="server" DataField="MobilePageDesign" Mandatory="true" Rows="25" />
                        </td>
                    </tr>
                </og:GroupItem>
            </og:TabPage>
            <og:TabPage ID="TabPage2" runat="server" Title="Role a zobrazení" meta:resourcekey="tab2Text">
                <og:GroupItem ID="giRoles" runat="server" meta:resourcekey="giRoles">
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <th class="fTitle"><asp:Localize ID="newRoleText" runat="server" Text="Role:" meta:resourcekey="newRoleText" /></th>
                                    <td><og:DropDownItem ID="newRole" runat="server" DataTextField="RoleName" DataValueField="RoleId" Width="200px" /></td>
                                </tr>
                                <tr>
                                    <th class="fTitle"><asp:Localize ID="chbOperShowText" runat="server" Text="Operace:" meta:resourcekey="chbOperShowText" /></th>
                                    <td>
                                        <asp:CheckBox ID="chbOperShow" runat="server" Checked="true" class="checkbox" meta:resourcekey="chbOperShow" /><br />
                                    </td>
                                </tr>
                                <tr>
                                    <td>&nbsp;</td>
                                    <td><asp:Button ID="addNewRole" runat="server" CssClass="gofilter button" OnClick="addNewRole_Click" meta:resourcekey="addNewRole" /></td>
                                </tr>
                            </table>
                        </td>
                        <td style="padding-left: 20px">
                            <og:GridViewFce ID="gvRoles" runat="server" DataKeyNames="Id" DeleteColumnIndex="999" SelectColumnIndex="0" ShowRowCount="false" ShowDeleteQuestionWithId="false"
                                OnRowDataBound="gvRoles_RowDataBound" OnRowDeleting="gvRoles_RowDeleting" meta:resourcekey="gvRoles">
                                <Columns>
                                    <asp:BoundField DataField="RoleName" SortExpression="RoleName" meta:resourcekey="gvRolesRoleName" />
                                    <ogc:ContentPageRoleOperationBoundField DataField="Operation" SortExpression="Operation" />
                                    <asp:CommandField ButtonType="Image" DeleteImageUrl="~/Images/del.png" ShowDeleteButton="true" meta:resourcekey="gvRolesImage">
                                        <ItemStyle HorizontalAlign="Center" Width="20px" />
                                    </asp:CommandField>
                                </Columns>
                            </og:GridViewFce>
                            <div class="tip"><asp:Localize ID="tipText" runat="server" Text="Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role." meta:resourcekey="tipText" /></div>
                        </td>
                    </tr>
                </og:GroupItem>

                <og:GroupItem ID="giDefaultShow" runat="server" Title="Výchozí zobrazení" meta:resourcekey="giDefaultShow">
                    <tr>
                        <og:TitleItem ID="tShowInDefaultMenu" runat="server" meta:resourcekey="tShowInDefaultMenu" />
                        <td class="data50">
                            <og:CheckboxItem ID="ShowInDefaultMenu" runat="server" DataField="ShowInDefaultMenu" />
                        </td>
                        <td>&nbsp;</td>
                        <td class="data50">&nbsp;</td>
                    </tr>
                </og:GroupItem>
            </og:TabPage>
            <og:TabPage ID="TabPage3" runat="server" Title="Obrázky" meta:resourcekey="tab3Text">
                <og:GroupItem ID="giImage" runat="server" Title="Obrázky" meta:resourcekey="giImage">
                    <tr>
                        <og:TitleItem ID="tImageUrl" runat="server" Text="Obrázek stránky" meta:resourcekey="tImageUrl" />
                        <td class="data50">
                            <og:ServerImageItem ID="ImageUrl" runat="server" DataField="ImageUrl" />
                        </td>
                        <td>&nbsp;</td>
                        <td class="data50">&nbsp;</td>
                    </tr>
                </og:GroupItem>
            </og:TabPage>
            <og:TabPage ID="TabPage4" runat="server" Title="Skripty" meta:resourcekey="tab4Text">
                <div class="block">
                    <table>
                        <tr>
                            <td>
                                <og:ScriptItem ID="Script" runat="server" DataField="Script" RootValue="root-cp-det" Height="600" />
                            </td>
                        </tr>
                    </table>
                </div>
            </og:TabPage>
        </og:TabControl>

    </og:EntityForm>

</asp:Content>
