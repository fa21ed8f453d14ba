/*
 * Fills a printable request page for a generic service order, together with a page-number label
 * and a print-time stamp. Assigning OSCurrent binds the order as DataContext and fills the text
 * blocks by hand: it joins the address and looks up the recipient, the receiver and the
 * municipality locally when the order has no loaded object for them. ListaItens only stores the
 * products. MontaItensNaPagina must then be called to turn each product into an item control.
 */
using System.Windows.Controls;
using DraleRio.Models;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Dicionarios;
using System;

namespace SiComponentes.Controls.OrdemDeServicoGenerica.Impressao
{
    public partial class PaginRequerimentoGenericaControl : UserControl
    {
        public List<DraleRio.Models.ProdutosOrdemServicoGenerica> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }
        private List<DraleRio.Models.ProdutosOrdemServicoGenerica> listaItens = new List<DraleRio.Models.ProdutosOrdemServicoGenerica>();
        
        private OrdemServicoGenerica osCurrent;

        /// <summary>
        /// The setter dereferences the new value right away, so the order must be assigned after
        /// the item list and must not be null.
        /// </summary>
        public OrdemServicoGenerica OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;

                this.DataContext = osCurrent;

                // The address parts are joined only when they are not empty. For logradouro "Rua
                // A", numero "10", no complemento, pontoReferencia "perto X" and cep "20000" the
                // result is "Rua A, 10 perto X, 20000". The reference point follows a space, not a
                // comma.
                string sEndereco = OSCurrent.logradouro;

                if (!String.IsNullOrEmpty(OSCurrent.numero))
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

                // The recipient is looked up by id only when the Pessoa object is not loaded. If
                // the lookup finds nobody, the document, name and e-mail blocks keep their
                // previous text.
                if (osCurrent.Pessoa == null)
                {
                    PessoasCadastradas p = new PessoasCadastradas();
                    DraleRio.Models.Pessoa pessoaDest = p.BuscaPessoaByIdLocal(osCurrent.idDestinatario);

                    if (pessoaDest != null)
                    {
                        string outDoc = "";

                        if (pessoaDest.PessoaFisica != null)
                        {                            
                            // When cpf is numeric, the custom format pads it to 11 digits with the
                            // separators escaped, so 1234567890 becomes "012.345.678-90". The CNPJ
                            // branch works the same way with 14 digits.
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
                }

                if (osCurrent.Pessoa1 == null)
                {
                    PessoasCadastradas pr = new PessoasCadastradas();
                    DraleRio.Models.Pessoa pessoaPR = pr.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);

                    if (pessoaPR != null)
                    {
                        textBlockRec.Text = pessoaPR.nome;
                    }
                }

                if (OSCurrent.Municipios == null)
                {
                    MunicipiosCadastrados mc = new MunicipiosCadastrados();
                    // Scans the full municipality list for a matching code and takes the first
                    // match. The block is left untouched when there is no match.
                    DraleRio.Models.Municipios mun = mc.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == osCurrent.codigoMunicipio);

                    if(mun != null)
                    {
                        textBlockMunicipio.Text = mun.nome;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the previous children first, so calling this again rebuilds the list instead of
        /// duplicating it. Each item control gets one product as its DataContext.
        /// </summary>
        public void MontaItensNaPagina()
        {
            this.stackPanelItens.Children.Clear();

            foreach(ProdutosOrdemServicoGenerica it in listaItens)
            {
                ItensGenericaControl itemCon = new ItensGenericaControl();
                itemCon.DataContext = it;

                this.stackPanelItens.Children.Add(itemCon);
            }
        }

        double tamanhoPagina;

        /// <summary>
        /// Only stores a value for the caller. Nothing in this class reads it.
        /// </summary>
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }

        public PaginRequerimentoGenericaControl()
        {
            InitializeComponent();
            // The stamp is taken when the control is created, not when it is printed.
            this.textBlock1DataImpresso.Text = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>
        /// The page cannot know its position, so the caller passes both numbers. For example, (2,
        /// 5) shows "Página 2 de 5".
        /// </summary>
        public void AtualizarPagina(int pag, int total)
        {
            this.textBlockPagina.Text = "Página " + pag.ToString() + " de " + total.ToString();
        }
    }
}
