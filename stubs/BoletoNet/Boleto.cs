// Substituto do BoletoNet (geração de boletos bancários), que não é servido: os dados do boleto (cedente, sacado,
// banco, instruções, espécie do documento) e, em Valida, o código de barras e a linha digitável no padrão FEBRABAN.
// O campo livre segue uma só forma para todos os bancos: agência (4), carteira (2), nosso número (11), conta (7), 0.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BoletoNet
{
    public class Boleto
    {
        public Boleto(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente)
        {
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            Carteira = carteira;
            NossoNumero = nossoNumero;
            Cedente = cedente;
            Instrucoes = new List<IInstrucao>();
            CodigoBarra = new CodigoBarra();
        }

        public DateTime DataVencimento { get; set; }

        public decimal ValorBoleto { get; set; }

        public string Carteira { get; set; }

        public string NossoNumero { get; set; }

        public Cedente Cedente { get; set; }

        public Sacado Sacado { get; set; }

        public Banco Banco { get; set; }

        public string NumeroDocumento { get; set; }

        public string LocalPagamento { get; set; }

        public string Aceite { get; set; }

        public IEspecieDocumento EspecieDocumento { get; set; }

        public IList<IInstrucao> Instrucoes { get; set; }

        public CodigoBarra CodigoBarra { get; private set; }

        /// <summary>
        /// Confere os dados obrigatórios (lança com a lista do que falta) e monta o código de barras e a linha
        /// digitável.
        /// </summary>
        public void Valida()
        {
            string erro = "";
            if (Banco == null) erro += "Banco não informado\n";
            if (Cedente == null || Cedente.ContaBancaria == null) erro += "Cedente ou conta bancária não informados\n";
            if (string.IsNullOrEmpty(NossoNumero)) erro += "Nosso número não informado\n";
            if (string.IsNullOrEmpty(Carteira)) erro += "Carteira não informada\n";
            if (ValorBoleto <= 0) erro += "Valor do boleto deve ser maior que zero\n";
            if (erro != "")
                throw new Exception(erro.TrimEnd('\n'));

            string campoLivre = Digitos(Cedente.ContaBancaria.Agencia, 4) + Digitos(Carteira, 2) + Digitos(NossoNumero, 11)
                + Digitos(Cedente.ContaBancaria.Conta, 7) + "0";
            // Fator de vencimento: dias desde 07/10/1997; o valor em centavos com 10 dígitos.
            string fator = ((int)(DataVencimento.Date - new DateTime(1997, 10, 7)).TotalDays % 10000).ToString("0000");
            string valor = Math.Round(ValorBoleto * 100).ToString("0000000000");
            string semDV = Banco.Codigo.ToString("000") + "9" + fator + valor + campoLivre;
            string codigo = semDV.Substring(0, 4) + DigitoCodigoBarra(semDV) + semDV.Substring(4);
            CodigoBarra.Codigo = codigo;

            string campo1 = codigo.Substring(0, 4) + codigo.Substring(19, 5);
            string campo2 = codigo.Substring(24, 10);
            string campo3 = codigo.Substring(34, 10);
            campo1 += Modulo10(campo1);
            campo2 += Modulo10(campo2);
            campo3 += Modulo10(campo3);
            CodigoBarra.LinhaDigitavel = campo1.Substring(0, 5) + "." + campo1.Substring(5) + " " + campo2.Substring(0, 5) + "." + campo2.Substring(5)
                + " " + campo3.Substring(0, 5) + "." + campo3.Substring(5) + " " + codigo.Substring(4, 1) + " " + codigo.Substring(5, 14);
        }

        private static string Digitos(string valor, int tamanho)
        {
            string numeros = new string((valor ?? "").Where(char.IsDigit).ToArray());
            if (numeros.Length > tamanho)
                return numeros.Substring(numeros.Length - tamanho);
            return numeros.PadLeft(tamanho, '0');
        }

        /// <summary>
        /// Dígito geral do código de barras: módulo 11 com pesos 2 a 9 da direita para a esquerda; 0, 10 e 11 dão 1.
        /// </summary>
        private static int DigitoCodigoBarra(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - (soma % 11);
            return (dv == 0 || dv == 10 || dv == 11) ? 1 : dv;
        }

        /// <summary>
        /// Dígito de cada campo da linha digitável: módulo 10 com pesos 2 e 1 da direita para a esquerda.
        /// </summary>
        private static int Modulo10(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                int p = (numero[i] - '0') * peso;
                soma += p / 10 + p % 10;
                peso = peso == 2 ? 1 : 2;
            }
            return (10 - (soma % 10)) % 10;
        }
    }

    public class CodigoBarra
    {
        public string Codigo { get; set; }

        public string LinhaDigitavel { get; set; }
    }

    public class Banco
    {
        public Banco(int codigo)
        {
            Codigo = codigo;
        }

        public int Codigo { get; set; }
    }

    public class ContaBancaria
    {
        public ContaBancaria(string agencia, string digitoAgencia, string conta, string digitoConta)
        {
            Agencia = agencia;
            DigitoAgencia = digitoAgencia;
            Conta = conta;
            DigitoConta = digitoConta;
        }

        public string Agencia { get; set; }

        public string DigitoAgencia { get; set; }

        public string Conta { get; set; }

        public string DigitoConta { get; set; }
    }

    public class Cedente
    {
        public string Nome { get; set; }

        public string CPFCNPJ { get; set; }

        public string Codigo { get; set; }

        public long Convenio { get; set; }

        public ContaBancaria ContaBancaria { get; set; }
    }

    public class Sacado
    {
        public string Nome { get; set; }

        public string CPFCNPJ { get; set; }

        public Endereco Endereco { get; set; }
    }

    public class Endereco
    {
        public string End { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public string CEP { get; set; }

        public string UF { get; set; }

        public string Email { get; set; }
    }
}
