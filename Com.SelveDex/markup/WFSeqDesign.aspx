<%@ Page Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.WFSeqDesign" Title="Workflow design" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="uc" TagName="ScriptsAndStyles" Src="~/Controls/ScriptsAndStyles.ascx" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Workflow design</title>
    <uc:ScriptsAndStyles ID="ScriptsAndStyles" runat="server" />
</head>
<body>
<form id="form1" runat="server">
<a id="dnNextDesignA" runat="server"><img id="dnNextDesignImg" runat="server" /><asp:Localize ID="dnNextDesignALink" runat="server" /></a>
<Tb:SaveButton ID="saveButton" runat="server" OnClick="saveButton_Click" />
<asp:Literal ID="lTitle" runat="server" />
<a id="helpPageUrl" runat="server"><img id="helpImg" runat="server" /></a>
<asp:Panel ID="pJS" runat="server" />
<asp:Panel ID="pRelations" runat="server" />
<span id="pSource2" runat="server"></span>
<asp:Literal ID="ActivityList" runat="server" />
<asp:Localize ID="tab1" runat="server" />
<asp:Localize ID="tab2" runat="server" />
<asp:Panel ID="pSourceA" runat="server" />
<asp:Panel ID="pSourceB" runat="server" />
<span id="pContainerBack" runat="server"></span>
<asp:Literal ID="lContActName" runat="server" />
<a id="aContainerBack" runat="server"><asp:Localize ID="Localize7" runat="server" /></a>
<asp:HiddenField ID="hfNewL" runat="server" />
<asp:HiddenField ID="hfNewT" runat="server" />
<asp:HiddenField ID="hfNewA" runat="server" />
<asp:HiddenField ID="hfId" runat="server" />
<asp:HiddenField ID="hfName" runat="server" />
<asp:HiddenField ID="hfDesc" runat="server" />
<asp:HiddenField ID="hfT1" runat="server" />
<asp:HiddenField ID="hfT2" runat="server" />
<asp:HiddenField ID="hfT3" runat="server" />
<asp:HiddenField ID="hfT4" runat="server" />
<asp:HiddenField ID="hfId1" runat="server" />
<asp:HiddenField ID="hfId2" runat="server" />
<asp:HiddenField ID="hfId3" runat="server" />
<asp:HiddenField ID="hfId4" runat="server" />
<asp:HiddenField ID="hfId5" runat="server" />
<asp:HiddenField ID="hfRelLineStyle" runat="server" />
<asp:HiddenField ID="hfRelLineType" runat="server" />
<asp:HiddenField ID="hfRelLineWidth" runat="server" />
<asp:HiddenField ID="hfRelLineColor" runat="server" />
<div id="dlgAct_SendEmail" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_SM" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_SM" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_SM" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_SM" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllActNotif_SM" runat="server" Text="Act notif" />
            <td>
                <asp:DropDownList ID="dllActNotif_SM" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllActDist_SM" runat="server" Text="Act dist" />
            <td>
                <asp:DropDownList ID="dllActDist_SM" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActEmailTo_SM" runat="server" Text="Act email to" />
            <td>
                <asp:TextBox ID="tbActEmailTo_SM" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActSubject_SM" runat="server" Text="Act subject" />
            <td>
                <asp:TextBox ID="tbActSubject_SM" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActBody_SM" runat="server" Text="Act body" />
            <td>
                <asp:TextBox ID="tbActBody_SM" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_RunScript" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_RS" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_RS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_RS" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_RS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActScript_RS" runat="server" Text="Act script" />
            <td>
                <Fl:ScriptItem ID="siActScript_RS" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_Condition" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_CO" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_CO" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_CO" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_CO" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActCondition_CO" runat="server" Text="Act condition" />
            <td>
                <Fl:ScriptItem ID="siActCondition_CO" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_Cycle" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_CY" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_CY" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_CY" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_CY" runat="server" />
                <asp:Localize ID="Localize5" runat="server" />
                <asp:Localize ID="Localize6" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActForFrom_CY" runat="server" Text="Act for from" />
            <td>
                <Fl:IntegerItem ID="tbActForFrom_CY" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActForTo_CY" runat="server" Text="Act for to" />
            <td>
                <Fl:IntegerItem ID="tbActForTo_CY" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActForStep_CY" runat="server" Text="Act for step" />
            <td>
                <Fl:IntegerItem ID="tbActForStep_CY" runat="server" />
                <asp:Localize ID="ttbActScriptFor_CY" runat="server" />
                <Fl:ScriptItem ID="sitbActScriptFor_CY" runat="server" />
                <asp:Localize ID="ttbActScriptWhile_CY" runat="server" />
                <Fl:ScriptItem ID="siActScriptWhile_CY" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_RunExport" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_RE" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_RE" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_RE" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_RE" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllActImport_RE" runat="server" Text="Act import" />
            <td>
                <asp:DropDownList ID="dllActExport_RE" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_RunImport" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_RI" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_RI" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_RI" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_RI" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllActImport_RI" runat="server" Text="Act import" />
            <td>
                <asp:DropDownList ID="dllActImport_RI" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_NestedSynchronization" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_NS" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_NS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_NS" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_NS" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_Synchronization" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_SY" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_SY" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_SY" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_SY" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tchbOnlyOnePassage_SY" runat="server" Text="Only one passage" />
            <td>
                <asp:CheckBox ID="chbOnlyOnePassage_SY" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tchbInoreDupCall_SY" runat="server" Text="Inore dup call" />
            <td>
                <asp:CheckBox ID="chbInoreDupCall_SY" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_TimeSleep" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_TS" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_TS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_TS" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_TS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActMonth_TS" runat="server" Text="Act month" />
            <td>
                <Fl:IntegerItem ID="tbActMonth_TS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDay_TS" runat="server" Text="Act day" />
            <td>
                <Fl:IntegerItem ID="tbActDay_TS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActHour_TS" runat="server" Text="Act hour" />
            <td>
                <Fl:IntegerItem ID="tbActHour_TS" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActMinute_TS" runat="server" Text="Act minute" />
            <td>
                <Fl:IntegerItem ID="tbActMinute_TS" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_Task" runat="server" style="display: none">
    <table>
        <tr><td colspan="2"><asp:Localize ID="Localize1" runat="server" /></td></tr>
        <tr><td colspan="2"><asp:Localize ID="Localize2" runat="server" /></td></tr>
        <tr><td colspan="2"><asp:Localize ID="Localize3" runat="server" /></td></tr>
        <tr>
            <Fl:TitleItem ID="ttbActName_TA" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_TA" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllActClass_TA" runat="server" Text="Act class" />
            <td>
                <asp:DropDownList ID="dllActClass_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActCode_TA" runat="server" Text="Act code" />
            <td>
                <asp:TextBox ID="tbActCode_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActCat_TA" runat="server" Text="Act cat" />
            <td>
                <asp:TextBox ID="tbActCat_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDeadline_TA" runat="server" Text="Act deadline" />
            <td>
                <Fl:IntegerItem ID="tbActDeadline_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tddlTaas_TA" runat="server" Text="Ddl taas" />
            <td>
                <asp:DropDownList ID="ddlTaas_TA" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tsendDefEmail_TA" runat="server" Text="Send def email" />
            <td>
                <asp:CheckBox ID="sendDefEmail_TA" runat="server" />
                <Fl:ScriptItem ID="siActInitScript_TA" runat="server" />
                <Fl:ScriptItem ID="siActUserScript_TA" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_RunWorkflow" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_RW" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_RW" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_RW" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_RW" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllActWF_RW" runat="server" Text="Act wf" />
            <td>
                <asp:DropDownList ID="dllActWF_RW" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tchbActSynch_RW" runat="server" Text="Act synch" />
            <td>
                <asp:CheckBox ID="chbActSynch_RW" runat="server" />
                <asp:Localize ID="loc" runat="server" />
                <Fl:ScriptItem ID="siActBefore_RW" runat="server" />
                <asp:Localize ID="Localize4" runat="server" />
                <Fl:ScriptItem ID="siActAfter_RW" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_End" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_EN" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_EN" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_EN" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_EN" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tstop_EN" runat="server" Text="Tstop" />
            <td>
                <asp:DropDownList ID="ddlStop_EN" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tf_tbLogMessage_EN" runat="server" Text="F" />
            <td>
                <asp:TextBox ID="f_tbLogMessage_EN" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_Continue" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_CN" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_CN" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_CN" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_CN" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgAct_Event" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="ttbActName_EV" runat="server" Text="Act name" />
            <td>
                <asp:TextBox ID="tbActName_EV" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActDesc_EV" runat="server" Text="Act desc" />
            <td>
                <asp:TextBox ID="tbActDesc_EV" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="ttbActCode_JO" runat="server" Text="Act code" />
            <td>
                <asp:TextBox ID="tbActCode_JO" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tchbCallByHttp_EV" runat="server" Text="Call by http" />
            <td>
                <asp:CheckBox ID="chbCallByHttp_EV" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tchbCallByWebService_EV" runat="server" Text="Call by web service" />
            <td>
                <asp:CheckBox ID="chbCallByWebService_EV" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tdllTypeCall_EV" runat="server" Text="Type call" />
            <td>
                <asp:DropDownList ID="dllTypeCall_EV" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="TitleItem1" runat="server" Text="Title item1" />
            <td>
                <Fl:ScriptItem ID="siActScript_EV" runat="server" />
            </td>
        </tr>
    </table>
</div>
<div id="dlgLink" runat="server" style="display: none">
    <table>
        <tr>
            <Fl:TitleItem ID="trelLineStyle" runat="server" Text="Rel line style" />
            <td>
                <asp:DropDownList ID="relLineStyle" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="trelLineType" runat="server" Text="Rel line type" />
            <td>
                <asp:DropDownList ID="relLineType" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tiiRelLineWidth" runat="server" Text="Rel line width" />
            <td>
                <Fl:IntegerItem ID="iiRelLineWidth" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tcRelLineColor" runat="server" Text="Rel line color" />
            <td>
                <Fl:ColorItem ID="cRelLineColor" runat="server" />
            </td>
        </tr>
    </table>
</div>
<asp:Literal ID="lJS" runat="server" />
<Cl:InfoPanel ID="info" runat="server" />
<asp:HiddenField ID="hfPosition" runat="server" />
</form>
</body>
</html>
