/*
 * Reads and writes the XML of notes and events, stored compressed in ArquivosXML rows or inline on
 * the note, and runs daily upkeep when the client starts. GetInicializacaoDado drives the upkeep
 * from the default ParametrosGerais row. It blocks people with old uncovered debits and then
 * reactivates the rest, flags people whose balance crossed a new multiple of a threshold, recounts
 * products sold, and starts a cloud backup on a background thread. Date fields on that row gate
 * each job so it is skipped once it has run that day. The backup thread shares the static param
 * field and opens its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects;
using DraleRio.MyModels;
using SiBackupNuvem;

namespace SiLib
{
    public class UtilLib
    {
        /// <summary>
        /// Set by FazerBackupNuvem just before the backup thread starts, and reassigned by
        /// ExecutarBackup from its own context. Because it is static, every caller and thread
        /// shares this one value.
        /// </summary>
        static ParametrosGerais param;

        /// <summary>
        /// Método retorna o conteudo da NF. Antigamente o xml da NF ficava gravado na propria tabela de NFE, coluna xmlNota.
        /// Depois passou a ser gravado na tabela ArquivosXML. 
        /// Este método faz esse controle e retorna o xml da NF.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetXMLNota(NFE item, DadosEntities ObjectContext)
        {
            // Stays empty when no XML is found anywhere, so callers get an empty string rather
            // than null.
            string xmlNota = "";
            if (string.IsNullOrEmpty(item.xmlNota))
            {
                // The loaded ArquivosXML rows are searched first. The database is queried only
                // when the navigation collection holds no rows.
                if (item.ArquivosXML.Any())
                {
                    // A row with the note's access key is preferred. Otherwise the first row is
                    // used, whatever its key.
                    ArquivosXML ax = item.ArquivosXML.FirstOrDefault(it => it.chaveAcesso == item.chaveAcesso); //Verifica se tem XML pela chave de acesso
                    if (ax != null)
                    {
                        xmlNota = UtilZip.DescompactarTexto(ax.arquivoXML);
                    }
                    else
                    {
                        ax = item.ArquivosXML.FirstOrDefault();
                        if (ax != null)
                        {
                            xmlNota = UtilZip.DescompactarTexto(ax.arquivoXML);
                        }
                    }
                }
                else
                {
                    // Queries the database directly by idNFE, for rows the collection did not
                    // hold.
                    var arqXml = ObjectContext.ArquivosXML.FirstOrDefault(it => it.idNFE == item.idNFE);
                    if (arqXml == null)
                    {
                        arqXml = item.ArquivosXML.FirstOrDefault(it => it.chaveAcesso == item.chaveAcesso);
                    }
                    if (arqXml != null)
                    {
                       xmlNota = UtilZip.DescompactarTexto(arqXml.arquivoXML);
                    }
                }
            }
            else
            {
                // Text in the inline column is returned as-is, without decompression.
                xmlNota = item.xmlNota;
            }

            return xmlNota;
        }

        /// <summary>
        /// Returns the decompressed XML of the newest ArquivosXML row for the transmission, or null
        /// when there is none.
        /// </summary>
        public static string GetXMLEvento(TransmiteNFE transmite, DadosEntities db)
        {
            string xmlEvento = null;
            if (transmite.ArquivosXML.Any())
            {
                // The first row's payload is tested for null, but the newest row, the one with the
                // highest idArquivosXML, is the one decompressed.
                if (transmite.ArquivosXML.FirstOrDefault().arquivoXML != null)
                {
                    xmlEvento = UtilZip.DescompactarTexto(transmite.ArquivosXML.OrderByDescending(it => it.idArquivosXML).FirstOrDefault().arquivoXML);
                }
            }
            else
            {
                // Same newest-first order as above, taken from the database when the collection
                // holds no rows.
                var queryArqXML = db.ArquivosXML.Where(it => it.idTransmiteNFE == transmite.idTransmiteNFE).OrderByDescending(it => it.idArquivosXML);
                if (queryArqXML.Any())
                {
                    var arqXMl = queryArqXML.FirstOrDefault();
                    xmlEvento = UtilZip.DescompactarTexto(arqXMl.arquivoXML);
                }
            }
            return xmlEvento;
        }

        /// <summary>
        /// Replaces every XML row of the note with a single new row. Nothing is saved here, so the
        /// caller must call SaveChanges on db for the deletes and the insert to persist.
        /// </summary>
        public static void SetXMLNota(NFE nf, string chaveAcesso, string xml, DadosEntities db)
        {
            // ToList copies the collection first, because deleting entities while enumerating the
            // live collection would change it mid-loop.
            foreach (var item in nf.ArquivosXML.ToList())
            {
                db.ArquivosXML.DeleteObject(item);
            }

            ArquivosXML ax = new ArquivosXML();
            nf.ArquivosXML.Add(ax);

            // When xml is null or empty, the new row still gets the key and idu but no payload.
            if(!string.IsNullOrEmpty(xml))
            {
                ax.arquivoXML = UtilZip.CompactarTexto(xml);
            }
            ax.chaveAcesso = chaveAcesso;
            ax.iduNFE = nf.idu;
        }

        /// <summary>
        /// Always returns a one-item list holding the server time. The upkeep below runs only when
        /// a default ParametrosGerais row exists.
        /// </summary>
        public static List<InicializacaoDado> GetInicializacaoDado(int modulo, DadosEntities ObjectContext)
        {
            InicializacaoDado InicializacaoDado = new InicializacaoDado();
            InicializacaoDado.dataHoraServidor = DateTime.Now;
            List<InicializacaoDado> list = new List<InicializacaoDado>();
            list.Add(InicializacaoDado);

            ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            if(pg!=null)
            {
               // Runs at most once per calendar day. The sync date is stamped only after both
               // passes, and one SaveChanges persists the stamp together with their status
               // changes.
               if(pg.blockLiberaPessoaDia && (!pg.dataSincContaPessoa.HasValue || pg.dataSincContaPessoa.Value.Date < DateTime.Now.Date))
               {
                   // Blocking runs before reactivation. A person blocked here can still be
                   // reactivated in the same pass if the activation rule matches.
                   BloquearDevedores(ObjectContext);
                   AtivarPessoasSaldoZero(ObjectContext);
                   pg.dataSincContaPessoa = DateTime.Now.Date;
                   ObjectContext.SaveChanges();
               }

               // The positive-value check also guards VerificarSinalizacao against dividing by
               // zero.
               if(pg.verificarSinalizacao && pg.valorSinalizaPessoa> 0)
               {
                   VerificarSinalizacao(ObjectContext,pg);
               }
               AtualizarProdutosVendidos1Ano(ObjectContext, pg);
               FazerBackupNuvem(ObjectContext, pg);
            }

            return list;
        }

        /// <summary>
        /// Flags people who receive merchandising and are not yet flagged when their balance
        /// exceeds the next multiple of valorSinalizaPessoa above their last recorded balance.
        /// </summary>
        public static void VerificarSinalizacao(DadosEntities ObjectContext, ParametrosGerais paramCurrent)
        {
           var query=ObjectContext.Pessoa.Where(it=>it.recebeMerchan && !it.sinaliza);
           decimal valorSinalizacaoParam = paramCurrent.valorSinalizaPessoa;
           foreach(var item in query)
           {
              // Balance is the sum of valid sales (situation 1) minus the sum of valid returns.
              // Each Any check avoids summing an empty set.
              decimal creditosPessoa=0;
              decimal debitosPessoa = 0;
              if(ObjectContext.CupomFiscalVenda.Any(it=>it.idSituacoesItens == 1 && it.idClientes==item.idPessoa))
              {
                    creditosPessoa=ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 && it.idClientes == item.idPessoa).Sum(it=>it.valorTotalLiquido);
              }

              if (ObjectContext.Devolucoes.Any(it => it.idSituacoesItens == 1 && it.idCliente == item.idPessoa))
              {
                    debitosPessoa= ObjectContext.Devolucoes.Where(it => it.idSituacoesItens == 1 && it.idCliente == item.idPessoa).Sum(it => it.totalLiquido);
              }
              decimal saldoPessoa = creditosPessoa - debitosPessoa;
              decimal valorSinalizacaoAtual = item.valorUltSinaliza;
              // Worked example: with a threshold of 500 and a last value of 1200, 1200/500 is 2.4,
              // truncated to 2 and raised to 3, so the limit is 1500. A last value of 0 gives a
              // limit of 500.
              decimal resultadoDivisao = valorSinalizacaoAtual / valorSinalizacaoParam;
              decimal quociente = decimal.Truncate(resultadoDivisao);
              quociente++;
              decimal limiteCalculado = valorSinalizacaoParam * quociente;
              // The current balance is stored whether or not the person gets flagged, so the next
              // run measures from it.
              item.valorUltSinaliza = saldoPessoa;
              if(saldoPessoa > limiteCalculado)
              {
                 // The limit that was crossed is kept as text in planoSaude.
                 item.planoSaude = limiteCalculado.ToString();
                 item.sinaliza = true;
              }
           }

           ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Recomputes the vendidos count of each product over the last 400 days. Only products sold
        /// since the previous sync, or within 400 days on the first run, are recomputed.
        /// </summary>
        public static void AtualizarProdutosVendidos1Ano(DadosEntities ObjectContext,ParametrosGerais paramCurrent)
        {
          if (!paramCurrent.dataSincVendidos.HasValue || paramCurrent.dataSincVendidos.Value.Date < DateTime.Now.Date)
          {
              DateTime dataRef = DateTime.Now.AddDays(-400);
              DateTime dataRefParcial = DateTime.Now.AddDays(-400);
              if(paramCurrent.dataSincVendidos.HasValue)
              {
                  dataRefParcial = paramCurrent.dataSincVendidos.Value;
              }

              // Only valid items on valid receipts count. Situation 1 is required on both the item
              // and its receipt.
              var queryPreItens = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataRefParcial && it.idSituacoesItens == 1 && it.CupomFiscalVenda.idSituacoesItens == 1);
              if(queryPreItens.Any())
              {
                var queryIdProdutos = queryPreItens.Select(it => it.idProdutos).Distinct();

                foreach (var item in queryIdProdutos)
                {
                    Produtos prod = ObjectContext.Produtos.FirstOrDefault(it => it.idProdutos == item);
                    if (prod != null)
                    {
                        prod.vendidos = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataRef && it.idSituacoesItens == 1 && it.CupomFiscalVenda.idSituacoesItens == 1 && it.idProdutos == item).Sum(it => it.quantidade);
                    }
                }

                // The sync time is stamped only when matching items exist. With no sales, the job
                // is tried again on the next call.
                paramCurrent.dataSincVendidos = DateTime.Now;
                ObjectContext.SaveChanges();
              }
          }
        }

        /// <summary>
        /// Realiza Backup do sistema e copia para nuvem
        /// </summary>
        /// <param name="ObjectContext"></param>
        public static void FazerBackupNuvem(DadosEntities ObjectContext, ParametrosGerais paramCurrent)
        {
            // Starts at most one backup per day, gated by dataBackupNuvem. The request returns at
            // once while the backup runs on another thread.
            if (paramCurrent.fazerBackupNuvem && (!paramCurrent.dataBackupNuvem.HasValue || paramCurrent.dataBackupNuvem.Value.Date < DateTime.Now.Date))
            {
                param = paramCurrent;
                try
                {
                    System.Threading.Thread thread1 = new System.Threading.Thread(ExecutarBackup);
                    thread1.Start();
                }
                catch(Exception ex)
                {
                    // Only a failure to start the thread is logged here. Errors inside the backup
                    // are handled in ExecutarBackup.
                    AcaoLib.GravarlogErro(ex, ObjectContext);
                }
            }

        }

        public static void ExecutarBackup()
        {
            try
            {
                // A fresh context is used, because the thread outlives the request that started
                // it.
                var ObjectContext2=new DraleRio.Models.DadosEntities();
                param = ObjectContext2.ParametrosGerais.FirstOrDefault(it => it.padrao);
                // The date is saved before the backup runs, so later startups that day skip it.
                param.dataBackupNuvem = DateTime.Now.Date;
                ObjectContext2.SaveChanges();
                SiBackupNuvem.Util.FazerBackupNuvem(param.pathBackupSistema, param.pathBackupNuvem, "usuario.backup@mail.example", "SENHA_PLACEHOLDER");
            }
            catch (Exception ex)
            {
                // On failure the flag is reset and the date moved back one day, so the next
                // startup tries the backup again.
                SiBackupNuvem.Util.emExecucao = false;
                var ObjectContext2 = new DraleRio.Models.DadosEntities();
                param = ObjectContext2.ParametrosGerais.FirstOrDefault(it => it.padrao);
                param.dataBackupNuvem = DateTime.Now.AddDays(-1);
                ObjectContext2.SaveChanges();
                AcaoLib.GravarlogErro(ex, ObjectContext2);
            }
        }

        /// <summary>
        /// Blocks active people with a nonzero balance whose oldest uncovered debit is older than
        /// diasBloqContaCliente days, or 30 days when that is null. Returns without changes when
        /// naoBloquearPessoas is set.
        /// </summary>
        public static void BloquearDevedores(DadosEntities ObjectContext)
        {            
            ParametrosGerais paramCurrent=ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);           
            if(paramCurrent.naoBloquearPessoas)
            {
                return;
            }
            var query = ObjectContext.PessoaConta.Include("Pessoa").Include("Pessoa.Funcionarios").Include("Pessoa.Fornecedores").Include("Pessoa.Clientes").Include("MovimentoContaPessoa").Include("MovimentoContaPessoa.Pessoa").Where(it=>it.saldo!=0 && it.Pessoa.idSituacao==1); //Somente as ativas vão ser bloqueadas

            foreach(var item in query)
            {
                // A tolerance date still in the future exempts the person from blocking.
                if(item.Pessoa!=null && item.Pessoa.dataTolerancia.HasValue)
                {
                  if(DateTime.Now < item.Pessoa.dataTolerancia.Value)
                  {
                     if(item.Pessoa.idSituacao!=1)
                     {
                        Pessoa p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item.idPessoa);
                        p.idSituacao = 1;
                        p.obsMotivo = "";
                        p.dataUltUpdate = DateTime.Now;
                     }
                     continue;
                  }
                }

               // Walks debits in date order until they outgrow total credits. Worked example:
               // credits of 100 and debits of 40, 50 and 30 give running totals of 40, 90 and 120,
               // so the 30 debit is the first uncovered one.
               decimal totalCreditoPessoa = item.MovimentoContaPessoa.Where(it => it.credito).Sum(it => it.valor);
               decimal totalDebitoPessoa = 0;
               MovimentoContaPessoa movContaPessoaCurrent = null;
               foreach (var it in item.MovimentoContaPessoa.Where(it => !it.credito).OrderBy(it => it.dataMovimento))
               {
                   totalDebitoPessoa += it.valor;
                   if (totalDebitoPessoa > totalCreditoPessoa)
                   {
                       movContaPessoaCurrent = it;
                       break;
                   }
               }

                if(movContaPessoaCurrent!=null)
                {
                    // Blocks the person only when that first uncovered debit is older than the
                    // limit. Nothing here calls SaveChanges; GetInicializacaoDado saves these
                    // changes.
                    if(movContaPessoaCurrent.dataMovimento < DateTime.Now.AddDays(-(paramCurrent.diasBloqContaCliente ?? 30)))
                    {
                        Pessoa p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == movContaPessoaCurrent.PessoaConta.idPessoa);
                        p.idSituacao = 2;
                        p.obsMotivo = "Bloqueio por identificação de débito com mais de " + (paramCurrent.diasBloqContaCliente ?? 30) + " dias";
                        p.dataUltUpdate = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Reactivates people in any status except 1 and 500 when credits cover all debits, or when
        /// the first uncovered debit is still within the day limit. The debit walk is the same as
        /// in BloquearDevedores.
        /// </summary>
        public static void AtivarPessoasSaldoZero(DadosEntities ObjectContext)
        {
            ParametrosGerais paramCurrent = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            var query = ObjectContext.PessoaConta.Include("Pessoa").Include("Pessoa.Funcionarios").Include("Pessoa.Fornecedores").Include("Pessoa.Clientes").Include("MovimentoContaPessoa").Include("MovimentoContaPessoa.Pessoa").Where(it => it.Pessoa.idSituacao != 1 && it.Pessoa.idSituacao != 500);

            foreach (var item in query)
            {
                decimal totalCreditoPessoa = item.MovimentoContaPessoa.Where(it => it.credito).Sum(it => it.valor);
                decimal totalDebitoPessoa = 0;
                MovimentoContaPessoa movContaPessoaCurrent = null;
                foreach(var it in item.MovimentoContaPessoa.Where(it=>!it.credito).OrderBy(it=>it.dataMovimento))
                {
                    totalDebitoPessoa += it.valor;
                    if(totalDebitoPessoa > totalCreditoPessoa)
                    {
                        movContaPessoaCurrent = it;                    
                        break;
                    }
                }
                if(movContaPessoaCurrent!=null)
                {
                  // The customer is reactivated when the oldest uncovered debit is no more than the
                  // configured number of days old, or 30 days when no value is set.
                  if(movContaPessoaCurrent.dataMovimento >= DateTime.Now.AddDays(-((paramCurrent != null ? paramCurrent.diasBloqContaCliente : null) ?? 30)))
                  {
                      Pessoa p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == movContaPessoaCurrent.PessoaConta.idPessoa);
                      p.idSituacao = 1;
                      p.obsMotivo = "";
                      p.dataUltUpdate = DateTime.Now;
                  }
                }
                else
                {
                    // When no debit exceeds the credits, the debt is fully covered, so the person
                    // is always reactivated.
                    Pessoa p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item.idPessoa);
                    p.idSituacao = 1;
                    p.obsMotivo = "";
                    p.dataUltUpdate = DateTime.Now;
                }
            }
        }
    }
}
