using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Helpers;
using GartaLix.Helpers;
using notaNFE3;
using ZenviRix.Services;

namespace FenmeLix.NFe
{
    /// <summary>
    /// De onde vem o XML a importar: o próprio texto do XML ou o caminho de um arquivo.
    /// </summary>
    public enum XMLFrom
    {
        XMLTexto,
        XMLArquivo
    }

    /// <summary>
    /// Importador de notas: cada XML de nota autorizada (nfeProc) vira uma nota importada (status 200, importada)
    /// com os seus itens, totais e o XML guardado, no contexto dado; SubmeterImportacao grava no servidor.
    /// </summary>
    public partial class ImportarNFe : UserControl
    {
        private readonly ObservableCollection<NFE> listaNotas = new ObservableCollection<NFE>();
        private DadosContext contexto = new DadosContext();

        public ImportarNFe()
        {
            InitializeComponent();

            nfeDataGrid.ItemsSource = listaNotas;
        }

        /// <summary>
        /// Lê o XML (texto ou arquivo), monta a nota importada e a acrescenta ao contexto. Devolve a nota, ou null
        /// quando o XML não é de uma nota.
        /// </summary>
        public NFE ImportarNota(DadosContext ctx, XMLFrom origem, string conteudo)
        {
            // For XMLArquivo the string is a file path and the file is read here. Otherwise the
            // string is already the XML text.
            string xml = origem == XMLFrom.XMLArquivo ? File.ReadAllText(conteudo) : conteudo;
            TNfeProc nfeProc = Util4.DeserializarNFe(xml, typeof(TNfeProc)) as TNfeProc;
            // A non-note XML leaves nothing in the context or the grid. The caller gets null and
            // no exception.
            if (nfeProc == null || nfeProc.NFe == null || nfeProc.NFe.infNFe == null)
            {
                MessageBox.Show("O XML não é de uma nota fiscal eletrônica");
                return null;
            }

            CultureInfo ci = CultureInfo.InvariantCulture;
            TNFeInfNFe inf = nfeProc.NFe.infNFe;
            NFE nota = new NFE();
            nota.importada = true;
            nota.idStatusNFE = 200;
            // The key comes from the authorization protocol when present. Otherwise it comes from
            // infNFe Id without its prefix, e.g. Id "NFe123" gives "123".
            nota.chaveAcesso = nfeProc.protNFe != null && nfeProc.protNFe.infProt != null
                ? nfeProc.protNFe.infProt.chNFe
                : (inf.Id ?? "").Replace("NFe", "");
            nota.versaoXML = inf.versao;
            // The enum name carries the code after "Item", e.g. Item1 gives "1".
            nota.modelo = inf.ide.mod.ToString().Replace("Item", "");
            // Non-numeric serie or nNF throws FormatException. The file dialog handler reports it
            // per file.
            nota.serie = int.Parse(inf.ide.serie, ci);
            nota.numero = int.Parse(inf.ide.nNF, ci);
            // .DateTime drops the offset and keeps the written wall-clock time, e.g. 10:00-03:00
            // stays 10:00.
            nota.dataEmissao = DateTimeOffset.Parse(inf.ide.dhEmi, ci).DateTime;
            nota.descricaoNatureza = inf.ide.natOp;
            // Only Item1 maps to 1; any other environment value is stored as 2.
            nota.tipoAmbiente = inf.ide.tpAmb == TAmb.Item1 ? 1 : 2;
            nota.idTipoDocumentoNFE = 0;
            // Same "Item" prefix rule as modelo: Item1 parses to 1.
            nota.idFinalidadeNotaNFE = int.Parse(inf.ide.finNFe.ToString().Replace("Item", ""), ci);
            nota.idFormaEmissaoNFE = 1;
            if (inf.emit != null && inf.emit.enderEmit != null)
            {
                nota.codigoUF = inf.emit.enderEmit.UF.ToString();
                nota.codigoMunicipio = inf.emit.enderEmit.cMun;
            }
            // The exit date is optional, so dataHora stays unset when the XML has none.
            if (inf.ide.dhSaiEnt != null)
            {
                nota.dataHora = DateTimeOffset.Parse(inf.ide.dhSaiEnt, ci).DateTime;
            }

            // An XML without det items gives a note with no items instead of failing.
            foreach (TNFeInfNFeDet det in inf.det ?? new TNFeInfNFeDet[0])
            {
                TNFeInfNFeDetProd prod = det.prod;
                ItensNFE item = new ItensNFE();
                item.item = int.Parse(det.nItem, ci);
                item.origemCadastro = 1;
                item.codigoProduto = prod.cProd;
                item.descricaoProduto = prod.xProd;
                item.codigoNCM = prod.NCM;
                item.cest = prod.CEST;
                item.codigoCFOP = prod.CFOP;
                item.codigoEANComercial = prod.cEAN;
                item.codigoEANTributada = prod.cEANTrib;
                item.unidadeComercial = prod.uCom;
                item.quantidadeComercial = Valor(prod.qCom);
                item.valorUnitarioComercial = Valor(prod.vUnCom);
                item.totalComercial = Valor(prod.vProd);
                item.unidadeTributada = prod.uTrib;
                item.quantidadeTributada = Valor(prod.qTrib);
                item.valorUnitarioTributado = Valor(prod.vUnTrib);
                // This total is computed, not read from the XML: qTrib × vUnTrib, e.g. 3 × 2.50 =
                // 7.50.
                item.totalTributado = item.quantidadeTributada * item.valorUnitarioTributado;
                item.totalFrete = Valor(prod.vFrete);
                item.totalSeguro = Valor(prod.vSeg);
                item.totalDesconto = Valor(prod.vDesc);
                item.totalOutrasDespesas = Valor(prod.vOutro);
                // Only Item1 counts the item into the note total.
                item.contabilizarTotal = prod.indTot == TNFeInfNFeDetProdIndTot.Item1;
                item.informacoesAdicionais = det.infAdProd;
                nota.ItensNFE.Add(item);
            }

            // Totals are copied only when ICMSTot exists. totalManual is set only together with
            // them.
            if (inf.total != null && inf.total.ICMSTot != null)
            {
                TNFeInfNFeTotalICMSTot tot = inf.total.ICMSTot;
                nota.totalBaseCalculo = Valor(tot.vBC);
                nota.totalICMS = Valor(tot.vICMS);
                nota.totalBaseCalculoST = Valor(tot.vBCST);
                nota.totalICMSST = Valor(tot.vST);
                nota.totalProdutosServicos = Valor(tot.vProd);
                nota.totalFrete = Valor(tot.vFrete);
                nota.totalSeguro = Valor(tot.vSeg);
                nota.totalDesconto = Valor(tot.vDesc);
                nota.totalII = Valor(tot.vII);
                nota.totalIPI = Valor(tot.vIPI);
                nota.totalPIS = Valor(tot.vPIS);
                nota.totalCOFINS = Valor(tot.vCOFINS);
                nota.totalOutrasDespesas = Valor(tot.vOutro);
                nota.totalNota = Valor(tot.vNF);
                nota.totalManual = true;
            }
            if (inf.infAdic != null)
            {
                nota.informacoesContribuinte = inf.infAdic.infCpl;
                nota.informacoesFisco = inf.infAdic.infAdFisco;
            }

            // The XML is attached before the note joins the context, so it goes in the same
            // submit.
            Util.SetXMLNota(nota, xml);
            // The note goes into the caller's context and also into this control's grid list,
            // whichever context is passed.
            ctx.NFEs.Add(nota);
            listaNotas.Add(nota);
            return nota;
        }

        /// <summary>
        /// Missing values count as zero. The text uses a dot as decimal separator in any culture,
        /// e.g. "12.50" gives 12.50m.
        /// </summary>
        static decimal Valor(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                return 0m;
            return decimal.Parse(valor, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Grava no servidor as notas importadas no contexto.
        /// </summary>
        public void SubmeterImportacao(DadosContext ctx)
        {
            // The busy flag is cleared in the callback whether or not the submit failed.
            busyIndicator1.IsBusy = true;
            ctx.SubmitChanges(so =>
            {
                busyIndicator1.IsBusy = false;
                if (so.HasError)
                {
                    // Marking the error handled stops it from being thrown, so it is only shown in
                    // the warning panel.
                    so.MarkErrorAsHandled();
                    detalhesAvisoControl1.ExibeAviso("Não foi possível importar as notas\n\n" + so.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                }
                else
                {
                    detalhesAvisoControl1.ExibeAviso("Notas importadas com sucesso", SiUtilVisual.TipoMensagen.Informa);
                }
            }, null);
        }

        private void hyperlinkButtonSelecionarXML_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Arquivo XML|*.xml";
            dlg.Multiselect = true;
            if (dlg.ShowDialog() == true)
            {
                foreach (FileInfo arquivo in dlg.Files)
                {
                    try
                    {
                        // The file content is read here and passed as text, so the XMLTexto path
                        // is used.
                        using (StreamReader sr = arquivo.OpenText())
                        {
                            // Each file has its own try, so one bad file is reported by name and
                            // the rest still import.
                            ImportarNota(contexto, XMLFrom.XMLTexto, sr.ReadToEnd());
                        }
                    }
                    catch (Exception ex)
                    {
                        detalhesAvisoControl1.ExibeAviso(arquivo.Name + "\n\n" + ex.Message, SiUtilVisual.TipoMensagen.Erro);
                    }
                }
            }
        }

        private void hyperlinkButtonImportar_Click(object sender, RoutedEventArgs e)
        {
            // Nothing was imported since the last submit.
            if (listaNotas.Count == 0)
                return;

            // The submit runs on the current context, which is then replaced. Notes imported
            // afterwards do not join the pending submit.
            SubmeterImportacao(contexto);
            contexto = new DadosContext();
            // The grid is emptied at once, before the submit result arrives, even if it later
            // fails.
            listaNotas.Clear();
        }
    }
}
