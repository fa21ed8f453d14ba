using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.MyModels;

namespace CaldeVex.Controls.Malote
{
    /// <summary>
    /// Duplicatas (promissórias) de uma venda em PDF: uma folha por duplicata com a empresa, o cliente, o vencimento
    /// e o valor por extenso, entregues ao componente de PDF (Util.ImprimirRelatDuplicataPDF). acao 1 abre o PDF
    /// para imprimir; acao 0 só gera o arquivo e devolve o caminho.
    /// </summary>
    public static class ImpressaoDuplicatasVenda
    {
        public static string ImprimirRelatDuplicatas(List<DuplicatasRecebimento> duplicatas, int acao)
        {
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            List<ImpressaoRelatPDFDado> folhas = duplicatas.OrderBy(d => d.dataVencimento).Select(d =>
            {
                ImpressaoRelatPDFDado dado = new ImpressaoRelatPDFDado();
                if (empresa != null)
                {
                    dado.cabecalho = empresa.tituloOS1;
                    if (empresa.Pessoa != null)
                    {
                        dado.empresa = empresa.Pessoa.nome;
                        dado.infoEmp = empresa.Pessoa.logradouro + ", " + empresa.Pessoa.numero + " - " + empresa.Pessoa.bairro + " - " + empresa.Pessoa.telefone;
                    }
                }
                dado.titulo = "DUPLICATA";
                dado.msgFiscal = "NÃO É DOCUMENTO FISCAL";
                dado.id = d.idDuplicatasRecebimento;
                dado.idu = d.idu;
                dado.referencia = d.numero;
                dado.dataRelat = d.dataVencimento ?? DateTime.Now;
                dado.total = d.valor;
                dado.subTotal = d.valor;
                dado.valorExtenso = FentaNia.Helpers.Util.ValorExtenso(d.valor.ToString("f2"));
                dado.obs = d.observacao;
                dado.comPromissoria = true;
                if (d.Pessoa != null)
                {
                    dado.comCliente = true;
                    dado.idPessoa = d.Pessoa.idPessoa;
                    dado.nomePessoa = d.Pessoa.nome;
                    dado.enderecoPessoa = d.Pessoa.logradouro + (string.IsNullOrEmpty(d.Pessoa.numero) ? "" : ", " + d.Pessoa.numero);
                    dado.bairroPessoa = d.Pessoa.bairro;
                    dado.telefonePessoa = d.Pessoa.telefone;
                }
                return dado;
            }).ToList();
            return FentaNia.Helpers.Util.ImprimirRelatDuplicataPDF(folhas, acao);
        }
    }
}
