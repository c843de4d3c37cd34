<%-- ~/Controls/LengthLocalizePropertyUC.ascx is served by its compiled class (bin/Controls.LengthLocalizePropertyUC.ascx.compiled); this file is what the markup that registers it finds. --%>
<%@ Control Language="C#" AutoEventWireup="true" Inherits="Com.SelveDex.Controls.LengthLocalizePropertyUC" %>
