/*
 * Writes requests for the TEF Dial manager as "key = value" text files and polls the response
 * directory for its answers. Each request gets a new random id at 001-000 from ProximoIdGP, which
 * is also stored in config.tefdialIdGP. GravaRequisicao writes the request as intpos.tmp and then
 * renames it to intpos.001 in the request directory. VerificaRespostaSTS and ProcessaResposta001
 * read intpos.sts and intpos.001 from the response directory and accept them only when their
 * 001-000 equals the stored id; mismatched files are deleted. The confirm, check and cancel loops
 * poll once a second and resend after seven misses, and they track authorized and confirmed
 * transactions through Dicionarios' temporary TEF records.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using DraleRio.Models;
using JalveDor.ECF;
using FentaNia.Dicionarios;

namespace JalveDor.TEFDial
{
    using TEFDial = DraleRio.Models.TEFDial;

    /// <summary>
    /// A maioria dos comandos para o TEF Dial retornam um valor boolean. Isso é para indicar se o comando foi escrito no
    /// diretório requisição. Para determinar se o comando funcionou você tem que fazer por conta própria. Por que escrevendo
    /// no diretório requisição não quer dizer que o TEF Dial aceitou o comando. Por exemplo, se o TEF Dial não estiver ativo
    /// o comando não será executado. Fique atento. Sempre você tem que verificar o diretório de resposta.
    /// </summary>
    public class ComandosTEFDial
    {
        /// <summary>
        /// Shown in the CNF and ATV loops each time seven one-second polls pass without a matching
        /// status file.
        /// </summary>
        public const string MENSAGEM_GP_INATIVO = "Gerenciador Padrão Tef Dial não está Ativo";

        /// <summary>
        /// Verificar se a resposta chegou antes
        /// </summary>
        public static bool GravaATV(ConfigTef config)
        {
            string teste = string.Empty;
            // The id is drawn before formatting so that the same value is written at 001-000 and
            // kept in config for VerificaRespostaSTS to match.
            config.tefdialIdGP = ProximoIdGP(config);
            teste = String.Format("000-000 = ATV" + Environment.NewLine + "001-000 = {0}" + Environment.NewLine + "999-999 = 0\n", config.tefdialIdGP) + Environment.NewLine;
            GravaRequisicao(teste, config);
            return true;
        }

        /// <summary>
        /// A única coisa que muda CHQ, CRT, ADM é aquela primeira linha 000-000 = TIPO DE COMANDO. Fica por conta do seu
        /// sistema acertar cada tipo de transação. Nos testes que eu fiz funcionou o CHQ, CRT e ADM. Favor conferir se essas
        /// funções também funcionam para você.
        /// </summary>
        /// <param name="tipo">CHQ, CRT e ADM</param>
        public static bool GravaTransacao(string tipo, int COO, decimal valor, ConfigTef configTef)
        {
            string teste = string.Empty;

            // A new id on every call means a resend gets a different id, and an answer to an
            // earlier attempt no longer matches.
            configTef.tefdialIdGP = ProximoIdGP(configTef);

            // Values are sent as digits only: 12.5 formats as "12.50" (or "12,50" in some
            // cultures) and loses its separator to become "1250". CRT also sends COO at 002-000,
            // padded to six digits so that 123 becomes "000123"; ADM sends only the id. Any other
            // tipo leaves teste empty, and that empty request is still written.
            if (tipo.ToUpper() == "CHQ")
            {
                teste = String.Format("000-000 = CHQ" + Environment.NewLine + 
                    "001-000 = {0}" + Environment.NewLine + 
                    "003-000 = {1}" + Environment.NewLine + 
                    "999-999 = 0" + Environment.NewLine, configTef.tefdialIdGP, valor.ToString("f2").Replace(".", "").Replace(",", ""));
            }
            else
                if (tipo.ToUpper() == "CRT")
                {
                    teste = String.Format("000-000 = CRT" + Environment.NewLine + 
                        "001-000 = {0}" + Environment.NewLine + 
                        "002-000 = {1}" + Environment.NewLine + 
                        "003-000 = {2}" + Environment.NewLine + 
                        "999-999 = 0" + Environment.NewLine, configTef.tefdialIdGP, COO.ToString().PadLeft(6, '0'), valor.ToString("f2").Replace(".", "").Replace(",", ""));
                }
                else
                    if (tipo.ToUpper() == "ADM")
                    {
                        teste = String.Format("000-000 = ADM" + Environment.NewLine + 
                        "001-000 = {0}" + Environment.NewLine + 
                        "999-999 = 0" + Environment.NewLine, configTef.tefdialIdGP);
                    }

            GravaRequisicao(teste, configTef);
            return true;
        }

        /// <summary>
        /// Isso é automático. Assim que você fizer uma autorização tem que emitir a confirmação. Se a confirmação não for
        /// emitida o seu cliente será cobrado no próximo dia útil por exemplo.
        /// O TEF Dial vai se comunicar com a adquirente e vai retornar uma mensagem que pode conter eventualmente um aviso para
        /// o operador do sistema, por exemplo: “Não retirar o comprovante sem emitir a confirmação”. Se o sistema estiver com a
        /// função Requisição de NCN Automático ativada, o NCN só será emitido quando o sistema emitir a confirmação. Se o
        /// sistema emitir um NCN depois de já ter emitido uma confirmação resultará no cancelamento da confirmação e o
        /// cliente será cobrado.
        /// </summary>
        public static bool GravaConfirmacaoCNF(TEFDial tefDial, ConfigTef configTef)
        {
            string teste = string.Empty;

            configTef.tefdialIdGP = ProximoIdGP(configTef);

            // CNF echoes 010-000, 012-000 and 027-000 from the stored transaction, the same fields
            // ProcessaResposta001 read from the authorization response.
            teste = String.Format("000-000 = CNF" + Environment.NewLine + 
                "001-000 = {0}" + Environment.NewLine + 
                "010-000 = {1}" + Environment.NewLine + 
                "012-000 = {2}" + Environment.NewLine + 
                "027-000 = {3}" + Environment.NewLine + 
                "999-999 = 0" + Environment.NewLine, configTef.tefdialIdGP, tefDial.instituicao, tefDial.NSU, tefDial.finalizacao);

            GravaRequisicao(teste, configTef);
            return true;
        }

        public static bool GravaCancelamentoNCN(TEFDial tefDial, ConfigTef configTef)
        {
            string teste = string.Empty;

            configTef.tefdialIdGP = ProximoIdGP(configTef);

            // Same fields as the CNF request; only the command at 000-000 differs.
            teste = String.Format("000-000 = NCN" + Environment.NewLine + "001-000 = {0}" + Environment.NewLine + "010-000 = {1}" +
                Environment.NewLine + "012-000 = {2}" + Environment.NewLine + 
                "027-000 = {3}" + Environment.NewLine + 
                "999-999 = 0" + Environment.NewLine, configTef.tefdialIdGP, tefDial.instituicao, tefDial.NSU, tefDial.finalizacao);

            GravaRequisicao(teste, configTef);
            return true;
        }

        public static bool GravaCancelamentoCNC(TEFDial tefDial, ConfigTef configTef)
        {
            string teste = string.Empty;

            configTef.tefdialIdGP = ProximoIdGP(configTef);

            // Unlike CNF and NCN, CNC identifies the transaction by value, institution, NSU and
            // the 022-000 date and 023-000 time strings saved by ProcessaResposta001, and it sends
            // no 027-000 field.
            teste = String.Format("000-000 = CNC" + Environment.NewLine + 
                "001-000 = {0}" + Environment.NewLine + 
                "003-000 = {1}" + Environment.NewLine + 
                "010-000 = {2}" + Environment.NewLine + 
                "012-000 = {3}" + Environment.NewLine + 
                "022-000 = {4}" + Environment.NewLine + 
                "023-000 = {5}" + Environment.NewLine + 
                "999-999 = 0" + Environment.NewLine, configTef.tefdialIdGP, tefDial.valor.ToString("f2").Replace(".", "").Replace(",", ""), tefDial.instituicao, tefDial.NSU, tefDial.dataTransacaoStr, tefDial.horaTransacaoStr);

            GravaRequisicao(teste, configTef);
            return true;
        }

        public static bool VerificaRespostaSTS(ConfigTef config)
        {
            // A missing status file reads as empty, so BuscaLinhaInt returns -1000. Ids run from 0
            // to 9998, so -1000 never matches, and the call returns false.
            string conteudo = LeRespostaSTS(config);
            int idGP = BuscaLinhaInt(conteudo, "001-000");
            if (idGP == config.tefdialIdGP)
            {
                ApagaRespSTS(config);
                return true;
            }
            else
            {
                // A status file carrying another id is treated as stale: it is deleted together
                // with any intpos.001 beside it before the caller polls again.
                ApagaRespSTS_001(config);
                return false;
            }
        }

        public static bool ConfirmaTransacao(TEFDial tefDial, ConfigTef configTef)
        {
            GravaConfirmacaoCNF(tefDial, configTef);            
            int tentativas = 0;

            // The only exit from this loop is a matching status file. There is no retry limit, so
            // the calling thread stays blocked until the manager answers.
            while (true)
            {
                if (VerificaRespostaSTS(configTef))
                {
                    // After a match, VerificaRespostaSTS has already deleted intpos.sts; this call
                    // also clears the intpos.001 response.
                    ApagaRespSTS_001(configTef);
                    break;
                }
                else
                {
                    Thread.Sleep(1000);
                    tentativas++;

                    // After every seven misses, about seven seconds, the operator is warned and
                    // CNF is written again with a new id, so only a status for the resent request
                    // can end the loop.
                    if (tentativas == 7) //Aguarda 7 segundos e faz a confirmaçao novamente
                    {
                        MessageBox.Show(MENSAGEM_GP_INATIVO, "Aviso", MessageBoxButton.OK);
                        tentativas = 0;
                        GravaConfirmacaoCNF(tefDial, configTef);
                    }

                    continue;
                }
            }

           

            return true;
        }

        /// <summary>
        /// Confirms every stored record that is authorized but not yet confirmed, one at a time,
        /// each against the config whose idConfigTef it carries.
        /// </summary>
        public static bool ConfirmaTodas(bool verificaGP)
        {
            ConfigTEFCadastrados configTef = new ConfigTEFCadastrados();
            ObservableCollection<ConfigTef> listaConfigTef = configTef.ListaTodasConfigTef;

            List<TEFDial> listaTodosTefDial = Dicionarios.GetTodosTefDialTemp();

            // With nothing pending, no config is read and no request is written.
            if (listaTodosTefDial.Count(it => it.autorizada && !it.confirmada) == 0)
            {
                return true;
            }

            int tentativas = 0;

            foreach (TEFDial item in listaTodosTefDial.Where(it => it.autorizada && !it.confirmada))
            {
                ConfigTef config = listaConfigTef.FirstOrDefault(it => it.idConfigTef == item.idConfigTef);

                if (verificaGP)
                {
                    // When asked, the manager is first checked with an ATV round trip, which
                    // itself blocks until it is answered.
                    VerificaGP(config);
                }

                tentativas = 0;
                GravaConfirmacaoCNF(item, config);

                while (true)
                {
                    if (VerificaRespostaSTS(config))
                    {
                        // Each record is saved as confirmed right after its own status match, so
                        // records confirmed before a later one blocks stay marked in the store.
                        item.confirmada = true;
                        Dicionarios.SalvaTefDialTemp(item);
                        ApagaRespSTS_001(config);
                        break;
                    }
                    else
                    {
                        Thread.Sleep(1000);
                        tentativas++;

                        if (tentativas == 7) //Aguarda 7 segundos e faz a confirmaçao novamente
                        {
                            MessageBox.Show(MENSAGEM_GP_INATIVO, "Aviso", MessageBoxButton.OK);
                            tentativas = 0;
                            GravaConfirmacaoCNF(item, config);
                        }

                        continue;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes ATV and polls in the same way as ConfirmaTransacao until a status file with the
        /// ATV's id arrives; afterwards config holds the ATV's id.
        /// </summary>
        public static bool VerificaGP(ConfigTef configTef)
        {
            int tentativas = 0;

            GravaATV(configTef);

            while (true)
            {
                if (VerificaRespostaSTS(configTef))
                {
                    // intpos.sts was already deleted on the match, and deleting a missing file
                    // does not throw.
                    ApagaRespSTS(configTef);
                    break;
                }
                else
                {
                    Thread.Sleep(1000);
                    tentativas++;

                    if (tentativas == 7) //Aguarda 7 segundos e envia o ATV novamente
                    {
                        MessageBox.Show(MENSAGEM_GP_INATIVO, "Aviso", MessageBoxButton.OK);
                        tentativas = 0;
                        GravaATV(configTef);
                    }

                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends NCN for every stored record that is authorized but not confirmed, shows the
        /// operator what was cancelled, and removes each record from the temporary store.
        /// </summary>
        public static bool CancelaTodasNCN()
        {
            ConfigTEFCadastrados configTef = new ConfigTEFCadastrados();
            ObservableCollection<ConfigTef> listaConfigTef = configTef.ListaTodasConfigTef;

            List<TEFDial> listaTodosTefDial = Dicionarios.GetTodosTefDialTemp();

            if (listaTodosTefDial.Count(it => it.autorizada) == 0)
            {
                return true;
            }

            int tentativas = 0;

            foreach (TEFDial item in listaTodosTefDial.Where(it => it.autorizada && !it.confirmada))
            {

                ConfigTef config = listaConfigTef.FirstOrDefault(it => it.idConfigTef == item.idConfigTef);

                // The manager check runs before every cancellation, not only on request as in
                // ConfirmaTodas.
                VerificaGP(config);

                tentativas = 0;

                GravaCancelamentoNCN(item, config);

                while (true)
                {
                    if (VerificaRespostaSTS(config))
                    {
                        // The summary comes from intpos.001 when it has content and otherwise from
                        // the stored record, so network, NSU and value can be shown even without a
                        // response body.
                        string s001 = LeResposta001(config);
                        string cancelada = "";

                        if (String.IsNullOrEmpty(s001))
                        {
                            if (!String.IsNullOrEmpty((item.instituicao ?? "").Trim()))
                            {
                                cancelada += "REDE: " + item.instituicao + "\n";
                            }

                            if ((item.NSU != null) && item.NSU != 0)
                            {
                                cancelada += "NSU: " + item.NSU + "\n";
                            }

                            if (item.valor != 0)
                            {
                                cancelada += "VALOR: " + item.valor.ToString("f2") + "\n";
                            }
                        }
                        else
                        {
                            string instituicao = (BuscaLinhaString(s001, "010-000") ?? "").Replace("\n", "").Trim();

                            if (!String.IsNullOrEmpty(instituicao))
                            {
                                cancelada += "REDE: " + instituicao + "\n";
                            }

                            long nsu = BuscaLinhaLong(s001, "012-000");

                            if (nsu != 0)
                            {
                                cancelada += "NSU: " + nsu + "\n";
                            }

                            string valor = (BuscaLinhaString(s001, "003-000") ?? "").Replace("\n", "").Trim();

                            if (!String.IsNullOrEmpty(valor))
                            {
                                cancelada += "VALOR: " + Convert.ToDecimal(valor).ToString("f2") + "\n";
                            }
                            
                            
                        }

                        MessageBox.Show("Transação Tef Discado Cancelada" + "\n\n" + cancelada, "Aviso", MessageBoxButton.OK);

                        // The record is removed only after a matching status has arrived.
                        Dicionarios.RemoveTefDialTemp(item);
                        ApagaRespSTS_001(config);
                        break;
                    }
                    else
                    {
                        Thread.Sleep(1000);
                        tentativas++;

                        // Here the resend after seven misses happens without the warning box that
                        // the other loops show.
                        if (tentativas == 7) //Aguarda 7 segundos e envia o cancelamento novamente
                        {
                            tentativas = 0;
                            GravaCancelamentoNCN(item, config);
                        }

                        continue;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Waits for the intpos.001 answer to the current request. It then either returns false
        /// with the manager's operator message, or fills tefDial from the response, saves the
        /// receipt and the record, and returns true. Both outputs start empty.
        /// </summary>
        public static bool ProcessaResposta001(TEFDial tefDial, ConfigTef config, ref String mensagemOperador, ref String cupomTef)
        {
            cupomTef = "";
            mensagemOperador = "";

            if (Application.Current.IsRunningOutOfBrowser)
            {
                Application.Current.MainWindow.WindowState = System.Windows.WindowState.Minimized;
            }

            int status = 0;
            string s001 = "";
            // status starts at 0 and is set to -2 only when 001-000 matches the current id, which
            // is the only way out of the loop. A mismatched or missing file only clears
            // intpos.sts, and the one-second sleep still runs after the match.
            while (status >= 0)
            {
                s001 = LeResposta001(config);
                if (BuscaLinhaInt(s001, "001-000") == config.tefdialIdGP)
                {
                    status = -2;
                }
                else
                {
                    ApagaRespSTS(config);
                }
                Thread.Sleep(1000); 
            }

            if (Application.Current.IsRunningOutOfBrowser)
            {
                Application.Current.MainWindow.WindowState = System.Windows.WindowState.Normal;
                Application.Current.MainWindow.WindowState = System.Windows.WindowState.Maximized;
            }

            string mensagem;
            // A missing 009-000 also counts as nonzero, because it reads as -1000. A non-empty
            // 030-000 then makes the call return false with that message; an empty one falls
            // through, and the response is processed as an authorization.
            if (BuscaLinhaInt(s001, "009-000") != 0)
            {
                mensagem = BuscaLinhaString(s001, "030-000");
                mensagemOperador = mensagem; ;
                if (!String.IsNullOrEmpty(mensagem))
                {
                    return false;
                }
            }
            // Receipt lines run from 029-001 up to 029-n, where n comes from 028-000. A
            // missing count gives -1000 and so an empty receipt.
            int maxLinhasCupom = BuscaLinhaInt(s001, "028-000");
            for (int x = 1; x <= maxLinhasCupom; x++)
            {
                // PadLeft builds three-digit keys, so x = 7 reads 029-007; a missing line gives an
                // empty string and therefore an empty receipt line.
                string s = BuscaLinhaString(s001, "029-" + x.ToString().PadLeft(3, '0'));
                // Cada linha do comprovante termina com a quebra de linha do sistema (sem o CR do arquivo).
                cupomTef += s.Replace("\"", "").TrimEnd('\r') + Environment.NewLine;
            }

            ManipulaCupom.SalvaCupom(cupomTef);

            // Text fields keep BuscaLinhaString's value with any carriage return removed; NSU is
            // -1000 when 012-000 is absent or not a number.
            tefDial.NSU = BuscaLinhaLong(s001, "012-000");
            tefDial.instituicao = BuscaLinhaString(s001, "010-000").Replace("\r", "");
            tefDial.tipoTransacao = BuscaLinhaString(s001, "011-000").Replace("\r", "");
            tefDial.autorizacao = BuscaLinhaString(s001, "013-000").Replace("\r", "");
            tefDial.lote = BuscaLinhaString(s001, "014-000").Replace("\r", "");
            tefDial.dataTransacaoServidor = BuscaLinhaString(s001, "015-000").Replace("\r", "");
            tefDial.dataTransacaoStr = BuscaLinhaString(s001, "022-000").Replace("\r", "");
            tefDial.horaTransacaoStr = BuscaLinhaString(s001, "023-000").Replace("\r", "");
            tefDial.finalizacao = BuscaLinhaString(s001, "027-000").Replace("\r", "");

            // An absent or unparsable 018-000 gives -1000, which is stored as one installment; any
            // other value, including 0, is kept.
            int parcelas = BuscaLinhaInt(s001, "018-000");
            if (parcelas == -1000)
            {
                tefDial.parcelas = 1;
            }
            else
            {
                tefDial.parcelas = parcelas;
            }

            tefDial.autorizada = true;
            // Storing idConfigTef lets ConfirmaTodas and CancelaTodasNCN find this record's config
            // later.
            tefDial.idConfigTef = config.idConfigTef;
            tefDial.idSolicitacaoGP = config.tefdialIdGP;

            Dicionarios.SalvaTefDialTemp(tefDial);

            mensagem = BuscaLinhaString(s001, "030-000");
            mensagemOperador = mensagem;

            return true;
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so this works whether or not the manager
        /// wrote either response.
        /// </summary>
        private static void ApagaRespSTS_001(ConfigTef config)
        {
            File.Delete(string.Format(@"{0}\intpos.sts", config.tefdialDirResp));
            File.Delete(string.Format(@"{0}\intpos.001", config.tefdialDirResp));
        }

        private static void ApagaRespSTS(ConfigTef config)
        {
            File.Delete(string.Format(@"{0}\intpos.sts", config.tefdialDirResp));
        }

        /// <summary>
        /// Returns the text after the key and its " = " separator on the first line that starts
        /// with the key; for example, "010-000 = ABC\r" gives "ABC\r". The trailing carriage return
        /// stays, which is why callers strip "\r". No match gives an empty string.
        /// </summary>
        private static string BuscaLinhaString(string conteudo, string elemento)
        {
            string[] linhas = conteudo.Split('\n');
            int tamElemento = elemento.Length;
            foreach (var item in linhas)
            {
                if (item.Length >= tamElemento && item.Substring(0, tamElemento) == elemento)
                {
                    return item.Substring(tamElemento + 3); //pula o elemento e o " = " do início da linha;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Same lookup as BuscaLinhaString, but a missing key and a value that fails to parse, such
        /// as "12A", both give -1000, which callers test as "absent".
        /// </summary>
        private static int BuscaLinhaInt(string conteudo, string elemento)
        {
            string[] linhas = conteudo.Split('\n');
            int tamElemento = elemento.Length;
            foreach (var item in linhas)
            {
                if (item.Length >= tamElemento && item.Substring(0, tamElemento) == elemento)
                {
                    try
                    {
                        return Convert.ToInt32(item.Substring(tamElemento + 3)); //pula o elemento e o " = " do início da linha;
                    }
                    catch
                    {
                        return -1000;
                    }
                }
            }
            return -1000;
        }

        /// <summary>
        /// Long version of BuscaLinhaInt, used for NSU values, with the same -1000 result for
        /// missing or unparsable entries.
        /// </summary>
        private static long BuscaLinhaLong(string conteudo, string elemento)
        {
            string[] linhas = conteudo.Split('\n');
            int tamElemento = elemento.Length;
            foreach (var item in linhas)
            {
                if (item.Length >= tamElemento && item.Substring(0, tamElemento) == elemento)
                {
                    try
                    {
                        return Convert.ToInt64(item.Substring(tamElemento + 3)); //pula o elemento e o " = " do início da linha;
                    }
                    catch
                    {
                        return -1000;
                    }
                }
            }
            return -1000;
        }

        /// <summary>
        /// Returns the whole status file, or an empty string when intpos.sts does not exist yet.
        /// </summary>
        private static string LeRespostaSTS(ConfigTef config)
        {
            string dir = String.Format(@"{0}\intpos.sts", config.tefdialDirResp);

            string resposta = string.Empty;

            if (File.Exists(dir))
            {
                StreamReader file = null;
                try
                {
                    file = File.OpenText(string.Format(@"{0}\intpos.sts", config.tefdialDirResp));
                    resposta = file.ReadToEnd();
                    file.Close();
                }
                finally
                {
                    if (file != null)
                    {
                        file.Close();
                    }
                }
            }

            return resposta;
        }

        /// <summary>
        /// Same contract as LeRespostaSTS, but for intpos.001, read through
        /// ComandosSignBema.LeArquivo.
        /// </summary>
        private static string LeResposta001(ConfigTef config)
        {
            string dir = String.Format(@"{0}\intpos.001", config.tefdialDirResp);

            string resposta = string.Empty;

            if (File.Exists(dir))
            {
                resposta = ComandosSignBema.LeArquivo(dir);
            }

            return resposta;
        }
        
        /// <summary>
        /// Writes to intpos.tmp and only then renames it to intpos.001, so intpos.001 appears only
        /// with its full content.
        /// </summary>
        private static void GravaRequisicao(string requisicao, ConfigTef config)
        {
            string diretorioRequisicao = String.Format(@"{0}\intpos.tmp", config.tefdialDirReq);
            string diretorioRequisicaoFinal = String.Format(@"{0}\intpos.001", config.tefdialDirReq);

            StreamWriter file = null;
            try
            {
                if (File.Exists(diretorioRequisicao))
                {
                    File.Delete(diretorioRequisicao);
                }

                // File.Move throws when the destination exists, so an earlier unread intpos.001 is
                // deleted rather than blocking this request.
                if (File.Exists(diretorioRequisicaoFinal))
                {
                    File.Delete(diretorioRequisicaoFinal);
                }

                file = File.CreateText(diretorioRequisicao);
                file.Write(requisicao);
                file.Close();

                File.Move(diretorioRequisicao, diretorioRequisicaoFinal);
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                }
            }

        }

        /// <summary>
        /// Returns a random id from 0 to 9998. Responses are matched against the latest stored id,
        /// and the -1000 given for a missing id falls outside this range.
        /// </summary>
        private static int ProximoIdGP(ConfigTef config)
        {
            Random aleatorio = new Random();
            int q = aleatorio.Next(9999);

            return q;
        }
    }
}
