/*
 * Static helpers for a Silverlight client: JSON serialization with Newtonsoft.Json, clipboard
 * transfer of a user's module settings, a fixed payment-type list, a fractional-quantity check,
 * parsing of boleto digit lines, and QR codes for sales. Machine-level work (CNPJ lookup, unzip,
 * QR images, OS user, machine name, CPU, disk and printer info) goes through a COM automation
 * object that AutomationFactory creates anew on each call. Most of these wrappers catch every
 * exception and return null, an empty string or a marker instead. ValidarFracionado fills a static
 * unit cache on first use, and later calls share it. The QR helpers first build a
 * semicolon-separated code string and then pass it to GetQRCode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.InteropServices.Automation;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.ReceitaWSModels;
using MeldaVik;

namespace FentaNia.Helpers
{
    public static partial class Util
    {

        public static string GetAguaLuz(ListaDado luz, ListaDado agua)
        {
            // The result is a two-element JSON array with luz first and agua second, so readers
            // must rely on position rather than names.
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(luz);
            lista.Add(agua);
            return JsonConvert.SerializeObject(lista);
        }

        public static Int32 ObterCasasDecimais(Decimal numero)
        {
            // Subtracting the floor keeps only the fractional part. For 1.50m this gives 0.50m,
            // with the scale of 2 kept; for -1.5m it gives 0.5m, because the floor is -2.
            Decimal parteDecimal = numero - (Decimal)Math.Floor((Double)numero);
            // The count comes from the decimal's stored scale, so trailing zeros count: 0.50m
            // reports 2 places.
            Int32 casasDecimais = QuantidadeCasasDecimais(parteDecimal);
            // Places are dropped until the scaled value fits in Int32, so very long fractions are
            // cut short instead of overflowing.
            while (casasDecimais > 0 && (Double)parteDecimal * Math.Pow(10, casasDecimais) >= Int32.MaxValue)
                casasDecimais--;
            // Returns the fractional digits as an integer, not a count of places. For example
            // 12.345m gives 0.345 × 10³ = 345, and 1.50m gives 50. The double math can round the
            // last digit.
            Int32 inteiro = Convert.ToInt32((Double)parteDecimal * Math.Pow(10, casasDecimais));
            return (inteiro);
        }

        public static int QuantidadeCasasDecimais(decimal num)
        {
            // Decimal.GetBits element 3 is the flags word, and bits 16–23 hold the scale. On a
            // little-endian machine, byte index 2 of that word is exactly the scale.
            return BitConverter.GetBytes(Decimal.GetBits(num)[3])[2];
        }

        public async static Task<dynamic> DeserializarTipoJson(string strContent, Type tipo)
        {
            // Deserialization runs on a thread-pool task so that large payloads don't block the
            // caller's thread. The result is dynamic and typed as `tipo`.
            dynamic x = await Task.Run(() =>
            {
                dynamic retorno = JsonConvert.DeserializeObject(strContent, tipo);
                return retorno;
            });
            return x;
        }

        public async static Task<string> SerializarTipoJson(dynamic obj)
        {
            // Mirrors DeserializarTipoJson: serialization runs on the thread pool and the awaited
            // result is the JSON text.
            string x = await Task.Run(() =>
            {
                string retorno = JsonConvert.SerializeObject(obj);
                return retorno;
            });
            return x;
        }

        public static void SetUsuarioAreaTransferencia(Usuario u)
        {
            //foi criado toda essa malandragem para não selecionar as taxas e outros objetos do usuario            
            Usuario usuContainers = new Usuario();
            // Only the five module properties are copied onto a fresh Usuario, so every other
            // property is serialized with its default value.
            usuContainers.ModuloGenerico = u.ModuloGenerico;
            usuContainers.ModuloSiADM = u.ModuloSiADM;
            usuContainers.ModuloSiApoio = u.ModuloSiApoio;
            usuContainers.ModuloSiNFe = u.ModuloSiNFe;
            usuContainers.ModuloSiPDV = u.ModuloSiPDV;
            string retorno = JsonConvert.SerializeObject(usuContainers);
            Clipboard.SetText(retorno);
        }

        public static Usuario GetUsuarioAreaTransferencia()
        {
            try
            {
                string texto = Clipboard.GetText();
                // Any failure, whether from reading the clipboard or from text that isn't a valid
                // Usuario JSON, ends in the empty catch and returns null.
                return JsonConvert.DeserializeObject<Usuario>(texto);
            }
            catch (Exception e)
            {
            }
            return null;
        }

        public static List<FormaPagamentoNFCe> GetFormaPag()
        {
            // A new list is built on each call, so callers may change it freely. The ids jump from
            // 5 to 10 and from 15 to 90, and each description begins with its id.
            List<FormaPagamentoNFCe> lista = new List<FormaPagamentoNFCe>();
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 1, descricao = "1 - Dinheiro" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 2, descricao = "2 - Cheque" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 3, descricao = "3 - Cartão Crédito" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 4, descricao = "4 - Cartão Débito" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 5, descricao = "5 - Crédito Loja" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 10, descricao = "10 - Vale Alimentação" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 11, descricao = "11 - Vale Refeição" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 12, descricao = "12 - Vale Presente" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 13, descricao = "13 - Vale Combustível" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 14, descricao = "14 - Duplicata Mercantil" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 15, descricao = "15 - Boleto Bancário" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 90, descricao = "90 - Sem Pagamento" });
            lista.Add(new FormaPagamentoNFCe() { idFormaPagamentoNFCe = 99, descricao = "99 - Outros" });
            return lista;
        }

        public static bool ValidarFracionado(Produtos p, decimal valorDigitado)
        {
            if (p == null)
            {
                // With no product there is nothing to check, so the quantity is accepted.
                return true;
            }
            else
            {
                // The unit list is a static cache that is loaded only while it is empty. It is
                // first fetched with true, and again with false if that returns nothing.
                if (!unidades.Any())
                {
                    UnidadeMedidaCadastradas unMedCadastral = new UnidadeMedidaCadastradas(false);
                    unMedCadastral.GetTodosUnidadeMedida(true);
                    if (!unMedCadastral.ListaTodosUnidadeMedida.Any())
                        unMedCadastral.GetTodosUnidadeMedida(false);
                    unidades = unMedCadastral.ListaTodosUnidadeMedida;
                }
                // Only quantities with a positive fractional part are checked. For example, 2.5 %
                // 1 is 0.5. A whole number such as 3 skips the lookup and passes, and so does
                // -2.5, whose remainder is -0.5.
                if (valorDigitado % 1 > 0)
                {
                    var unidade = unidades.FirstOrDefault(w => w.codigoUnidade == p.ProdutosBase.codigoUnidade);
                    // A product whose unit code is not in the cache is accepted.
                    if (unidade != null)
                    {
                        if (!unidade.fracionada)
                        {
                            // The message names the unit and the product so the operator can
                            // correct the quantity. The caller only receives false.
                            MessageBox.Show("UNIDADE DO PRODUTO NÃO ACEITA QUANTIDADE FRACIONADA\n\n" +
                                "UNIDADE:" + unidade.codigoUnidade + "\n" +
                                "PRODUTO:" + p.ProdutosBase.codigo + " -> " + p.ProdutosBase.descricao);
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        public static ObservableCollection<NaturezaOperacaoNFE> GetNaturezasJson()
        {
            try
            {
                string diretorio = DicionariosCurrent.GetDiretorioCurrent();
                // The file is read from the current directory. A missing file or any read or parse
                // error falls through to an empty collection.
                string file = diretorio + "\\naturezas.json";
                if (System.IO.File.Exists(file))
                {
                    string json = System.IO.File.ReadAllText(file);
                    return JsonConvert.DeserializeObject<ObservableCollection<NaturezaOperacaoNFE>>(json);
                }
            }
            catch (Exception)
            {
            }
            return new ObservableCollection<NaturezaOperacaoNFE>();
        }

        public static void AtualizarOnlineOffline()
        {
            try
            {
                // The call on the root visual is late-bound, so a root without
                // AtualizarOnlineOffline, or any error inside it, is silently ignored.
                dynamic ro = Application.Current.RootVisual;
                ro.AtualizarOnlineOffline();
            }
            catch (Exception)
            {
            }
        }

        public static List<ComissaoVendaItemDado> GetListaComissaoVendaItemDado(string info)
        {
            // There is no error handling here; invalid JSON throws to the caller.
            return JsonConvert.DeserializeObject<List<ComissaoVendaItemDado>>(info);
        }

        public static async Task<ReceitaWSDado> ConsultarCNPJReceitaWS(string cnpj)
        {
            try
            {
                // The automation object fetches the CNPJ data as JSON. The text is then
                // deserialized on the thread pool, and the `as` cast yields null if the result is
                // not a ReceitaWSDado.
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                string dadosCNPJ = obj.GetCNPJ(cnpj);
                var ro = DeserializarTipoJson(dadosCNPJ, typeof(ReceitaWSDado));
                return (await ro as ReceitaWSDado);
            }
            catch (Exception)
            {
                // Any failure shows a message to the user and makes the method return null.
                MessageBox.Show("Dificuldade ao consultar CNPJ");
            }
            return null;
        }

        public static string GetUnzip(byte[] dados)
        {
            string retorno = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                // The automation object returns the unzipped text. On failure the method shows a
                // message and returns null, not the empty initial value.
                retorno = obj.GetUnzip(dados);
                return retorno;
            }
            catch (Exception)
            {
                MessageBox.Show("Dificuldade ao consultar CNPJ");
            }
            return null;
        }

        public static ReceitaWSDado ConsultarCNPJ_ReceitaWS(string cnpj)
        {
            string dadosCNPJ = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                // Synchronous counterpart of ConsultarCNPJReceitaWS. It calls a different method
                // on the automation object and deserializes the result on the calling thread.
                dadosCNPJ = obj.ConsultarCNPJ_ReceitaWS(cnpj);
                return JsonConvert.DeserializeObject<ReceitaWSDado>(dadosCNPJ);
            }
            catch (Exception)
            {
                MessageBox.Show("Dificuldade ao consultar CNPJ");
            }
            return null;
        }

        public static string GetCodigoVenda(CupomFiscalVenda vendaCurrent)
        {
            /*
               1 - Identificador - Fixo = "venda"
                 1p - Tipo de documento fiscal: - NFC-e, NFe, Fechamento Caixa
               2 - ID Venda (código no banco de Dados)
                 2p - PDV: NULL
               3 - UUID - Identificador da Venda
                 3p - NÚMERO NFCE, NÚMERO NFE, Número de Controle do Fehcamento Caixa
               4 - Valor Total da Venda
            */
            string codigoQrCode = string.Format("venda;{0};{1};{2}",
                vendaCurrent.idPreVendas,
                vendaCurrent.idu,
                vendaCurrent.valorTotalLiquido.ToString("n2"));
            // The code has the form venda;id;idu;total, with ';' as the separator. The "n2" total
            // follows the current culture, so 1234.5 becomes "1.234,50" under pt-BR or "1,234.50"
            // under en-US.
            return codigoQrCode;
        }

        public static byte[] GetQRCodeVenda(CupomFiscalVenda vendaCurrent)
        {
            // The code string is built first, and its QR image bytes are then produced by the
            // automation object.
            return GetQRCode(GetCodigoVenda(vendaCurrent));
        }

        public static string GetCodigoPreVenda(PreVendas preVenda)
        {
            /*
               1 - Identificador - Fixo = "venda"
                 1p - Tipo de documento fiscal: - NFC-e, NFe, Fechamento Caixa
               2 - ID Venda (código no banco de Dados)
                 2p - PDV: NULL
               3 - UUID - Identificador da Venda
                 3p - NÚMERO NFCE, NÚMERO NFE, Número de Controle do Fehcamento Caixa
               4 - Valor Total da Venda
            */
            string codigoQrCode = string.Format("venda;{0};;{1}",
                preVenda.idPreVendas,
                preVenda.valorTotalLiquido.ToString("n2"));
            // Same layout as GetCodigoVenda, but the third field is left empty, for example
            // venda;42;;10,00.
            return codigoQrCode;
        }

        public static byte[] GetQRCodePreVenda(PreVendas preVenda)
        {
            // The pre-sale code string feeds the same QR generation as a sale.
            return GetQRCode(GetCodigoPreVenda(preVenda));
        }

        public static byte[] GetQRCode(string dados)
        {
            byte[] retorno = null;
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                retorno = obj.GetQRCode(dados);
            }
            catch (Exception)
            {
                MessageBox.Show("Dificuldade ao gerar QRCode");                
            }
            // The result is null when the automation call fails, after the user has been shown a
            // message.
            return retorno;
        }

        public static string GetVersaoTesteDll()
        {
            string retorno = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                retorno = obj.VersaoDll();
            }
            catch (Exception)
            {
                // "ERROR" lets callers tell a failed call apart from a real version string.
                return "ERROR";
            }
            return retorno;
        }

        public static string GetPathBalanco()
        {
            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
            string path = "";
            if (pv == null)
            {
                // A fixed folder is used when there is no current sale point; otherwise the sale
                // point's application path is used.
                path = @"c:\sellalor\Balancos";
            }
            else
            {
                path = pv.pathApp + "\\Balancos";
            }
            if (!Directory.Exists(path))
            {
                // The folder is created on demand, so callers can write into the returned path
                // right away.
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public static string GetUsuarioLogadoSO()
        {
            string retorno = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                retorno = obj.GetUsuarioLogadoSO();
            }
            catch (Exception)
            {
            }
            // The result is an empty string when the automation call fails.
            return retorno;
        }

        public static string GetNomeMaquina()
        {
            string retorno = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                retorno = obj.GetNomeMaquina();
            }
            catch (Exception)
            {
            }
            // As with GetUsuarioLogadoSO, a failed call yields an empty string.
            return retorno;
        }

        public static string GetCPUInfo()
        {
            string retorno = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                retorno = obj.GetCPUInfo();
            }
            catch (Exception)
            {
            }
            // A failed call yields an empty string.
            return retorno;
        }

        public static string GetHDInfo()
        {
            string retorno = "";
            try
            {
                dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                retorno = obj.GetHDInfo();
            }
            catch (Exception)
            {
            }
            // A failed call yields an empty string.
            return retorno;
        }

        public static List<string> GetListaImpressoras()
        {
            // Unlike its sibling wrappers, this method has no try/catch, so automation errors
            // reach the caller.
            dynamic obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            string retorno = obj.GetListaImpressoras();
            if (!string.IsNullOrEmpty(retorno))
            {
                char[] delimitador = { '\n' };
                // Items are split on '\n' only, so a trailing newline yields an empty last item.
                // An empty or null result returns null rather than an empty list.
                var r = retorno.Split(delimitador);
                return r.ToList<string>();
            }
            return null;
        }

        public static string SerializarListaDado(List<ListaDado> lista)
        {
            // Plain synchronous serialization, with no error handling.
            return JsonConvert.SerializeObject(lista);
        }

        public static DateTime? GetDataBoleto(string linha)
        {
            // Only the digits are kept, and anything shorter than 47 digits is rejected with null.
            string txt = ExtraiNumeros(linha);
            if (txt.Length < 47)
                return null;
            DateTime basebol = new DateTime(1997, 10, 7);
            // The four digits that start 14 characters from the end are read as a day count added
            // to the base date. If they cannot be parsed, the count stays 0 and the base date
            // itself is returned.
            string strBoleto = txt.Substring(txt.Length - 14, 4);
            int diasExtra = 0;
            Int32.TryParse(strBoleto, out diasExtra);
            return basebol.AddDays(diasExtra);
        }

        public static decimal? GetValorBoleto(string linha)
        {
            string txt = ExtraiNumeros(linha);
            if (txt.Length < 47)
                return null;
            // The last ten digits hold the amount: eight integer digits followed by two cents
            // digits.
            string strBoleto = txt.Substring(txt.Length - 10, 10);
            string valorSemCasa = strBoleto.Substring(0, 8);
            string valorComCasa = strBoleto.Substring(strBoleto.Length - 2, 2);
            // Joining with a comma relies on the current culture. Under a comma-decimal culture,
            // digits ending in 0000012345 give "00000123,45", which parses to 123.45.
            string valorFinal = valorSemCasa + "," + valorComCasa;
            decimal valor = 0;
            // If parsing fails, valor stays 0 and 0 is returned rather than null.
            decimal.TryParse(valorFinal, out valor);
            return valor;
        }
    }
}
