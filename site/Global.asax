<%@ Application Codebehind="Global.asax.cs" Inherits="Com.SelveDex.Global" Language="C#" %>
