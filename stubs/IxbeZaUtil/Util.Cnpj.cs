// Parte do substituto de "SellaLor.IxbeZa.Util": a consulta de CNPJ no serviço ReceitaWS, que devolve os dados da
// empresa em JSON. A consulta é feita de verdade, no endereço da variável de ambiente RECEITAWS_ENDERECO (sem ela, o
// endereço público do serviço) seguido dos números do CNPJ; sem rede, o erro da conexão chega ao programa.
using System;
using System.Linq;
using System.Net;
using System.Text;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        private static string ConsultaReceitaWS(string cnpj)
        {
            string endereco = Environment.GetEnvironmentVariable("RECEITAWS_ENDERECO");
            if (string.IsNullOrEmpty(endereco))
                endereco = "https://www.receitaws.com.br/v1/cnpj/";
            using (var cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                return cliente.DownloadString(endereco + new string((cnpj ?? "").Where(char.IsDigit).ToArray()));
            }
        }

        public string GetCNPJ(string cnpj)
        {
            return ConsultaReceitaWS(cnpj);
        }

        public string ConsultarCNPJ_ReceitaWS(string cnpj)
        {
            return ConsultaReceitaWS(cnpj);
        }
    }
}
