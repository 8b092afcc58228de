<%@ WebService Language="C#" CodeBehind="src/WebService.asmx.cs" Class="WS.WebService" %>
