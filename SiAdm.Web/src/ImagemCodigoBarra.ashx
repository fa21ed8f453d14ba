<%@ WebHandler Language="C#" CodeBehind="ImagemCodigoBarra.ashx.cs" Class="SiAdm.Web.ImagemCodigoBarra" %>
