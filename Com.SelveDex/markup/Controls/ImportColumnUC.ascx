<%@ Control Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.Controls.ImportColumnUC" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<table class="importColumn">
<tr>
    <td><asp:TextBox ID="name" runat="server" /></td>
    <td><asp:TextBox ID="columnName" runat="server" /></td>
    <td><asp:Literal ID="columnType" runat="server" /></td>
    <td><asp:CheckBox ID="chbMandatory" runat="server" /></td>
    <td><asp:CheckBox ID="chbColumnImport" runat="server" /></td>
    <td><asp:CheckBox ID="chbMapingColumn" runat="server" /></td>
    <td><asp:TextBox ID="defaultValue" runat="server" /></td>
    <td>
        <asp:CheckBox ID="chbSetNull" runat="server" />
        <asp:TextBox ID="tbNullValue" runat="server" />
        <og:GuidItem ID="guidNullValue" runat="server" />
        <og:DoubleItem ID="douNullValue" runat="server" />
        <og:IntegerItem ID="inNullValue" runat="server" />
        <og:DateTimeItem ID="dateNullValue" runat="server" />
        <og:ColorItem ID="colNullValue" runat="server" />
        <og:ServerImageItem ID="siNullValue" runat="server" />
        <og:YesNoDropDownItem ID="ynNullValue" runat="server" />
    </td>
    <td>
        <asp:Panel ID="pText" runat="server">
            <asp:RadioButton ID="chTextNo" runat="server" GroupName="textCase" />
            <asp:RadioButton ID="chTextToUpper" runat="server" GroupName="textCase" />
            <asp:RadioButton ID="chTextToLower" runat="server" GroupName="textCase" />
            <asp:CheckBox ID="chTextTrim" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pDate" runat="server">
            <asp:DropDownList ID="ddlDateFormatType" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pBool" runat="server">
            <asp:TextBox ID="tbBoolTrue" runat="server" />
            <asp:TextBox ID="tbBoolFalse" runat="server" />
            <asp:DropDownList ID="ddlBoolOtherValue" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pColor" runat="server">
            <asp:DropDownList ID="ddlColorFormat" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pClassLink" runat="server">
            <table>
                <tr><td><asp:DropDownList ID="ddlClassLinkColumn" runat="server" /></td></tr>
                <tr id="trClassLinkNew" runat="server"><td><asp:CheckBox ID="chbClassLinkCreateNewValue" runat="server" /></td></tr>
            </table>
        </asp:Panel>
        <asp:CheckBox ID="chbRemapColumn" runat="server" AutoPostBack="true" OnCheckedChanged="chbRemapColumn_CheckedChanged" />
        <asp:Panel ID="pRemapColumn" runat="server">
            <table>
                <tr id="trClassDefRemapColumn" runat="server"><td><asp:DropDownList ID="ddlClassDefRemapColumn" runat="server" DataTextField="Name" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlClassDefRemapColumn_SelectedIndexChanged" /></td></tr>
                <tr id="trQueryRemapColumn" runat="server"><td><asp:DropDownList ID="ddlQueryRemapColumn" runat="server" DataTextField="Name" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlQueryRemapColumn_SelectedIndexChanged" /></td></tr>
                <tr id="trReturnColumnRemapColumn" runat="server"><td><asp:DropDownList ID="ddlReturnColumnRemapColumn" runat="server" DataTextField="Name" DataValueField="Id" /></td></tr>
                <tr id="trColumnsRemapColumn" runat="server"><td id="tdColumnsRemapColumn" runat="server"></td></tr>
            </table>
        </asp:Panel>
    </td>
</tr>
</table>
