/*
 * Renders one printed page of a generic service order as a WPF user control. Setting OSCurrent
 * binds the order as DataContext and fills the header, address, recipient, receiver, municipality
 * and extra-discount text, with the company titles and logo taken from DicionariosCurrent.
 * ListaItens holds the rows that MontaItensNaPagina turns into item controls, so it must be
 * assigned before that call. AtualizarPagina writes the page counter, and the print date is
 * stamped once at construction.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.OrdemDeServicoGenerica.Impressao
{
    public partial class PaginaGenericaControl : UserControl
    {
        /// <summary>
        /// Starts empty, so MontaItensNaPagina adds no rows if the list is never assigned; setting
        /// it to null makes the foreach there throw.
        /// </summary>
        List<ProdutosOrdemServicoGenerica> listaItens = new List<ProdutosOrdemServicoGenerica>();
        public List<ProdutosOrdemServicoGenerica> ListaItens
        {
            get { return listaItens; }
            set
            {
                listaItens = value;
            }
        }

        /// <summary>
        /// The image is collapsed rather than hidden when there is no logo, so it takes no layout
        /// space.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            BitmapImage temp = DicionariosCurrent.GetLogoEmpresaCurrent();
            if (temp == null)
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
            else
            {
                imageLogoEmpresa.Source = temp;
                imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }

        OrdemServicoGenerica osCurrent;
        public OrdemServicoGenerica OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;
                DataContext = osCurrent;
                DraleRio.Models.Empresas empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
                textBlockTituloOS1.Text = empresaCurrent.tituloOS1;
                textBlockTituloOS2.Text = empresaCurrent.tituloOS2;
                SetaLogoEmpresa();
                // Only non-empty parts are appended, e.g. logradouro "Rua A", numero "10", cep
                // "20000-000" gives "Rua A, 10, 20000-000"; the reference point is joined with a
                // space, not a comma.
                string endereco = OSCurrent.logradouro;
                if (!string.IsNullOrEmpty(OSCurrent.numero))
                {
                    endereco = endereco + ", " + osCurrent.numero;
                }
                if (!string.IsNullOrEmpty(osCurrent.complemento))
                {
                    endereco = endereco + ", " + osCurrent.complemento;
                }
                if (!string.IsNullOrEmpty(osCurrent.pontoReferencia))
                {
                    endereco = endereco + " " + osCurrent.pontoReferencia;
                }
                if (!string.IsNullOrEmpty(osCurrent.cep))
                {
                    endereco = endereco + ", " + osCurrent.cep;
                }
                textBoxEndereco.Text = endereco;

                // Runs only when the recipient is not already loaded on the order.
                if (osCurrent.Pessoa == null)
                {
                    var pessoas = new PessoasCadastradas();
                    // The result of this call is not used; the text fields come from the local
                    // lookup below.
                    if (osCurrent.idDestinatario.HasValue)
                        pessoas.BuscaPessoaById(osCurrent.idDestinatario.Value);
                    DraleRio.Models.Pessoa p = pessoas.BuscaPessoaByIdLocal(osCurrent.idDestinatario);
                    if (p != null)
                    {
                        string txt = "";
                        // The numeric masks format cpf 12345678901 as 123.456.789-01 and cnpj
                        // 12345678000190 as 12.345.678/0001-90; if the person has neither, the
                        // document text is left empty.
                        if (p.PessoaFisica != null)
                            txt = string.Format("{0:000\\.000\\.000\\-00}", p.PessoaFisica.cpf);
                        else
                        if (p.PessoaJuridica != null)
                            txt = string.Format("{0:00\\.000\\.000\\/0000\\-00}", p.PessoaJuridica.cnpj);

                        textBlockDoc.Text = txt;
                        textBlockNome.Text = p.nome;
                        textBlockEMail.Text = p.email;
                    }
                }

                // The receiver is resolved only through the local lookup, and only the name is
                // shown.
                if (osCurrent.Pessoa1 == null)
                {
                    var pessoas = new PessoasCadastradas();
                    DraleRio.Models.Pessoa p = pessoas.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);
                    if (p != null)
                    {
                        textBlockRec.Text = p.nome;
                    }
                }

                if (OSCurrent.Municipios == null)
                {
                    var municipio = new MunicipiosCadastrados();
                    // If no municipality matches the code, the text block keeps its XAML value.
                    var item = municipio.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == osCurrent.codigoMunicipio);
                    if (item != null)
                    {
                        textBlockMunicipio.Text = item.nome;
                    }
                }
                decimal descontoExtra = 0;
                // The difference is shown only when no explicit discount exists, e.g. products 100
                // plus services 50 against a total of 140 shows 10 as currency in the current
                // culture.
                if (osCurrent.valorProd + osCurrent.valorServ > osCurrent.valor && osCurrent.desconto == 0)
                {
                    descontoExtra = osCurrent.valorProd + osCurrent.valorServ - osCurrent.valor;
                    textBlock16.Text = descontoExtra.ToString("c2");
                }
            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first keeps repeated calls from duplicating rows.
            stackPanelItens.Children.Clear();
            foreach (ProdutosOrdemServicoGenerica item in ListaItens)
            {
                ItensGenericaControl itemControl = new ItensGenericaControl();
                itemControl.DataContext = item;
                stackPanelItens.Children.Add(itemControl);
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        public PaginaGenericaControl()
        {
            InitializeComponent();
            // The timestamp is fixed when the page is created and is not refreshed on later
            // updates.
            textBlock1DataImpresso.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>
        /// Only stored; nothing in this control reads it.
        /// </summary>
        double tamanhoPagina;
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set
            {
                tamanhoPagina = value;
            }
        }
    }
}
