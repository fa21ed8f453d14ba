/*
 * Fills one printed bill of exchange (duplicata) from the current company and the duplicata in
 * Duplicata1. CarregaDuplicata1 first writes the company header from DicionariosCurrent: name, tax
 * ID and address. It then sets DataContext to Duplicata1 and fills the amount in words and the
 * customer block. Duplicata1 must be assigned before CarregaDuplicata1 is called, because the
 * method reads only that field.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.DuplicatasBanco
{
    public partial class PaginaControl : UserControl
    {
        /// <summary>
        /// Read by CarregaDuplicata1. When it is null, only the company header is filled.
        /// </summary>
        private DuplicatasRecebimento duplicata1;

        public DuplicatasRecebimento Duplicata1
        {
            get { return duplicata1; }
            set { duplicata1 = value; }
        }
        private DuplicatasRecebimento duplicata2;

        public DuplicatasRecebimento Duplicata2
        {
            get { return duplicata2; }
            set { duplicata2 = value; }
        }

        /// <summary>
        /// Header text depends only on the current company, so it is written even when no duplicata
        /// is set. The duplicata-specific fields are skipped in that case.
        /// </summary>
        public void CarregaDuplicata1()
        {
            DraleRio.Models.Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            MunicipiosCadastrados dicmunicipios = new MunicipiosCadastrados();

            if (emp != null && emp.Pessoa != null)
            {
                textBlockTituloOS1.Text = emp.Pessoa.nome;

                if (!String.IsNullOrEmpty(emp.Pessoa.nome))
                {
                    // Keeps the text before the first space, for example "Loja Central" becomes
                    // "Loja". A name with no space is used whole.
                    int espaco = emp.Pessoa.nome.IndexOf(" ");
                    string primeiroNome = espaco >= 0 ? emp.Pessoa.nome.Substring(0, espaco) : emp.Pessoa.nome;
                    txtNome.Text = primeiroNome;
                }

                // The company name is spliced into the fixed acceptance clause, so an empty name
                // leaves a gap in the sentence.
                txtInfo.Text = "RECONHEÇO(EMOS) A EXATIDÃO DESTA DUPLICATA DE VENDA MERCANTIL COM PAGAMENTO PARCELADO NA IMPORTÂNCIA ACIMA DISCRIMINADA, QUE PAGAREI(REMOS) A " + emp.Pessoa.nome + ", OU A SUA ORDEM NA PRAÇA E VENCIMENTO ACIMA INDICADO, NA FALTA DE PAGAMENTO NO VENCIMENTO SERÃO COBRADO JUROS DE MORA E TAXA DE PERMANENCIA.";

                // Whatever outroReciboBoleto holds, both branches write the sale coupon's emission
                // date: four-digit year with the "DATA DO ACEITE" caption, two-digit year for the
                // emission field. Without a coupon, both fields keep their previous text.
                if (emp.outroReciboBoleto && duplicata1 != null && duplicata1.CupomFiscalVenda!=null)
                {
                    txtDataAceite.Text = duplicata1.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy") + "\nDATA DO ACEITE";
                    txtDataEmissao.Text = duplicata1.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy");
                }
                else if (duplicata1 != null && duplicata1.CupomFiscalVenda != null)
                {
                    txtDataAceite.Text = duplicata1.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy") + "\nDATA DO ACEITE";
                    txtDataEmissao.Text = duplicata1.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy");
                }

                // Stays empty when the company has no state registration, so the header still ends
                // with "I.E.: ".
                string ie = "";
                if (emp.Pessoa.inscricaoEstadual.HasValue)
                {
                    ie = emp.Pessoa.inscricaoEstadual.ToString();
                }

                if (emp.Pessoa.PessoaJuridica != null)
                {
                    // For a numeric value, the custom format pads with leading zeros and inserts
                    // the literal punctuation. For example, 12345678000195 becomes
                    // 12.345.678/0001-95. A legal entity takes precedence over a natural person.
                    textBlockTituloOS2.Text = "CNPJ: " + String.Format("{0:00\\.000\\.000\\/0000\\-00}", emp.Pessoa.PessoaJuridica.cnpj)
                        + " I.E.: " + ie;
                }
                else if (emp.Pessoa.PessoaFisica != null)
                {
                    // Same approach for CPF: 12345678901 becomes 123.456.789-01.
                    textBlockTituloOS2.Text = "CPF: " + String.Format("{0:000\\.000\\.000\\-00}", emp.Pessoa.PessoaFisica.cpf)
                        + " I.E.: " + ie;
                }

                // Address lines are built as "street, number district", then "CEP FONE: phone[ /
                // phone2]", then "city-UF  BRASIL". Blank street, number or district parts are
                // dropped.
                string endEmp = "";
                if (!String.IsNullOrEmpty(emp.Pessoa.logradouro))
                    endEmp += emp.Pessoa.logradouro;

                if (!String.IsNullOrEmpty(emp.Pessoa.numero))
                    endEmp += ", " + emp.Pessoa.numero;

                if (!String.IsNullOrEmpty(emp.Pessoa.bairro))
                    endEmp += " " + emp.Pessoa.bairro;

                endEmp += "\n";

                endEmp += emp.Pessoa.cep + " FONE: " + emp.Pessoa.telefone;

                if (!String.IsNullOrEmpty(emp.Pessoa.telefone2))
                    endEmp += " / " + emp.Pessoa.telefone2;

                endEmp += "\n";

                // Uses the loaded municipality when present, otherwise looks it up by code in the
                // full list. If neither yields a name, the line still gets "-" plus the UF.
                if (emp.Pessoa.Municipios != null)
                    endEmp += emp.Pessoa.Municipios.nome;
                else
                {
                    var municipio = dicmunicipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == emp.Pessoa.codigoMunicipio);
                    if (municipio != null)
                        endEmp += municipio.nome;
                }

                endEmp += "-" + emp.Pessoa.codigoUF;
                endEmp += "  BRASIL";

                textBlockTituloOS2.Text += "\n" + endEmp;
            }



            // Set even when duplicata1 is null, so the XAML bindings always reflect the current
            // duplicata.
            DataContext = duplicata1;


            // Without a duplicata, the amount and customer fields are left untouched.
            if (duplicata1 == null)
                return;

            // Shows the remaining balance only for a partial payment. For example, valor 100 with
            // totalPago 30 writes 70 to txtValor1. When totalPago is zero or at least valor, the
            // full valor is kept and txtValor1 is not written here.
            var valor = duplicata1.valor;

            if (duplicata1.totalPago > 0)
            {
                if (duplicata1.totalPago < valor)
                {
                    valor = valor - duplicata1.totalPago;
                    txtValor1.Text = valor.ToString("c2");
                }
            }

            // The amount in words is uppercased, then padded with 150 "x " marks so the line is
            // filled.
            var valorExtenso = Util.ValorExtenso(valor.ToString("f2")).ToUpper() + " ";
            txtValorExtenso.Text = valorExtenso;
            for (int i = 0; i < 150; i++)
            {
                txtValorExtenso.Text += "x ";
            }

            // When the customer navigation property is not loaded, the customer is fetched locally
            // by idPessoa. If that lookup fails, the customer fields stay as they were.
            if (duplicata1.Pessoa == null)
            {
                var dicpessoa = new PessoasCadastradas();
                var p = dicpessoa.BuscaPessoaByIdLocal(duplicata1.idPessoa);
                if (p != null)
                {
                    txtNomeCli.Text = p.nome;

                    string doc = "";

                    if (p.PessoaFisica != null)
                        doc = String.Format("{0:000\\.000\\.000\\-00}", p.PessoaFisica.cpf);
                    else if (p.PessoaJuridica != null)
                        doc = String.Format("{0:00\\.000\\.000\\/0000\\-00}", p.PessoaJuridica.cnpj);

                    txtDocCli.Text = doc;

                    string end = "";

                    if (!String.IsNullOrEmpty(p.logradouro))
                        end += p.logradouro;
                    if (!String.IsNullOrEmpty(p.numero))
                        end += ", " + p.numero;
                    if (!String.IsNullOrEmpty(p.bairro))
                        end += " " + p.bairro;

                    txtEnderecoCli.Text = end;

                    // The customer's city is always resolved by code, unlike the company's, which
                    // prefers the loaded municipality.
                    var municipio = dicmunicipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == p.codigoMunicipio);
                    if (municipio != null)
                    {
                        txtMunicipioCli.Text = municipio.nome;
                    }

                    // Written only when a value exists, otherwise the field keeps its previous
                    // text.
                    if (p.inscricaoEstadual.HasValue)
                    {
                        txtIECli.Text = p.inscricaoEstadual.Value.ToString();
                    }

                    txtUFCli.Text = p.codigoUF;
                    txtCepCli.Text = p.cep;
                    txtTelCli.Text = p.telefone;
                    txtEMailCli.Text = p.email;
                }
            }
            else
            {
                // Same filling as the lookup branch, using the already loaded customer.
                var p = duplicata1.Pessoa;
                if (p != null)
                {
                    txtNomeCli.Text = p.nome;

                    string doc = "";

                    if (p.PessoaFisica != null)
                        doc = String.Format("{0:000\\.000\\.000\\-00}", p.PessoaFisica.cpf);
                    else if (p.PessoaJuridica != null)
                        doc = String.Format("{0:00\\.000\\.000\\/0000\\-00}", p.PessoaJuridica.cnpj);

                    txtDocCli.Text = doc;

                    string end = "";

                    if (!String.IsNullOrEmpty(p.logradouro))
                        end += p.logradouro;
                    if (!String.IsNullOrEmpty(p.numero))
                        end += ", " + p.numero;
                    if (!String.IsNullOrEmpty(p.bairro))
                        end += " " + p.bairro;

                    txtEnderecoCli.Text = end;

                    var municipio = dicmunicipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == p.codigoMunicipio);
                    if (municipio != null)
                    {
                        txtMunicipioCli.Text = municipio.nome;
                    }

                    if (p.inscricaoEstadual.HasValue)
                    {
                        txtIECli.Text = p.inscricaoEstadual.Value.ToString();
                    }

                    txtUFCli.Text = p.codigoUF;
                    txtCepCli.Text = p.cep;
                    txtTelCli.Text = p.telefone;
                    txtEMailCli.Text = p.email;
                }
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
        }

        private double tamanhoPagina;

        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set
            {
                tamanhoPagina = value;
            }
        }

        public PaginaControl()
        {
            // Must run before CarregaDuplicata1, which writes to the named elements created here.
            InitializeComponent();
        }


    }
}
