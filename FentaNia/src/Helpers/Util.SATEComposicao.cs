/*
 * Passes three fiscal SAT operations to a COM automation object and returns each string reply
 * unchanged. It also copies and pastes product composition lists through the application's
 * resource dictionary. CopiarComposicao must run first, or ColarComposicao has nothing to paste.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using DraleRio.Models;
namespace FentaNia.Helpers
{
    public static partial class Util
    {
        public static string ConsularSAT(int numSessao, string codAtivacao)
        {
            // Each call creates a fresh automation object, so no object or state carries over
            // between calls here.
            dynamic sat = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
            return sat.ConsultarSAT(numSessao, codAtivacao);
        }
        public static string EnviarDadosVendaSAT(int numSessao, string codAtivacao, string xml)
        {
            dynamic sat = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
            return sat.EnviarDadosVendaSAT(numSessao, codAtivacao, xml);
        }
        public static string CancelarVendaSAT(int numSessao, string codAtivacao, string chave, string xmlCancelamento)
        {
            dynamic sat = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
            return sat.CancelarVendaSAT(numSessao, codAtivacao, chave, xmlCancelamento);
        }
        public static void CopiarComposicao(List<ComposicaoProdutos> listaComposicao)
        {
            // ResourceDictionary.Add throws on an existing key, so any earlier copy is removed
            // first and then replaced.
            if (Application.Current.Resources.Contains("copiaComposicao"))
            {
                Application.Current.Resources.Remove("copiaComposicao");
            }
            Application.Current.Resources.Add("copiaComposicao", listaComposicao);
        }
        public static void ColarComposicao(Produtos p)
        {
            // If nothing was copied, the product is left unchanged.
            if (Application.Current.Resources.Contains("copiaComposicao"))
            {
                List<ComposicaoProdutos> listaComposicao = Application.Current.Resources["copiaComposicao"] as List<ComposicaoProdutos>;
                System.Random gerador = new System.Random();
                // Next excludes its upper bound, so the start lies in [-100000, -2]. Ids then
                // count down, e.g. -500, -501, -502, staying negative and distinct within one
                // paste.
                int inicial = gerador.Next(-100000, -1);
                foreach (ComposicaoProdutos item in listaComposicao)
                {
                    // Only the listed fields are carried over, and each item gets a new temporary
                    // id.
                    var novaComposicao = new ComposicaoProdutos()
                    {
                        idProdutos = item.idProdutos,
                        quantidade = item.quantidade,
                        valorUnitario = item.valorUnitario,
                        valorAtacado = item.valorAtacado,
                        valorPromocional = item.valorPromocional,
                        valorCusto = item.valorCusto,
                        codigoProduto = item.codigoProduto,
                        descricaoProduto = item.descricaoProduto,
                        idComposicaoProdutos = inicial
                    };
                    // Items are appended rather than replacing existing ones, so pasting twice
                    // adds the list twice.
                    p.ComposicaoProdutos2.Add(novaComposicao);
                    inicial--;
                }
            }
        }
    }
}
