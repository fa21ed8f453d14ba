/*
 * Report record that mixes per-row sale fields with many Total and qtd accumulators and two item
 * lists. Nothing here computes profit, percentages or totals: Lucro, LucroPercentual, Perda, the
 * Total fields and ticketMedio hold whatever the code filling them stores.
 */
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class RelatVendaDado
    {

        //Identity
        [Key]
        public int Id { get; set; }
        public int Tipo { get; set; } // 1 - Cupom Fiscal, 2 - Devolução
        /// <summary>
        /// IdDevolucoes and IdCupomFiscalVenda are plain ints that default to 0, so 0 cannot be
        /// told apart from an unset link.
        /// </summary>
        public int IdDevolucoes { get; set; }
        public int IdCupomFiscalVenda { get; set; }
        public DateTime DataMovimento { get; set; }
        public string FormaPag { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal PrecoCad { get; set; }
        public decimal Custo { get; set; }
        public decimal Lucro { get; set; }
        public decimal LucroPercentual { get; set; }
        public decimal LucroPoderia { get; set; }
        public decimal Porcentagem { get; set; }
        public decimal Perda { get; set; }
        public decimal PorcentagemPerda { get; set; }
        public int COO { get; set; }
        /// <summary>
        /// idModeloEcf is a string, while the other ids are ints.
        /// </summary>
        public string idModeloEcf { get; set; } //Nota Fiscal Eletoronica
        /// <summary>
        /// No constructor creates these lists, so they start null, and an Add call before assigning
        /// a list throws NullReferenceException.
        /// </summary>
        public List<ItensCupomFiscal> listaItensCupom { get; set; }
        public List<DevolucoesProdutos> listaItensDevolucao { get; set; }

        public string Campo { get; set; }
        public string Empresa { get; set; }
        public string Vendedor { get; set; }
        public string Parceiro { get; set; }
        public string Operador { get; set; }
        public string Cliente { get; set; }
        public string EndPessoa { get; set; }
        public decimal TotalVendas { get; set; }
        public decimal TotalQuantidade { get; set; }
        public decimal TotalMedia { get; set; }
        public decimal TotalPoderia { get; set; }
        public decimal TotalPerda { get; set; }
        public decimal TotalLucro { get; set; }
        public decimal TotalLucroPoderia { get; set; }
        public decimal TotalCusto { get; set; }
        public decimal TotalDevolucoes { get; set; }
        public decimal TotalCustoDevolucoes { get; set; }
        public decimal TotalPerdasGanhos { get; set; }
        public decimal TotalCompras { get; set; }
        public decimal TotalCompTransf { get; set; }
        public decimal TotalEntraTransf { get; set; }
        public decimal TotalSaiTransf { get; set; }
        public decimal qtdVendas { get; set; }
        public decimal qtdDevolucoes { get; set; }
        public decimal qtdVendasItem { get; set; }
        public decimal qtdDevolucoesItem { get; set; }
        /// <summary>
        /// ticketMedio is stored, not computed, so it does not change when TotalVendas or qtdVendas
        /// change.
        /// </summary>
        public decimal ticketMedio { get; set; }
        public int IdGrupoPessoa { get; set; }
        public int idPessoa { get; set; }
    }
}
