/*
 * Fills a contract-completion form from a service order and writes its editable fields back to the
 * order held by a parent OrdemServicoControl, which then saves it. CompletarDadosByOS reads the
 * order, the current company's municipality and the recipient person to build display text such as
 * the dated heading, client document, addresses, deadlines written out in words and the value. The
 * button handler copies only the editable boxes (scope, intervention area, project type, project,
 * ID, payment form, concept date, visit count) back onto OrdemCurrent. OrdemCtrt must be assigned
 * before the button is used, or the click does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Helpers;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using System.Windows.Browser;
using System.Linq;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class CompletarContratoControl : UserControl
    {
        /// <summary>
        /// Parent control that owns the order being edited and performs the save; set from outside
        /// through OrdemCtrt.
        /// </summary>
        private OrdemServicoControl ordemCtrt;
        public CompletarContratoControl()
        {
            InitializeComponent();
        }
        public OrdemServicoControl OrdemCtrt
        {
            get
            {
                return ordemCtrt;
            }
            set
            {
                ordemCtrt = value;
            }
        }

        /// <summary>
        /// Copies the editable boxes onto the parent's current order before calling SalvarAct, so
        /// the save sees the new values. The same boxes are filled by CompletarDadosByOS.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (ordemCtrt == null)
                return;
            ordemCtrt.OrdemCurrent.descricaoOcorrencia = txtEscopo.Text;
            ordemCtrt.OrdemCurrent.observacao = txtAreaIntervencao.Text;
            ordemCtrt.OrdemCurrent.descricaoMais =     txtTipoProjeto.Text;
            ordemCtrt.OrdemCurrent.descricao =  txtProjeto.Text;
            ordemCtrt.OrdemCurrent.identManual = txtID.Text;
            ordemCtrt.OrdemCurrent.descricaoMais2 = txtFormaPag.Text;
            ordemCtrt.OrdemCurrent.dataRef1 = cbDataConceito.SelectedDate;
            int vNumVisitas = 0;
            // If the visit count text is not a whole number, visitas keeps its previous value
            // instead of being zeroed.
            if( int.TryParse(txtNumeroVisitas.Text, out vNumVisitas))
                ordemCtrt.OrdemCurrent.visitas = vNumVisitas;

            ordemCtrt.SalvarAct();
                
        }

        public void CompletarDadosByOS(OrdemServico os)
        {
            // The heading city is looked up by the company's municipality code. If it is missing
            // or has no match, vCidade stays empty and the heading begins with ", ".
            var emp = DicionariosCurrent.GetEmpresaCurrent();
            string vCidade = "";
            if (emp != null && emp.Pessoa != null && !string.IsNullOrEmpty(emp.Pessoa.codigoMunicipio))
            {
                MunicipiosCadastrados municipca = new MunicipiosCadastrados();
                var municipio = municipca.ListaTodosMunicipios.FirstOrDefault(m => m.codigoMunicipio == emp.Pessoa.codigoMunicipio);
                if (municipio != null)
                    vCidade = municipio.nome;
            }
            // Requires dataAbertura to have a value. MMMM gives the month name in the current
            // culture, so the text reads "city, dd de month de yyyy".
            txtData.Text = vCidade + ", " + os.dataAbertura.Value.ToString("dd") + " de " + os.dataAbertura.Value.ToString("MMMM") + " de " + os.dataAbertura.Value.ToString("yyyy");

            txtID.Text = os.identManual ?? "";
            var vPessoasCadastradas = new PessoasCadastradas();
            // Client name, document and address stay unchanged when there is no recipient or it is
            // not found locally.
            if (os.idDestinatario != null)
            {
                var cli = vPessoasCadastradas.BuscaPessoaByIdLocal(os.idDestinatario);
                if (cli != null)
                {
                    txtCliente.Text = cli.nome;
                    if (cli.PessoaFisica != null)
                    {
                        // The custom numeric format inserts the escaped dots and dash into a CPF.
                        // The CNPJ branch does the same with a slash.
                        txtDoc.Text = string.Format(@"{0:000\.000\.000\-00}", cli.PessoaFisica.cpf);
                    }
                    else if (cli.PessoaJuridica != null)
                    {
                        txtDoc.Text = string.Format(@"{0:00\.000\.000\/0000\-00}", cli.PessoaJuridica.cnpj);
                    }
                    // Number and complement are appended only when present, each after ", ". For
                    // example, logradouro "Rua A" and numero "10" give "Rua A, 10".
                    string vEnd = cli.logradouro ?? "";
                    if (!string.IsNullOrEmpty(cli.numero))
                        vEnd += ", " + cli.numero;
                    if (!string.IsNullOrEmpty(cli.complemento))
                        vEnd += ", " + cli.complemento;
                    txtEndCli.Text = vEnd;
                }
            }
            txtProjeto.Text = os.descricao ?? "";


        //end Cliente

        //Enderecos
        if (!string.IsNullOrEmpty(os.logradouroRef))
            {
                string vEnd = os.logradouroRef ?? "";
                if (!string.IsNullOrEmpty(os.numeroRef))
                    vEnd += ", " + os.numeroRef;
                if (!string.IsNullOrEmpty(os.complementoRef))
                    vEnd += ", " + os.complementoRef;
                txtProjEnd.Text = vEnd;
            }
        //end Enderecos

            txtNumeroVisitas.Text = (os.visitas ?? 0).ToString();
        //Prazos
            int vPrazoConceito = os.prazoRef1 ?? 0;
            
            // Missing deadlines count as 0 and are shown both as digits and spelled out in words
            // through Util.ValorExtensoSemCentavos.
            txtPrazoConceito.Text = "Em até " + vPrazoConceito +
                " (" + Util.ValorExtensoSemCentavos(vPrazoConceito.ToString()) + ") dias úteis após a assinatura deste contrato;";
            
            int vPrazoBasico = os.prazoRef2 ?? 0;
            txtPrazoBasico.Text = "Em até " + vPrazoBasico +
                " (" + Util.ValorExtensoSemCentavos(vPrazoBasico.ToString()) + ") dias úteis após a aprovação do conceito;";
            
            int vPrazoExecutivo = os.prazoRef3 ?? 0;
            txtPrazoExecutivo.Text = "Em até " + vPrazoExecutivo +
                " (" + Util.ValorExtensoSemCentavos(vPrazoExecutivo.ToString()) + ") dias úteis após a entrega e fechamento de definições da etapa anterior;";

            // Converts the total term to months by dividing by 30.
            txtPrazoContrato.Text = (os.prazo ?? 0)/30 + " MESES";
        //end Prazos

            txtValorProjeto.Text = os.valor.ToString("c2") + " (" + Util.ValorExtensoSemCentavos(os.valor.ToString("n2")) + ")";

            txtEscopo.Text = os.descricaoOcorrencia ?? "";
            txtAreaIntervencao.Text = os.observacao ?? "";
            txtTipoProjeto.Text = os.descricaoMais ?? "";
            txtFormaPag.Text = os.descricaoMais2 ?? "";

            cbDataConceito.SelectedDate = os.dataRef1;
        }
        public void CompletarDadosByOS(OrdemServicoGenerica osGnerica)
        {

        }
    }
}
