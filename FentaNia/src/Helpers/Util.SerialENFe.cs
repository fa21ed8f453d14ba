/*
 * Static helpers used around sales, fiscal notes and printing. Some create or reuse COM automation
 * objects to open addresses and HTML or to do fiscal-note work, and they keep the fiscal-note
 * object and the default non-fiscal printer in the application's resource dictionary so later
 * calls reuse them. PedirSerial attaches serial-number rows to whichever item type it is given,
 * using serials fetched from local SQLite storage for the item's quantity. GetSerieNF layers the
 * note series from company settings, point-of-sale settings and an optional file on disk, and
 * keeps the file result in static fields across calls. The other helpers hash or hex-encode
 * strings, format a profit tooltip, pick a query URL by state code and environment, move note XML
 * in and out of compressed storage, and queue a remote print request.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.InteropServices.Automation;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Runtime.Serialization.Json;
using System.Linq;
using System.Net.Http;

using ImageTools;
using ImageTools.IO.Png;
using System.Runtime.InteropServices.ComTypes;
using System.ServiceModel.DomainServices.Client;
using GartaLix;
namespace FentaNia.Helpers
{
    public static partial class Util
    {
        /// <summary>
        /// Creates a new automation object on every call and passes it the address. There is no
        /// try/catch here, so a failure to create the object or to call it reaches the caller.
        /// </summary>
        public static void AbrirEndereco(string endereco)
        {
            dynamic myObject = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            myObject.AbrirEndereco(endereco);
        }

        public static void AbrirHtmlWebBrowser(string html)
        {
            // A creation or call failure is caught and shown to the user in a message box instead
            // of being thrown, so callers get no signal that the page was not opened.
            try
            {
                
                dynamic myObject = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                myObject.AbrirHTML(html);
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO ABRIR BROWSER DA DLL\nVERIFIQUE SE AS DLLs ESTÃO ATUALIZADAS\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true without touching _itens when p is null or the product does not use serial
        /// tracking. Returns false only when tracking is on and the serial lookup gives nothing.
        /// Otherwise one serial row is appended to the item's child collection for each serial
        /// returned, and each row carries the item's idProdutos.
        /// </summary>
        public static bool PedirSerial(DraleRio.Models.Produtos p, Object _itens)
        {
            if(p!=null)
            if (p.usaIDU)
            {
                // Each supported item type exposes its quantity on its own class, so the types are
                // tested one by one. Any other type leaves quantidade at 0 for the lookup.
                // ItensNFE supplies quantidadeComercial instead of quantidade.
                Decimal quantidade = 0;
                if (_itens is DraleRio.Models.ItensPreVenda)
                    quantidade = (_itens as DraleRio.Models.ItensPreVenda).quantidade;
                else if (_itens is DraleRio.Models.ItensCupomFiscal)
                    quantidade = (_itens as DraleRio.Models.ItensCupomFiscal).quantidade;
                else if (_itens is DraleRio.Models.ItensDAV)
                    quantidade = (_itens as DraleRio.Models.ItensDAV).quantidade;
                else if (_itens is DraleRio.Models.itensEntradaSaida)
                    quantidade = (_itens as DraleRio.Models.itensEntradaSaida).quantidade;
                else if (_itens is DraleRio.Models.ItensTransferencia)
                    quantidade = (_itens as DraleRio.Models.ItensTransferencia).quantidade;
                else if (_itens is DraleRio.Models.DevolucoesProdutos)
                    quantidade = (_itens as DraleRio.Models.DevolucoesProdutos).quantidade;
                else if (_itens is DraleRio.Models.ItensMultiTransf)
                    quantidade = (_itens as DraleRio.Models.ItensMultiTransf).quantidade;
                else if (_itens is DraleRio.Models.ItensNFE)
                    quantidade = (_itens as DraleRio.Models.ItensNFE).quantidadeComercial;
                else if (_itens is DraleRio.Models.ProdutosOrdemServico)
                    quantidade = (_itens as DraleRio.Models.ProdutosOrdemServico).quantidade;
                else if (_itens is DraleRio.Models.ProdutosOrdemServicoGenerica)
                    quantidade = (_itens as DraleRio.Models.ProdutosOrdemServicoGenerica).quantidade;

                // The number of rows added below equals the number of serials this lookup returns,
                // whatever quantity was passed in.
                var lista = UtilSQLite.BuscaProdutosSeriais(p, quantidade);
                if (lista != null && lista.Any())
                {
                    foreach (var item in lista)
                    {
                        // The same type chain as above picks the matching child collection. With
                        // an unrecognized type the loop runs but adds nothing, and the method
                        // still returns true.
                        if (_itens is DraleRio.Models.ItensPreVenda)
                        {
                            var it = (_itens as DraleRio.Models.ItensPreVenda);
                            it.ItensPreVendaSeriais.Add(new DraleRio.Models.ItensPreVendaSeriais() { idProdutosSeriais = item.idProdutosSeriais,idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.ItensCupomFiscal)
                        {
                            var it = (_itens as DraleRio.Models.ItensCupomFiscal);
                            it.ItensCupomFiscalSeriais.Add(new DraleRio.Models.ItensCupomFiscalSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });

                        }
                        else if (_itens is DraleRio.Models.ItensDAV)
                        {
                            var it = (_itens as DraleRio.Models.ItensDAV);
                            it.ItensDAVSeriais.Add(new DraleRio.Models.ItensDAVSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.itensEntradaSaida)
                        {
                            var it = (_itens as DraleRio.Models.itensEntradaSaida);
                            it.ItensEntradaSaidaSeriais.Add(new DraleRio.Models.ItensEntradaSaidaSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.ItensTransferencia)
                        {
                            var it = (_itens as DraleRio.Models.ItensTransferencia);
                            it.ItensTransferenciaSeriais.Add(new DraleRio.Models.ItensTransferenciaSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.DevolucoesProdutos)
                        {
                            var it = (_itens as DraleRio.Models.DevolucoesProdutos);
                            it.DevolucoesProdutosSeriais.Add(new DraleRio.Models.DevolucoesProdutosSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.ItensMultiTransf)
                        {
                            var it = (_itens as DraleRio.Models.ItensMultiTransf);
                            it.ItensMultiTransfSeriais.Add(new DraleRio.Models.ItensMultiTransfSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.ItensNFE)
                        {
                            var it = (_itens as DraleRio.Models.ItensNFE);
                            it.ItensNFESeriais.Add(new DraleRio.Models.ItensNFESeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.ProdutosOrdemServico)
                        {
                            var it = (_itens as DraleRio.Models.ProdutosOrdemServico);
                            it.ProdutosOrdemServicoSeriais.Add(new DraleRio.Models.ProdutosOrdemServicoSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                        else if (_itens is DraleRio.Models.ProdutosOrdemServicoGenerica)
                        {
                            var it = (_itens as DraleRio.Models.ProdutosOrdemServicoGenerica);
                            it.ProdutosOrdemServicoGenericaSeriais.Add(new DraleRio.Models.ProdutosOrdemServicoGenericaSeriais() { idProdutosSeriais = item.idProdutosSeriais, idProdutos = it.idProdutos });
                        }
                    }                  
                }
                else
                {
                    return false;
                }           
            }
            return true;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of value with SHA-1 and returns 40 uppercase hex characters, two
        /// per byte, so the byte 0x0A becomes "0A". A null value throws from GetBytes.
        /// ByteArrayToString below produces the lowercase form of the same encoding.
        /// </summary>
        public static string GerarSHA1_2(string value)
        {
            //transforma string em um array de bytes para poder realizar a criptografia
            byte[] originalBytes = Encoding.UTF8.GetBytes(value);

            //cria a variavel de criptografia
            SHA1Managed sha1 = new SHA1Managed();

            //pega os bytes da variavel originalBytes que contem a string é converte para criptografia
            byte[] encodedBytes = sha1.ComputeHash(originalBytes);

            string result = String.Empty;

            foreach (byte b in encodedBytes)
                result += b.ToString("X2");//converte para hexadecimal

            //retorna SHA1 gerado
            return result;
        }



        /// <summary>
        /// Verifica se o cupom fiscal passado em CupomCurrent é Venda a Prazo verificando pelos pagamentos do cupom
        /// </summary>
        public static bool GetCupomFiscalVendaContaCliente(DraleRio.Models.CupomFiscalVenda CupomCurrent)
        {
            // Starts false, so a coupon with no payments, or whose payments match no registered
            // form, counts as not charged to a customer account.
            bool result = false;

            // The full list of payment forms is loaded from local storage on each call, before any
            // payment is checked.
            var listaFormas = new Dicionarios.FormasPagamentoCadastradas(false);
            listaFormas.GetTodasFormasPagamentoLocal();

            foreach (var item in CupomCurrent.PagamentosCupomFiscal)
            {
                // Payments are matched to forms by idFormaPagamento. A payment whose form is not
                // in the local list is skipped.
                var forma = listaFormas.ListaTodasFormasPagamento.FirstOrDefault(x => x.idFormaPagamento == item.idFormaPagamento); ;
                if (forma != null)
                {
                    // Type 0, and any value other than 1 or 2, leaves the result unchanged. The
                    // loop stops at the first payment whose form has type 1 or 2, and both give
                    // true.
                    if (forma.idTipoContaCliente == 0) { }
                    else if (forma.idTipoContaCliente == 1)
                    {
                        result = true;
                        break;
                    }
                    else if (forma.idTipoContaCliente == 2)
                    {
                        result = true;
                        break;
                    }
                }

            }
            return result;
        }


        /// <summary>
        /// Resolves the series in layers, each replacing the one before: the default 1, then the
        /// company's series, then the point of sale's series when set, then a series read from a
        /// text file in the current directory. For example, company series 2, point-of-sale series
        /// 5 and a file holding 7 give 7; with no file they give 5. Models other than "55" and "65"
        /// always return 1.
        /// </summary>
        public static int GetSerieNF(string modelo)
        {
            int serie= 1;

            var empresa = Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            var ponto = Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();

            if (empresa != null)
            {
                if (modelo == "55")
                    serie = empresa.serieNFE;
                else if (modelo == "65")
                    serie = empresa.serieNFCE;
            }

            // A point-of-sale series replaces the company value only when its nullable field has a
            // value.
            if(ponto!=null)
            {
                if (modelo == "55")
                {
                    if (ponto.serieNFE.HasValue)
                        serie = ponto.serieNFE.Value;
                }
                else if (modelo == "65")
                {
                    if (ponto.serieNFCe.HasValue)
                        serie = ponto.serieNFCe.Value;
                }
            }

            //Check Disco - NFE
            if (modelo == "55")
            {
                // serieDisco55 is a static field shared across calls: -1 means the file has not
                // been read yet and -2 means there is no usable file. Once it holds any value
                // other than -1, later calls skip the disk.
                if (serieDisco55 == -1)//Primeiro acesso!!!
                {
                    // Any exception while getting the directory or reading the file is swallowed
                    // and recorded as no usable file, so the company or point-of-sale series
                    // stands.
                    try
                    {
                        String path = Dicionarios.DicionariosCurrent.GetDiretorioCurrent();
                        // The file name is appended to the current directory with a backslash. The
                        // whole file content must parse as an integer, and int.TryParse accepts
                        // only surrounding whitespace, such as a trailing newline, around the
                        // digits.
                        if (File.Exists(path + "\\serie55.txt"))
                        {
                            var serieDisco = File.ReadAllText(path + "\\serie55.txt");
                            // If the text does not parse, serieDisco55 is set to -2, as if there
                            // were no usable file.
                            if (!int.TryParse(serieDisco, out serieDisco55)) serieDisco55 = -2;
                            // On this first read, only a positive value replaces the series.
                            if (serieDisco55 > 0)
                            {
                                serie = serieDisco55;
                            }
                        }
                        else
                        {
                            serieDisco55 = -2;//Não existe arquivo
                        }
                    }
                    catch
                    {
                        serieDisco55 = -2;
                    }
                }
                else if (serieDisco55 != -2)
                {
                    // Later calls reuse the cached value and do not read the file again.
                    serie = serieDisco55;
                }
            }
            else if (modelo == "65")
            {

                // Same three-state cache as model 55: -1 unread, -2 no file, other values from
                // serie65.txt. A text that does not parse is treated as no usable file (-2).
                if (serieDisco65 == -1)//Primeiro acesso!!!
                {
                    // Reads serie65.txt under the same rules as the model 55 block: exceptions are
                    // recorded as -2, and only a positive parsed value replaces the series on the
                    // first read.
                    try
                    {
                        String path = Dicionarios.DicionariosCurrent.GetDiretorioCurrent();
                        if (File.Exists(path + "\\serie65.txt"))
                        {
                            var serieDisco = File.ReadAllText(path + "\\serie65.txt");
                            if (!int.TryParse(serieDisco, out serieDisco65)) serieDisco65 = -2;
                            if (serieDisco65 > 0)
                            {
                                serie = serieDisco65;
                            }
                        }
                        else
                        {
                            serieDisco65 = -2;//Não existe arquivo
                        }
                    }
                    catch
                    {
                        serieDisco65 = -2;
                    }
                }
                else if (serieDisco65 != -2)
                {
                    serie = serieDisco65;
                }
            }

            return serie;
        }

        /// <summary>
        /// Builds a cost, total and profit tooltip only for a current user holding the AUTORIZADO
        /// role, matched case-insensitively through ToUpper. With no user, without the role, or
        /// with a null product, it returns an empty string. Amounts use the current culture's
        /// currency format with two decimals.
        /// </summary>
        public static string MostrarLucro(DraleRio.Models.Produtos p, decimal quantidade, decimal valorTotalLiquido)
        {
            string lucroToolTip = "";

            var currentUser = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            if (currentUser == null)
                return "";

            if (currentUser.Roles != null && currentUser.Roles.Any(r => r.ToUpper() == "AUTORIZADO"))
            {
                if (p != null)
                {
                    decimal custoItem = p.valorCusto * quantidade;
                    // Zero cost is handled before the division, which would otherwise throw
                    // DivideByZeroException for decimal.
                    if (custoItem != 0)
                    {
                        // The percentage is total times 100 over cost, rounded to two places,
                        // minus 100. A unit cost of 10 times 3 gives 30; a total of 45 gives
                        // 150.00 - 100 = 50.00%, and the LUCRO line shows 15. A total below cost
                        // gives a negative percentage.
                        decimal porLucro = (decimal.Round((valorTotalLiquido * 100) / custoItem, 2) - 100);
                        lucroToolTip = "CUSTO: " + custoItem.ToString("c2") + "\n";
                        lucroToolTip += "TOTAL: " + valorTotalLiquido.ToString("c2") + "\n";
                        lucroToolTip += "LUCRO: " + (valorTotalLiquido - custoItem).ToString("c2") + " (" + porLucro + "%)";
                        return lucroToolTip;
                    }
                    else
                    {
                        return "CUSTO ZERO NO PRODUTO";
                    }
                }
            }
            return lucroToolTip;
        }

        /// <summary>
        /// Builds a 16-character identifier from the local clock in this fixed order: two-digit
        /// year, month, day, four fractional-second digits, seconds, minutes, then the 24-hour
        /// hour.
        /// </summary>
        public static string GetIDU()
        {
            return DateTime.Now.ToString("yyMMddffffssmmHH");
        }

        /// <summary>
        /// Wraps the bytes in a MemoryStream and loads them as the image source. A null array
        /// throws from the MemoryStream constructor, and bytes that are not a supported image make
        /// SetSource fail.
        /// </summary>
        public static BitmapImage GetImagem(byte[] img)
        {
            BitmapImage image = null;
            byte[] binaryData = img;
            MemoryStream streamBinaryData = new MemoryStream(binaryData);
            image = new BitmapImage();
            image.SetSource(streamBinaryData);
            return image;
        }

        public static dynamic ObterInstanciaNFE()
        {
            dynamic instanciaNFE = null;
            // The first call creates the fiscal-note automation object and stores it in
            // application resources under a fixed key. Later calls return that same instance while
            // the key remains there.
            if (!Application.Current.Resources.Contains("instanciaNFE"))
            {
                instanciaNFE = AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
                Application.Current.Resources.Add("instanciaNFE", instanciaNFE);
            }
            else
            {
                instanciaNFE = (dynamic)(Application.Current.Resources["instanciaNFE"]);
            }
            return instanciaNFE;
        }

        /// <summary>
        /// Creates its own automation object instead of the shared one and checks two version calls
        /// in turn. It returns false only when a call throws. A version of 1 or less shows a
        /// warning but returns true and skips the second check. The creation at the top is outside
        /// both try blocks, so a creation failure propagates to the caller.
        /// </summary>
        public static bool VerificaVersao()
        {
            dynamic instanciaNFE = AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
            try
            {
                var result = instanciaNFE.Versao4();

                // result is dynamic, so this comparison is resolved at runtime against whatever
                // type the automation call returns.
                if (result <= 1)
                {
                    MessageBox.Show("VERSÃO DE ARQUIVOS LOCAIS DESATUALIZADA.\n\nAVISAR SUPORTE PARA ATUALIZAR");
                    return true;
                }
            }
            catch
            {
                MessageBox.Show("ATENÇÃO!!!\n\nNota Fiscal Eletrônica mudou da versão 3.10 para a versão 4.00\n\nÉ NECESSÁRIO ATUALIZAR ALGUNS ARQUIVOS NESTE COMPUTADOR\n\nPor favor, entre em contato com o suporte");
                return false;
            }

            // Reached only when the first version is above 1.
            try
            {
                var result = instanciaNFE.VersaoSQLite();
                if (result <= 1)
                {
                    MessageBox.Show("VERSÃO DE ARQUIVOS LOCAIS DESATUALIZADA.\n\nAVISAR SUPORTE PARA ATUALIZAR");
                    return true;
                }
            }
            catch
            {
                MessageBox.Show("ATENÇÃO!!!\n\nÉ PRECISO FAZER UMA ATUALIZAÇÃO MANUAL DE ALGUNS ARQUIVOS DO SISTEMA (SQLite)\n\nPor favor, entre em contato com o suporte");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks a consultation URL prefix by state code. ambiente 1 selects the production set and
        /// any other value selects the test set. Each prefix ends in '?' so the caller can append
        /// query parameters. Codes not listed fall through to the final branch, and codes 24 and 43
        /// return the same address in both environments.
        /// </summary>
        public static string GetUrlUF(int codigoUF, int ambiente)
        {
            if (ambiente == 1)//Produção
            {
                if (codigoUF == 12)
                {
                    return @"http://www.sefaznet.ac.gov.br/nfe?";
                }
                else if (codigoUF == 13)
                {
                    return @"http://sistemas.sefaz.am.gov.br/nfceweb/consultarNFCe.jsp?";
                }
                else if (codigoUF == 21)
                {
                    return @"http://www.nfce.sefaz.ma.gov.br/portal/consultarNFCe.jsp?";
                }
                else if (codigoUF == 51)
                {
                    return @"http://www.sefaz.mt.gov.br/nfce/consultanfce?";
                }
                else if (codigoUF == 24)
                {
                    return @"http://nfce.set.rn.gov.br/consultarNFCe.aspx?";
                }
                else if (codigoUF == 43)
                {
                    return @"https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?";
                }
                else if (codigoUF == 28)
                {
                    return @"http://www.nfce.se.gov.br/portal/consultarNFCe.jsp?";
                }
                else if (codigoUF == 35)
                {
                    return @"https://www.nfce.fazenda.sp.gov.br/NFCeConsultaPublica/Paginas/ConsultaQRCode.aspx?";
                }
                else
                {
                    return @"http://www.nfe.se.gov.br/portal/consultarNFCe.jsp?";//Sergipe
                }
            }
            else //Homologação
            {
                if (codigoUF == 12)
                {
                    return @"http://hml.sefaznet.ac.gov.br/nfce?";
                }
                else if (codigoUF == 13)
                {
                    return @"http://homnfce.sefaz.am.gov.br/nfceweb/consultarNFCe.jsp?";
                }
                else if (codigoUF == 21)
                {
                    return @"http://www.hom.nfce.sefaz.ma.gov.br/portal/consultarNFCe.jsp?";
                }
                else if (codigoUF == 51)
                {
                    return @"http://homologacao.sefaz.mt.gov.br/nfce/consultanfce?";
                }
                else if (codigoUF == 24)
                {
                    return @"http://nfce.set.rn.gov.br/consultarNFCe.aspx?";
                }
                else if (codigoUF == 43)
                {
                    return @"https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?";
                }
                else if (codigoUF == 28)
                {
                    return @"http://www.hom.nfe.se.gov.br/portal/consultarNFCe.jsp?";
                }
                else if (codigoUF == 35)
                {
                    return @"https://www.homologacao.nfce.fazenda.sp.gov.br/NFCeConsultaPublica/Paginas/ConsultaQRCode.aspx?";
                }
                else
                {
                    return @"http://www.hom.nfe.se.gov.br/portal/consultarNFCe.jsp?";//Sergipe
                }
            }
        }

        /// <summary>
        /// Lowercase hex, two digits per byte, so {0x0A, 0xFF} gives "0aff". A null array throws on
        /// ba.Length.
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        /// <summary>
        /// Encodes each UTF-16 char by its numeric code, which goes through int, a decimal string
        /// and UInt32 unchanged before formatting. 'A' is 65 and becomes "41". Codes above 255 take
        /// more than two digits (0x20AC gives "20ac"), so the output is not always twice the input
        /// length.
        /// </summary>
        public static string ConvertStringToHex(String asciiString)
        {
            string hex = "";
            foreach (char c in asciiString)
            {
                int tmp = c;
                hex += String.Format("{0:x2}", System.Convert.ToUInt32(tmp.ToString()));
            }
            return hex;
        }

        /// <summary>
        /// Prefers the XML already held in xmlEvento. Otherwise it decompresses the first stored
        /// XML file, and it returns an empty string when neither exists.
        /// </summary>
        public static string GetXMLEvento(DraleRio.Models.TransmiteNFE itemNota)
        {
            string xml = "";
            if (string.IsNullOrEmpty(itemNota.xmlEvento))
            {
                var it = itemNota.ArquivosXML.FirstOrDefault();
                if (it != null)
                {
                    xml = DescompactarTexto(it.arquivoXML);
                }
            }
            else
            {
                xml = itemNota.xmlEvento;
            }
            return xml;
        }

        /// <summary>
        /// Compresses the text and overwrites the stored entry with the highest idArquivosXML. When
        /// the note has no stored entry, a new one is added carrying the note's access key and idu.
        /// </summary>
        public static void SetXMLNota(DraleRio.Models.NFE itemNota, string xml)
        {
            var item = itemNota.ArquivosXML.OrderByDescending(x => x.idArquivosXML).FirstOrDefault();
            if (item != null)
                item.arquivoXML = CompactarTexto(xml);
            else
            {
                itemNota.ArquivosXML.Add(new DraleRio.Models.ArquivosXML() { arquivoXML = CompactarTexto(xml), chaveAcesso = itemNota.chaveAcesso, iduNFE = itemNota.idu });
            }
        }

        /// <summary>
        /// Follows the same order as GetXMLEvento: the in-memory xmlNota, then the first stored
        /// compressed file, then an empty string.
        /// </summary>
        public static string GetXMLNota(DraleRio.Models.NFE itemNota)
        {
            string xml = "";
            if (string.IsNullOrEmpty(itemNota.xmlNota))
            {
                var it = itemNota.ArquivosXML.FirstOrDefault();
                if (it != null)
                {
                    xml = DescompactarTexto(it.arquivoXML);
                }
            }
            else
            {
                xml = itemNota.xmlNota;
            }
            return xml;
        }
        /// <summary>
        /// Keeps the first registered non-fiscal printer in application resources. When none is
        /// registered, nothing is stored and null is returned, so the next call loads the printer
        /// list again.
        /// </summary>
        public static DraleRio.Models.ImpNaoFiscais GetImpressoraNaoFiscal()
        {
            var key = "impNaoFiscalPadrao";
            DraleRio.Models.ImpNaoFiscais item = null;
            if (!Application.Current.Resources.Contains(key))
            {
                Dicionarios.ImpNaoFiscaisCadastradas listaImpressoras = new Dicionarios.ImpNaoFiscaisCadastradas();
                item = listaImpressoras.ListaTodosImpNaoFiscais.FirstOrDefault();
                if (item != null)
                    Application.Current.Resources.Add(key, item);
            }
            else
            {
                item = (DraleRio.Models.ImpNaoFiscais)(Application.Current.Resources[key]);
            }
            return item;
        }

        //'listaXML = Lista dos arquivos xml original obtidos no armazenamento do sistema ou nome do xml na pasta
        //'listaCancelada = Vetor com indicativos de cancelamento, mesmo dos arquivos acima
        private static void ImprimirRemota(List<string> listaXML, List<bool> listaCancelada, int idCSC, string csc, string nomePDF)
        {
            // Stays 0 when there is no current company, and that 0 is sent with the request.
            int idEmpresa = 0;
            var empresa = Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null)
            {
                idEmpresa = empresa.idEmpresa;
            }

            // A new context is created per call. The print request goes out through SubmitChanges,
            // and the method returns before the submit completes.
            var domainContext = new ZenviRix.Services.DadosContext();
            domainContext.ImpressaoDados.Add(new DraleRio.MyModels.ImpressaoDado()
            {
                listaXML = listaXML,
                listaCancelada = listaCancelada, 
                idCSC= idCSC,
                csc = csc,
                nomePDF = nomePDF,
                tipo=2,//0 = DANFE DEFAULT, 1 = DANFE 70 MM, 2 = DAVCFEC
                idEmpresa = idEmpresa
            });
            // ImpressaoPronta is invoked when the submit finishes; no user state is passed to it.
            domainContext.SubmitChanges(new Action<SubmitOperation>(ImpressaoPronta), null);
        }
    }
}
