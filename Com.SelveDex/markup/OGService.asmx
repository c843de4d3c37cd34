<%@ WebService Language="C#" Class="Com.SelveDex.OGService" %>
