// Substituto da impressora fiscal (ECF) ligada ao caixa, comum aos componentes COM BemaECF, DarumaECF e ElginECF:
// não há impressora; esta é a memória de uma ECF ligada que aceita os comandos (cupom, itens, pagamentos, relatórios,
// vinculados, leituras, reduções e contadores). O que seria impresso é acrescentado ao arquivo ECF.txt da pasta
// Dispositivos da pasta temporária; as leituras "seriais" e os arquivos da MFD são gravados como texto.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SellaLor.IxbeZa
{
    internal static class ImpressoraFiscal
    {
        /// <summary>Comando executado e impressora em estado normal (o código de sucesso do componente).</summary>
        public const int Ok = 10;
        /// <summary>Comando recusado pela impressora no estado em que ela está.</summary>
        public const int Recusado = 0;

        public const string NumeroSerie = "BE091410100011234567";

        static readonly object trava = new object();

        static bool cupomAberto;
        static bool totalizando;
        static bool relatorioAberto;
        static bool vinculadoAberto;
        static bool davAberto;
        static int coo;
        static int ccf;
        static int gnf;
        static int cdc;
        static int grg;
        static int crz;
        static decimal grandeTotal;
        static decimal vendaBrutaDia;
        static decimal acrescimoCupom;
        static decimal descontoCupom;
        static decimal totalPago;
        static decimal sangrias;
        static decimal suprimentos;
        static DateTime? ultimaReducao;
        static DateTime? inicioMovimento;
        static readonly List<Item> itens = new List<Item>();
        static readonly Dictionary<string, string> programacao = new Dictionary<string, string>();

        class Item
        {
            public int Numero;
            public decimal Total;
            public bool Cancelado;
        }

        public static string Pasta
        {
            get { return Path.Combine(Path.GetTempPath(), "Dispositivos"); }
        }

        static void Imprime(string texto)
        {
            Directory.CreateDirectory(Pasta);
            File.AppendAllText(Path.Combine(Pasta, "ECF.txt"), texto.Replace("\r\n", "\n").TrimEnd('\n') + "\n");
        }

        public static decimal Valor(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return 0;
            decimal valor;
            decimal.TryParse(texto.Trim().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
            return valor;
        }

        static string Moeda(decimal valor)
        {
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        static decimal TotalItens
        {
            get { return itens.Where(it => !it.Cancelado).Sum(it => it.Total); }
        }

        static decimal TotalCupom
        {
            get { return TotalItens + acrescimoCupom - descontoCupom; }
        }

        static bool DocumentoAberto
        {
            get { return cupomAberto || relatorioAberto || vinculadoAberto || davAberto; }
        }

        static void Movimento()
        {
            if (inicioMovimento == null)
                inicioMovimento = DateTime.Now;
        }

        public static string Numero(int valor, int digitos)
        {
            return valor.ToString().PadLeft(digitos, '0');
        }

        #region Cupom fiscal

        public static int AbreCupom(string documento, string nome, string endereco)
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                coo++;
                ccf++;
                cupomAberto = true;
                totalizando = false;
                acrescimoCupom = 0;
                descontoCupom = 0;
                totalPago = 0;
                itens.Clear();
                Movimento();
                Imprime("CUPOM FISCAL  COO:" + Numero(coo, 6) + "  CCF:" + Numero(ccf, 6) + "  " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")
                    + (string.IsNullOrWhiteSpace(documento) ? "" : "\nCPF/CNPJ consumidor: " + documento.Trim())
                    + (string.IsNullOrWhiteSpace(nome) ? "" : "\nNome: " + nome.Trim())
                    + (string.IsNullOrWhiteSpace(endereco) ? "" : "\nEndereço: " + endereco.Trim()));
                return Ok;
            }
        }

        public static int VendeItem(string codigo, string descricao, string aliquota, decimal valorUnitario, decimal quantidade, decimal acrescimo, decimal desconto, string unidade)
        {
            lock (trava)
            {
                if (!cupomAberto || totalizando)
                    return Recusado;
                decimal total = Math.Round(valorUnitario * quantidade, 2) + acrescimo - desconto;
                var item = new Item { Numero = itens.Count + 1, Total = total };
                itens.Add(item);
                Imprime(Numero(item.Numero, 3) + " " + codigo + " " + descricao + "\n    " + quantidade.ToString("0.000", CultureInfo.InvariantCulture) + " "
                    + (string.IsNullOrEmpty(unidade) ? "UN" : unidade) + " X " + Moeda(valorUnitario) + " " + aliquota + "  " + Moeda(total));
                return Ok;
            }
        }

        public static int CancelaItem(string numero)
        {
            lock (trava)
            {
                int n;
                int.TryParse((numero ?? "").Trim(), out n);
                Item item = itens.FirstOrDefault(it => it.Numero == n);
                if (!cupomAberto || totalizando || item == null || item.Cancelado)
                    return Recusado;
                item.Cancelado = true;
                Imprime("CANCELAMENTO ITEM " + Numero(n, 3) + "  -" + Moeda(item.Total));
                return Ok;
            }
        }

        public static int IniciaFechamento(decimal acrescimo, decimal desconto)
        {
            lock (trava)
            {
                if (!cupomAberto || totalizando || !itens.Any(it => !it.Cancelado))
                    return Recusado;
                acrescimoCupom = acrescimo;
                descontoCupom = desconto;
                totalizando = true;
                Imprime("SUBTOTAL " + Moeda(TotalItens)
                    + (acrescimo != 0 ? "\nACRÉSCIMO " + Moeda(acrescimo) : "")
                    + (desconto != 0 ? "\nDESCONTO -" + Moeda(desconto) : "")
                    + "\nTOTAL R$ " + Moeda(TotalCupom));
                return Ok;
            }
        }

        public static int EfetuaPagamento(string forma, decimal valor, string parcelas)
        {
            lock (trava)
            {
                if (!totalizando || valor <= 0)
                    return Recusado;
                totalPago += valor;
                Imprime((forma ?? "").Trim() + "  " + Moeda(valor) + (string.IsNullOrEmpty(parcelas) || parcelas == "1" ? "" : "  (" + parcelas + "x)"));
                return Ok;
            }
        }

        public static int TerminaFechamento(string mensagem)
        {
            lock (trava)
            {
                if (!totalizando || totalPago < TotalCupom)
                    return Recusado;
                decimal total = TotalCupom;
                decimal troco = totalPago - total;
                grandeTotal += total;
                vendaBrutaDia += total;
                cupomAberto = false;
                totalizando = false;
                Imprime((troco > 0 ? "TROCO R$ " + Moeda(troco) + "\n" : "") + (mensagem ?? "") + "\nFIM CUPOM COO:" + Numero(coo, 6));
                return Ok;
            }
        }

        public static int CancelaCupom()
        {
            lock (trava)
            {
                if (cupomAberto)
                {
                    cupomAberto = false;
                    totalizando = false;
                    Imprime("CUPOM CANCELADO COO:" + Numero(coo, 6));
                    return Ok;
                }
                if (coo == 0 || DocumentoAberto)
                    return Recusado;
                coo++;
                Imprime("CANCELAMENTO DO ÚLTIMO CUPOM  COO:" + Numero(coo, 6));
                return Ok;
            }
        }

        /// <summary>
        /// Fecha o que estiver aberto: cupom (cancelado), relatório, vinculado ou DAV.
        /// </summary>
        public static int FechaComprovantes()
        {
            lock (trava)
            {
                if (cupomAberto)
                {
                    cupomAberto = false;
                    totalizando = false;
                    Imprime("CUPOM CANCELADO COO:" + Numero(coo, 6));
                }
                if (relatorioAberto || vinculadoAberto || davAberto)
                {
                    relatorioAberto = vinculadoAberto = davAberto = false;
                    Imprime("FIM DO DOCUMENTO COO:" + Numero(coo, 6));
                }
                return Ok;
            }
        }

        #endregion

        #region Documentos não fiscais

        public static int LinhaRelatorio(string texto)
        {
            lock (trava)
            {
                if (cupomAberto || vinculadoAberto || davAberto)
                    return Recusado;
                if (!relatorioAberto)
                    AbreRelatorioInterno("");
                Imprime(texto ?? "");
                return Ok;
            }
        }

        public static int AbreRelatorio(string indice)
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                AbreRelatorioInterno(indice);
                return Ok;
            }
        }

        static void AbreRelatorioInterno(string indice)
        {
            coo++;
            grg++;
            relatorioAberto = true;
            string nome;
            programacao.TryGetValue("RG" + indice, out nome);
            Imprime("RELATÓRIO GERENCIAL " + (nome ?? indice) + "  COO:" + Numero(coo, 6) + "  GRG:" + Numero(grg, 6));
        }

        public static int FechaRelatorio()
        {
            lock (trava)
            {
                if (!relatorioAberto)
                    return Ok;
                relatorioAberto = false;
                Imprime("FIM RELATÓRIO GERENCIAL COO:" + Numero(coo, 6));
                return Ok;
            }
        }

        public static int AbreVinculado(string forma, decimal valor, string cooCupom)
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                coo++;
                cdc++;
                vinculadoAberto = true;
                Imprime("COMPROVANTE CRÉDITO OU DÉBITO  COO:" + Numero(coo, 6) + "  CDC:" + Numero(cdc, 4)
                    + "\nCOO do cupom: " + cooCupom + "  " + (forma ?? "").Trim() + "  " + Moeda(valor));
                return Ok;
            }
        }

        public static int LinhaVinculado(string texto)
        {
            lock (trava)
            {
                if (!vinculadoAberto)
                    return Recusado;
                Imprime(texto ?? "");
                return Ok;
            }
        }

        public static int FechaVinculado()
        {
            lock (trava)
            {
                if (!vinculadoAberto)
                    return Recusado;
                vinculadoAberto = false;
                Imprime("FIM COMPROVANTE COO:" + Numero(coo, 6));
                return Ok;
            }
        }

        public static int AbreDAV(string titulo, string numero, string emitente, string destinatario)
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                coo++;
                davAberto = true;
                Imprime("DOCUMENTO AUXILIAR DE VENDA - " + titulo + "  Nº " + numero + "  COO:" + Numero(coo, 6)
                    + "\nEmitente: " + emitente + "\nDestinatário: " + destinatario);
                return Ok;
            }
        }

        public static int LinhaDAV(string texto)
        {
            lock (trava)
            {
                if (!davAberto)
                    return Recusado;
                Imprime(texto ?? "");
                return Ok;
            }
        }

        public static int FechaDAV(string total)
        {
            lock (trava)
            {
                if (!davAberto)
                    return Recusado;
                davAberto = false;
                Imprime("TOTAL R$ " + total + "\nFIM DAV COO:" + Numero(coo, 6));
                return Ok;
            }
        }

        public static int Sangria(decimal valor)
        {
            return OperacaoNaoFiscal("SANGRIA", valor, "", ref sangrias);
        }

        public static int Suprimento(decimal valor, string forma)
        {
            return OperacaoNaoFiscal("SUPRIMENTO", valor, forma, ref suprimentos);
        }

        static int OperacaoNaoFiscal(string nome, decimal valor, string forma, ref decimal acumulado)
        {
            lock (trava)
            {
                if (DocumentoAberto || valor <= 0)
                    return Recusado;
                coo++;
                gnf++;
                acumulado += valor;
                Movimento();
                Imprime("COMPROVANTE NÃO FISCAL  COO:" + Numero(coo, 6) + "  GNF:" + Numero(gnf, 6) + "\n" + nome + "  " + Moeda(valor)
                    + (string.IsNullOrEmpty(forma) ? "" : "  " + forma));
                return Ok;
            }
        }

        #endregion

        #region Leituras e reduções

        static string TextoLeituraX()
        {
            return "LEITURA X  COO:" + Numero(coo, 6) + "  " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")
                + "\nNúmero de série: " + NumeroSerie
                + "\nGRANDE TOTAL: " + Moeda(grandeTotal)
                + "\nVENDA BRUTA DIÁRIA: " + Moeda(vendaBrutaDia)
                + "\nSANGRIA: " + Moeda(sangrias) + "  SUPRIMENTO: " + Moeda(suprimentos)
                + "\nCCF: " + Numero(ccf, 6) + "  GNF: " + Numero(gnf, 6) + "  GRG: " + Numero(grg, 6) + "  CDC: " + Numero(cdc, 4) + "  CRZ: " + Numero(crz, 4);
        }

        public static int LeituraX()
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                coo++;
                gnf++;
                Imprime(TextoLeituraX());
                return Ok;
            }
        }

        /// <summary>
        /// A leitura pela serial vai para o arquivo Retorno.txt da pasta corrente do componente, não para o papel.
        /// </summary>
        public static int LeituraXSerial()
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                File.WriteAllText(Path.Combine(Environment.CurrentDirectory, "Retorno.txt"), TextoLeituraX() + "\n");
                return Ok;
            }
        }

        public static int ReducaoZ()
        {
            lock (trava)
            {
                if (cupomAberto)
                    FechaComprovantes();
                if (DocumentoAberto)
                    return Recusado;
                coo++;
                crz++;
                Imprime("REDUÇÃO Z  CRZ:" + Numero(crz, 4) + "\n" + TextoLeituraX());
                vendaBrutaDia = 0;
                sangrias = 0;
                suprimentos = 0;
                ultimaReducao = DateTime.Today;
                inicioMovimento = null;
                return Ok;
            }
        }

        /// <summary>
        /// 0: pronta para vender; 1: movimento de um dia anterior sem redução Z; 2: redução Z já emitida hoje.
        /// </summary>
        public static int ReducaoZPendente()
        {
            lock (trava)
            {
                if (inicioMovimento != null && inicioMovimento.Value.Date < DateTime.Today)
                    return 1;
                if (ultimaReducao == DateTime.Today)
                    return 2;
                return 0;
            }
        }

        public static int LeituraMemoriaFiscal(string inicio, string fim, string tipo, bool serial)
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                string texto = "LEITURA DA MEMÓRIA FISCAL " + ((tipo ?? "").ToLower() == "s" ? "SIMPLIFICADA" : "COMPLETA")
                    + "  DE " + inicio + " ATÉ " + fim + "\nNúmero de série: " + NumeroSerie + "\nGRANDE TOTAL: " + Moeda(grandeTotal) + "  CRZ: " + Numero(crz, 4);
                if (serial)
                {
                    File.WriteAllText(Path.Combine(Environment.CurrentDirectory, "Retorno.txt"), texto + "\n");
                }
                else
                {
                    coo++;
                    gnf++;
                    Imprime("COO:" + Numero(coo, 6) + "\n" + texto);
                }
                return Ok;
            }
        }

        /// <summary>
        /// Grava o espelho/arquivo da MFD no caminho pedido (ou, se for uma pasta, num arquivo dentro dela).
        /// </summary>
        public static int GravaArquivoMFD(string caminho, string titulo, string inicio, string fim)
        {
            lock (trava)
            {
                if (string.IsNullOrEmpty(caminho))
                    caminho = Path.Combine(Environment.CurrentDirectory, titulo.Replace(' ', '_') + ".txt");
                else if (Directory.Exists(caminho))
                    caminho = Path.Combine(caminho, titulo.Replace(' ', '_') + ".txt");
                string pasta = Path.GetDirectoryName(caminho);
                if (!string.IsNullOrEmpty(pasta))
                    Directory.CreateDirectory(pasta);
                File.WriteAllText(caminho, titulo + "  DE " + inicio + " ATÉ " + fim + "\nNúmero de série: " + NumeroSerie
                    + "\nCOO: " + Numero(coo, 6) + "  CRZ: " + Numero(crz, 4) + "  GRANDE TOTAL: " + Moeda(grandeTotal) + "\n");
                return Ok;
            }
        }

        #endregion

        #region Programação e informações

        public static int Programa(string chave, string valor)
        {
            lock (trava)
            {
                programacao[chave] = valor ?? "";
                return Ok;
            }
        }

        public static int Imprime(string titulo, string texto)
        {
            lock (trava)
            {
                if (DocumentoAberto)
                    return Recusado;
                coo++;
                gnf++;
                Imprime(titulo + "  COO:" + Numero(coo, 6) + "\n" + texto);
                return Ok;
            }
        }

        /// <summary>
        /// Bits do byte de flags fiscais: 1 cupom aberto, 2 fechamento (formas de pagamento) iniciado,
        /// 8 redução Z do dia já emitida.
        /// </summary>
        public static int Flags()
        {
            lock (trava)
            {
                int flags = 0;
                if (cupomAberto) flags += 1;
                if (totalizando) flags += 2;
                if (ultimaReducao == DateTime.Today) flags += 8;
                return flags;
            }
        }

        public static bool CupomAberto
        {
            get { lock (trava) { return cupomAberto; } }
        }

        public static int COO { get { lock (trava) { return coo; } } }
        public static int CCF { get { lock (trava) { return ccf; } } }
        public static int GNF { get { lock (trava) { return gnf; } } }
        public static int CDC { get { lock (trava) { return cdc; } } }
        public static int GRG { get { lock (trava) { return grg; } } }

        /// <summary>Subtotal do cupom aberto em centavos, com 14 dígitos.</summary>
        public static string SubTotal
        {
            get { lock (trava) { return ((long)(TotalCupom * 100)).ToString().PadLeft(14, '0'); } }
        }

        /// <summary>Grande total em centavos, com 18 dígitos.</summary>
        public static string GrandeTotal
        {
            get { lock (trava) { return ((long)(grandeTotal * 100)).ToString().PadLeft(18, '0'); } }
        }

        /// <summary>
        /// Takes the date and time from the computer's clock, whereas a real fiscal printer answers
        /// from its own internal clock.
        /// </summary>
        public static void DataHora(out string data, out string hora)
        {
            DateTime agora = DateTime.Now;
            data = agora.ToString("ddMMyy");
            hora = agora.ToString("HHmmss");
        }

        #endregion
    }
}
