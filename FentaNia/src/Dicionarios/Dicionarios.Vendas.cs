// Vendas e movimentos de caixa guardados no computador do ponto de venda, que o caixa (CaldeVex) grava quando
// termina uma venda ou uma sangria/suprimento e que precisam ir para o servidor.
// As vendas terminadas ficam na pasta Vendas<id>/Vendas/ (os seis arquivos v, itens, pags, sitef, tef e seriais<idu>.xml
// que DicionariosCurrent.FinalizaCupomFiscalVendaCurrent move para lá) ou no SQLite do ponto de venda; os movimentos
// de caixa ficam em Vendas<id>/Outros/ (mm<idu>.xml). São as pastas que DicionariosCurrent.TemVendasLocais olha.
// PersisteVendasLocais manda cada venda e cada movimento ao servidor num DadosContext próprio e apaga os que foram
// gravados (os que falham ficam para a próxima chamada), avisando "sucesso"/"erro" por PropertyChanged (AvisaEnvio).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DraleRio.Models;
using FentaNia.Helpers;
using FentaNia.LocalModels;
using GartaLix.Helpers;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public partial class Dicionarios
    {
        private static readonly object travaVendasLocais = new object();
        // idu das vendas e movimentos que já estão a caminho do servidor: uma segunda chamada não os manda de novo.
        private static readonly HashSet<string> enviando = new HashSet<string>();

        /// <summary>A pasta do ponto de venda atual (Vendas&lt;id&gt;/), a mesma de DicionariosCurrent.</summary>
        private static string PastaPontoVenda()
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            return pdv == null ? "c:/sellalor/Vendas0/" : pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
        }

        private static string Pasta(string subpasta)
        {
            string caminho = PastaPontoVenda() + subpasta + "/";
            if (!Directory.Exists(caminho))
                Directory.CreateDirectory(caminho);
            return caminho;
        }

        /// <summary>
        /// Guarda o movimento de caixa (sangria ou suprimento) para ser mandado ao servidor por PersisteVendasLocais.
        /// </summary>
        public static void SalvaMaloteMovimento(MaloteMovimentos movimento)
        {
            if (movimento == null)
                return;
            if (string.IsNullOrEmpty(movimento.idu))
                movimento.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
            string texto = XDocument.Parse(Util4.Serializar(movimento)).ToString(SaveOptions.DisableFormatting);
            using (StreamWriter arq = File.CreateText(Pasta("Outros") + "mm" + movimento.idu + ".xml"))
            {
                arq.Write(texto);
            }
        }

        /// <summary>Os movimentos de caixa guardados que ainda não foram para o servidor.</summary>
        public List<MaloteMovimentos> GetTodosMaloteMovimento()
        {
            List<MaloteMovimentos> lista = new List<MaloteMovimentos>();
            foreach (string arquivo in Directory.GetFiles(Pasta("Outros"), "mm*.xml").OrderBy(a => a))
            {
                try
                {
                    lista.Add((MaloteMovimentos)Util4.Deserializar(File.ReadAllText(arquivo), typeof(MaloteMovimentos)));
                }
                catch (Exception ex)
                {
                    FentaNia.Erros.TrataErros.GravaErroLocal(ex);
                }
            }
            return lista;
        }

        /// <summary>
        /// Manda ao servidor as vendas terminadas e os movimentos de caixa guardados no ponto de venda; os gravados
        /// são apagados.
        /// </summary>
        public void PersisteVendasLocais()
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv != null && pdv.usarSQLite)
                PersisteVendasSQLite(PastaPontoVenda());
            else
                PersisteVendasArquivos(Pasta("Vendas"));
            PersisteMovimentos(Pasta("Outros"));
        }

        private void PersisteVendasArquivos(string caminho)
        {
            foreach (string arquivo in Directory.GetFiles(caminho, "v*.xml").OrderBy(a => a))
            {
                string idu = Path.GetFileNameWithoutExtension(arquivo).Substring(1);
                string[] partes = new[] { "v", "itens", "pags", "sitef", "tef", "seriais" }
                    .Select(p => caminho + p + idu + ".xml").ToArray();
                CupomFiscalVenda venda;
                try
                {
                    venda = LeVenda(partes);
                }
                catch (Exception ex)
                {
                    AvisaEnvio(ex);
                    continue;
                }
                EnviaVenda(venda, idu, () =>
                {
                    foreach (string parte in partes)
                    {
                        if (File.Exists(parte))
                            File.Delete(parte);
                    }
                });
            }
        }

        /// <summary>Monta a venda com os seis arquivos, como DicionariosCurrent.GetCupomFiscalVendaCurrent.</summary>
        private static CupomFiscalVenda LeVenda(string[] partes)
        {
            CupomFiscalVenda venda = (CupomFiscalVenda)Util4.Deserializar(File.ReadAllText(partes[0]), typeof(CupomFiscalVenda));
            List<ItensCupomFiscal> itens = Le<List<ItensCupomFiscal>>(partes[1]);
            List<PagamentosCupomFiscal> pags = Le<List<PagamentosCupomFiscal>>(partes[2]);
            List<SITEF> sitefs = Le<List<SITEF>>(partes[3]);
            List<TEFDial> tefs = Le<List<TEFDial>>(partes[4]);
            List<ItensCupomFiscalSeriais> seriais = Le<List<ItensCupomFiscalSeriais>>(partes[5]);
            foreach (ItensCupomFiscal item in itens)
                venda.ItensCupomFiscal.Add(item);
            foreach (ItensCupomFiscalSeriais serial in seriais)
            {
                // O arquivo dos seriais aponta o item pelo idInfo que SetCupomFiscalVendaCurrent numerou.
                ItensCupomFiscal item = venda.ItensCupomFiscal.FirstOrDefault(i => i.idInfo == serial.idItensCupomFiscal);
                if (item != null)
                    item.ItensCupomFiscalSeriais.Add(serial);
            }
            int i2 = 0;
            foreach (PagamentosCupomFiscal pag in pags)
            {
                // SITEF e TEF vão um por pagamento, na ordem dos pagamentos.
                if (i2 < sitefs.Count && sitefs[i2] != null)
                    pag.SITEF = sitefs[i2];
                if (i2 < tefs.Count && tefs[i2] != null)
                    pag.TEFDial = tefs[i2];
                venda.PagamentosCupomFiscal.Add(pag);
                i2++;
            }
            return venda;
        }

        private static T Le<T>(string arquivo) where T : new()
        {
            if (!File.Exists(arquivo))
                return new T();
            object valor = Util4.Deserializar(File.ReadAllText(arquivo), typeof(T));
            return valor == null ? new T() : (T)valor;
        }

        private void PersisteVendasSQLite(string caminho)
        {
            List<VendasLocal> vendas;
            try
            {
                vendas = UtilSQLiteDic.GetTodosCupomFiscalVendas(caminho);
            }
            catch (Exception ex)
            {
                AvisaEnvio(ex);
                return;
            }
            if (vendas == null)
                return;
            foreach (VendasLocal local in vendas)
            {
                int id = local.id;
                CupomFiscalVenda venda = UtilSQLiteDic.GetCupomObj(local.venda, local.listaItens, local.listaPags,
                    local.listaSiTefs, local.listaTefs, local.listaSeriais, ref id);
                if (venda == null)
                    continue;
                string chave = string.IsNullOrEmpty(venda.idu) ? "sqlite" + local.id : venda.idu;
                int idLocal = local.id;
                EnviaVenda(venda, chave, () => UtilSQLiteDic.RemoveTodosCupomFiscalVendas(caminho, idLocal.ToString()));
            }
        }

        /// <summary>Grava a venda no servidor; depois de gravada roda 'gravada' (apaga a cópia local).</summary>
        private void EnviaVenda(CupomFiscalVenda venda, string chave, Action gravada)
        {
            if (!Reserva(chave))
                return;
            try
            {
                DadosContext contexto = new DadosContext();
                contexto.CupomFiscalVendas.Add(venda);
                contexto.SubmitChanges(op =>
                {
                    if (op.HasError)
                    {
                        op.MarkErrorAsHandled();
                        Libera(chave);
                        AvisaEnvio(op.Error);
                        return;
                    }
                    try
                    {
                        gravada();
                    }
                    finally
                    {
                        Libera(chave);
                    }
                    AvisaEnvio(null);
                }, null);
            }
            catch (Exception ex)
            {
                Libera(chave);
                AvisaEnvio(ex);
            }
        }

        private void PersisteMovimentos(string caminho)
        {
            foreach (string arquivo in Directory.GetFiles(caminho, "mm*.xml").OrderBy(a => a))
            {
                string chave = Path.GetFileName(arquivo);
                if (!Reserva(chave))
                    continue;
                try
                {
                    MaloteMovimentos movimento = (MaloteMovimentos)Util4.Deserializar(File.ReadAllText(arquivo), typeof(MaloteMovimentos));
                    DadosContext contexto = new DadosContext();
                    contexto.MaloteMovimentos.Add(movimento);
                    string gravado = arquivo;
                    contexto.SubmitChanges(op =>
                    {
                        Libera(chave);
                        if (op.HasError)
                        {
                            op.MarkErrorAsHandled();
                            AvisaEnvio(op.Error);
                            return;
                        }
                        if (File.Exists(gravado))
                            File.Delete(gravado);
                        AvisaEnvio(null);
                    }, null);
                }
                catch (Exception ex)
                {
                    Libera(chave);
                    AvisaEnvio(ex);
                }
            }
        }

        private static bool Reserva(string chave)
        {
            lock (travaVendasLocais)
            {
                return enviando.Add(chave);
            }
        }

        private static void Libera(string chave)
        {
            lock (travaVendasLocais)
            {
                enviando.Remove(chave);
            }
        }
    }
}
