<%-- ~/Controls/NotificationSetUC.ascx is served by its compiled class (bin/Controls.NotificationSetUC.ascx.compiled); this file is what the markup that registers it finds. --%>
<%@ Control Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.Controls.NotificationSetUC" %>
