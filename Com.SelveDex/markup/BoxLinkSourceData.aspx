<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.BoxLinkSourceData" Title="Box links web part" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backToListButton" runat="server" />
    <Tb:SaveButton ID="saveButton" runat="server" OnClick="bSave_Click" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnContentPage ID="dnContentPage" runat="server" />
    <Dn:DnContentPageDesign ID="dnPageDesign" runat="server" />
    <a id="dnWebPart" runat="server"><asp:Localize ID="Localize2" runat="server" Text="Web part" /></a>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Cl:TabControl ID="t1" runat="server">
        <Cl:TabPage ID="tp1" runat="server" Title="Tp1">
            <table>
                <tr>
                    <Fl:TitleItem ID="tCode" runat="server" Text="Code" />
                    <td>
                        <Fl:TextItem ID="Code" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tTitle" runat="server" Text="Title" />
                    <td>
                        <Fl:TextItem ID="cTitle" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tColumnCount" runat="server" Text="Column count" />
                    <td>
                        <Fl:IntegerItem ID="ColumnCount" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tShowStyleType" runat="server" Text="Show style type" />
                    <td>
                        <Fl:DropDownItem ID="ShowStyleType" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tShowParentLevelType" runat="server" Text="Show parent level type" />
                    <td>
                        <Fl:DropDownItem ID="ShowParentLevelType" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tAlwaysShowRecord" runat="server" Text="Always show record" />
                    <td>
                        <Fl:CheckboxItem ID="AlwaysShowRecord" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tNoFindDataRow" runat="server" Text="No find data row" />
                    <td>
                        <Fl:LocalizeTextItem ID="NoFindDataRow" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ClassDefId" runat="server" Text="Level1 class def id" />
                    <td>
                        <Fl:DropDownItem ID="Level1ClassDefId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Level1ClassDefId_SelectedIndexChanged" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1TitleColumnId" runat="server" Text="Level1 title column id" />
                    <td>
                        <Fl:DropDownItem ID="Level1TitleColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1DateColumnId" runat="server" Text="Level1 date column id" />
                    <td>
                        <Fl:DropDownItem ID="Level1DateColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnImageId" runat="server" Text="Level1 column image id" />
                    <td>
                        <Fl:DropDownItem ID="Level1ColumnImageId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnId1" runat="server" Text="Level1 column id1" />
                    <td>
                        <Fl:DropDownItem ID="Level1ColumnId1" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnId1Search" runat="server" Text="Level1 column id1 search" />
                    <td>
                        <Fl:CheckboxItem ID="Level1ColumnId1Search" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnId1SearchGroup" runat="server" Text="Level1 column id1 search group" />
                    <td>
                        <Fl:TextItem ID="Level1ColumnId1SearchGroup" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnId2" runat="server" Text="Level1 column id2" />
                    <td>
                        <Fl:DropDownItem ID="Level1ColumnId2" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnId2Search" runat="server" Text="Level1 column id2 search" />
                    <td>
                        <Fl:CheckboxItem ID="Level1ColumnId2Search" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1ColumnId2SearchGroup" runat="server" Text="Level1 column id2 search group" />
                    <td>
                        <Fl:TextItem ID="Level1ColumnId2SearchGroup" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1TextColumnId" runat="server" Text="Level1 text column id" />
                    <td>
                        <Fl:DropDownItem ID="Level1TextColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1AddToUrl" runat="server" Text="Level1 add to url" />
                    <td>
                        <Fl:TextItem ID="Level1AddToUrl" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel1RatingColumnId" runat="server" Text="Level1 rating column id" />
                    <td>
                        <Fl:DropDownItem ID="Level1RatingColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel12LinkColumnId" runat="server" Text="Level12 link column id" />
                    <td>
                        <Fl:DropDownItem ID="Level12LinkColumnId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Level12LinkColumnId_SelectedIndexChanged" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel2ClassDefName" runat="server" Text="Level2 class def name" />
                    <td>
                        <Fl:TextItem ID="Level2ClassDefName" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel2TitleColumnId" runat="server" Text="Level2 title column id" />
                    <td>
                        <Fl:DropDownItem ID="Level2TitleColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel2DescriptionColumnId" runat="server" Text="Level2 description column id" />
                    <td>
                        <Fl:DropDownItem ID="Level2DescriptionColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel2ColumnImageId" runat="server" Text="Level2 column image id" />
                    <td>
                        <Fl:DropDownItem ID="Level2ColumnImageId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel2SearchGroup" runat="server" Text="Level2 search group" />
                    <td>
                        <Fl:TextItem ID="Level2SearchGroup" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel23LinkColumnId" runat="server" Text="Level23 link column id" />
                    <td>
                        <Fl:DropDownItem ID="Level23LinkColumnId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Level23LinkColumnId_SelectedIndexChanged" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel3ClassDefName" runat="server" Text="Level3 class def name" />
                    <td>
                        <Fl:TextItem ID="Level3ClassDefName" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel3TitleColumnId" runat="server" Text="Level3 title column id" />
                    <td>
                        <Fl:DropDownItem ID="Level3TitleColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel3DescriptionColumnId" runat="server" Text="Level3 description column id" />
                    <td>
                        <Fl:DropDownItem ID="Level3DescriptionColumnId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel3ColumnImageId" runat="server" Text="Level3 column image id" />
                    <td>
                        <Fl:DropDownItem ID="Level3ColumnImageId" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLevel3SearchGroup" runat="server" Text="Level3 search group" />
                    <td>
                        <Fl:TextItem ID="Level3SearchGroup" runat="server" />
                    </td>
                </tr>
            </table>
        </Cl:TabPage>
        <Cl:TabPage ID="TabPage1" runat="server" Title="Tab page1">
            <Fl:ScriptItem ID="Script" runat="server" />
        </Cl:TabPage>
    </Cl:TabControl>
</asp:Content>
