/*
 * Sends receipt text to a non-fiscal printer in one of two ways: directly through CalviDex.Util
 * (Imprimir, ImprimirCozinha), or as a one-entry list of ImprimirTextoDado handed to PrintCore.
 * ImprimirCore and ImprimirCozinhaCore copy the printer settings from the ImpNaoFiscais row into
 * an ImpNaoFiscaisDado, and they differ only in the cozinha flag. PrintCore then either POSTs the
 * list as JSON to an HTTP endpoint or drops it as a .json file into a folder. The first entry's
 * CaminhoRemoto chooses between the two. Imprimir finds the printer itself through
 * GetImpressoraNaoFiscal and wraps lines with AjusteTamanhoLinhas before printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DraleRio.MyModels;
using DraleRio.Models;
using System.Net.Http;
using System.IO;
using Newtonsoft.Json;

namespace SiLib.ImpressoraNaoFiscal
{
    public class ImpressoraNaoFiscal
    {

        /// <summary>
        /// Builds a single non-kitchen print job (id 1, cozinha false) from the text and QR code in
        /// entidade and passes it to PrintCore. entidade.aleatorio travels with the job and becomes
        /// part of the file name when PrintCore writes to disk.
        /// </summary>
        public static void ImprimirCore(ImpressaoDado entidade, ImpNaoFiscais impressora)
        {
            List<ImprimirTextoDado> listaImprimirTextoDado = new List<ImprimirTextoDado>();
            ImprimirTextoDado imprimirTextoDado = new ImprimirTextoDado()
            {
                id = 1,
                qrCode = entidade.qrCode,
                texto = entidade.saidaImpressora,
                cozinha = false,
                aleatorio = entidade.aleatorio,
            };

            // Field-by-field copy of the printer row. A setting added to ImpNaoFiscais reaches
            // PrintCore's JSON only if it is also added here and in the identical block in
            // ImprimirCozinhaCore.
            imprimirTextoDado.impNaoFiscais = new ImpNaoFiscaisDado()
            {
                Ativa = impressora.ativa,
                Autentica = impressora.autentica,
                Descricao = impressora.descricao,
                EnderecoRemoto = impressora.enderecoRemoto,
                Gaveta = impressora.gaveta,
                IdImpNaoFiscais = impressora.idImpNaoFiscais,
                IdModelo = impressora.idModelo,
                ImpressaoRemota = impressora.impressaoRemota,
                ImprimirContaClienteNota = impressora.imprimirContaClienteNota,
                ImprimirFechamento = impressora.imprimirFechamento,
                ImprimirNota55Remota = impressora.imprimirNota55Remota,
                ImprimirNota65Remota = impressora.imprimirNota65Remota,
                MilisegundosAguarda = impressora.milisegundosAguarda,
                NaoImprimirReciboCredDeb = impressora.naoImprimirReciboCredDeb,
                PortaCom = impressora.portaCom,
                TamFonte = impressora.tamFonte,
                TamFonteCozinha = impressora.tamFonteCozinha,
                TotColunas = impressora.totColunas,
                ViasContaCliente = impressora.viasContaCliente,
                ViasCozinha = impressora.viasCozinha,
                ViasDav = impressora.viasDAV,
                ViasDevolucao = impressora.viasDevolucao,
                ViasEntradaSaida = impressora.viasEntradaSaida,
                ViasOs = impressora.viasOS,
                ViasOsgenerica = impressora.viasOSGenerica,
                ViasPdv = impressora.viasPDV,
                ViasPreVenda = impressora.viasPreVenda,
                ViasSangriaSuprimento = impressora.viasSangriaSuprimento,
                AgruparItensIguais = impressora.agruparItensIguais,
                CaminhoImpressora = impressora.caminhoImpressora,
                CozinhaCompozicaoLinha = impressora.cozinhaCompozicaoLinha,
                ImprimirReciboNota = impressora.imprimirReciboNota,
                ViasDelivery = impressora.viasDelivery,
                ViasViagem = impressora.viasViagem,
                CaminhoRemoto = impressora.caminhoRemoto,
                ImprimirCozinhaRemota = impressora.imprimirCozinhaRemota
            };
            listaImprimirTextoDado.Add(imprimirTextoDado);
            PrintCore(listaImprimirTextoDado);
        }

        /// <summary>
        /// Same as ImprimirCore, except that the job is marked as kitchen output through cozinha
        /// set to true.
        /// </summary>
        public static void ImprimirCozinhaCore(ImpressaoDado entidade, ImpNaoFiscais impressora)
        {
            List<ImprimirTextoDado> listaImprimirTextoDado = new List<ImprimirTextoDado>();
            ImprimirTextoDado imprimirTextoDado = new ImprimirTextoDado()
            {
                id = 1,
                qrCode = entidade.qrCode,
                texto = entidade.saidaImpressora,
                cozinha = true,
                aleatorio = entidade.aleatorio,
            };

            imprimirTextoDado.impNaoFiscais = new ImpNaoFiscaisDado()
            {
                Ativa = impressora.ativa,
                Autentica = impressora.autentica,
                Descricao = impressora.descricao,
                EnderecoRemoto = impressora.enderecoRemoto,
                Gaveta = impressora.gaveta,
                IdImpNaoFiscais = impressora.idImpNaoFiscais,
                IdModelo = impressora.idModelo,
                ImpressaoRemota = impressora.impressaoRemota,
                ImprimirContaClienteNota = impressora.imprimirContaClienteNota,
                ImprimirFechamento = impressora.imprimirFechamento,
                ImprimirNota55Remota = impressora.imprimirNota55Remota,
                ImprimirNota65Remota = impressora.imprimirNota65Remota,
                MilisegundosAguarda = impressora.milisegundosAguarda,
                NaoImprimirReciboCredDeb = impressora.naoImprimirReciboCredDeb,
                PortaCom = impressora.portaCom,
                TamFonte = impressora.tamFonte,
                TamFonteCozinha = impressora.tamFonteCozinha,
                TotColunas = impressora.totColunas,
                ViasContaCliente = impressora.viasContaCliente,
                ViasCozinha = impressora.viasCozinha,
                ViasDav = impressora.viasDAV,
                ViasDevolucao = impressora.viasDevolucao,
                ViasEntradaSaida = impressora.viasEntradaSaida,
                ViasOs = impressora.viasOS,
                ViasOsgenerica = impressora.viasOSGenerica,
                ViasPdv = impressora.viasPDV,
                ViasPreVenda = impressora.viasPreVenda,
                ViasSangriaSuprimento = impressora.viasSangriaSuprimento,
                AgruparItensIguais = impressora.agruparItensIguais,
                CaminhoImpressora = impressora.caminhoImpressora,
                CozinhaCompozicaoLinha = impressora.cozinhaCompozicaoLinha,
                ImprimirReciboNota = impressora.imprimirReciboNota,
                ViasDelivery = impressora.viasDelivery,
                ViasViagem = impressora.viasViagem,
                CaminhoRemoto = impressora.caminhoRemoto,
                ImprimirCozinhaRemota = impressora.imprimirCozinhaRemota
            };
            listaImprimirTextoDado.Add(imprimirTextoDado);
            PrintCore(listaImprimirTextoDado);
        }

        /// <summary>
        /// The first entry's settings choose the destination for the whole list. A CaminhoRemoto
        /// containing "http" sends the serialized list over HTTP, any other non-empty value is used
        /// as a folder, and an empty one falls back to c:\temp\.
        /// </summary>
        public static void PrintCore(List<ImprimirTextoDado> listaImprimirTextoDado)
        {
            if (listaImprimirTextoDado != null && listaImprimirTextoDado.Any())
            {
                ImprimirTextoDado entidade = listaImprimirTextoDado.FirstOrDefault();
                // This is a case-sensitive substring test, so any path without the lowercase
                // "http" goes to the file branch below.
                if (entidade != null && !String.IsNullOrEmpty(entidade.impNaoFiscais.CaminhoRemoto) && entidade.impNaoFiscais.CaminhoRemoto.Contains("http"))
                {
                    HttpClient client = new HttpClient();
                    client.BaseAddress = new Uri(entidade.impNaoFiscais.CaminhoRemoto);

                    var json = JsonConvert.SerializeObject(listaImprimirTextoDado);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    // The relative "Print" is resolved against BaseAddress by URI rules: with a
                    // trailing slash it is appended to the path, and without one it replaces the
                    // last path segment. Result blocks the calling thread until the response
                    // arrives, and the method then returns without writing any file.
                    var result = client.PostAsync("Print", content).Result;
                    return;
                }
            }

            // aleatorio stays empty when the first entry is null, so the file name then ends in
            // "_.json".
            string aleatorio = "";
            if (listaImprimirTextoDado.Any())
            {
                string conteudoJson = JsonConvert.SerializeObject(listaImprimirTextoDado);
                string caminho = @"c:\temp\";
                if (listaImprimirTextoDado != null && listaImprimirTextoDado.Any())
                {
                    ImprimirTextoDado entidade = listaImprimirTextoDado.FirstOrDefault();
                    if (entidade != null)
                    {
                        aleatorio = entidade.aleatorio;
                    }

                    if (entidade != null && !String.IsNullOrEmpty(entidade.impNaoFiscais.CaminhoRemoto))
                    {
                        caminho = entidade.impNaoFiscais.CaminhoRemoto;
                        // Adds a backslash only when the last character is not one, so a folder
                        // given with or without its trailing backslash ends up with exactly one.
                        if (caminho[(caminho.Length - 1)].ToString() != @"\")
                        {
                            caminho = caminho + @"\";
                        }
                    }
                }
                string aleatorio2 = aleatorio;
                // The name is "imp", then the current time as day, month, two-digit year, hour,
                // minute and second, then "_" and aleatorio. Two jobs with the same aleatorio in
                // the same second therefore get the same name.
                string file = caminho + "imp" + DateTime.Now.ToString("ddMMyyHHmmss") + "_" + aleatorio2 + @".txt";
                string fileCopyeMove = caminho + "imp" + DateTime.Now.ToString("ddMMyyHHmmss") + "_" + aleatorio2 + @".json";
                // The content is written under the .txt name and then renamed to .json, so the
                // .json name only appears once the content is complete. File.Move throws
                // IOException if that .json file already exists.
                System.IO.File.WriteAllText(file, conteudoJson);
                System.IO.File.Move(file, fileCopyeMove);
            }
        }

        /// <summary>
        /// Prints directly through CalviDex.Util, imp.viasCozinha times, using the kitchen font and
        /// the COM address from imp. A null imp prints nothing.
        /// </summary>
        public static void ImprimirCozinha(String saidaImpressora, ImpressaoDado imp)
        {
            if (imp != null)
            {
                int viasCozinha = 1;
                if (imp != null)
                {
                    viasCozinha = imp.viasCozinha;
                }
                // Zero copies is read as one, so an unset value still prints. A negative value
                // skips the loop and prints nothing.
                if (viasCozinha == 0)
                {
                    viasCozinha = 1;
                }
                for (int i = 0; i < viasCozinha; i++)
                {
                    // Model 1000 goes through ImprimirTextoDiebold, which receives no font or
                    // printer path; every other model goes through ImprimirTextoCozinha. The model
                    // check is repeated for each copy.
                    if (imp.idModelo == 1000)
                    {
                        int retorno = CalviDex.Util.ImprimirTextoDiebold(saidaImpressora, imp.idModelo, imp.enderecoPortaCom, imp.milisegundosAguarda);
                    }
                    else
                    {
                        int retorno = CalviDex.Util.ImprimirTextoCozinha(saidaImpressora, imp.idModelo, imp.enderecoPortaCom, imp.fonteCozinha, imp.caminhoImpressora);
                    }
                }
            }
        }

        /// <summary>
        /// Prints on the first printer row from the database; if there is no row, nothing happens.
        /// Unlike ImprimirCozinha, it first wraps the text to totColunas and prints a single copy.
        /// </summary>
        public static void Imprimir(String saidaImpressora)
        {
            ImpNaoFiscais impressora = GetImpressoraNaoFiscal();
            if (impressora != null)
            {
                saidaImpressora = AjusteTamanhoLinhas(saidaImpressora, impressora.totColunas);
                if (impressora.idModelo == 1000)
                {
                    int retorno = CalviDex.Util.ImprimirTextoDiebold(saidaImpressora, impressora.idModelo, impressora.portaCom, impressora.milisegundosAguarda);
                }
                else
                {
                    // Passes tamFonte rather than the kitchen font, plus two empty strings as the
                    // last arguments.
                    int retorno = CalviDex.Util.ImprimirTexto(saidaImpressora, impressora.idModelo, impressora.portaCom, impressora.tamFonte, impressora.caminhoImpressora, "", "");
                }
            }
        }
     
        /// <summary>
        /// Returns the first ImpNaoFiscais row without any ordering, so with several rows the one
        /// picked depends on the database. Returns null when the table is empty. A new
        /// DadosEntities is created on every call.
        /// </summary>
        public static ImpNaoFiscais GetImpressoraNaoFiscal()
        {
            ImpNaoFiscais item = null;
            DadosEntities ObjectContext = new DadosEntities();
            item = (from a in ObjectContext.ImpNaoFiscais
                    select a).FirstOrDefault();

            return item;
        }

        /// <summary>
        /// Hard-wraps each '\n'-separated line into chunks of tamanhoLinha characters, ignoring
        /// word boundaries. Example: with tamanhoLinha 10, a 25-character line gives
        /// qtdeLinhasSeparadas 2 and sobra 5, so the chunks are characters 0-9, 10-19 and 20-24.
        /// Every output line ends with '\n', so the result gains a trailing newline. A '\r' is not
        /// a separator and counts toward the length. A tamanhoLinha of 0 throws
        /// DivideByZeroException on the first non-empty line.
        /// </summary>
        public static string AjusteTamanhoLinhas(string conteudo, int tamanhoLinha)
        {

            string[] conteudoQuebraPularLinha = conteudo.Split('\n');
            string conteudo2 = "";

            foreach (string s in conteudoQuebraPularLinha)
            {
                if (s.Length > tamanhoLinha)
                {
                    // Integer division already truncates, so this is the number of full-width
                    // chunks.
                    int qtdeLinhasSeparadas = Convert.ToInt32(s.Length / tamanhoLinha);
                    int sobra = (s.Length % tamanhoLinha);
                    for (int i = 0; i < qtdeLinhasSeparadas; i++)
                    {
                        conteudo2 += s.Substring(i * tamanhoLinha, tamanhoLinha) + "\n";
                    }
                    if (sobra > 0)
                    {
                        conteudo2 += s.Substring(qtdeLinhasSeparadas * tamanhoLinha, sobra) + "\n";
                    }
                }
                else
                {
                    // Lines at or under the width pass through unchanged apart from the appended
                    // '\n'.
                    conteudo2 += s + "\n";
                }
            }
            return conteudo2;
        }
    }
}
