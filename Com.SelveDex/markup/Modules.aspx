<%@ Page Title="Seznam modulů" Language="C#" MasterPageFile="~/Site.Master" Inherits="Com.SelveDex.Modules" Theme="Theme_Black" HelpPageUrl="Modules" meta:resourcekey="pageTitle" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Buttons" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls.Items" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex.Common" Namespace="Com.SelveDex.Common.Controls" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls.Dns" TagPrefix="og" %>
<%@ Register Assembly="Com.SelveDex" Namespace="Com.SelveDex.Controls" TagPrefix="og" %>
<asp:Content ID="Content4" ContentPlaceHolderID="cpTb" runat="server">
        <og:BackToListButton ID="backToListButton" runat="server" NavigateUrl="ApplicationInfo.aspx" />
        <og:ToolbarButton ID="reinicialize" runat="server" ImageUrl="Images/system/reload.png" Css="nsp" Text="Reinicializace" AlternateText="Reinicializovat modul" OnClientClick="javascript:if (!ReinicializeModule()) return false;" OnClick="reinicialize_Click" meta:resourcekey="reinicialize" />
        <og:SaveButton ID="save" runat="server" Text="Uložit" OnClick="save_Click" meta:resourcekey="save" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cpDn" runat="server">

    <og:DnApplicationInfo ID="dnMAppInfo" runat="server" />
    <og:DnModule ID="dnModule" runat="server" ShowSeznam="true" />

</asp:Content>
<asp:Content ID="Content6" ContentPlaceHolderID="cpC" runat="server">


    <og:GridViewFce ID="gvData" runat="server" DataKeyNames="Id" EnableViewState="false" OnRowDataBound="gvData_RowDataBound" OnSelectedIndexChanged="gvData_SelectedIndexChanged">
        <Columns>
            <asp:CommandField ButtonType="Image" HeaderText="Zobrazit" SelectText="Zobrazit" ShowSelectButton="True" SelectImageUrl="~/images/modulDetail.png" ItemStyle-Width="30px" ItemStyle-HorizontalAlign="Center" meta:resourcekey="dfSelectText" />
            <asp:TemplateField ItemStyle-HorizontalAlign="Center" HeaderText="Error log" ItemStyle-Width="70px" meta:resourcekey="dfErrLog">
                <ItemTemplate>
                        <a href="ErrorLog.aspx?ModuleId=<%# Eval("Id") %>"><img src="Images/info/error.png" alt="" border="0" /></a>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField ItemStyle-HorizontalAlign="Center" HeaderText="Registrace" ItemStyle-Width="30px" meta:resourcekey="dfReg">
                <ItemTemplate>
                        <a href="ModuleRegistrations.aspx?MId=<%# Eval("Id") %>"><img src="Images/script.png" alt="" border="0" /></a>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="FileName" HeaderText="Název DLL souboru" meta:resourcekey="dfFileName" />
            <asp:BoundField DataField="Code" HeaderText="Kód" meta:resourcekey="dfCode" />
            <asp:BoundField DataField="Name" HeaderText="Název" meta:resourcekey="dfName" />
            <asp:BoundField DataField="ModuleVersion" HeaderText="Verze" meta:resourcekey="dfVersion" />
            <og:BoolBoundField DataField="EnableSendSMS" HeaderText="SMS" SortExpression="EnableSendSMS" meta:resourcekey="dfEnableSendSMS" />
            <og:BoolBoundField DataField="IsError" HeaderText="Chyba" SortExpression="IsError" meta:resourcekey="dfIsError" />
        </Columns>
    </og:GridViewFce>

    <og:GroupItem ID="giDetail" runat="server" Title="Detail modulu" Visible="false" EnableCollapse="false" meta:resourcekey="giDetail">
        <tr>
            <og:TitleItem ID="tFileName" runat="server" Text="Název DLL souboru" meta:resourcekey="tFileName" />
            <td>
                <og:TextItem ID="FileName" runat="server" ReadOnly="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tCode" runat="server" Text="Kód" meta:resourcekey="tCode" />
            <td>
                <og:TextItem ID="Code" runat="server" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tName" runat="server" Text="Název" meta:resourcekey="tName" />
            <td>
                <og:TextItem ID="Name" runat="server" ReadOnly="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tVersion" runat="server" Text="Verze" meta:resourcekey="tVersion" />
            <td>
                <og:TextItem ID="ModuleVersion" runat="server" ReadOnly="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tProducer" runat="server" Text="Výrobce" meta:resourcekey="tProducer" />
            <td>
                <og:LabelItem ID="ProducerUrl" runat="server" LabelType="Url" AdProtocolToUrl="true" ShowAsItem="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tSupportEmail" runat="server" Text="Email výrobce" meta:resourcekey="tSupportEmail" />
            <td>
                <og:LabelItem ID="SupportEmail" runat="server" LabelType="Email" ShowAsItem="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="TitleItem1" runat="server" Text="Modul odesílá SMS" meta:resourcekey="TitleItem1" />
            <td>
                <og:CheckboxItem ID="EnableSendSMS" runat="server" ReadOnly="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tDescription" runat="server" Text="Popis modulu" meta:resourcekey="tDescription" />
            <td>
                <og:LabelItem ID="Description" runat="server" ShowAsItem="true" AsMultiRows="true" />
            </td>
        </tr>
        <tr>
            <og:TitleItem ID="tErrorDescription" runat="server" Text="Popis chyby" meta:resourcekey="tErrorDescription" />
            <td>
                <og:LabelItem ID="ErrorDescription" runat="server" ShowAsItem="true" AsMultiRows="true" />
            </td>
        </tr>
    </og:GroupItem>

</asp:Content>
