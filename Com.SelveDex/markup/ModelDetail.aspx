<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.ModelDetail" Title="Model" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backToListButton" runat="server" />
    <Tb:NewButton ID="newButton" runat="server" />
    <Tb:SaveButton ID="saveButton1" runat="server" />
    <Tb:DeleteButton ID="deleteButton" runat="server" />
    <Tb:DocumentationButton ID="documentationButton" runat="server" />
    <Tb:HyperLinkButton ID="generateDoc" runat="server" />
    <Tb:HyperLinkButton ID="check" runat="server" />
    <Tb:HyperLinkButton ID="info" runat="server" />
    <Tb:ModelButton ID="mb" runat="server" />
    <Tb:ArchiveButton ID="bArchive" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnModel ID="dnModel" runat="server" />
    <span id="dnClassDefs" runat="server"><a id="dnClassDefsA" runat="server"><img id="dnClassDefsImg" runat="server" /><asp:Localize ID="dnClassDefsText" runat="server" /></a></span>
    <span id="dnNextQuerys" runat="server"><a id="dnQueryA" runat="server"><img id="dnNextQuerysImg" runat="server" /><asp:Localize ID="dnNextQuerysText" runat="server" /></a></span>
    <span id="dnDataParameter" runat="server"><a id="dnDataParameterA" runat="server"><img id="dnDataParameterImg" runat="server" /><asp:Localize ID="dnDataParameterText" runat="server" /></a></span>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Cl:EntityForm ID="entityForm" runat="server" OnCreateFilter="entityForm_CreateFilter" OnCreateEntity="entityForm_CreateEntity" OnCreateBL="entityForm_CreateBL" OnAfterSave="entityForm_AfterSave" OnAfterBinding="entityForm_AfterBinding" OnBeforeBinding="entityForm_BeforeBinding">
        <Cl:TabControl ID="t1" runat="server">
            <Cl:TabPage ID="tp1" runat="server" Title="Tp1">
                <Fl:GroupItem ID="GroupItem1" runat="server" Title="Group item1">
                    <tr>
                        <Fl:TitleItem ID="tCode" runat="server" Text="Code" />
                        <td>
                            <Fl:TextItem ID="Code" runat="server" DataField="Code" />
                        </td>
                        <td id="tdCode" runat="server">
                            <a id="codeChange" runat="server"><img id="codeChangeImg" runat="server" /></a>
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tName" runat="server" Text="Name" />
                        <td>
                            <Fl:LocalizeTextItem ID="Name" runat="server" DataField="Name" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tEnabled" runat="server" Text="Enabled" />
                        <td>
                            <Fl:CheckboxItem ID="Enabled" runat="server" DataField="Enabled" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tEnableClassModelInfo" runat="server" Text="Enable class model info" />
                        <td>
                            <Fl:CheckboxItem ID="EnableClassModelInfo" runat="server" DataField="EnableClassModelInfo" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tBusinessOwnerId" runat="server" Text="Business owner id" />
                        <td>
                            <Fl:UserItem ID="BusinessOwnerId" runat="server" DataField="BusinessOwnerId" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tITOwnerId" runat="server" Text="Itowner id" />
                        <td>
                            <Fl:UserItem ID="ITOwnerId1" runat="server" DataField="ITOwnerId1" />
                            <Fl:UserItem ID="ITOwnerId2" runat="server" DataField="ITOwnerId2" />
                            <Fl:UserItem ID="ITOwnerId3" runat="server" DataField="ITOwnerId3" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tDescription" runat="server" Text="Description" />
                        <td>
                            <Fl:TextItem ID="Description" runat="server" DataField="Description" />
                            <asp:Localize ID="modelThemeText" runat="server" />
                            <Fl:DropDownItem ID="ModelTheme" runat="server" />
                            <Fl:AuditItem ID="AuditItemUC1" runat="server" />
                        </td>
                    </tr>
                </Fl:GroupItem>
            </Cl:TabPage>
            <Cl:TabPage ID="tpRole" runat="server" Title="Tp role">
                <Fl:GroupItem ID="giRoles" runat="server" Title="Gi roles">
                    <tr><td colspan="2"><Fl:DropDownItem ID="newRole" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Button ID="addNewRole" runat="server" Text="Add" OnClick="addNewRole_Click" /></td></tr>
                    <tr><td colspan="2"><Cl:GridViewFce ID="gvRoles" runat="server" OnRowDataBound="gvRoles_RowDataBound" OnRowDeleting="gvRoles_RowDeleting" OnRowCommand="gvRoles_RowCommand" /></td></tr>
                    <tr><td colspan="2"><asp:Localize ID="tipText" runat="server" /></td></tr>
                </Fl:GroupItem>
                <Fl:GroupItem ID="giMCDLink" runat="server" Title="Gi mcdlink">
                    <tr><td colspan="2"><asp:Localize ID="ddlMCDClassDefText" runat="server" /></td></tr>
                    <tr><td colspan="2"><Fl:DropDownItem ID="ddlMCDClassDef" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Localize ID="ddlMCDModelsText" runat="server" /></td></tr>
                    <tr><td colspan="2"><Fl:DropDownItem ID="ddlMCDModels" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Localize ID="chbMCDEnableText" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="chbMCDEnable" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Localize ID="tbMCDDescriptionText" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:TextBox ID="tbMCDDescription" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Button ID="addNewMCD" runat="server" Text="Add" OnClick="addNewMCDLink_Click" /></td></tr>
                    <tr><td colspan="2"><Cl:GridViewFce ID="gvMCD" runat="server" OnRowDeleting="gvMCD_RowDeleting" OnRowCommand="gvMCD_RowCommand" /></td></tr>
                </Fl:GroupItem>
            </Cl:TabPage>
            <Cl:TabPage ID="tpDopln" runat="server" Title="Tp dopln">
                <Fl:GroupItem ID="giDefaultShow" runat="server" Title="Gi default show">
                    <tr>
                        <Fl:TitleItem ID="tDefaultShowType" runat="server" Text="Default show type" />
                        <td>
                            <Fl:DropDownItem ID="DefaultShowType" runat="server" DataField="DefaultShowType" AutoPostBack="true" OnSelectedIndexChanged="DefaultShowType_SelectedIndexChanged" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tDefaultShowContentPageId" runat="server" Text="Default show content page id" />
                        <td>
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tDefaultShowClassDefId" runat="server" Text="Default show class def id" />
                        <td>
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tDefaultShowQueryId" runat="server" Text="Default show query id" />
                        <td>
                            <Fl:DropDownItem ID="DefaultShowContentPageId" runat="server" DataField="DefaultShowContentPageId" />
                            <Fl:DropDownItem ID="DefaultShowClassDefId" runat="server" DataField="DefaultShowClassDefId" />
                            <Fl:DropDownItem ID="DefaultShowQueryId" runat="server" DataField="DefaultShowQueryId" />
                        </td>
                    </tr>
                </Fl:GroupItem>
            </Cl:TabPage>
            <Cl:TabPage ID="tpUserDoc" runat="server" Title="Tp user doc">
                <table><tr>
                    <Fl:TitleItem ID="tFileName" runat="server" Text="File name" />
                    <td>
                        <asp:FileUpload ID="File" runat="server" />
                        <asp:Button ID="bSave" runat="server" Text="Upload" OnClick="bSave_Click" />
                        <Cl:GridViewFce ID="gvUserDocumentation" runat="server" OnRowDeleting="gvUserDocumentation_RowDeleting" />
                    </td>
                </tr></table>
            </Cl:TabPage>
            <Cl:TabPage ID="tp5" runat="server" Title="Tp5">
                <Fl:GroupItem ID="GroupItem7" runat="server" Title="Group item7">
                    <tr>
                        <Fl:TitleItem ID="tImageUrlBig" runat="server" Text="Image url big" />
                        <td>
                            <Fl:ServerImageItem ID="ImageUrlBig" runat="server" DataField="ImageUrlBig" />
                        </td>
                    </tr>
                </Fl:GroupItem>
            </Cl:TabPage>
        </Cl:TabControl>
    </Cl:EntityForm>
</asp:Content>
