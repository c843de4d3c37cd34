<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.JobDetail" Title="Job" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:BackToListButton ID="backToListButton" runat="server" />
    <Tb:NewButton ID="newButton" runat="server" />
    <Tb:SaveButton ID="saveButton" runat="server" />
    <Tb:DeleteButton ID="deleteButton" runat="server" />
    <Tb:HyperLinkButton ID="steps" runat="server" />
    <Tb:HyperLinkButton ID="hist" runat="server" />
    <Tb:ObjectReferenceButton ID="tbObjRef" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnJob ID="dnJob" runat="server" />
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <a id="aTimePlan" runat="server"><img id="Img1" runat="server" /><asp:Localize ID="dnTimePlan" runat="server" /></a>
    <Cl:EntityForm ID="entityForm" runat="server" OnCreateFilter="entityForm_CreateFilter" OnCreateEntity="entityForm_CreateEntity" OnCreateBL="entityForm_CreateBL" OnAfterSave="entityForm_AfterSave" OnAfterBinding="entityForm_AfterBinding" OnSaveEntity="entityForm_SaveEntity">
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
                            <Fl:TextItem ID="Name" runat="server" DataField="Name" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tEnabled" runat="server" Text="Enabled" />
                        <td>
                            <Fl:CheckboxItem ID="Enabled" runat="server" DataField="Enabled" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tDescription" runat="server" Text="Description" />
                        <td>
                            <Fl:TextItem ID="Description" runat="server" DataField="Description" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tCondition" runat="server" Text="Condition" />
                        <td>
                            <Fl:TextItem ID="Condition" runat="server" DataField="Condition" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tLastDateTimeStart" runat="server" Text="Last date time start" />
                        <td>
                            <Fl:DateTimeItem ID="LastDateTimeStart" runat="server" DataField="LastDateTimeStart" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tLastResultStatus" runat="server" Text="Last result status" />
                        <td>
                            <Fl:TextItem ID="LastResultStatus" runat="server" DataField="LastResultStatus" />
                        </td>
                    </tr>
                    <tr>
                        <Fl:TitleItem ID="tNextRun" runat="server" Text="Next run" />
                        <td>
                            <Fl:DateTimeItem ID="NextRun" runat="server" DataField="NextRun" />
                        </td>
                    </tr>
                </Fl:GroupItem>
                <Fl:GroupItem ID="GroupItem2" runat="server" Title="Group item2">
                    <tr>
                        <Fl:TitleItem ID="TitleItem1" runat="server" Text="Title item1" />
                        <td>
                            <Fl:DropDownItem ID="FrequencyType" runat="server" DataField="FrequencyType" AutoPostBack="true" OnSelectedIndexChanged="FrequencyType_SelectedIndexChanged" />
                        </td>
                    </tr>
                    <Fl:TrItem ID="trDay" runat="server">
                        <Fl:TitleItem ID="tFrequencyDaily" runat="server" Text="Frequency daily" />
                        <td>
                                <asp:Localize ID="Localize3" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailyMo" runat="server" DataField="FrequencyDailyMo" />
                                <asp:Localize ID="Localize4" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailyTu" runat="server" DataField="FrequencyDailyTu" />
                                <asp:Localize ID="Localize5" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailyWe" runat="server" DataField="FrequencyDailyWe" />
                                <asp:Localize ID="Localize6" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailyTh" runat="server" DataField="FrequencyDailyTh" />
                                <asp:Localize ID="Localize7" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailyFr" runat="server" DataField="FrequencyDailyFr" />
                                <asp:Localize ID="Localize8" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailySa" runat="server" DataField="FrequencyDailySa" />
                                <asp:Localize ID="Localize2" runat="server" />
                                <Fl:CheckboxItem ID="FrequencyDailySu" runat="server" DataField="FrequencyDailySu" />
                            </td>
                    </Fl:TrItem>
                    <Fl:TrItem ID="trMonth" runat="server">
                        <Fl:TitleItem ID="tFrequencyMonthDayInMonth" runat="server" Text="Frequency month day in month" />
                        <td>
                                <Fl:DropDownItem ID="FrequencyMonthDayInMonth" runat="server" DataField="FrequencyMonthDayInMonth" />
                            </td>
                    </Fl:TrItem>
                    <Fl:TrItem ID="tr1" runat="server">
                        <Fl:TitleItem ID="tDailyFrequencyInTime" runat="server" Text="Daily frequency in time" />
                        <td>
                                <Fl:DateTimeItem ID="DailyFrequencyInTime" runat="server" DataField="DailyFrequencyInTime" />
                            </td>
                    </Fl:TrItem>
                    <Fl:TrItem ID="tr2" runat="server">
                        <Fl:TitleItem ID="tDailyFrequencyStart" runat="server" Text="Daily frequency start" />
                        <td>
                                <Fl:DateTimeItem ID="DailyFrequencyStart" runat="server" DataField="DailyFrequencyStart" />
                            </td>
                        <Fl:TitleItem ID="tDailyFrequencyEveryTime" runat="server" Text="Daily frequency every time" />
                        <td>
                                <Fl:DateTimeItem ID="DailyFrequencyEveryTime" runat="server" DataField="DailyFrequencyEveryTime" />
                            </td>
                    </Fl:TrItem>
                    <Fl:TrItem ID="tr3" runat="server">
                        <Fl:TitleItem ID="tDailyFrequencyEnd" runat="server" Text="Daily frequency end" />
                        <td>
                                <Fl:DateTimeItem ID="DailyFrequencyEnd" runat="server" DataField="DailyFrequencyEnd" />
                            </td>
                    </Fl:TrItem>
                    <Fl:TrItem ID="tr4" runat="server">
                        <Fl:TitleItem ID="tDurationStart" runat="server" Text="Duration start" />
                        <td>
                                <Fl:DateTimeItem ID="DurationStart" runat="server" DataField="DurationStart" />
                            </td>
                        <Fl:TitleItem ID="tDurationEnd" runat="server" Text="Duration end" />
                        <td>
                                <Fl:DateTimeItem ID="DurationEnd" runat="server" DataField="DurationEnd" />
                                <Fl:AuditItem ID="AuditItemUC1" runat="server" />
                            </td>
                    </Fl:TrItem>
                </Fl:GroupItem>
            </Cl:TabPage>
            <Cl:TabPage ID="TabPage1" runat="server" Title="Tab page1">
                <Fl:GroupItem ID="giRoles" runat="server" Title="Gi roles">
                    <tr><td colspan="2"><asp:Localize ID="locRoles" runat="server" /></td></tr>
                    <tr><td colspan="2"><Fl:DropDownItem ID="newRole" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Localize ID="locOper" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="chbOperShowLog" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="chbOperRun" runat="server" /></td></tr>
                    <tr><td colspan="2"><asp:Button ID="addNewRole" runat="server" Text="Add" OnClick="addNewRole_Click" /></td></tr>
                    <tr><td colspan="2"><Cl:GridViewFce ID="gvRoles" runat="server" OnRowDataBound="gvRoles_RowDataBound" OnRowDeleting="gvRoles_RowDeleting" /></td></tr>
                    <tr><td colspan="2"><asp:Localize ID="Localize1" runat="server" /></td></tr>
                </Fl:GroupItem>
            </Cl:TabPage>
        </Cl:TabControl>
    </Cl:EntityForm>
</asp:Content>
