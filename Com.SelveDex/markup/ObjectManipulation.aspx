<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.ObjectManipulation" Title="Copy of an object" %>
<%@ Register TagPrefix="Fl" Namespace="Com.SelveDex.Common.Controls.Items" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="Tb" Namespace="Com.SelveDex.Common.Controls.Buttons" Assembly="Com.SelveDex.Common" %>
<%@ Register TagPrefix="ucd" TagName="DnsAllObjectUC" Src="~/Controls/Dns/DnsAllObjectUC.ascx" %>

<asp:Content ID="cTb" ContentPlaceHolderID="cpTb" runat="server">
    <Tb:ToolbarButton ID="copyObj" runat="server" OnClick="copyObj_Click" />
</asp:Content>

<asp:Content ID="cDn" ContentPlaceHolderID="cpDn" runat="server">
    <ucd:DnsAllObjectUC ID="dnAll" runat="server" />
    <a id="dnRef" runat="server"></a>
</asp:Content>

<asp:Content ID="cC" ContentPlaceHolderID="cpC" runat="server">
    <Fl:GroupItem ID="GroupItem1" runat="server" Title="Group item1">
        <tr>
            <Fl:TitleItem ID="tObjectType" runat="server" Text="Object type" />
            <td>
                <Fl:TextItem ID="ObjectType" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tObjectName" runat="server" Text="Object name" />
            <td>
                <Fl:TextItem ID="ObjectName" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tnewCode" runat="server" Text="New code" />
            <td>
                <Fl:TextItem ID="newCode" runat="server" />
            </td>
        </tr>
        <tr>
            <Fl:TitleItem ID="tnewName" runat="server" Text="Tnew name" />
            <td>
                <Fl:TextItem ID="newNameText" runat="server" />
                <Fl:LocalizeTextItem ID="newNameLoc" runat="server" />
            </td>
        </tr>
    </Fl:GroupItem>
</asp:Content>
