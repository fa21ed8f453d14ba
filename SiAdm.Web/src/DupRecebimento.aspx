<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DupRecebimento.aspx.cs" Inherits="SiAdm.Web.DupRecebimento" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Duplicatas a receber</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LabelTitulo" runat="server" /><br />
        <asp:Label ID="LabelEndreco" runat="server" /><br />
        Parcelas: <asp:Label ID="LabelBoletos" runat="server" />
        Total: <asp:Label ID="LabelAberto" runat="server" />
        Recebido: <asp:Label ID="LabelPago" runat="server" />
        <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" AutoGenerateColumns="False">
            <Columns>
                <asp:BoundField DataField="dataVencimento" HeaderText="Vencimento" DataFormatString="{0:d}" />
                <asp:BoundField DataField="numero" HeaderText="Número" />
                <asp:BoundField DataField="referencia" HeaderText="Referência" />
                <asp:BoundField DataField="valor" HeaderText="Valor" DataFormatString="{0:c2}" />
            </Columns>
        </asp:GridView>
        <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="ZenviRix.Boletos.BoletosRia" SelectMethod="GetDuplicatasRecebeByBusca">
            <SelectParameters>
                <asp:Parameter Name="dataInicio" Type="DateTime" />
                <asp:Parameter Name="dataFim" Type="DateTime" />
                <asp:Parameter Name="valor" Type="String" />
                <asp:Parameter Name="idStatus" Type="Int32" />
                <asp:Parameter Name="tipoData" Type="Int32" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </form>
</body>
</html>
