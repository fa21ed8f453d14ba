/*
 * Builds an MDF-e manifest from the form, signs and validates it, and either exports it or
 * transmits it and polls the resulting receipt. The constructor fills the pickers from the current
 * company and asks the server for the next number, which arrives later in LoadOk. Setting listaNFe
 * pre-fills the form from the linked notes. TransmitirAct assembles `proc`, serializes, signs and
 * validates it, sends it, stores `recibo` and `codigoMunicipio`, then calls Consultar. Consultar
 * reuses those fields, adds the protocol to `proc`, and saves a Cte record through SalvarMDFe and
 * SaveOk, so it depends on an earlier TransmitirAct in the same control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia;
using System.Windows.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using SiUtilVisual;
using ZenviRix.Services;
using FentaNia.Abas;
using SiComponentes.Controls.Motoristas;
using FentaNia.Helpers.MDFe;

namespace FenmeLix.MDFe
{
    public partial class MDFeControl : UserControl
    {
        #region Variaveis Instanciadas

        /// <summary>
        /// Supplies the UF list shared by the loading, unloading and route UF pickers.
        /// </summary>
        FentaNia.Dicionarios.UFCadastrados ufCadastrados;

        /// <summary>
        /// Current company read in the constructor; its certificate, environment and id are used
        /// later, though TransmitirAct re-reads the company into a local of the same name.
        /// </summary>
        Empresas emp;

        /// <summary>
        /// Backing field for listaNFe; while it is null, TransmitirAct builds the document list
        /// from the single key in txtChaveNFe.
        /// </summary>
        List<NFE> _listaNFe;

        /// <summary>
        /// Created by TransmitirAct on each run and reused by Consultar to attach the authorization
        /// protocol, so Consultar needs a prior transmission in this control.
        /// </summary>
        mdfe3.mdfeProc proc;

        /// <summary>
        /// Replaced by the company setting in the constructor; only 1 and 2 map to a tpAmb value in
        /// TransmitirAct, and any other value leaves tpAmb at its enum default.
        /// </summary>
        private int tipoAmbiente = 1;
        /// <summary>
        /// Written as infMDFe.versao and passed to the receipt query in Consultar.
        /// </summary>
        private String versaoXML = "3.00";
        /// <summary>
        /// Written as versaoModal on the modal block.
        /// </summary>
        private String versaoXMLModal = "3.00";
        /// <summary>
        /// Set only in TransmitirAct from the first two digits of the company municipality code
        /// ("3550308" gives "35", then 35), and read again by Consultar.
        /// </summary>
        private int codigoMunicipio;

        /// <summary>
        /// Receipt and processing status pairs; the Proc pair is first taken from the batch reply
        /// and then replaced by the protocol status when one exists.
        /// </summary>
        private String codigoRespostaRec = "";
        private String descricaoRespostaRec = "";
        private String codigoRespostaProc = "";
        private String descricaoRespostaProc = "";
        /// <summary>
        /// Empty means nothing has been transmitted; btnConsultar_Click refuses to query in that
        /// case.
        /// </summary>
        private String recibo = "";

        /// <summary>
        /// Holds the unsigned serialized MDF-e during TransmitirAct, and after authorization the
        /// full processed XML that Consultar stores in cte.xmlNota.
        /// </summary>
        private String xmlCte = "";

        /// <summary>
        /// Signed XML kept so Consultar can put the signed MDFe element into the processed
        /// document.
        /// </summary>
        private String xmlMDFeAssinado = "";

        /// <summary>
        /// Record of the last authorized manifest; it starts as an empty Cte, so its xmlNota is
        /// empty until Consultar replaces it.
        /// </summary>
        Cte cte = new Cte();

        /// <summary>
        /// Recipient id from the first linked note; Consultar copies it only when it is greater
        /// than zero.
        /// </summary>
        private int idDestinatario = 0;

        //Certificado Digital
        private byte[] _certificado;
        /// <summary>
        /// SelecionaCertificadoDigitalAcao sets this to null whenever it loads a certificate.
        /// </summary>
        private String senhaCertificado;

        /// <summary>
        /// Parsed load weight, set in TransmitirAct and written to the Cte record in Consultar.
        /// </summary>
        private decimal qCarga = 0;

        #endregion

        public MDFeControl()
        {
            // Must run before the lines below, which all use controls created from the XAML.
            InitializeComponent();

            ufCadastrados = new FentaNia.Dicionarios.UFCadastrados();
            comboBoxUFCarrega.ItemsSource = ufCadastrados.ListaTodosUF;
            comboBoxUFDescarrega.ItemsSource = ufCadastrados.ListaTodosUF;
            ufPerCombo.ItemsSource = ufCadastrados.ListaTodosUF;

            comboTpCar.ItemsSource = FentaNia.MyModels.MDFeModel.GetListaTpCar();
            comboTpRod.ItemsSource = FentaNia.MyModels.MDFeModel.GetListaTpRod();

            // Default body and wheel types; each is replaced when a vehicle with those values is
            // picked.
            comboTpCar.SelectedValue = 1;
            comboTpRod.SelectedValue = 1;

            emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            comboBoxUFCarrega.SelectedValue = emp.Pessoa.codigoUF;
            // Preselects the company's own UF and municipality as the loading point.
            munCarregaCombo.CodigoMunicipio = emp.Pessoa.codigoMunicipio;

            dataEmissaoCombo.SelectedDate = DateTime.Now;
            dataEnvioCombo.SelectedDate = DateTime.Now;
            txtSerie.Text = "1";
            // Formats with the current culture, so the decimal separator matches the one
            // decimal.TryParse expects in TransmitirAct.
            txtPeso.Text = (0).ToString("f4");
            // Reads txtSerie, so the series must be filled in before this call.
            GetUltimoNumeroMDFe();

            _certificado = emp.certificadoDigital;
            senhaCertificado = emp.senhaCertificado;

            // Overrides the field default of 1 with the company's environment setting.
            tipoAmbiente = emp.tipoAmbienteNFe;
        }

        /// <summary>
        /// Starts an asynchronous query for the next number of the current series and company; the
        /// result fills txtNumero in LoadOk. Unparseable series text is sent as series 0.
        /// </summary>
        public void GetUltimoNumeroMDFe()
        {
            DadosContext d = new DadosContext();

            int r = 0;
            int.TryParse(txtSerie.Text, out r);
            var q = d.GetProximoNumeroMDFeQuery("58", r, emp.idEmpresa);
            d.Load(q, LoadOk, null);
        }

        /// <summary>
        /// Callback for the next-number query: shows the error message, or writes the returned
        /// number. With no entities the number stays "1", and with several the last one wins.
        /// </summary>
        void LoadOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            // Mark the error as handled so it does not get thrown
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show(lo.Error.Message);
            }
            else
            {
                txtNumero.Text = "1";
                foreach (var item in lo.Entities)
                {
                    // Plain digits without group separators, since TransmitirAct copies this
                    // text straight into nMDF.
                    txtNumero.Text = item.Valor.ToString("0");
                }
            }
        }

        /// <summary>
        /// Appends each note key to the list box without clearing earlier items. Weight, recipient,
        /// plate, vehicle UF, key and unloading place come only from the first note, while the
        /// cargo value sums totalNota over all notes.
        /// </summary>
        public List<DraleRio.Models.NFE> listaNFe
        {
            get { return _listaNFe; }
            set
            {

                _listaNFe = value;

                if (_listaNFe != null && _listaNFe.Any())
                {
                    foreach (var item in _listaNFe)
                    {
                        NotaslistBox.Items.Add(item.chaveAcesso);
                    }

                    var nfeClone = _listaNFe.FirstOrDefault();

                    // When the first note has no volumes, txtPeso keeps its previous text; a first
                    // volume with no positive gross weight resets it to zero.
                    if (nfeClone.VolumesNFE != null && nfeClone.VolumesNFE.Any())
                    {
                        var v = nfeClone.VolumesNFE.FirstOrDefault();
                        if (v != null && v.pesoBruto > 0)
                        {
                            txtPeso.Text = v.pesoBruto.Value.ToString("f4");
                        }
                        else
                        {
                            txtPeso.Text = (0).ToString("f4");
                        }
                    }

                    if (nfeClone.idPessoaDestinatario.HasValue)
                    {
                        idDestinatario = nfeClone.idPessoaDestinatario.Value;
                    }

                    if (!string.IsNullOrEmpty(nfeClone.placaVeiculo))
                    {
                        txtPlaca.Text = nfeClone.placaVeiculo;
                    }

                    if (!string.IsNullOrEmpty(nfeClone.ufVeiculo))
                    {
                        txtUFVeiculo.Text = nfeClone.ufVeiculo;
                    }

                    if (!string.IsNullOrEmpty(nfeClone.chaveAcesso))
                    {
                        txtChaveNFe.Text = nfeClone.chaveAcesso;
                    }

                    // Uses the loaded recipient only when it has an email; this branch sets the
                    // unloading municipality picker but not comboBoxUFDescarrega. Otherwise the
                    // recipient is looked up in the local cache by id.
                    if (nfeClone.Pessoa1 != null && !string.IsNullOrEmpty(nfeClone.Pessoa1.email))
                    {
                        munDescargaCombo.Uf = nfeClone.Pessoa1.codigoUF;
                        munDescargaCombo.CodigoMunicipio = nfeClone.Pessoa1.codigoMunicipio;
                    }
                    else
                        if (nfeClone.idPessoaDestinatario.HasValue)
                        {
                            FentaNia.Dicionarios.PessoasCadastradas p = new FentaNia.Dicionarios.PessoasCadastradas();
                            var pes = p.BuscaPessoaByIdLocal(nfeClone.idPessoaDestinatario);

                            if (pes != null && !string.IsNullOrEmpty(pes.codigoUF) && !string.IsNullOrEmpty(pes.codigoMunicipio))
                            {
                                comboBoxUFDescarrega.SelectedValue = pes.codigoUF;
                                munDescargaCombo.Uf = pes.codigoUF;
                                munDescargaCombo.CodigoMunicipio = pes.codigoMunicipio;
                            }
                        }

                    // "n2" adds group separators (1234.5 becomes "1,234.50" under en-US);
                    // decimal.TryParse in the current culture accepts them, and TransmitirAct
                    // reformats the value before sending it.
                    txtVCarga.Text = _listaNFe.Sum(it => it.totalNota).ToString("n2");

                }

            }
        }

        /// <summary>
        /// Passes the selected UF code to the loading municipality picker; both checks assign the
        /// same value.
        /// </summary>
        private void comboBoxUFCarrega_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxUFCarrega.SelectedItem != null)
            {
                munCarregaCombo.Uf = comboBoxUFCarrega.SelectedValue.ToString();
            }
            if (comboBoxUFCarrega.SelectedValue != null) munCarregaCombo.Uf = comboBoxUFCarrega.SelectedValue.ToString();
        }

        /// <summary>
        /// Same as the loading handler, for the unloading municipality picker.
        /// </summary>
        private void comboBoxUFDescarrega_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxUFDescarrega.SelectedItem != null)
            {
                munDescargaCombo.Uf = comboBoxUFDescarrega.SelectedValue.ToString();
            }
            if (comboBoxUFDescarrega.SelectedValue != null) munDescargaCombo.Uf = comboBoxUFDescarrega.SelectedValue.ToString();
        }

        /// <summary>
        /// Opens the vehicle register in a new tab; nothing is returned to this form.
        /// </summary>
        private void btnVeiculos_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Veiculos.VeiculosControl b = new SiComponentes.Controls.Veiculos.VeiculosControl();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Veículos", b);
        }

        private void btnMotoristas_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Motoristas.MotoristasControl m = new SiComponentes.Controls.Motoristas.MotoristasControl();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Motoristas", m);
        }

        /// <summary>
        /// Fills vehicle fields only when the picker's Current property changes to a non-null
        /// value. Plate and RENAVAM become empty when missing, but capacities, tare, UF and types
        /// keep their previous values when the vehicle has none.
        /// </summary>
        private void veiculoCombo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {


            if (e.PropertyName == "Current")
            {

                if (veiculoCombo.Current == null)
                {
                    return;
                }

                txtPlaca.Text = veiculoCombo.Current.placa ?? "";
                txtRenavam.Text = veiculoCombo.Current.renavan ?? "";

                if (veiculoCombo.Current.capKg.HasValue)
                {
                    txtCapKG.Text = veiculoCombo.Current.capKg.ToString();
                }

                if (veiculoCombo.Current.capM3.HasValue)
                {
                    txtCapM3.Text = veiculoCombo.Current.capM3.ToString();
                }


                if (veiculoCombo.Current.tara.HasValue)
                {
                    txtTara.Text = veiculoCombo.Current.tara.ToString();
                }

                if (!string.IsNullOrEmpty(veiculoCombo.Current.codigoUF))
                {
                    txtUFVeiculo.Text = veiculoCombo.Current.codigoUF;
                }

                if (veiculoCombo.Current.tpRod.HasValue)
                {
                    comboTpRod.SelectedValue = veiculoCombo.Current.tpRod;
                }

                if (veiculoCombo.Current.tpCar.HasValue)
                {
                    comboTpCar.SelectedValue = veiculoCombo.Current.tpCar;
                }

            }
        }

        /// <summary>
        /// Copies the picked driver's name and CPF, using empty text for missing values.
        /// </summary>
        private void motoristaCombo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (motoristaCombo.Current == null)
                {
                    return;
                }

                txtNomeMoto.Text = motoristaCombo.Current.nome ?? "";
                txtCpf.Text = motoristaCombo.Current.cpf ?? "";
            }
        }

        #region Evetos dos botões

        #region Autorizar Nota

        /// <summary>
        /// Full path: validate, build, sign, transmit and then query the receipt.
        /// </summary>
        private void btnAutorizar_Click(object sender, RoutedEventArgs e)
        {
            TransmitirMDFe();
        }

        /// <summary>
        /// Collects one newline-terminated message per missing or invalid field; an empty result
        /// means the form passed. The NF-e key and the weight are checked later, inside
        /// TransmitirAct.
        /// </summary>
        public String ValidarCampos()
        {
            String r = "";

            if (comboTipoEmitente.SelectedValue == null)
            {
                r += "ESCOLHA O TIPO DE EMITENTE\n";
            }

            if (string.IsNullOrEmpty(txtSerie.Text))
            {
                r += "INFORME A SÉRIE\n";
            }

            if (string.IsNullOrEmpty(txtNumero.Text))
            {
                r += "INFORME A NÚMERO\n";
            }

            if (!dataEmissaoCombo.SelectedDate.HasValue)
            {
                r += "INFORME DATA DE EMISSÃO\n";
            }

            if (this.munCarregaCombo.Current == null)
            {
                r += "INFORME LOCAL CARREGAMENTO\n";
            }

            if (this.munDescargaCombo.Current == null)
            {
                r += "INFORME LOCAL DESCARREGAMENTO\n";
            }

            if (!dataEnvioCombo.SelectedDate.HasValue)
            {
                r += "INFORME DATA DE ENVIO\n";
            }

            if (string.IsNullOrEmpty(txtPlaca.Text))
            {
                r += "INFORME PLACA\n";
            }

            if (string.IsNullOrEmpty(txtUFVeiculo.Text))
            {
                r += "INFORME UF DO VEÍCULO\n";
            }

            if (string.IsNullOrEmpty(txtNomeMoto.Text))
            {
                r += "INFORME O NOME DO MOTORISTA\n";
            }

            if (string.IsNullOrEmpty(txtCpf.Text))
            {
                r += "INFORME O CPF DO MOTORISTA\n";
            }
            else
            {
                // The CPF check digits are tested only when the field is not empty.
                if (!FentaNia.Helpers.Util.ValidaCPF(txtCpf.Text))
                {
                    r += "INFORME UM CPF VÁLIDO PARA O MOTORISTA\n";
                }
            }

            if (comboTpCar.SelectedValue == null)
            {
                r += "INFORME O TIPO DE CARROCERIA\n";
            }

            if (comboTpRod.SelectedValue == null)
            {
                r += "INFORME O TIPO DE RODADO\n";
            }

            decimal vl;
            vl = 0;

            // Checks only that the value parses; zero or negative values pass.
            if (!decimal.TryParse(txtVCarga.Text, out vl))
            {
                r += "INFORME UM VALOR DE CARGA VÁLIDA\n";
            }

            return r;
        }

        /// <summary>
        /// Entry point that transmits rather than only exporting the XML.
        /// </summary>
        public void TransmitirMDFe()
        {
            TransmitirAct(false);
        }

        public void TransmitirAct(bool apenasXML)
        {

            // Re-reads the current company into a local that hides the field for the rest of this
            // method.
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            String validaCampos = ValidarCampos();
            if (!string.IsNullOrEmpty(validaCampos))
            {
                detalhesAvisoControl1.ExibeAviso(validaCampos, TipoMensagen.Erro);
                return;
            }

            busy.IsBusy = true;

            var chaveAcesso = "";

            // A new tree on each run discards any protocol attached by an earlier Consultar.
            proc = new mdfe3.mdfeProc();

            proc.MDFe = new mdfe3.TMDFe();

            //A-DADOS DO MDF-e
            proc.MDFe.infMDFe = new mdfe3.TMDFeInfMDFe();

            //B-IDENTIFICAÇÃO DO DOCUMENTO FISCAL ELETRÔNICO
            proc.MDFe.infMDFe.ide = new mdfe3.TMDFeInfMDFeIde();

            // The UF code is the first two digits of the company municipality code.
            proc.MDFe.infMDFe.ide.cUF = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeTCodUfIBGE(emp.Pessoa.codigoMunicipio.Substring(0, 2));
            // Index 0 maps to TEmit.Item1 and any other index to Item2; Consultar uses the same
            // index to choose the text stored in cte.tipo.
            if (comboTipoEmitente.SelectedIndex == 0)
            {
                proc.MDFe.infMDFe.ide.tpEmit = mdfe3.TEmit.Item1;
            }
            else
            {
                proc.MDFe.infMDFe.ide.tpEmit = mdfe3.TEmit.Item2;
            }
            proc.MDFe.infMDFe.ide.mod = mdfe3.TModMD.Item58;
            proc.MDFe.infMDFe.ide.serie = txtSerie.Text;
            proc.MDFe.infMDFe.ide.nMDF = txtNumero.Text;
            // Quoted separators stay literal whatever the culture, giving the form
            // yyyy-MM-ddTHH:mm:ss followed by the offset, such as -03:00.
            proc.MDFe.infMDFe.ide.dhEmi = dataEmissaoCombo.SelectedDate.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");
            proc.MDFe.infMDFe.ide.tpEmis = mdfe3.TMDFeInfMDFeIdeTpEmis.Item1;
            if (tipoAmbiente == 1)
            {
                proc.MDFe.infMDFe.ide.tpAmb = mdfe3.TAmb.Item1;
            }
            else if (tipoAmbiente == 2)
            {
                proc.MDFe.infMDFe.ide.tpAmb = mdfe3.TAmb.Item2;
            }
            // Leaves tpTransp out of the serialized XML.
            proc.MDFe.infMDFe.ide.tpTranspSpecified = false;
            proc.MDFe.infMDFe.ide.procEmi = mdfe3.TMDFeInfMDFeIdeProcEmi.Item0;
            proc.MDFe.infMDFe.ide.verProc = "1.0";
            proc.MDFe.infMDFe.ide.modal = mdfe3.TModalMD.Item1;

            //B20-Sigla da UF de início da prestação
            proc.MDFe.infMDFe.ide.UFIni = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeTUf(munCarregaCombo.Current.codigoUF);

            //B21-Sigla da UF de término da prestação do serviço
            proc.MDFe.infMDFe.ide.UFFim = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeTUf(munDescargaCombo.Current.codigoUF);


            //Carregamentos
            mdfe3.TMDFeInfMDFeIdeInfMunCarrega infMun = new mdfe3.TMDFeInfMDFeIdeInfMunCarrega();

            infMun.cMunCarrega = munCarregaCombo.Current.codigoMunicipio;
            infMun.xMunCarrega = munCarregaCombo.Current.nome;

            // Only one loading municipality is sent, the one chosen in the picker.
            List<mdfe3.TMDFeInfMDFeIdeInfMunCarrega> listaInfMun = new List<mdfe3.TMDFeInfMDFeIdeInfMunCarrega>();
            listaInfMun.Add(infMun);

            proc.MDFe.infMDFe.ide.infMunCarrega = listaInfMun.ToArray();


            proc.MDFe.infMDFe.ide.dhIniViagem = dataEnvioCombo.SelectedDate.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");


            //Percurso
            if (listBoxPer.Items.Count > 0)
            {
                List<mdfe3.TMDFeInfMDFeIdeInfPercurso> listaPer = new List<mdfe3.TMDFeInfMDFeIdeInfPercurso>();

                foreach (var item in listBoxPer.Items)
                {
                    var per = new mdfe3.TMDFeInfMDFeIdeInfPercurso();
                    per.UFPer = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeTUf(item.ToString());

                    listaPer.Add(per);
                }

                proc.MDFe.infMDFe.ide.infPercurso = listaPer.ToArray();
            }

            //C - Identificacao Emitente
            proc.MDFe.infMDFe.emit = new mdfe3.TMDFeInfMDFeEmit();

            //C02-CNPJ do emitente
            mdfe3.TMDFeInfMDFeEmit emit = proc.MDFe.infMDFe.emit;

            // A person's CPF is padded to 11 digits and a company's CNPJ to 14; when neither
            // exists, Item stays null and so does the cnpj passed into the access key.
            if (emp.Pessoa.PessoaFisica != null)
            {
                emit.ItemElementName = mdfe3.ItemChoiceType1.CPF;
                emit.Item = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }
            else if (emp.Pessoa.PessoaJuridica != null)
            {
                emit.ItemElementName = mdfe3.ItemChoiceType1.CNPJ;
                emit.Item = emp.Pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                emit.xFant = emp.Pessoa.PessoaJuridica.nomeFantasia;
            }

            var cnpj = emit.Item;

            //C03-Inscrição Estadual do emitente
            if (emp.Pessoa.inscricaoEstadual.HasValue)
            {
                emit.IE = emp.Pessoa.inscricaoEstadual.ToString();
            }

            //C06-Razão Social ou Nome do emitente
            emit.xNome = emp.Pessoa.nome;

            //Endereco do emitente
            //C09-Logradouro
            emit.enderEmit = new mdfe3.TEndeEmi();

            if (!string.IsNullOrEmpty(emp.Pessoa.logradouro))
            {
                emit.enderEmit.xLgr = emp.Pessoa.logradouro;
            }

            //C10-Numero
            if (!string.IsNullOrEmpty(emp.Pessoa.numero))
            {
                emit.enderEmit.nro = emp.Pessoa.numero;
            }

            //C11
            if (!string.IsNullOrEmpty(emp.Pessoa.complemento))
            {
                emit.enderEmit.xCpl = emp.Pessoa.complemento;
            }

            //C12-Bairro
            if (!string.IsNullOrEmpty(emp.Pessoa.bairro))
            {
                emit.enderEmit.xBairro = emp.Pessoa.bairro;
            }

            //C13-Código do Município
            emit.enderEmit.cMun = emp.Pessoa.codigoMunicipio;

            // Looks up the municipality name in the local cache; when it is missing, a fetch is
            // started and the user must press the button again once it has loaded.
            FentaNia.Dicionarios.MunicipiosCadastrados municipiosCadastrados = new FentaNia.Dicionarios.MunicipiosCadastrados();
            var munCurrent = municipiosCadastrados.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == emp.Pessoa.codigoMunicipio);

            if (munCurrent == null)
            {
                municipiosCadastrados.BuscaMunicipios(emp.Pessoa.codigoMunicipio);
                MessageBox.Show("MUNICÍPIO NÃO LOCALIZADO. TENTE NOVAMENTE");
                busy.IsBusy = false;
                return;
            }

            //Configura Nome do Municipio
            emit.enderEmit.xMun = munCurrent.nome;

            //C14-Cep
            emit.enderEmit.CEP = emp.Pessoa.cep;

            //C16-Sigla da UF
            emit.enderEmit.UF = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeTUf(emp.Pessoa.codigoUF);

            //C17-Telefone
            emit.enderEmit.fone = FentaNia.Helpers.Util.ExtraiNumeros(emp.Pessoa.telefone);

            //C19-Email
            if (!string.IsNullOrEmpty(emp.Pessoa.email))
            {
                emit.enderEmit.email = emp.Pessoa.email;
            }

            //H - Informacoes dos modais
            proc.MDFe.infMDFe.infModal = new mdfe3.TMDFeInfMDFeInfModal();
            mdfe3.TMDFeInfMDFeInfModal infModal = proc.MDFe.infMDFe.infModal;

            //H01-Versão do schema XML do leiaute específico de cada modal
            infModal.versaoModal = versaoXMLModal;

            //Rodoviario
            mdfe3.rodo rodo = new mdfe3.rodo();

            // The road-modal block is built as its own object and serialized separately into
            // infModal.Any.
            rodo.infANTT = new mdfe3.rodoInfANTT();

            if (!string.IsNullOrEmpty(txtRNTRC.Text))
            {
                rodo.infANTT.RNTRC = txtRNTRC.Text;
            }

            //Veiculo
            rodo.veicTracao = new mdfe3.rodoVeicTracao();

            //placa CARACTER 7 Placa do veículo trator, no formato ‘AAA9999’.
            rodo.veicTracao.placa = txtPlaca.Text.Replace("-", "").Replace(".", "").ToUpper();

            if (!string.IsNullOrEmpty(txtRenavam.Text))
            {
                //Renavam NUMÉRICO 9..11 Código RENAVAM do veículo.
                rodo.veicTracao.RENAVAM = txtRenavam.Text;
            }

            // An empty tare is sent as "0".
            if (string.IsNullOrEmpty(txtTara.Text))
            {
                //Tara NUMÉRICO 1..6 Tara do veículo, em KG.
                rodo.veicTracao.tara = "0";
            }
            else
            {
                rodo.veicTracao.tara = txtTara.Text;
            }

            if (!string.IsNullOrEmpty(txtCapKG.Text))
            {
                //capKG NUMÉRICO 1..6 Capacidade em KG.
                rodo.veicTracao.capKG = txtCapKG.Text;
            }

            if (!string.IsNullOrEmpty(txtCapM3.Text))
            {
                //capM3 NUMÉRICO 1..3 Capacidade em M³.
                rodo.veicTracao.capM3 = txtCapM3.Text;
            }

            //Condutor
            mdfe3.rodoVeicTracaoCondutor condutor = new mdfe3.rodoVeicTracaoCondutor();
            // The CPF is sent as typed; ValidarCampos only checked its check digits.
            condutor.CPF = txtCpf.Text;
            condutor.xNome = txtNomeMoto.Text;

            List<mdfe3.rodoVeicTracaoCondutor> listaCondutor = new List<mdfe3.rodoVeicTracaoCondutor>();
            listaCondutor.Add(condutor);

            rodo.veicTracao.condutor = listaCondutor.ToArray();

            //tpRod
            rodo.veicTracao.tpRod = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeRodoVeicTracaoTpRod((comboTpRod.SelectedItem as DraleRio.MyModels.ListaDado).Id);

            //tpCar
            rodo.veicTracao.tpCar = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeRodoVeicTracaoTpCar((comboTpCar.SelectedItem as DraleRio.MyModels.ListaDado).Id);

            //UF
            rodo.veicTracao.UF = FentaNia.Helpers.MDFe.MyConversorMDFe.GetMDFeTUf(txtUFVeiculo.Text.ToUpper());

            // The serialized road block becomes text in Any; the replacements after the main
            // serialization turn its escaped markup back into elements and drop the Any tags.
            string s = GartaLix.Helpers.Util4.Serializar(rodo);
            string elem = UtilMDFe.ConverterXMLElement(s);
            infModal.Any = elem;

            //Bloco Informações dos documentos fiscais
            mdfe3.TMDFeInfMDFeInfMunDescarga inf = new mdfe3.TMDFeInfMDFeInfMunDescarga();

            inf.cMunDescarga = munDescargaCombo.Current.codigoMunicipio;
            inf.xMunDescarga = munDescargaCombo.Current.nome;

            //LISTA DE NOTAS
            List<mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe> listInfDoc = new List<mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe>();

            // Without linked notes, the manifest needs the key typed in txtChaveNFe.
            if (_listaNFe == null)
            {
                if (string.IsNullOrEmpty(txtChaveNFe.Text))
                {
                    MessageBox.Show("INFORME A CHAVE DA NF-E");
                    busy.IsBusy = false;
                    return;
                }

                mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe infDoc = new mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe();

                infDoc.chNFe = txtChaveNFe.Text;
                infDoc.indReentregaSpecified = false;

                listInfDoc.Add(infDoc);
            }
            else
            {
                foreach (var chave in _listaNFe)
                {
                    mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe infDoc = new mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe();

                    infDoc.chNFe = chave.chaveAcesso;
                    infDoc.indReentregaSpecified = false;

                    listInfDoc.Add(infDoc);
                }
            }

            //Fim Lista Chaves NF-E

            if (!listInfDoc.Any(it => it.chNFe == txtChaveNFe.Text))
            {
                mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe infDoc = new mdfe3.TMDFeInfMDFeInfMunDescargaInfNFe();

                infDoc.chNFe = txtChaveNFe.Text;
                infDoc.indReentregaSpecified = false;

                listInfDoc.Add(infDoc);
            }
            

            inf.infNFe = listInfDoc.ToArray();

            List<mdfe3.TMDFeInfMDFeInfMunDescarga> list = new List<mdfe3.TMDFeInfMDFeInfMunDescarga>();

            list.Add(inf);

            proc.MDFe.infMDFe.infDoc = list.ToArray();


            //Bloco totalizador de carga da Carga de MDF-e
            proc.MDFe.infMDFe.tot = new mdfe3.TMDFeInfMDFeTot();

            // Index 0 selects unit Item01 and any other index Item02.
            if (comboUnd.SelectedIndex == 0)
            {
                proc.MDFe.infMDFe.tot.cUnid = mdfe3.TMDFeInfMDFeTotCUnid.Item01;
            }
            else
            {
                proc.MDFe.infMDFe.tot.cUnid = mdfe3.TMDFeInfMDFeTotCUnid.Item02;
            }

            // Used so weight and value go out with a dot as decimal separator whatever the UI
            // culture; a weight of 1234.5 becomes "1234.5000".
            var usCulture = new CultureInfo("en-US");

            // Parsed with the current culture, the same culture that formatted txtPeso.
            if (!decimal.TryParse(txtPeso.Text, out qCarga))
            {
                MessageBox.Show("PESO TOTAL INFORMADO É INVÁLIDO");
                busy.IsBusy = false;
                return;
            }


            proc.MDFe.infMDFe.tot.qCarga = qCarga.ToString("f4", usCulture);

            // Counts the entries actually sent, including a key appended from txtChaveNFe.
            proc.MDFe.infMDFe.tot.qNFe = inf.infNFe.Count().ToString();

            decimal vcarga = 0;
            if (!decimal.TryParse(txtVCarga.Text, out vcarga))
            {
                MessageBox.Show("VALOR DE CARGA INVÁLIDO");
                busy.IsBusy = false;
                return;
            }


            proc.MDFe.infMDFe.tot.vCarga = vcarga.ToString("f2", usCulture);

            mdfe3.TMDFeInfMDFeAutXML autXML = new mdfe3.TMDFeInfMDFeAutXML();

            autXML.ItemElementName = mdfe3.ItemChoiceType3.CNPJ;
            autXML.Item = "00000000000000";

            List<mdfe3.TMDFeInfMDFeAutXML> listaAutXML = new List<mdfe3.TMDFeInfMDFeAutXML>();
            listaAutXML.Add(autXML);

            proc.MDFe.infMDFe.autXML = listaAutXML.ToArray();

            // infAdic is created only when at least one of the two texts is filled.
            if (!string.IsNullOrEmpty(txtContrib.Text) || !string.IsNullOrEmpty(txtFisco.Text))
            {
                proc.MDFe.infMDFe.infAdic = new mdfe3.TMDFeInfMDFeInfAdic();

                if (!string.IsNullOrEmpty(txtContrib.Text))
                {
                    proc.MDFe.infMDFe.infAdic.infCpl = txtContrib.Text;
                }

                if (!string.IsNullOrEmpty(txtFisco.Text))
                {
                    proc.MDFe.infMDFe.infAdic.infAdFisco = txtFisco.Text;
                }
            }

            // The access key uses the company numeric code padded to 8 digits (123 becomes
            // "00000123"), the emitter document, the UF digits, emission date, model, series and
            // number. cMDF repeats the same padded code so it matches the key.
            chaveAcesso = UtilMDFe.MontaChaveCTe(emp.codigoNumericoNFe.ToString().PadLeft(8, '0'), cnpj, emp.Pessoa.codigoMunicipio.Substring(0, 2), dataEmissaoCombo.SelectedDate.Value, "58", txtSerie.Text, txtNumero.Text, "1");

            proc.MDFe.infMDFe.ide.cMDF = emp.codigoNumericoNFe.ToString().PadLeft(8, '0');
            // The check digit is computed over the first 43 characters of the key.
            proc.MDFe.infMDFe.ide.cDV = UtilMDFe.GetDigito(chaveAcesso.Substring(0, 43));


            // The element Id is the key with the "MDFe" prefix.
            proc.MDFe.infMDFe.Id = "MDFe" + chaveAcesso;

            proc.MDFe.infMDFe.versao = versaoXML;


            xmlCte = GartaLix.Helpers.Util4.SerializarMDFe(proc.MDFe);

            // Removes empty namespace declarations, then unescapes the embedded road block and
            // strips its Any wrapper.
            xmlCte = xmlCte.Replace(" xmlns=\"\"", "");
            xmlCte = xmlCte.Replace("&lt;", "<").Replace("&gt;", ">").Replace("<Any>", "").Replace("</Any>", "");

            // Asks for a certificate only when the company has none stored.
            SelecionaCertificadoDigital();

            //Assinar Xml
            var cteString = UtilMDFe.AssinarXMLMDFe(_certificado, senhaCertificado, xmlCte, chaveAcesso);
            // Kept for Consultar, which puts this signed element into the processed XML.
            xmlMDFeAssinado = cteString;

            //Validar XML
            var erro = UtilMDFe.ValidarXMLMDFe(cteString);
            if (!string.IsNullOrEmpty(erro))
            {
                detalhesAvisoControl1.ExibeAviso(erro, TipoMensagen.Erro);
                busy.IsBusy = false;
                return;
            }

            // Export-only path: the XML is written to disk, while recibo and the buttons are left
            // unchanged.
            if (apenasXML)
            {
                ExportarXMLAct(cteString);
                busy.IsBusy = false;
                return;
            }

            //Transmitir Xml
            var mensagemErro = "";

            // Stored so the later receipt query goes to the same UF; "35..." gives 35.
            codigoMunicipio = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));

            // On a null reply the method stops after clearing the busy indicator, and the text in
            // mensagemErro is not shown.
            var msgRetorno = UtilMDFe.Transmitir(_certificado, senhaCertificado, cteString, tipoAmbiente, codigoMunicipio, "3.00", ref mensagemErro);

            if (msgRetorno == null)
            {
                busy.IsBusy = false;
                return;
            }

            //Desserializar Xml
            var ret = UtilMDFe.DeserializarMDFeRet(msgRetorno);

            // The reply text is split on newlines, with status code, description and receipt
            // number at indexes 0 to 2, so it must contain at least three lines.
            var vetRet = ret.Split('\n');

            codigoRespostaRec = vetRet[0];
            descricaoRespostaRec = vetRet[1];
            recibo = vetRet[2];

            // With a receipt, the form is locked and only the query button stays enabled; without
            // one, editing and authorizing are allowed again.
            if (!string.IsNullOrEmpty(recibo))
            {
                btnConsultar_n_.IsEnabled = true;
                btnAutorizar_n_.IsEnabled = false;
                btnImprimir_n_.IsEnabled = false;


                FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, false);
            }
            else
            {
                btnImprimir_n_.IsEnabled = false;
                btnConsultar_n_.IsEnabled = false;
                btnAutorizar_n_.IsEnabled = true;

                FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);
            }

            // Waits 2000 ms on the calling thread before querying, and then queries even when no
            // receipt was returned.
            Thread.Sleep(2000);

            Consultar();

        }

        //---------------------------------------------------
        //CONSULTAR MDFE
        //---------------------------------------------------
        public void Consultar()
        {
            // Queries the stored receipt. A status above 199 unlocks the form for correction. A
            // lower status with a protocol builds and saves the Cte record, and anything else only
            // shows the status. It reads proc, recibo, codigoMunicipio and the form, so it relies
            // on a prior TransmitirAct.
            busy.IsBusy = true;

            //Consultar recibo
            var retornoWs = UtilMDFe.Consultar(_certificado, senhaCertificado, tipoAmbiente, versaoXML, recibo, codigoMunicipio);

            if (retornoWs == null)
            {
                detalhesAvisoControl1.ExibeAviso("Não foi possível consultar o recibo " + recibo, TipoMensagen.Alerta);
                busy.IsBusy = false;
                return;
            }

            // The batch status comes first, and the protocol status replaces it when a protocol is
            // present.
            mdfe3.TRetConsReciMDFe resultado = GartaLix.Helpers.Util4.DeserializarNFe(retornoWs, typeof(mdfe3.TRetConsReciMDFe)) as mdfe3.TRetConsReciMDFe;
            codigoRespostaProc = resultado.cStat;
            descricaoRespostaProc = resultado.xMotivo;

            if (resultado.protMDFe != null && resultado.protMDFe.infProt != null)
            {
                codigoRespostaProc = resultado.protMDFe.infProt.cStat;
                descricaoRespostaProc = resultado.protMDFe.infProt.xMotivo;
            }

            // Numeric compare on the status text: 217 takes this rejection branch and 150 falls
            // through; non-numeric text makes int.Parse throw.
            if (int.Parse(codigoRespostaProc) > 199)
            {
                btnImprimir_n_.IsEnabled = false;
                btnConsultar_n_.IsEnabled = false;
                btnAutorizar_n_.IsEnabled = true;

                FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);

                detalhesAvisoControl1.ExibeAviso(codigoRespostaProc + " - " + descricaoRespostaProc, TipoMensagen.Alerta);
                busy.IsBusy = false;
                return;
            }
            else if (resultado.protMDFe != null)
            {
                // Attaches the protocol to the tree built by TransmitirAct and serializes the
                // whole processed document with the same cleanup, then puts the signed MDFe
                // element in place of the unsigned one.
                proc.protMDFe = resultado.protMDFe;


                xmlCte = GartaLix.Helpers.Util4.SerializarMDFe(proc);
                xmlCte = xmlCte.Replace(" xmlns=\"\"", "");
                xmlCte = xmlCte.Replace("&lt;", "<").Replace("&gt;", ">").Replace("<Any>", "").Replace("</Any>", "");
                xmlCte = InserirMDFeAssinado(xmlCte, xmlMDFeAssinado);




                // A fresh record replaces the previous one, which is what ExportarPDF and the XML
                // export read afterwards.
                cte = new Cte();

                cte.modelo = 58;

                cte.chaveAcesso = proc.protMDFe.infProt.chMDFe;
                cte.codigoMunicipioOrigem = munCarregaCombo.Current.codigoMunicipio;
                cte.codigoMunicipioDestino = munDescargaCombo.Current.codigoMunicipio;
                cte.recibo = recibo;
                cte.protocolo = resultado.protMDFe.infProt.nProt;
                cte.chaveNFReferencia = txtChaveNFe.Text;
                cte.informacoesContribuinte = txtContrib.Text;
                cte.informacoesFisco = txtFisco.Text;
                cte.dataEmissao = dataEmissaoCombo.SelectedDate.Value;
                cte.quantTotal = qCarga;

                if (motoristaCombo.Current != null)
                {
                    cte.idMotoristas = motoristaCombo.Current.idMotoristas;
                }

                cte.idPessoaEmitente = emp.idEmpresa;

                if (idDestinatario > 0)
                {
                    cte.idPessoaDestinatario = idDestinatario;
                }

                if (veiculoCombo.Current != null)
                {
                    cte.idVeiculos = veiculoCombo.Current.idVeiculos;
                }

                // nMDF and serie were copied from the text boxes; LoadOk writes the number as
                // plain digits, but typed text can still make int.Parse throw here.
                cte.numero = int.Parse(proc.MDFe.infMDFe.ide.nMDF);
                var usuario = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                if (usuario != null)
                {
                    cte.operador = usuario.Nome;
                }
                cte.serie = int.Parse(proc.MDFe.infMDFe.ide.serie);

                if (comboTipoEmitente.SelectedIndex == 0)
                {
                    cte.tipo = "Serviço de Transporte";
                }
                else
                {
                    cte.tipo = "Carga Própria";
                }

                

                // Parsed with the current culture; TryParse accepted this same text in
                // ValidarCampos.
                cte.valorTotal = decimal.Parse(txtVCarga.Text);
                cte.xmlNota = xmlCte;

                cte.motoristaCpf = txtCpf.Text;
                cte.motoristaNome = txtNomeMoto.Text;
                cte.rntrc = txtRNTRC.Text;
                // Tare is stored as 0 whatever txtTara holds.
                cte.tara = 0;

                if(!string.IsNullOrEmpty(txtPlaca.Text))
                {
                    cte.veiculoPlaca = txtPlaca.Text;
                }

                if (!string.IsNullOrEmpty(txtUFVeiculo.Text))
                {
                    cte.veiculoUF = txtUFVeiculo.Text;
                }

                if (!string.IsNullOrEmpty(txtRenavam.Text))
                {
                    cte.veiculoRenavam = txtRenavam.Text;
                }

                // The same list-item Ids that were converted for tpRod and tpCar in the XML.
                cte.veiculoTpRod = (comboTpRod.SelectedItem as DraleRio.MyModels.ListaDado).Id;
                cte.veiculoTpCar = (comboTpCar.SelectedItem as DraleRio.MyModels.ListaDado).Id;

                if (!string.IsNullOrEmpty(txtCapKG.Text))
                {
                    cte.cargaKg = txtCapKG.Text;
                }

                if (!string.IsNullOrEmpty(txtCapM3.Text))
                {
                    cte.cargaM3 = txtCapM3.Text;
                }

                // The save runs asynchronously, so the success message below appears before SaveOk
                // reports the save result.
                SalvarMDFe(cte);


                detalhesAvisoControl1.ExibeAviso("MDF-e Autorizada!\n\n" + codigoRespostaProc + " - " + descricaoRespostaProc + "\nProtocolo: " + resultado.protMDFe.infProt.nProt, TipoMensagen.Sucesso);
                busy.IsBusy = false;

                return;
            }
            else
            {
                // Status of 199 or below without a protocol; buttons and form state are left as
                // they are, so the receipt can be queried again.
                detalhesAvisoControl1.ExibeAviso(codigoRespostaProc + " - " + descricaoRespostaProc, TipoMensagen.Alerta);
                busy.IsBusy = false;
            }
        }

        /// <summary>
        /// Replaces the first MDFe element in xmlProc with the first MDFe element in xmlAssinado,
        /// where 7 is the length of "&lt;/MDFe&gt;". With ini 100 and fim 500, characters 0 to 99
        /// are kept, then the signed element, then xmlProc from index 507. If either marker is
        /// missing, or the signed XML is empty, xmlProc is returned unchanged.
        /// </summary>
        private static String InserirMDFeAssinado(String xmlProc, String xmlAssinado)
        {
            if (string.IsNullOrEmpty(xmlAssinado))
            {
                return xmlProc;
            }

            int ini = xmlProc.IndexOf("<MDFe", StringComparison.Ordinal);
            int fim = xmlProc.IndexOf("</MDFe>", StringComparison.Ordinal);
            int iniAss = xmlAssinado.IndexOf("<MDFe", StringComparison.Ordinal);
            int fimAss = xmlAssinado.IndexOf("</MDFe>", StringComparison.Ordinal);

            if (ini < 0 || fim < ini || iniAss < 0 || fimAss < iniAss)
            {
                return xmlProc;
            }

            return xmlProc.Substring(0, ini) + xmlAssinado.Substring(iniAss, fimAss + 7 - iniAss) + xmlProc.Substring(fim + 7);
        }

        /// <summary>
        /// Adds the new record to the locally stored pending list and submits the whole list.
        /// SaveOk clears that list only on success, so records from a failed save are submitted
        /// again with the next one.
        /// </summary>
        public void SalvarMDFe(Cte cte)
        {
            this.busy.IsBusy = true;

            DadosContext dc = new DadosContext();

            //PEGA A LISTA LOCAL SE HOUVER
            string lista = FentaNia.Helpers.UtilSQLite.GetObjeto("listaMDFe");
            List<Cte> lCtes = new List<Cte>();
            if (lista != null)
            {
                lCtes = FentaNia.Dicionarios.DicionariosCurrent.GetListaMDFe();
            }

            //ADD O NOVO CTE
            lCtes.Add(cte);

            //SALVA A LISTA LOCAL
            FentaNia.Dicionarios.DicionariosCurrent.SetListaMDFe(lCtes);

            // Gives each record a temporary negative id so the context treats them as new,
            // distinct entities: three pending records get -1, -2 and -3.
            int i = -1;

            foreach (Cte a in lCtes)
            {
                a.idCte = i;
                dc.Ctes.Add(a);
                i--;
            }

            dc.SubmitChanges(SaveOk, null);
        }

        /// <summary>
        /// Submit callback. It clears the busy indicator, then either shows the validation errors
        /// and keeps the pending list, or clears the list, locks the form and enables only
        /// printing.
        /// </summary>
        private void SaveOk(SubmitOperation lo)
        {
            this.busy.IsBusy = false;

            // Mark the error as handled so it does not get thrown
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                String mensa = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);

                MessageBox.Show("DIFICULDADE AO SALVAR MDFe\n\nERRO: " + mensa);
            }
            else
            {
                FentaNia.Dicionarios.DicionariosCurrent.RemoveListaMDFe();
                btnAutorizar_n_.IsEnabled = false;
                btnConsultar_n_.IsEnabled = false;
                btnImprimir_n_.IsEnabled = true;
                FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, false);
            }


        }

        #endregion

        #region Certificado Digital

        /// <summary>
        /// Loads a certificate only when none is held, which keeps the company's stored certificate
        /// and password.
        /// </summary>
        public void SelecionaCertificadoDigital()
        {
            if (_certificado == null)
            {
                SelecionaCertificadoDigitalAcao();
            }
        }

        /// <summary>
        /// Replaces the held certificate with the obtained bytes and clears the password.
        /// </summary>
        public void SelecionaCertificadoDigitalAcao()
        {
            byte[] CertificadoDigitalByte = FentaNia.Helpers.Util.ObterCertificadoDigital();
            _certificado = CertificadoDigitalByte;

            senhaCertificado = null;
        }

        #endregion

        #region Assinar XML

        /// <summary>
        /// Signs through NFeUtil and turns any exception, or an empty result, into a line appended
        /// to erros, returning an empty string in that case.
        /// </summary>
        public static String AssinarXML(byte[] certificado, String senhaCertificado, String itemXML, string chaveAcesso, ref String erros)
        {
            var xmlAssinado = "";
            try
            {
                xmlAssinado = FenmeLix.NFeUtil.AssinarXML(certificado, senhaCertificado, itemXML, chaveAcesso);

                if (String.IsNullOrEmpty(xmlAssinado))
                {
                    throw new Exception("Não foi possível assinar o XML");
                }

            }
            catch (Exception e)
            {
                erros += "NF-e" + chaveAcesso + "\n" + e.Message + "\n\n";
            }

            return xmlAssinado;
        }

        #endregion

        #endregion

        /// <summary>
        /// Queries only when a transmission has stored a receipt.
        /// </summary>
        private void btnConsultar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(recibo))
            {
                MessageBox.Show("NÃO HÁ RECIBOS PARA SEREM CONSULTADOS");
                return;
            }
            else Consultar();
        }


        /// <summary>
        /// Passes action 1 and no path to the DAMDFE generation.
        /// </summary>
        private void btnImprimir_Click(object sender, RoutedEventArgs e)
        {
            ExportarPDF(1);
        }

        /// <summary>
        /// Produces the DAMDFE for the record in `cte`. The file name joins the number, up to 20
        /// characters of the recipient name with \, /, * and # removed, and four fraction-of-second
        /// digits; a recipient "LOJA CENTRO" on number 15 gives "MDFe_15_LOJA_CENTRO_1234.PDF"
        /// after spaces become underscores.
        /// </summary>
        private void ExportarPDF(int acao, String caminho = null)
        {

            #region preenche Lista



            List<String> listaXml = new List<String>();

            List<bool> listaControleCancelamento = new List<bool>();

            string ss = "MDFe_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";

            var a = cte;


            String nome = "";

            if (a.Pessoa1 != null)
            {
                nome = a.Pessoa1.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
            }
            else
                if (a.idPessoaDestinatario.HasValue)
                {
                    FentaNia.Dicionarios.PessoasCadastradas p = new FentaNia.Dicionarios.PessoasCadastradas();
                    var pes = p.BuscaPessoaByIdLocal(a.idPessoaDestinatario);

                    if (pes != null)
                    {
                        nome = pes.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                    }
                    else nome = a.idPessoaDestinatario.Value.ToString();

                }
                else nome = "CONSUMIDOR";

            if (nome.Length > 20)
            {
                nome = nome.Substring(0, 20);
            }

            ss = "MDFe_" + a.numero.ToString() + "_" + nome + "_" + DateTime.Now.ToString("ffff") + ".PDF";

            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            bool controle = true;

            string xml_ = a.xmlNota;

            listaXml.Add(xml_);

            // One cancellation flag per XML, in the same order as listaXml.
            if (a.cancelada)
            {
                listaControleCancelamento.Add(true);
            }
            else
            {
                listaControleCancelamento.Add(false);
            }

            // The logo is sent only when the current company is the record's emitter; with no
            // current company, controle stays true.
            if (emp != null)
            {
                if (emp.idEmpresa != cte.idPessoaEmitente)
                {
                    controle = false;
                }
            }

            Empresas dados = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            byte[] logo = null;

            if (controle)
            {
                logo = FentaNia.Dicionarios.DicionariosCurrent.GetLogoByteEmpresaCurrent();
            }



            #endregion

            // Spaces in the file name are replaced before it is passed on with the chosen action
            // and path.
            FentaNia.Helpers.MDFe.UtilMDFe.GetDAMDFe(listaXml, listaControleCancelamento, logo, caminho, ss.Replace(" ","_"), acao);

        }

        /// <summary>
        /// Exports the stored authorized XML when there is one; otherwise it rebuilds, signs and
        /// validates the manifest and exports it without transmitting.
        /// </summary>
        private void btnXML_n___Click(object sender, RoutedEventArgs e)
        {
            if (cte != null && !string.IsNullOrEmpty(cte.xmlNota))
            {
                ExportarXMLAct(cte.xmlNota);
            }
            else TransmitirAct(true);
        }

        /// <summary>
        /// Writes the XML as "MDFe.xml" in a directory chosen by the user, replacing any file of
        /// that name; cancelling the directory choice writes nothing.
        /// </summary>
        public void ExportarXMLAct(String xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                MessageBox.Show("XML DA MDF-E NÃO LOCALIZADO!");
                return;
            }

            String caminho = "";

            // caminho is empty at this check, so the directory prompt runs on every call.
            if (string.IsNullOrEmpty(caminho))
            {
                dynamic instanciaNFE = ObterInstanciaNFE();


                caminho = instanciaNFE.SelecionaDiretorio();

                if (caminho == null)
                {
                    return;
                }
            }

            var nomeXML = "MDFe";

            String strLocalArquivo1 = string.Format("{0}//{1}.xml", caminho, nomeXML);
            System.IO.File.WriteAllText(strLocalArquivo1, xml);

            MessageBox.Show("XML EXPORTADO COM SUCESSO!");
        }

        /// <summary>
        /// Creates the automation object on the first call and caches it in the application
        /// resources under "instanciaNFE"; later calls reuse the cached instance.
        /// </summary>
        public static object ObterInstanciaNFE()
        {
            dynamic instanciaNFE = null;
            if (!Application.Current.Resources.Contains("instanciaNFE"))
            {
                instanciaNFE = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
                Application.Current.Resources.Add("instanciaNFE", instanciaNFE);
            }
            else
            {
                instanciaNFE = Application.Current.Resources["instanciaNFE"];
            }
            return instanciaNFE;
        }

        /// <summary>
        /// Appends the chosen UF to the route. Duplicates are allowed, and the list order is the
        /// order TransmitirAct writes into infPercurso.
        /// </summary>
        private void btnAddPer_Click(object sender, RoutedEventArgs e)
        {
            if (ufPerCombo.SelectedIndex == -1)
            {
                MessageBox.Show("ESCOLHA UM ESTADO/UF");
                return;
            }

            listBoxPer.Items.Add(ufPerCombo.SelectedValue);
        }

        /// <summary>
        /// Removes only the selected route entry; with no selection nothing changes.
        /// </summary>
        private void btnDelPer_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxPer.SelectedIndex < 0)
            {
                return;
            }

            listBoxPer.Items.RemoveAt(listBoxPer.SelectedIndex);
        }

    }
}
