/*
 * A user control that previews, prints and exports the DANFE of a list of NFE notes and offers
 * related actions: XML export, e-mail, a custom logo, a save folder and MDF-e. For the preview,
 * MontaImpressao lays out one StackPanel per page into ListaPaginas, and the PaginaAtu setter
 * clamps the requested page and shows it. Printing and PDF export both go through ExportarPDF,
 * which collects each note's XML, a protocol flag and a logo and hands them to Util.GetDANFE.
 * Every action reads this.notas, so the notes must come from the two-argument constructor or from
 * CarregaListaNotas first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Printing;
using System.Net.NetworkInformation;
using DraleRio.Models;
using FentaNia.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.IO;
using FentaNia;

namespace FenmeLix.ImpressaoNFe
{
    public partial class VisualizarDANFEControl : UserControl
    {
        #region PrintVariables

        int totPaginas = 0;
        /// <summary>
        /// Setting this shows the count in textBoxTotPage and then jumps to page 1 through the
        /// PaginaAtu setter, so ListaPaginas must already be filled when it is assigned.
        /// </summary>
        public int TotPaginas
        {
            get
            {
                return totPaginas;
            }
            set
            {
                totPaginas = value;
                textBoxTotPage.Text = totPaginas.ToString();

                PaginaAtu = 1;//chama o set para atualzar exibição
            }
        }

        int paginaAtu = 0;
        /// <summary>
        /// The setter clamps the stored value to the pages that exist. With 3 pages, setting 2
        /// shows page 2, setting 5 shows and stores 3, setting 0 or -1 shows and stores 1, and with
        /// no pages it stores 0 and shows nothing.
        /// </summary>
        public int PaginaAtu
        {
            get
            {
                return paginaAtu;
            }
            set
            {
                paginaAtu = value;
                // Only one page panel is a child of the preview at a time, so the old one is
                // removed before the new one is added.
                stackPanelPreview.Children.Clear();

                if (ListaPaginas.Count > 0 && paginaAtu > 0 && paginaAtu <= ListaPaginas.Count)
                {
                    stackPanelPreview.Children.Add(ListaPaginas[paginaAtu - 1]);
                }
                else if (ListaPaginas.Count > 0 && paginaAtu >= ListaPaginas.Count) //exibe ultima
                {
                    stackPanelPreview.Children.Add(ListaPaginas[ListaPaginas.Count - 1]);

                    paginaAtu = ListaPaginas.Count;
                }
                else if (ListaPaginas.Count > 0 && paginaAtu <= 0) //exibe primeira
                {
                    stackPanelPreview.Children.Add(ListaPaginas[0]);

                    paginaAtu = 1;
                }
                else
                {
                    stackPanelPreview.Children.Clear();

                    paginaAtu = 0;
                }

                // The box shows the clamped value, not the one that was requested.
                textBoxPageAtu.Text = paginaAtu.ToString();
                
                stackPanelPreview.UpdateLayout();
            }
        }

        /// <summary>
        /// Once docPrint_PrintPage has built the pages, this flag stays true, so later pages reuse
        /// that layout.
        /// </summary>
        bool paginasMontadas = false;

        /// <summary>
        /// Set by tela_Closed. When not null, ExportarPDF uses it instead of the company logo.
        /// </summary>
        byte[] logoPersonalizada = null;
        #endregion

        PrintDocument docPrint;
        /// <summary>
        /// Holds the headers of the note being laid out. It is reset after each note, so page
        /// numbers restart for every note.
        /// </summary>
        List<CabecalhoDANFEControl> paginas;
        BitmapImage imagemLogo;
        List<NFE> notas;
        List<ProdutosNFeCAB> _listaProdutosCab;
        List<DuplicatasNFeCAB> _listaDupliacatasCab;
        List<ImpresaoNFeCab> _listaImpressaoCab;

        /// <summary>
        /// Loads the saved notes folder into txtCaminho and disables the MDF-e button when the
        /// local general parameters turn it off. This constructor does not set the notes.
        /// </summary>
        public VisualizarDANFEControl()
        {
            InitializeComponent();

            txtCaminho.Text = DicionariosCurrent.GetCaminhoNotas();

            ParametrosGerais pgeral = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pgeral.habilitarMdfe == false)
            {
                btnGerarMDFe.IsEnabled = false;
            }
        }

        /// <summary>
        /// acao 1 exports PDF and 2 prints, both through ExportarPDF. This constructor runs it at
        /// once on the notes it is given.
        /// </summary>
        public VisualizarDANFEControl(int acao, List<NFE> notas) //1-PDF / 2-IMPRIMIR
        {
            InitializeComponent();
            this.notas = notas;
            this.ExportarPDF(acao);
        }

        /// <summary>
        /// Page n of the preview is at index n - 1.
        /// </summary>
        private List<StackPanel> listaPaginas = new List<StackPanel>();
        public List<StackPanel> ListaPaginas
        {
            get
            {
                return listaPaginas;
            }
            set
            {
                listaPaginas = value;
            }
        }

        /// <summary>
        /// Goes to the first page.
        /// </summary>
        private void buttonRemover_Click(object sender, RoutedEventArgs e)
        {
            PaginaAtu = 1;
        }

        /// <summary>
        /// Goes to the last page.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            PaginaAtu = ListaPaginas.Count;
        }

        /// <summary>
        /// Next page. A value past the end is clamped to the last page by the setter.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            PaginaAtu = PaginaAtu + 1;
        }

        /// <summary>
        /// Previous page. Below 1 the setter clamps to page 1.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            PaginaAtu = PaginaAtu - 1;
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            ExibirTodasPaginas();
        }

        /// <summary>
        /// The paginaAtu field is left unchanged, so next and previous carry on from the last
        /// single page shown rather than from "TODAS".
        /// </summary>
        private void ExibirTodasPaginas()
        {
            textBoxPageAtu.Text = "TODAS";
            stackPanelPreview.Children.Clear();
            foreach (StackPanel pagina in ListaPaginas)
            {
                stackPanelPreview.Children.Add(pagina);
            }

            stackPanelPreview.UpdateLayout();
        }

        /// <summary>
        /// The notice is set after the call whatever the call did. caminho stays null here, so
        /// GetDANFE chooses the destination.
        /// </summary>
        private void button5_Copy2_Click(object sender, RoutedEventArgs e)
        {
            this.ExportarPDF(1);
            this.txtAviso.Text = "DOCUMENTO FOI SALVO NA PASTA NOTAS EM SUA ÁREA DE TRABALHO";
        }

        /// <summary>
        /// Builds a file name, gathers the XML and protocol flag of each note in the same order,
        /// picks a logo, then hands everything to Util.GetDANFE with acao (1 PDF, 2 print).
        /// </summary>
        private void ExportarPDF(int acao, string caminho=null)
        {
            List<string> listaXMLs = new List<string>();
            List<bool> listaPROTOCOLADAs = new List<bool>();

            // With several notes the name is a timestamp in the pattern
            // day_month_year_hourminutesecond.
            string nomeArq = "Notas_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";
            // A single note gets a name made of its number, its recipient and the fraction of the
            // second ("ffff").
            if(this.notas.Count == 1)
            {
                NFE nota = this.notas.FirstOrDefault();
                string destinatario = "";
                if(nota.Pessoa1 != null)
                {
                    // Removes backslash, slash, asterisk and hash from the recipient name before
                    // it goes into the file name.
                    destinatario = nota.Pessoa1.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                }
                else if (nota.idPessoaDestinatario != null)
                {
                    // With no loaded person, looks the recipient up locally by id. If the lookup
                    // finds nothing, the id itself is used as text.
                    PessoasCadastradas pessoa = new PessoasCadastradas();

                    var pessoaBuscar = pessoa.BuscaPessoaByIdLocal(nota.idPessoaDestinatario);
                    if (pessoaBuscar != null)
                    {
                        destinatario = pessoaBuscar.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                    }
                    else
                    {
                        destinatario = nota.idPessoaDestinatario.ToString();
                    }
                }
                else
                {
                    destinatario = "CONSUMIDOR";
                }

                // Keeps only the first 20 characters. With number 123, recipient "JOAO DA SILVA"
                // and fraction 4821, the name is "NF_123_JOAO DA SILVA_4821.PDF", which becomes
                // "NF_123_JOAO_DA_SILVA_4821.PDF" once spaces are replaced in the GetDANFE call.
                if(destinatario.Length > 20)
                {
                    destinatario = destinatario.Substring(0, 20);
                }

                nomeArq = "NF_" + nota.numero.ToString() + "_" + destinatario + "_" + DateTime.Now.ToString("ffff") + ".PDF"; 
            }

            Empresas empresaAtual = DicionariosCurrent.GetEmpresaCurrent();

            // Stays true only if every note's idPessoaEmitente equals the current company id. With
            // no current company no check is made and it stays true.
            bool donoNotas = true;
            foreach (var nota in notas)
            {
                string xmlNFe = Util.GetXMLNota(nota);
                listaXMLs.Add(xmlNFe);

                // Status 150 passes true for this note and any other status passes false. The
                // index matches the XML added just above.
                if (nota.idStatusNFE == 150)
                {
                    listaPROTOCOLADAs.Add(true);
                }
                else
                {
                    listaPROTOCOLADAs.Add(false);
                }

                if (empresaAtual != null)
                {
                    if (empresaAtual.idEmpresa != nota.idPessoaEmitente)
                    {
                        donoNotas = false;
                    }
                }
            }

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            byte[] logoParam = null;
            // The company logo is used only when all the notes belong to the current company. A
            // custom logo chosen by the user replaces it either way.
            if (donoNotas == true)
                logoParam = FentaNia.Dicionarios.DicionariosCurrent.GetLogoByteEmpresaCurrent();

            if (logoPersonalizada != null)
            {
                logoParam = logoPersonalizada;
            }

            // A null idCSC is sent as 0.
            Util.GetDANFE(listaXMLs, listaPROTOCOLADAs, logoParam, empresa.idCSC == null ? 0 : (int)empresa.idCSC, empresa.csc,caminho, nomeArq.Replace(" ","_"), acao);
        }

        #region ImprimirNaTela
        /// <summary>
        /// Only stores the list and builds no preview, so later actions use this list.
        /// </summary>
        public void CarregaListaNotas(List<NFE> notas)
        {
            this.notas = notas;
        }

        /// <summary>
        /// Builds the header, product and duplicate lists, lays them out at a fixed 1098 by 770,
        /// then assigning TotPaginas shows page 1.
        /// </summary>
        void PreparaTela()
        {
            _listaImpressaoCab = ImpressaoNFeUtil.GetImpressaoCabNotas(this.notas);

            _listaProdutosCab = ImpressaoNFeUtil.GetListaProdutosNotas(this.notas);

            _listaDupliacatasCab = ImpressaoNFeUtil.GetListaDuplicatasNotas(this.notas);

            MontaImpressao(1098d, 770d);

            TotPaginas = this.listaPaginas.Count;
        }



        /// <summary>
        /// For each note, spreads its products over as many pages as needed. Every page reserves
        /// room for the header and footer, adds items while they fit within alturaPrinter, and
        /// fills the rest with a spacer so the footer sits at the bottom.
        /// </summary>
        public void MontaImpressao(double alturaPrinter, double larguraPrinter)
        {
            double alturaAtual = 0;

            int jaImpresso = 0;
            int totP = 0;
            //Monta paginas
            this.ListaPaginas = new List<StackPanel>();
            paginas = new List<CabecalhoDANFEControl>();
            foreach (var notaFmVISUALIZAR in _listaImpressaoCab)
            {
                List<ProdutosNFeCAB> produtosTela = new List<ProdutosNFeCAB>();
                foreach (var produto in this._listaProdutosCab)
                {
                    if (produto.IdNota == notaFmVISUALIZAR.IdNota)
                    {
                        produtosTela.Add(produto);
                    }
                }


                jaImpresso = 0;
                alturaAtual = 0;
                // A note with no products gets no page, since the while loop below does not run.
                totP = produtosTela.Count;

                DuplicatasNFeCAB duplicatas = null;
                // If several duplicate entries share the note's id, the last one is used.
                foreach (var duplicata in _listaDupliacatasCab)
                {
                    if (duplicata.IdNota == notaFmVISUALIZAR.IdNota)
                    {
                        duplicatas = duplicata;
                    }
                }

                while (jaImpresso < totP)
                {
                    StackPanel pagina = new StackPanel();
                    ListaPaginas.Add(pagina);

                    CabecalhoDANFEControl cabecalho = new CabecalhoDANFEControl();

                    cabecalho.GerarCodigoBarras(notaFmVISUALIZAR.Chave_acesso_TRIM);
                    cabecalho.DataContext = notaFmVISUALIZAR;

                    if (string.IsNullOrEmpty(notaFmVISUALIZAR.protocolo))
                    {
                        cabecalho.PreVisualizaDANFE = Visibility.Visible;
                    }
                    else
                    {
                        cabecalho.PreVisualizaDANFE = Visibility.Collapsed;
                    }

                    if (notaFmVISUALIZAR.cancelada)
                    {
                        cabecalho.NotaCancelada = Visibility.Visible;
                    }
                    else
                    {
                        cabecalho.NotaCancelada = Visibility.Collapsed;
                    }

                    cabecalho.imageLogo.Visibility = Visibility.Collapsed;
                    if (imagemLogo != null)
                    {
                        cabecalho.imageLogo.Visibility = Visibility.Visible;
                        cabecalho.imageLogo.Source = imagemLogo;
                    }

                    if (duplicatas != null)
                    {
                        cabecalho.DataContextDuplicatas = duplicatas;
                    }
                    cabecalho.AtualizaTamanhoItem();
                    cabecalho.FormaPag = notaFmVISUALIZAR.Tipo_pagamento;

                    // Header and footer heights are counted before any item. For example, with
                    // alturaPrinter 1098, a header of 400 and a footer of 200, items are added
                    // until they use 498, and the spacer gets 1098 minus the final total.
                    alturaAtual = alturaAtual + cabecalho.Altura;

                    RodapeDANFEControl rodapeDANFE = new RodapeDANFEControl();
                    rodapeDANFE.DataContext = notaFmVISUALIZAR;

                    rodapeDANFE.AtualizaExibicao();
                    alturaAtual = alturaAtual + rodapeDANFE.Altura;

                    pagina.Children.Add(cabecalho);
                    paginas.Add(cabecalho);

                    // The page number is the count of headers created so far for this note.
                    cabecalho.SetaPaginaAtual(paginas.Count);

                    // Starts at the first item not yet placed and stops at the first one that does
                    // not fit. That item opens the next page.
                    for (int i = jaImpresso; i < totP; i++)
                    {
                        var item = produtosTela[i];
                        ItemProdutoDANFE produtoItem = new ItemProdutoDANFE();
                        produtoItem.DataContext = item;

                        produtoItem.AtualizaTamanhoItem();

                        if ((alturaAtual + produtoItem.Altura) <= alturaPrinter)
                        {
                            pagina.Children.Add(produtoItem);
                            alturaAtual = alturaAtual + produtoItem.Altura;

                            jaImpresso = jaImpresso + 1;
                        }
                        else
                        {
                            break;
                        }
                    }

                    PosProdutoDANFE posProdutos = new PosProdutoDANFE();
                    // The spacer takes whatever height the items left, which pushes the footer to
                    // the bottom of the page.
                    posProdutos.Height = (alturaPrinter - alturaAtual);
                    pagina.Children.Add(posProdutos);

                    pagina.Children.Add(rodapeDANFE);


                    // Resets the budget for the next page of the same note.
                    alturaAtual = 0;

                    pagina.UpdateLayout();

                }

                // Only once a note's pages are all built is their count known, so every header of
                // that note gets the total here.
                foreach (var cab in paginas)
                {
                    cab.SetaTotalPaginas(paginas.Count);
                }

                paginas = new List<CabecalhoDANFEControl>();
            }
        }

        /// <summary>
        /// Builds the pages the first time, sized to the printable area, then sends the page whose
        /// index equals PrintedPageCount. HasMorePages is set while that page is not the last one.
        /// </summary>
        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (!paginasMontadas)
            {
                paginasMontadas = true;
                MontaImpressao(e.PrintableArea.Height, e.PrintableArea.Width);
            }

            e.PageVisual = ListaPaginas[docPrint.PrintedPageCount];

            if (docPrint.PrintedPageCount < (ListaPaginas.Count - 1))
            {
                e.HasMorePages = true;
            }
        }

        private void docPrint_BeginPage(object sender, BeginPrintEventArgs e)
        {
        }

        private void docPrint_EndPage(object sender, EndPrintEventArgs e)
        {
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Printing goes through ExportarPDF with acao 2, not through the preview pages.
        /// </summary>
        private void Imprimir()
        {
            ExportarPDF(2);
        }
        #endregion



        /// <summary>
        /// Exports the XML with an empty path and then prints.
        /// </summary>
        private void button5_Copy_Click(object sender, RoutedEventArgs e)
        {
            NFeAcoes.ExportarNFe(this.notas, "",false,false);
            this.Imprimir();
        }

        /// <summary>
        /// Sending by e-mail only goes ahead with exactly one note. Otherwise the user is told how
        /// many are selected.
        /// </summary>
        private void button5_Copy1_Click(object sender, RoutedEventArgs e)
        {
            if(this.notas.Count == 1)
            {
                SendEMailNFeWindow msg = new SendEMailNFeWindow();
                msg.Notas = notas[0];
                msg.Show();
            }
            else
            {
                MessageBox.Show("É POSSÍVEL ENVIAR APENAS UM XML DE NOTA POR E-MAIL"+
                    "\n\nForam selecionada(s) " + notas.Count.ToString() +
                    " notas");
            }
        }

        private void btn2_Click(object sender, RoutedEventArgs e)
        {
            NFeAcoes.ExportarNFe(this.notas, "",false,false);
        }

        private void btnSelLogo_Click(object sender, RoutedEventArgs e)
        {
            SelLogoEmpresaWindow tela = new SelLogoEmpresaWindow();
            tela.Closed += new EventHandler(tela_Closed);
            tela.Show();
        }

        /// <summary>
        /// Confirming keeps the chosen image as the custom logo. Cancelling clears it, so the
        /// company logo rule applies again.
        /// </summary>
        void tela_Closed(object sender, EventArgs e)
        {
            SelLogoEmpresaWindow tela = sender as SelLogoEmpresaWindow;

            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                logoPersonalizada = tela.ImagemSel;
            }
            else
            {
                logoPersonalizada = null;
            }
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            SelecionarCaminho();
        }

        /// <summary>
        /// An empty or cancelled choice returns false and keeps the previous folder. Otherwise the
        /// folder is saved through DicionariosCurrent and shown.
        /// </summary>
        private bool SelecionarCaminho()
        {
            string caminho = Util.SelecionarPasta();
            if (!string.IsNullOrEmpty(caminho))
            {
                DicionariosCurrent.SetCaminhoNotas(caminho);
            }
            else
            {
                return false;
            }
            
            txtCaminho.Text = caminho != null ? caminho : "";

            return true;
        }

        /// <summary>
        /// Makes sure a folder is set and ends with a separator, checks that it exists, then writes
        /// the PDF and the XML to that same folder. For example, "C:\Notas" becomes "C:\Notas\".
        /// </summary>
        private void button1_Click_1(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCaminho.Text))
            {
                MessageBox.Show("DEFINA UM CAMINHO PADRÃO PARA SALVAR AS NOTAS");

                if (SelecionarCaminho() == false) return;
            }

            if((txtCaminho.Text[txtCaminho.Text.Length - 1] != '\\') 
                && (txtCaminho.Text[txtCaminho.Text.Length - 1] != '/'))
            {
                txtCaminho.Text += "\\";
            }

            if (!Directory.Exists(txtCaminho.Text))
            {
                MessageBox.Show("CAMINHO NÃO LOCALIZADO\n\nSELECIONE O CAMINHO ONDE SERÁ SALVO O XML E O PDF", "ATENÇÃO",MessageBoxButton.OK);
                if (SelecionarCaminho() == false) return;
            }

            ExportarPDF(1,txtCaminho.Text);
            NFeAcoes.ExportarNFe(this.notas, txtCaminho.Text, false, false);
        }

        private void btnGerarMDFe_Click(object sender, RoutedEventArgs e)
        {
            // An MDF-e is only opened when every note has modelo "55". The notes are then handed
            // to a new MDF-e tab.
            if (this.notas.Any(IT => IT.modelo != "55"))
            {
                MessageBox.Show("É POSSÍVEL GERAR MDF-e APENAS DE NOTA GRANDE (MODELO 55)");
            }
            else
            {
                FenmeLix.MDFe.MDFeControl telaMDFe = new MDFe.MDFeControl();
                telaMDFe.listaNFe = this.notas;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("MDF-e", telaMDFe, 0);
            }
          
        }
    }
}
