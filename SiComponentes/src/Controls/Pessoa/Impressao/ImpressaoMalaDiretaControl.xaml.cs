/*
 * Fills a mail-merge print label. Setting Pessoa writes the current company's name and phone into
 * txtInfoEmp and shows its logo, then builds the addressee block in txtInfo from the person's
 * address fields. Setting it to null only stores the value and leaves both text blocks unchanged.
 */
using System.Linq;

namespace SiComponentes.Controls.Pessoa.Impressao {
    public partial class ImpressaoMalaDiretaControl : System.Windows.Controls.UserControl {
        public ImpressaoMalaDiretaControl() {
            InitializeComponent();
        }


        private DraleRio.Models.Pessoa pessoa;

        public DraleRio.Models.Pessoa Pessoa {
            get { return pessoa; }
            set {
                pessoa = value;
                if (pessoa == null) return;

                DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

                if (empresa != null && empresa.Pessoa != null) {
                    if (empresa.Pessoa.PessoaJuridica != null) {
                        txtInfoEmp.Text = empresa.Pessoa.PessoaJuridica.nomeFantasia + "\n";
                    }
                    txtInfoEmp.Text += empresa.Pessoa.nome.ToUpper();
                    txtInfoEmp.Text += "\nFone: " + empresa.Pessoa.telefone;
                    SetaLogoEmpresa(empresa);

                }


                // Without a street, the block is just the name. Otherwise it holds name, street
                // and number, an optional complement, district and CEP, then city and UF. For
                // example, NAME, STREET 10, DISTRICT 00000 and CITY UF become "NAME\nSTREET,
                // 10\nDISTRICT\n00000 CITY  - UF" after upper-casing.
                if (string.IsNullOrEmpty(pessoa.logradouro)){
                    txtInfo.Text = pessoa.nome;
                }
                else {
                    txtInfo.Text = string.Format("{0}\n{1}, {2}", pessoa.nome, pessoa.logradouro, pessoa.numero);

                    if (!string.IsNullOrEmpty(pessoa.complemento)) {
                        txtInfo.Text += string.Format(", {0}", pessoa.complemento);
                    }

                    txtInfo.Text += string.Format("\n{0}\n{1} ", pessoa.bairro, pessoa.cep);

                    FentaNia.Dicionarios.MunicipiosCadastrados mun = new FentaNia.Dicionarios.MunicipiosCadastrados();
                    // The city name is matched by codigoMunicipio after BuscaMunicipios runs; if
                    // nothing matches, the name is left out and only " - " and the UF follow the
                    // CEP.
                    mun.BuscaMunicipios(pessoa.codigoMunicipio);

                    var jj = mun.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == pessoa.codigoMunicipio);

                    if (jj != null) {
                        txtInfo.Text += string.Format("{0} ", jj.nome);
                    }

                    txtInfo.Text += " - " + pessoa.codigoUF;
                }

                txtInfo.Text = txtInfo.Text.ToUpper();


            }
        }

        public void SetaLogoEmpresa(DraleRio.Models.Empresas emp) {

            var bi = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();

            if (imgEmp == null) {
                imgEmp.Visibility = System.Windows.Visibility.Collapsed;

            }
            else {
                imgEmp.Source = bi;
                imgEmp.Visibility = System.Windows.Visibility.Visible;


            }


        }
    }
}
