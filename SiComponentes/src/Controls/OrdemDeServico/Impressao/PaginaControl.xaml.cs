/*
 * A WPF user control that lays out one printed page of a service order. Setting OSCurrent binds
 * the order as DataContext and fills the company titles, logo, address, recipient, receiver,
 * municipality and implied-discount text. MontaItensNaPagina builds one ItensControl per entry of
 * ListaItens, and AtualizarPagina writes the page counter. Pessoa must be assigned before
 * OSCurrent, because the setter consults it only once, as a fallback for the recipient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.OrdemDeServico.Impressao
{
    public partial class PaginaControl : UserControl
    {
        private OrdemServico osCurrent = null;

        /// <summary>
        /// Fallback recipient, used only when the local lookup by idDestinatario fails and the ids
        /// match.
        /// </summary>
        DraleRio.Models.Pessoa pessoa = null;
        public DraleRio.Models.Pessoa Pessoa
        {
            get { return pessoa; }
            set { pessoa = value; }
        }

        List<ProdutosOrdemServico> listaItens = new List<ProdutosOrdemServico>();
        public List<ProdutosOrdemServico> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }

        /// <summary>
        /// Collapsed, not Hidden, so a missing logo also frees its layout space.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            BitmapImage bi = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();
            if (bi == null)
            {
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = bi;
                imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }

        public PaginaControl()
        {
            InitializeComponent();
            // The print timestamp is taken when the control is constructed, not when the page is
            // actually printed.
            textBlock1DataImpresso.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

        public OrdemServico OSCurrent
        {
            get
            {
                return osCurrent;
            }
            set
            {
                osCurrent = value;
                // Setting DataContext lets the XAML bindings read the order; the fields below are
                // filled by hand instead.
                this.DataContext = osCurrent;

                DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                textBlockTituloOS1.Text = empresa.tituloOS1;
                textBlockTituloOS2.Text = empresa.tituloOS2;

                SetaLogoEmpresa();

                // Parts are appended only when non-empty, and the reference point joins with a
                // space, not a comma. For example, "Rua A" with number "10", no complement,
                // reference "perto" and CEP "20000" gives "Rua A, 10 perto, 20000".
                string endereco = OSCurrent.logradouro;
                if (!string.IsNullOrEmpty(OSCurrent.numero))
                    endereco += ", " + osCurrent.numero;
                if (!string.IsNullOrEmpty(osCurrent.complemento))
                    endereco += ", " + osCurrent.complemento;
                if (!string.IsNullOrEmpty(osCurrent.pontoReferencia))
                    endereco += " " + osCurrent.pontoReferencia;
                if (!string.IsNullOrEmpty(osCurrent.cep))
                    endereco += ", " + osCurrent.cep;

                textBoxEndereco.Text = endereco;

                // The recipient fields are filled only when the Pessoa1 navigation property is
                // null. Otherwise they are left untouched here.
                if (osCurrent.Pessoa1 == null)
                {
                    //tenta pegar pessoa em memoria
                    FentaNia.Dicionarios.PessoasCadastradas pc = new FentaNia.Dicionarios.PessoasCadastradas();
                    var pes = pc.BuscaPessoaByIdLocal(osCurrent.idDestinatario);
                    if (pes == null && pessoa != null && osCurrent.idDestinatario == pessoa.idPessoa)
                    {
                        pes = pessoa;
                    }

                    if (pes != null)
                    {
                        string doc = "";
                        if (pes.PessoaFisica != null)
                        {
                            // If cpf is numeric, the pattern zero-pads it to 11 digits, so
                            // 1234567890 gives "012.345.678-90". The CNPJ pattern below works the
                            // same way with 14 digits.
                            doc = string.Format(@"{0:000\.000\.000\-00}", pes.PessoaFisica.cpf);
                        }
                        else if (pes.PessoaJuridica != null)
                        {
                            doc = string.Format(@"{0:00\.000\.000\/0000\-00}", pes.PessoaJuridica.cnpj);
                        }

                        textBlockDoc.Text = doc;
                        textBlockNome.Text = pes.nome;
                        textBlockEMail.Text = pes.email;
                    }
                }

                // The receiver's name is looked up locally by idPessoaRecebeu only when the Pessoa
                // navigation property is null.
                if (osCurrent.Pessoa == null)
                {
                    FentaNia.Dicionarios.PessoasCadastradas pc = new FentaNia.Dicionarios.PessoasCadastradas();
                    var pes = pc.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);
                    if (pes != null)
                    {
                        textBlockRecPor.Text = pes.nome;
                    }
                }

                if (OSCurrent.Municipios == null)
                {
                    FentaNia.Dicionarios.MunicipiosCadastrados munc = new FentaNia.Dicionarios.MunicipiosCadastrados();
                    // The first municipality whose code matches is used. With no match,
                    // textBlockMunicipio keeps its current text.
                    var mun = (from it in munc.ListaTodosMunicipios where it.codigoMunicipio == osCurrent.codigoMunicipio select it).FirstOrDefault();

                    if (mun != null)
                    {
                        textBlockMunicipio.Text = mun.nome;
                    }
                }

                // The difference is shown only when no explicit discount exists. For example,
                // products 100 plus services 50 against a total of 140 shows 10, formatted as
                // currency in the current culture.
                if ((osCurrent.valorProd + osCurrent.valorServ) > osCurrent.valor && osCurrent.desconto == decimal.Zero)
                {
                    textBlock16.Text = ((osCurrent.valorProd + osCurrent.valorServ) - osCurrent.valor).ToString("c2");
                }
            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first means repeated calls do not add duplicate item rows.
            stackPanelItens.Children.Clear();

            foreach (ProdutosOrdemServico pr in listaItens)
            {
                ItensControl it = new ItensControl();
                it.DataContext = pr;
                stackPanelItens.Children.Add(it);
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, AtualizarPagina(2, 5) shows "Página 2 de 5".
            textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        /// <summary>
        /// The value is only stored; nothing in this control reads it.
        /// </summary>
        double tamanhoPagina = 0;
        public double TamanhoPagina
        {
            get
            {
                return tamanhoPagina;
            }
            set
            {
                tamanhoPagina = value;
            }
        }
    }
}
