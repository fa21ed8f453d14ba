using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.OrdemDeServico.Impressao
{
    /// <summary>
    /// Página da requisição de uma O.S., no modelo de PaginRequerimentoGenericaControl: cabeçalho
    /// com o cliente e o endereço, e as linhas de ListaItens montadas por MontaItensNaPagina.
    /// </summary>
    public partial class PaginRequerimentoControl : UserControl
    {
        private List<ProdutosOrdemServico> listaItens = new List<ProdutosOrdemServico>();
        public List<ProdutosOrdemServico> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }

        private DraleRio.Models.Pessoa pessoa;
        public DraleRio.Models.Pessoa Pessoa
        {
            get { return pessoa; }
            set { pessoa = value; }
        }

        /// <summary>
        /// Set Pessoa before OSCurrent: this setter reads it once, so setting Pessoa afterwards
        /// changes nothing on the page.
        /// </summary>
        private OrdemServico osCurrent;
        public OrdemServico OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;
                this.DataContext = osCurrent;

                // Parts are appended only when non-empty. For example, logradouro "Rua A", numero
                // "10" and cep "12345" give "Rua A, 10, 12345". The ponto de referência is joined
                // with a space, not a comma.
                string sEndereco = osCurrent.logradouro;
                if (!String.IsNullOrEmpty(osCurrent.numero))
                {
                    sEndereco += ", " + osCurrent.numero;
                }
                if (!String.IsNullOrEmpty(osCurrent.complemento))
                {
                    sEndereco += ", " + osCurrent.complemento;
                }
                if (!String.IsNullOrEmpty(osCurrent.pontoReferencia))
                {
                    sEndereco += " " + osCurrent.pontoReferencia;
                }
                if (!String.IsNullOrEmpty(osCurrent.cep))
                {
                    sEndereco += ", " + osCurrent.cep;
                }
                textBoxEndereco.Text = sEndereco;

                // O cliente vem de Pessoa, quando quem imprime o passou, senão do destinatário.
                DraleRio.Models.Pessoa pessoaDest = pessoa;
                if (pessoaDest == null)
                {
                    PessoasCadastradas p = new PessoasCadastradas();
                    pessoaDest = p.BuscaPessoaByIdLocal(osCurrent.idDestinatario);
                }
                if (pessoaDest != null)
                {
                    string outDoc = "";
                    if (pessoaDest.PessoaFisica != null)
                    {
                        // For a numeric cpf the zero placeholders pad it to 11 digits, so
                        // 1234567890 gives 012.345.678-90.
                        outDoc = string.Format(@"{0:000\.000\.000\-00}", pessoaDest.PessoaFisica.cpf);
                    }
                    else if (pessoaDest.PessoaJuridica != null)
                    {
                        outDoc = string.Format(@"{0:00\.000\.000\/0000\-00}", pessoaDest.PessoaJuridica.cnpj);
                    }
                    textBlockDoc.Text = outDoc;
                    textBlockNome.Text = pessoaDest.nome;
                    textBlockEMail.Text = pessoaDest.email;
                }

                // The receiver line stays empty when no receiver is set or the id is not found
                // locally.
                if (osCurrent.idPessoaRecebeu != null)
                {
                    PessoasCadastradas pr = new PessoasCadastradas();
                    DraleRio.Models.Pessoa pessoaPR = pr.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);
                    if (pessoaPR != null)
                    {
                        textBlockRec.Text = pessoaPR.nome;
                    }
                }

                // When the Municipios navigation is not loaded, the name comes from the full list
                // by codigoMunicipio. With no match, the text stays as it was.
                if (osCurrent.Municipios == null)
                {
                    MunicipiosCadastrados mc = new MunicipiosCadastrados();
                    DraleRio.Models.Municipios mun = mc.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == osCurrent.codigoMunicipio);
                    if (mun != null)
                    {
                        textBlockMunicipio.Text = mun.nome;
                    }
                }
                else
                {
                    textBlockMunicipio.Text = osCurrent.Municipios.nome;
                }
            }
        }

        public void MontaItensNaPagina()
        {
            // Cleared first so that a second call does not duplicate the rows.
            this.stackPanelItens.Children.Clear();
            foreach (ProdutosOrdemServico it in listaItens)
            {
                ItensControl itemCon = new ItensControl();
                itemCon.DataContext = it;
                this.stackPanelItens.Children.Add(itemCon);
            }
        }

        public PaginRequerimentoControl()
        {
            InitializeComponent();
            // Stamped when the page is built, not when it is sent to the printer.
            this.textBlock1DataImpresso.Text = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

        public void AtualizarPagina(int pag, int total)
        {
            this.textBlockPagina.Text = "Página " + pag.ToString() + " de " + total.ToString();
        }
    }
}
