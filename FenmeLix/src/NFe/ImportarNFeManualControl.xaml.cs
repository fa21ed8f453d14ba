/*
 * Loads one NFe XML file, shows its items in a grid and lets the user replace each item's product
 * code and description with a supplier product picked in a search control before handing the
 * edited note to an import screen. Loading deserializes the file into nota, keeps its det items in
 * ListaProdutos and builds one ItemNota grid row per item in ListaItens. It then sends the emitter
 * id and item codes to a server query whose results fill each row's situacao. Selecting a row
 * pairs it with its det item through nItem, product picks write into that det item, and
 * AtualizarTela copies the change back into the row. Importing serializes nota with those edits
 * and opens it in a new tab.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using notaNFE3;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.ComponentModel;
using GartaLix.Helpers;
using FentaNia.Abas;

namespace FenmeLix.NFe
{
    public partial class ImportarNFeManualControl : UserControl
    {
        /// <summary>
        /// The det item of nota matching the selected row; edits go here because these objects are
        /// what gets serialized on import.
        /// </summary>
        TNFeInfNFeDet current;
        /// <summary>
        /// The selected grid row, which also keeps the code and description read from the XML so a
        /// replacement can be undone.
        /// </summary>
        ItemNota currentAntigo;
        ObservableCollection<TNFeInfNFeDet> ListaProdutos = new ObservableCollection<TNFeInfNFeDet>();
        ObservableCollection<ItemNota> ListaItens = new ObservableCollection<ItemNota>();
        /// <summary>
        /// Stays null until an XML loads; btnImportar_Click refuses to run while it is null.
        /// </summary>
        TNfeProc nota=null;
        public ImportarNFeManualControl()
        {
            InitializeComponent();
            this.ListaProdutos = new ObservableCollection<TNFeInfNFeDet>();
            this.ListaItens = new ObservableCollection<ItemNota>();
            dataGrid.ItemsSource = ListaItens;
        }
        private void hyperlinkButtonImpportarXML_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            
            try
            {
                dlg.Filter = "Arquivo XML|*.xml";
                dlg.Multiselect = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (dlg.ShowDialog() == true)
            {
                foreach (System.IO.FileInfo item in dlg.Files)
                {
                    System.IO.StreamReader sr = null;
                    try
                    {
                        sr = item.OpenText();
                        string Conteudo = sr.ReadToEnd();
                        // If the result is not a TNfeProc, nota becomes null, the next line throws
                        // and the catch below shows the message.
                        this.nota = Util4.DeserializarNFe(Conteudo, typeof(TNfeProc)) as TNfeProc;
                        ListaProdutos.Clear();
                        ListaItens.Clear();
                        // Item codes joined with a trailing separator, e.g. codes A1 and B2 give
                        // "A1;B2;".
                        string EstaNota ="";
                        foreach (var it in this.nota.NFe.infNFe.det)
                        {
                            ListaProdutos.Add(it);
                            ListaItens.Add(new ItemNota()
                            {
                                nItem = it.nItem,
                                cProd = it.prod.cProd,
                                xProd = it.prod.xProd,
                                vUnCom = it.prod.vUnCom,
                                qCom = it.prod.qCom,
                                cProdAntigo = it.prod.cProd,
                                xProdAntigo = it.prod.xProd,
                                situacao = "",
                            });
                            EstaNota += it.prod.cProd + ";";
                        }

                        // The emitter's CNPJ or CPF as text; if it does not parse as a number,
                        // TryParse leaves idP at 0.
                        string CnpjOuCPF = nota.NFe.infNFe.emit.Item;
                        long idP =0;
                        long.TryParse(CnpjOuCPF, out idP);
                        var ctx = new DadosContext();
                        // The load runs asynchronously, so situacao is filled later in
                        // LoadAnaliseCompleto, while the reader is closed right away in finally.
                        EntityQuery<ListaDado> analise = ctx.GetAnaliseImportarXMLQuery(idP, EstaNota);
                        ctx.Load(analise,
                            LoadAnaliseCompleto,
                            null);
                    }
                    catch (Exception ex1)
                    {
                        MessageBox.Show(ex1.Message);
                    }
                    finally
                    {
                        if (sr != null)
                            sr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Marking the error as handled stops the load error from being thrown. Each result is
        /// matched to a row whose current cProd equals its Descricao, and its Descricao2 becomes
        /// the status; rows without a match keep an empty status.
        /// </summary>
        private void LoadAnaliseCompleto(LoadOperation<ListaDado> load)
        {
            if (load.HasError)
            {
                load.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ANALISAR XML\n\nERRO: "+load.Error.Message);
            }
            else {
                foreach (var item in ListaItens)
                {
                    ListaDado IT = load.Entities.FirstOrDefault(X => X.Descricao == item.cProd);
                    if (IT != null)
                    {
                        item.situacao = IT.Descricao2;
                    }
                }
                AtualizarTela();
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) return;

            var item = dataGrid.SelectedItem as ItemNota;
            currentAntigo = item;
            // Rows and det items share nItem, which links the grid row to the object that is
            // edited.
            this.current = this.ListaProdutos.FirstOrDefault(it => it.nItem == item.nItem);
            txtCod.Text=item.cProd;
            txtDescricao.Text= item.xProd;
            txtQuant.Text = item.qCom;
            txtValUnit.Text = item.vUnCom;
            txtSituaao.Text = item.situacao;
            buscaProd.Clear();
        }

        private void buscaProd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (current == null) return;
            // Only a change of "Produtos" counts: a chosen product puts its supplier code and
            // description into the det item, and no choice restores the XML values.
            if (e.PropertyName == "Produtos")
            {
                if (buscaProd.Current != null)
                {
                    current.prod.cProd = buscaProd.Current.ProdutosBase.codigoFornecedor;
                    current.prod.xProd = buscaProd.Current.ProdutosBase.descricaoFornecedor;
                }
                else
                {
                    current.prod.cProd = currentAntigo.cProdAntigo;
                    current.prod.xProd = currentAntigo.xProdAntigo;
                }
                txtCod.Text = current.prod.cProd;
                txtDescricao.Text = current.prod.xProd;
                AtualizarTela();
            }
        }
        /// <summary>
        /// Copies the det item's code and description into the selected row. ItemNota raises no
        /// change notifications, so ItemsSource is reset to make the grid redraw.
        /// </summary>
        void AtualizarTela()
        {
            if (currentAntigo != null)
            {
                currentAntigo.cProd = current.prod.cProd;
                currentAntigo.xProd = current.prod.xProd;
            }
            dataGrid.ItemsSource = null;
            dataGrid.ItemsSource = ListaItens;
        }

        /// <summary>
        /// Undoes any replacement on the selected item by restoring the code and description from
        /// the XML.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            if (current == null) return;
            current.prod.cProd = currentAntigo.cProdAntigo;
            current.prod.xProd = currentAntigo.xProdAntigo;
            AtualizarTela();
        }

        private void btnImportar_Click(object sender, RoutedEventArgs e)
        {
            if (nota == null) { MessageBox.Show("SELECIONE UM XML");return; }

            // The edited note is serialized back to XML text, loaded into a new ImportarNFe tab
            // and submitted on the same context.
            ImportarNFe tela = new ImportarNFe();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Importar Nota Modificada", tela, 0);
            var ctxSource = new DadosContext();
            var xmlNota = Util4.SerializarNFe(nota);
            tela.ImportarNota(ctxSource, XMLFrom.XMLTexto, xmlNota);
            tela.SubmeterImportacao(ctxSource);
        }

        private void buscaPessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Choosing a person limits the product search to that supplier's id; clearing it sets
            // the id to 0.
            if (e.PropertyName == "Current")
            {
                if (buscaPessoa.Current == null) buscaProd.IdFornecedor = 0;
                else buscaProd.IdFornecedor = buscaPessoa.Current.idPessoa;
            }
        }
        /// <summary>
        /// One grid row; all values are kept as the strings read from the XML.
        /// </summary>
        public class ItemNota
        {
            public string nItem { get; set; }
            public string cProd { get; set; }
            public string xProd { get; set; }
            public string qCom { get; set; }
            public string vUnCom { get; set; }
            public string cProdAntigo { get; set; }
            public string xProdAntigo { get; set; }
            public string situacao { get; set; }
        }
    }
}
