<%@ Page Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="Com.SelveDex.CreateFirstPerson" Theme="Theme_Black" %>
<%@ Register Src="~/Controls/Items/PersonInfoItemsUC.ascx" TagName="PersonInfoItemsUC" TagPrefix="uc" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="ogb" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cpTb" runat="server">
    <ogb:SaveButton ID="saveButton" runat="server" OnClick="saveButton_Click" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpC" runat="server">
    <p><asp:Localize ID="firstPersonText" runat="server" /></p>
    <uc:PersonInfoItemsUC ID="PersonInfoItemsUC" runat="server" />
</asp:Content>
