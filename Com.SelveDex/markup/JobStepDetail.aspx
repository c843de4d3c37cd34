<%@ Page Title="Krok jobu" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="JobStepDetail.aspx.cs" Inherits="Com.SelveDex.JobStepDetail" HelpPageUrl="JobStepDetail" Theme="Theme_Black" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="og" %>

<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="JobSteps.aspx" />
        <og:NewButton ID="newButton" runat="server" NavigateUrl="JobStepDetail.aspx" AddIdToUrl="false" />
        <og:SaveButton ID="saveButton" runat="server" NavigateBackUrl="JobSteps.aspx" />
        <og:DeleteButton ID="deleteButton" runat="server" NavigateBackUrl="JobSteps.aspx" />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">
    <og:DnJob ID="dnJob" runat="server" ShowSeznam="true" ShowDetail="true" />
    <og:DnJobStep ID="dnJobStep" runat="server" ShowSeznam="true" ShowDetail="true" />
</asp:Content>

<asp:Content ID="Content6" ContentPlaceHolderID="cpC" runat="server">


    <og:EntityForm ID="entityForm" runat="server"
        OnCreateBL="entityForm_CreateBL"
        OnCreateEntity="entityForm_CreateEntity"
        OnCreateFilter="entityForm_CreateFilter"
        OnAfterSave="entityForm_AfterSave"
        OnBeforeBinding="entityForm_BeforeBinding"
        OnAfterBinding="entityForm_AfterBinding"
        OnSaveEntity="entityForm_SaveEntity">

        <og:GroupItem ID="GroupItem1" runat="server" Title="Základní vlastnosti" meta:resourcekey="GroupItem1">
            <tr>
                <og:TitleItem ID="tName" runat="server" Text="Název" Mandatory="true" meta:resourcekey="tName" />
                <td>
                    <og:TextItem ID="Name" runat="server" DataField="Name" MaxLength="50" Mandatory="true" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tDescription" runat="server" Text="Poznámka" meta:resourcekey="tDescription" />
                <td>
                    <og:TextItem ID="Description" runat="server" DataField="Description" Rows="5" Mandatory="false" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tEnabled" runat="server" Text="Povoleno" meta:resourcekey="tEnabled" />
                <td>
                    <og:CheckboxItem ID="Enabled" runat="server" DataField="Enabled" />
                </td>
            </tr>

            <tr>
                <td>&nbsp;</td>
                <td>&nbsp;</td>
            </tr>

            <tr>
                <og:TitleItem ID="tType" runat="server" Text="Typ" Mandatory="true" meta:resourcekey="tType" />
                <td>
                    <og:DropDownItem ID="Type" runat="server" DataField="Type" Mandatory="true" AutoPostBack="true" OnSelectedIndexChanged="Type_SelectedIndexChanged" />
                </td>
            </tr>

            <og:TrItem ID="trExport" runat="server">
                <og:TitleItem ID="tRunExportId" runat="server" Text="Export" Mandatory="true" meta:resourcekey="tRunExportId" />
                <td>
                    <og:DropDownItem ID="RunExportId" runat="server" DataField="RunExportId" Mandatory="false" />
                </td>
            </og:TrItem>
            <og:TrItem ID="trImport" runat="server">
                <og:TitleItem ID="tRunImportId" runat="server" Text="Import" Mandatory="true" meta:resourcekey="tRunImportId" />
                <td>
                    <og:DropDownItem ID="RunImportId" runat="server" DataField="RunImportId" Mandatory="false" />
                </td>
            </og:TrItem>
            <og:TrItem ID="trJob" runat="server">
                <og:TitleItem ID="tRunJobId" runat="server" Text="Job" Mandatory="true" meta:resourcekey="tRunJobId" />
                <td>
                    <og:DropDownItem ID="RunJobId" runat="server" DataField="RunJobId" Mandatory="false" />
                </td>
            </og:TrItem>
            <og:TrItem ID="trGetUlrPage" runat="server">
                <og:TitleItem ID="tUrlPage" runat="server" Text="Url stránky" Mandatory="true" meta:resourcekey="tUrlPage" />
                <td>
                    <og:TextItem ID="UrlPage" runat="server" DataField="UrlPage" MaxLength="2000" Mandatory="false" />
                </td>
            </og:TrItem>
            <og:TrItem ID="trCommnadLine" runat="server">
                <og:TitleItem ID="tCommnadLine" runat="server" Text="Příkaz příkazové řádky" Mandatory="true" meta:resourcekey="tCommnadLine" />
                <td>
                    <og:TextItem ID="CommnadLine" runat="server" DataField="CommnadLine" Rows="10" Mandatory="false" />
                </td>
            </og:TrItem>
            <og:TrItem ID="trJSScript" runat="server">
                <og:TitleItem ID="tJSScript" runat="server" Text="Skript" Mandatory="true" meta:resourcekey="tJSScript" />
                <td>
                    <og:ScriptItem ID="JSScript" runat="server" DataField="JSScript" RootValue="root-job-script" Height="400" />
                </td>
            </og:TrItem>
            <og:TrItem ID="trWorkflowSeq" runat="server">
                <og:TitleItem ID="tRunWorkflowSeqId" runat="server" Text="Workflow" Mandatory="true" />
                <td>
                    <og:DropDownItem ID="RunWorkflowSeqId" runat="server" DataField="RunWorkflowSeqId" Mandatory="false" DataTextField="Model_WorkflowName" />
                </td>
            </og:TrItem>

            <tr>
                <td>&nbsp;</td>
                <td>&nbsp;</td>
            </tr>

            <tr>
                <og:TitleItem ID="tSuccessAction" runat="server" Text="Akce po splnění kroku" Mandatory="true" meta:resourcekey="tSuccessAction" />
                <td>
                    <og:DropDownItem ID="SuccessAction" runat="server" DataField="SuccessAction" Mandatory="true" />
                </td>
            </tr>
            <tr>
                <og:TitleItem ID="tFailAction" runat="server" Text="Akce po selhání kroku" Mandatory="true" meta:resourcekey="tFailAction" />
                <td>
                    <og:DropDownItem ID="FailAction" runat="server" DataField="FailAction" Mandatory="true" />
                </td>
            </tr>

        </og:GroupItem>

        <og:AuditItem ID="AuditItemUC1" runat="server" ShowDeleteRow="false" />

    </og:EntityForm>

</asp:Content>
