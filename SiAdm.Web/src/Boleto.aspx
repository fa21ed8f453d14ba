<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Boleto.aspx.cs" Inherits="SiAdm.Web.Boleto" %>
<%@ Register Assembly="BoletoNet" Namespace="BoletoNet" TagPrefix="boletonet" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Boleto</title>
</head>
<body>
    <form id="form1" runat="server">
        <boletonet:BoletoBancario ID="BoletoBancario1" runat="server" />
    </form>
</body>
</html>
