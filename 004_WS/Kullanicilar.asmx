<%@ WebService Language="C#" CodeBehind="src/Kullanicilar.asmx.cs" Class="WS.Kullanicilar" %>
