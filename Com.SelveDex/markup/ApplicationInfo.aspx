<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.ApplicationInfo" Title="Application settings" %>
<%@ Register TagPrefix="Cl" Namespace="Com.SelveDex.Common.Controls" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Dn" Namespace="Com.SelveDex.Controls.Dns" Assembly="Com.SelveDex" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:SaveButton ID="saveButton" runat="server" OnClick="saveButton_Click" />
    <Tb:HyperLinkButton ID="check" runat="server" />
    <Tb:ToolbarButton ID="checkDB" runat="server" OnClick="checkDB_Click" />
    <Tb:ToolbarButton ID="clearCache" runat="server" OnClick="clearCache_Click" />
    <Tb:HyperLinkButton ID="modules" runat="server" />
    <Tb:HyperLinkButton ID="errorLog" runat="server" />
    <Tb:HyperLinkButton ID="lenloc" runat="server" />
    <Tb:HyperLinkButton ID="appEvents" runat="server" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <Dn:DnApplicationInfo ID="dnMAppInfo" runat="server" />
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Cl:TabControl ID="t1" runat="server">
        <Cl:TabPage ID="tp1" runat="server" Title="Tp1">
            <asp:Localize ID="tipDiv1" runat="server" />
            <Fl:GroupItem ID="GroupItem1" runat="server" Title="Group item1">
                <tr>
                    <Fl:TitleItem ID="tInstanceName" runat="server" Text="Instance name" />
                    <td>
                        <Fl:TextItem ID="InstanceName" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tEnvironmentName" runat="server" Text="Environment name" />
                    <td>
                        <Fl:TextItem ID="EnvironmentName" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tLic" runat="server" Text="Lic" />
                    <td>
                        <Fl:TextItem ID="Licence" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tAdminLogins" runat="server" Text="Admin logins" />
                    <td>
                        <Fl:TextItem ID="AdminLogins" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tAppPath" runat="server" Text="App path" />
                    <td>
                        <Fl:TextItem ID="AppPath" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem1" runat="server" Text="Title item1" />
                    <td>
                        <Fl:RadioButtonItem ID="rbAuthentificationModeForms" runat="server" />
                        <Fl:RadioButtonItem ID="rbAuthentificationModeWindows" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem2" runat="server" Text="Title item2" />
                    <td>
                        <Fl:RadioButtonItem ID="rbAssingRoleInternal" runat="server" />
                        <Fl:RadioButtonItem ID="rbAssingRoleExternal" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem3" runat="server" Text="Title item3" />
                    <td>
                        <Fl:CheckboxItem ID="chbEnableCreateUsers" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem5" runat="server" Text="Title item5" />
                    <td>
                        <Fl:LabelItem ID="PersonClassDef" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem6" runat="server" Text="Title item6" />
                    <td>
                        <Fl:LabelItem ID="PersonColumnClassDef" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem10" runat="server" Text="Title item10" />
                    <td>
                        <Fl:LabelItem ID="PersonPhoneColumnClassDef" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="tPersonOrgStructure" runat="server" Text="Person org structure" />
                    <td>
                        <Fl:LabelItem ID="PersonOrgStructure" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem8" runat="server" Text="Title item8" />
                    <td>
                        <Fl:LabelItem ID="PersonGroupClassDef" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem11" runat="server" Text="Title item11" />
                    <td>
                        <Fl:LabelItem ID="PersonsInGroupColumnClassDef" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem4" runat="server" Text="Title item4" />
                    <td>
                        <Fl:TextItem ID="MaxFileLength" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem7" runat="server" Text="Title item7" />
                    <td>
                        <Fl:TextItem ID="BlindEmail" runat="server" />
                    </td>
                </tr>
                <tr>
                    <Fl:TitleItem ID="TitleItem9" runat="server" Text="Title item9" />
                    <td>
                        <Fl:CheckboxItem ID="EnableWebServices" runat="server" />
                    </td>
                </tr>
            </Fl:GroupItem>
        </Cl:TabPage>
        <Cl:TabPage ID="tp2" runat="server" Title="Tp2">
            <Fl:GroupItem ID="giKonfiguration" runat="server" Title="Gi konfiguration">
                <tr>
                    <Fl:TitleItem ID="tDefaultPageId" runat="server" Text="Default page id" />
                    <td>
                        <Fl:DropDownItem ID="DefaultPageId" runat="server" />
                    </td>
                </tr>
            </Fl:GroupItem>
        </Cl:TabPage>
        <Cl:TabPage ID="tp3" runat="server" Title="Tp3">
            <table><tr>
                <Fl:TitleItem ID="tAppInfo" runat="server" Text="App info" />
                <td>
                    <Fl:LocalizeTextItem ID="AppInfoMessage" runat="server" />
                </td>
            </tr></table>
            <table><tr>
                <Fl:TitleItem ID="tAppInfoFrom" runat="server" Text="App info from" />
                <td>
                    <Fl:DateTimeItem ID="AppInfoFrom" runat="server" />
                </td>
            </tr></table>
            <table><tr>
                <Fl:TitleItem ID="tAppInfoTo" runat="server" Text="App info to" />
                <td>
                    <Fl:DateTimeItem ID="AppInfoTo" runat="server" />
                </td>
            </tr></table>
            <table><tr>
                <Fl:TitleItem ID="tEnableIntegration" runat="server" Text="Enable integration" />
                <td>
                    <Fl:CheckboxItem ID="EnableIntegration" runat="server" />
                </td>
            </tr></table>
            <table><tr>
                <Fl:TitleItem ID="tEnableLoginOnlyAdmin" runat="server" Text="Enable login only admin" />
                <td>
                    <Fl:CheckboxItem ID="EnableLoginOnlyAdmin" runat="server" />
                </td>
            </tr></table>
            <table><tr>
                <Fl:TitleItem ID="tEnableLoginForUsers" runat="server" Text="Enable login for users" />
                <td>
                    <Fl:UserItem ID="EnableLoginForUsers" runat="server" />
                </td>
            </tr></table>
        </Cl:TabPage>
    </Cl:TabControl>
</asp:Content>
