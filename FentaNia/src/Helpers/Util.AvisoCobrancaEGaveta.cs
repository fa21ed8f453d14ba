/*
 * Builds and prints collection notices for customer accounts, lists text without accents, opens
 * the cash drawer of the non-fiscal printer and copies an NCM selection onto a product. Printing
 * and the drawer are passed to a COM automation object created through AutomationFactory. The
 * notice text comes from the current company's template, filled in per account and sent to that
 * object as a JSON array of strings.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.Automation;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Helpers
{
    public static partial class Util
    {
        public static void ImprimirAvisoCobranca(List<PessoaConta> listaPessoaContas)
        {

            string path = "";
            var emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null || string.IsNullOrEmpty(emp.avisoCobranca))
            {
                MessageBox.Show("Mensagem de AVISO DE COBRANÇA não definida na empresa");
                return;
            }
            List<string> itens = new List<string>();
            string semDebitos = "";
            // Only accounts with a negative balance are visited.
            foreach (var item in listaPessoaContas.Where(d => d.saldo < 0))
            {

                if (item.saldo >= 0)
                {
                    semDebitos = $"{semDebitos}{item.Pessoa.nome}\n";
                    continue;
                }

                path = emp.avisoCobranca;
                path = path.Replace("@cliente", item.Pessoa.nome);
                int dias = 0;
                // Movements dated before this cut-off (midnight, 30 days ago) count as overdue.
                DateTime dataRef = DateTime.Now.AddDays(-30).Date;
                var cols = item.MovimentoContaPessoa.Where(d => d.credito);
                if (cols.Any())
                {
                    // Only the most recent credit is looked at, because of the break below. If it
                    // falls inside the last 30 days, dias stays 0. If it is older, dias ends as
                    // the days since the last movement on or before it, so a credit 45 days old
                    // gives 45.
                    foreach (var itemCred in cols.OrderByDescending(d => d.dataMovimento))
                    {
                        if (itemCred.dataMovimento < dataRef)
                        {
                            var debitos = item.MovimentoContaPessoa.Where(d => d.dataMovimento <= itemCred.dataMovimento);
                            foreach (var movRec in debitos.OrderBy(d => d.dataMovimento))
                            {
                                if (movRec.dataMovimento < dataRef)
                                {
                                    dias = Convert.ToInt32((DateTime.Now - movRec.dataMovimento).TotalDays);
                                }
                            }
                        }
                        break;
                    }
                }
                else
                {
                    // With no credit at all, dias counts from the first debit older than the
                    // cut-off, in the list's own order rather than by date.
                    if (item.MovimentoContaPessoa.Any(_ => !_.credito && _.dataMovimento < dataRef))
                    {
                        var primeiroDeb = item.MovimentoContaPessoa.FirstOrDefault(_ => !_.credito && _.dataMovimento < dataRef);
                        // Convert.ToInt32 rounds the fractional day count to the nearest whole
                        // number.
                        dias = Convert.ToInt32((DateTime.Now - primeiroDeb.dataMovimento).TotalDays);
                    }
                }
                path = path.Replace("@dias", dias.ToString());
                // The debt is shown as a positive amount: a balance of -150.5 becomes 150.5,
                // formatted as currency in the current culture.
                decimal total = item.saldo;
                if (total < 0)
                {
                    total *= -1;
                }
                path = path.Replace("@valor", total.ToString("c2"));
                path = $"{path}\n\n\n";
                itens.Add(path);

            }
            if (!string.IsNullOrEmpty(semDebitos))
            {
                MessageBox.Show($"ALGUMAS PESSOAS NÃO FORAM INCLUIDAS PORQUE SEU SALDO NÃO É DEVEDOR\n\n{semDebitos}");
            }
            if (!itens.Any())
            {
                return;
            }
            // The filled notices travel to the printing object as a JSON array, with the company's
            // per-sheet setting and, if set, its title.
            string json = JsonConvert.SerializeObject(itens);
            dynamic myWay = AutomationFactory.CreateObject("SiWay.IxbeZa.Util");
            if (!string.IsNullOrEmpty(emp.tituloCobranca))
            {
                myWay.ImprimirAvisoCobrancaViasPDF(json, emp.cobrancasFolha, emp.tituloCobranca);
            }
            else
            {
                myWay.ImprimirAvisoCobrancaViasPDF(json, emp.cobrancasFolha);
            }

        }

        /// <summary>
        /// Returns whatever path the NFE automation object's directory picker gives back.
        /// </summary>
        public static string SelecionarPasta()
        {
            string ret = "";
            dynamic myWay = ObterInstanciaNFE();
            ret = myWay.SelecionaDiretorio();
            return ret;
        }
        /// <summary>
        /// Each character in the first string is replaced by the character at the same position in
        /// the second, so "São" becomes "Sao". Entries that map to a space are trimmed to an empty
        /// string, which removes º, ª and the apostrophe outright.
        /// </summary>
        public static string RemoverAcentos(string toRemoveAcentos)
        {
            int index = 0;
            string acento = "ºªÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç'";
            for (int i = 0; i < acento.Length; i++)
            {
                char item = acento[i];
                string semAcentos = "  AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc ";
                toRemoveAcentos = toRemoveAcentos.Replace(item.ToString().Trim(), semAcentos[index].ToString().Trim());
                index++;
            }

            return toRemoveAcentos;

        }

        /// <summary>
        /// Returns silently when no non-fiscal printer is configured.
        /// </summary>
        public static void AbrirGaveta(bool avisarErro)
        {
            var imp = GetImpressoraNaoFiscal();

            if (imp == null)
            {
                return;
            }
            // With avisarErro set, a disabled drawer and any failure of the automation call are
            // shown in a message box instead of thrown. Without it, a disabled drawer is skipped
            // and call errors propagate to the caller.
            if (avisarErro)
            {
                try
                {
                    if (imp.gaveta)
                    {
                        dynamic myWay2 = AutomationFactory.CreateObject("SiWay.IxbeZa.Util");
                        myWay2.AbrirGaveta(imp.idModelo, imp.portaCom, avisarErro);
                    }
                    else
                    {

                        throw new Exception($"GAVETA DESATIVADA NO ImpNaoFiscal:\n\nID: {imp.idImpNaoFiscais}\nNOME: {imp.descricao}");
                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show($"DIFICULDADE AO ACIONAR GAVETA\n\nERRO: {ex.Message}");
                }
            }
            else
            {
                if (imp.gaveta)
                {
                    dynamic myWay2 = AutomationFactory.CreateObject("SiWay.IxbeZa.Util");
                    myWay2.AbrirGaveta(imp.idModelo, imp.portaCom);
                }
            }



        }

        /// <summary>
        /// A null NCM clears both the code and the CEST. A selected NCM with no CEST stores an
        /// empty string rather than null.
        /// </summary>
        public static void AtualizarNCMProd(Produtos produtoCurrent, NCM ncmSel)
        {
            if (ncmSel == null)
            {
                produtoCurrent.ProdutosBase.codigoNCM = null;
                produtoCurrent.cest = null;
            }
            else
            {
                produtoCurrent.ProdutosBase.codigoNCM = ncmSel.codigoNCM;
                produtoCurrent.cest = ncmSel.cest ?? "";
            }            
        }
    }
}
