/*
 * Builds one page of a return printout. The DevolucaoCurrent setter binds the header, shows the
 * company titles and logo, and looks up the client and employee by id to fill in the name,
 * address, CPF/CNPJ, phones and municipality. ListaItens holds the page's products;
 * MontaItensNaPagina turns them into ItensControl rows, so the list must be assigned before that
 * call. AtualizarPagina writes the page counter, and the print timestamp is fixed when the control
 * is constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.Devolucoes.Impressao
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {

        /// <summary>
        /// Starts empty, so MontaItensNaPagina on a fresh page leaves the item panel empty.
        /// </summary>
        private List<DevolucoesProdutos> listaItens = new List<DevolucoesProdutos>();
        public List<DevolucoesProdutos> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }

        public void SetaLogoEmpresa()
        {
            BitmapImage logoemp = DicionariosCurrent.GetLogoEmpresaCurrent();
            if (logoemp == null)
            {
                // A collapsed image takes no layout space, so the header closes up when there is
                // no logo.
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
                return;
            }
            imageLogoEmpresa.Source = logoemp;
            imageLogoEmpresa.Visibility = Visibility.Visible;
        }


        private Devolucoes devolucaoCurrent;
        public Devolucoes DevolucaoCurrent
        {
            get { return devolucaoCurrent; }
            set
            {
                devolucaoCurrent = value;

                this.DataContext = devolucaoCurrent;

                // The titles come from the current company, not from the return being shown.
                Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
                textBlockTituloOS1.Text = empresa.tituloOS1;
                textBlockTituloOS2.Text = empresa.tituloOS2;
                SetaLogoEmpresa();



                // Both lookups may return null and are handled separately; a missing employee
                // leaves textBlockFunc unchanged.
                PessoasCadastradas pessoas = new PessoasCadastradas();
                var pessoa = pessoas.BuscaPessoaByIdLocal(devolucaoCurrent.idCliente);
                var profuncionario = pessoas.BuscaPessoaByIdLocal(devolucaoCurrent.idFuncionario);
                if (profuncionario != null)
                {

                    textBlockFunc.Text = profuncionario.nome;
                }
                if (pessoa != null)
                {
                    string endereco = pessoa.logradouro;
                    if (!string.IsNullOrEmpty(pessoa.numero))
                    {
                        // Example: logradouro "Rua A", numero "10", empty complemento and
                        // pontoReferencia "Centro" give "Rua A, 10 Centro", since the reference is
                        // joined with a space, not a comma.
                        endereco = endereco + ", " + pessoa.numero;
                    }

                    if (!string.IsNullOrEmpty(pessoa.complemento))
                    {
                        endereco = endereco + ", " + pessoa.complemento;
                    }

                    if (!string.IsNullOrEmpty(pessoa.pontoReferencia))
                    {
                        endereco = endereco + " " + pessoa.pontoReferencia;
                    }


                    textBoxEndereco.Text = endereco;

                    string cpfcnpj = "";
                    // If cpf or cnpj is numeric, the escaped literals lay out the digits with zero
                    // padding, e.g. 1234567890 becomes 012.345.678-90. A person with neither type
                    // leaves the document blank.
                    if ((pessoa.PessoaFisica != null))
                        cpfcnpj = String.Format("{0:000\\.000\\.000\\-00}", pessoa.PessoaFisica.cpf);
                    else if ((pessoa.PessoaJuridica != null))
                        cpfcnpj = String.Format("{0:00\\.000\\.000\\/0000\\-00}", pessoa.PessoaJuridica.cnpj);


                    string telefone = "";

                    if ((!string.IsNullOrEmpty(pessoa.telefone)))
                    {
                        telefone += pessoa.telefone;
                    }

                    if ((!string.IsNullOrEmpty(pessoa.telefone2)))
                    {
                        // The "/" is added only when both phones are present, giving "A/B"; with
                        // just one, it is shown alone.
                        if (!string.IsNullOrEmpty(telefone)) { telefone += "/"; }
                        telefone += pessoa.telefone2;
                    }


                    textBlockTelCli.Text = telefone;



                    textBlockDoc.Text = cpfcnpj;
                    textBlockNome.Text = pessoa.nome;
                    textBlockCli.Text = pessoa.nome;
                    // The name is looked up in the full municipality list by codigoMunicipio only
                    // when Municipios is null; otherwise textBlockMunicipio is not written here.
                    if (pessoa.Municipios == null)
                    {
                        MunicipiosCadastrados municipios = new MunicipiosCadastrados();
                        Municipios municipio = municipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == pessoa.codigoMunicipio);
                        if (municipio != null)
                        {
                            textBlockMunicipio.Text = municipio.nome;
                        }
                    }

                }
                // This is assigned even when pessoa is null, so the grid's bindings then have no
                // source.
                gridDadosPessoa.DataContext = pessoa;



            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first keeps repeated calls from duplicating rows.
            stackPanelItens.Children.Clear();
            foreach (var item in listaItens)
            {
                var itemControl = new ItensControl();
                // Only DataContext is set, not ItemCurrent, so these rows never compute
                // AlturaMaxima.
                itemControl.DataContext = item;
                stackPanelItens.Children.Add(itemControl);

            }
        }


        public void AtualizarPagina(int pag, int total)
        {

            // Example: pag 2 and total 5 give "Página 2 de 5".
            this.textBlockPagina.Text = "Página " + pag + " de " + total;

        }

        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        private double tamanhoPagina = 0;
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }



        public PaginaControl()
        {
            InitializeComponent();
            // The timestamp is taken when the control is created, not when it is printed.
            textBlock1DataImpresso.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            
        }



       
    }
}
