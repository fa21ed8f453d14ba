/*
 * Edits one RPS entity. Novo or ObterRPS supplies the entity, and the Current setter pushes it
 * into the combos, person lookups and transmission grid. Edits then flow back into the entity
 * through the combo and lookup handlers. While the entity is a draft, its PropertyChanged events
 * trigger a recalculation of totals and an asynchronous duplicate-number check, and that check's
 * warning blocks validation. Saving submits the control's shared DadosContext. Authorizing chains
 * save, validation, XML generation, transmission and a second save through the autorizarAgora
 * flag. The certificate bytes and password held in fields are passed to every sign, transmit,
 * query and cancel call.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Helpers;
using System.ComponentModel;
using DraleRio.MyModels;
using SiComponentes.Controls.NFe;
using FentaNia.Erros;
using FentaNia.Dicionarios;
using System.ComponentModel.DataAnnotations;
using SiComponentes.Controls.Pessoa;
using SiComponentes.Controls.ServicosISSQN;
using SiComponentes.Controls.Municipios;


namespace SiComponentes.Controls.RPS
{
    public partial class RPSControl : UserControl
    {

        /// <summary>
        /// Backing field for Current. Novo and the person handlers write it directly, which
        /// bypasses the setter's reload of the UI.
        /// </summary>
        private DraleRio.Models.RPS _current;

        /// <summary>
        /// Assigning Current rebinds the whole form to the entity. The setter needs a non-null
        /// value, because it reads Current's properties right away.
        /// </summary>
        public DraleRio.Models.RPS Current
        {
            get { return _current; }
            set
            {
                _current = value;

                // carregando stays true until the end of the setter. Any property or lookup events
                // fired while the form is filled are then ignored by Current_PropertyChanged and
                // buscaServicoISSQ_PropertyChanged.
                carregando = true;

                // Combo indices are stored values minus one. For example, naturezaOperacao 1
                // selects index 0, and the SelectionChanged handler writes index 0 + 1 back as 1,
                // so the value is unchanged.
                if (Current.naturezaOperacao != null) comboNaturezaOperacao.SelectedIndex = (int)Current.naturezaOperacao - 1;
                if (Current.regimeEspecialTributacao != null) comboRegimeEspTrib.SelectedIndex = (int)Current.regimeEspecialTributacao - 1;
                if (Current.tipo != null) comboTipo.SelectedIndex = (int)Current.tipo - 1;
                if (Current.codigoServico != null) buscaServicoISSQ.CodigoServicosISSQN = (int)Current.codigoServico;
                // This selects the CNAE entry whose IdInfo matches. If the CNAE list has not been
                // loaded yet, Items is empty and nothing is selected; VerificarCarregados repeats
                // the same search once the list arrives.
                if (Current.cnae != null)
                {
                    var i = 0;
                    foreach (ListaDado item in comboCNAE.Items)
                    {
                        if (item.IdInfo == Current.cnae) comboCNAE.SelectedIndex = i;
                        i++;
                    }
                }

                this.DataContext = _current;

                // The transmission grid shows the newest transmission first, ordered by
                // idTransmiteRPS in descending order.
                dataGrid4.ItemsSource = Current.TransmiteRPS.OrderByDescending(it => it.idTransmiteRPS);

                // Removing the handler before adding it keeps one subscription when the same
                // entity is assigned again. Novo, for example, sets _current and then Current with
                // the same object.
                Current.PropertyChanged -= Current_PropertyChanged;
                Current.PropertyChanged += Current_PropertyChanged;

                buscaPessoaAutoCompleteControl1.IdPessoa = Current.idPessoaEmitente;
                buscaPessoaAutoCompleteControl2.IdPessoa = Current.idPessoaDestinatario;

                // A null intermediary maps to 0, the lookup's value for no selection.
                buscaPessoaAutoCompleteControl3.IdPessoa = Current.idPessoaIntermediaria == null ? 0 : (int)Current.idPessoaIntermediaria;

                // A non-draft entity (rascunho false) is shown read-only.
                if (Current.rascunho == false) DesativarControles();

                // When tipoAmbiente is 2, a warning is shown that the note has no fiscal value.
                // Other values leave the text as it was.
                if (Current.tipoAmbiente == 2)
                {
                    textBlockHomolog.Text = "ATENÇÃO NOTA EM AMBIENTE DE HOMOLOGAÇÃO! SEM VALOR FISCAL!";
                }

                carregando = false;
            }
        }

        /// <summary>
        /// carregando is true only while the Current setter runs. Handlers check it to skip
        /// reacting to their own loading.
        /// </summary>
        bool carregando = false;

        /// <summary>
        /// Locks the form after the note leaves draft state. The data grids and the txt1 to txt16
        /// fields become read-only, and the authorize button is hidden. The cancel button is
        /// offered only for a note that is not already cancelled.
        /// </summary>
        private void DesativarControles()
        {
            ManipulaEntradaDados.AtivaDesativa(gridEmitente.Children, false);
            ManipulaEntradaDados.AtivaDesativa(gridDestinatarioRemetente.Children, false);
            ManipulaEntradaDados.AtivaDesativa(gridTotais.Children, false);
            ManipulaEntradaDados.AtivaDesativa(gridDadosGerais.Children, false);
            ManipulaEntradaDados.AtivaDesativa(grid3.Children, false);
            ManipulaEntradaDados.AtivaDesativa(gridIntermediario.Children, false);

            hyperlinkButtonAutorizar.Visibility = System.Windows.Visibility.Collapsed;
            
            txt1.IsReadOnly = true;
            txt2.IsReadOnly = true;
            txt3.IsReadOnly = true;
            txt4.IsReadOnly = true;
            txt5.IsReadOnly = true;
            txt6.IsReadOnly = true;
            txt7.IsReadOnly = true;
            txt8.IsReadOnly = true;
            txt9.IsReadOnly = true;
            txt10.IsReadOnly = true;
            txt11.IsReadOnly = true;
            txt12.IsReadOnly = true;
            txt13.IsReadOnly = true;
            txt14.IsReadOnly = true;
            txt15.IsReadOnly = true;
            txt16.IsReadOnly = true;

            if (!Current.cancelada)
            {
                hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Reacts to entity edits only for drafts outside of loading. Changes to serie, numero or
        /// emitter re-run the duplicate check. Changes to any value that feeds the totals recompute
        /// them.
        /// </summary>
        void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Current.rascunho == false || carregando) return;

            if (e.PropertyName == "serie" || e.PropertyName == "numero" || e.PropertyName == "idPessoaEmitente")
            {
                VerificarNumercaoRPS();
            }
            if (e.PropertyName == "valorServico" || e.PropertyName == "descontoCondicionado" || e.PropertyName == "descontoIncondicionado" || e.PropertyName == "aliquota" || e.PropertyName == "valorPIS" || e.PropertyName == "valorCOFINS" || e.PropertyName == "valorINSS" || e.PropertyName == "valorCSLL" || e.PropertyName == "valorIR" || e.PropertyName == "outrasRetencoes" || e.PropertyName == "valorDeducoes")
            {
                CalcularTotais();
            }
            
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            CalcularTotais();
        }

        /// <summary>
        /// Derives the calculation base, net value and ISSQN from the entity's amounts, counting
        /// null components as zero. Example: service 1000, unconditional discount 50, deductions
        /// 100, PIS 6.5, COFINS 30, conditional discount 10, rate 5. The base is 1000 - 50 - 100 =
        /// 850. The net value is (1000 - 50) - 36.5 - 10 = 903.5. The ISSQN is 850 * 5/100 = 42.5.
        /// </summary>
        private void CalcularTotais()
        {
            int valtaxa = 100;

            // This value is overwritten below by baseClc, so the stored base always excludes the
            // unconditional discount and the deductions.
            Current.baseCalculo = Current.valorServico;

            // Retentions reduce only the net value, never the tax base.
            var retencoes = (Current.valorPIS ?? 0) + (Current.valorCOFINS ?? 0) + (Current.valorINSS ?? 0) + (Current.valorIR ?? 0) + (Current.valorCSLL ?? 0) + (Current.outrasRetencoes ?? 0);
            var baseClc = Current.valorServico - (Current.descontoIncondicionado ?? 0) - (Current.valorDeducoes ?? 0);

            Current.baseCalculo = baseClc;

            Current.valorLiguido = ((Current.valorServico - (Current.descontoIncondicionado ?? 0)) - retencoes) - (Current.descontoCondicionado ?? 0);

            // The rate is a percentage, so it is divided by valtaxa (100). A null aliquota yields
            // a null valorISSQN through lifted decimal arithmetic.
            Current.valorISSQN = baseClc * (Current.aliquota / (decimal)valtaxa);

        }

        /// <summary>
        /// Starts an asynchronous check for another RPS with the same series, number and emitter. A
        /// null series or number is sent as 0, and the entity's own idRPS is passed along. The
        /// check uses a fresh DadosContext, so the result is not loaded into the context that this
        /// form submits.
        /// </summary>
        public void VerificarNumercaoRPS()
        {
           
            // The warning is cleared now, so a stale message does not stay up while the query
            // runs.
            this.textBlockAviso.Text = "";

            ZenviRix.Services.DadosContext contexto = new DadosContext();

            var loadOp = contexto.Load(contexto.GetRPSUnicaQuery(Current.serie ?? 0, Current.numero ?? 0, Current.idPessoaEmitente, Current.idRPS));
            loadOp.Completed += new EventHandler(LoadRPSUnicaCompleto);

        }

        /// <summary>
        /// On error, the failure is marked as handled so it is not raised, and the warning stays
        /// empty. If any entity comes back, the duplicate message is set. ValidarRPS later refuses
        /// to continue while this text is present.
        /// </summary>
        void LoadRPSUnicaCompleto(object sender, EventArgs e)
        {
            if ((sender as LoadOperation<DraleRio.Models.RPS>).HasError)
            {
                (sender as LoadOperation<DraleRio.Models.RPS>).MarkErrorAsHandled();
            }

            this.textBlockAviso.Text = "";
            var entities = (sender as LoadOperation<DraleRio.Models.RPS>).Entities;

            // A single match is enough, so the loop stops at the first one.
            foreach (DraleRio.Models.RPS item in entities)
            {
                this.textBlockAviso.Text = "Já existe uma nota com série, número e emitente informados.";
                return;
            }

        }


        /// <summary>
        /// SetMunicipio copies the municipality code only while this is true.
        /// </summary>
        private bool SetsConcluido { get; set; }

        /// <summary>
        /// The shared context that tracks the edited entity. Novo adds to it, ObterRPS loads into
        /// it, and Salvar submits it.
        /// </summary>
        ZenviRix.Services.DadosContext contexto;

        public RPSControl()
        {
            InitializeComponent();

            hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;

            contexto = new DadosContext();

            textBlockAviso.Text = "";

            // The handler is subscribed before GetTodosUF is called, so a "Pronto" notification
            // raised during loading is not missed.
            ufCad.PropertyChanged += new PropertyChangedEventHandler(ufCad_PropertyChanged);

            ufCad.GetTodosUF();

        }

        /// <summary>
        /// Each "Pronto" notification counts one loaded dictionary, and then the count is checked.
        /// </summary>
        void ufCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                dicCarregados++;
                VerificarCarregados();
            }
        }

        int dicCarregados = 0;

        FentaNia.Dicionarios.UFCadastrados ufCad = new UFCadastrados(false);

        /// <summary>
        /// With at least one dictionary ready, this binds the UF and CNAE lists. It then reselects
        /// the entity's CNAE, covering the case where Current was assigned before the list existed.
        /// </summary>
        void VerificarCarregados()
        {
            if (dicCarregados >= 1)
            {
                comboBoxUF.ItemsSource = ufCad.ListaTodosUF;

                comboCNAE.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetCNAE();

                if (Current != null && Current.cnae != null)
                {
                    var i = 0;
                    foreach (ListaDado item in comboCNAE.Items)
                    {
                        if (item.IdInfo == Current.cnae) comboCNAE.SelectedIndex = i;
                        i++;
                    }
                }
                
            }
        }

        /// <summary>
        /// Loads an RPS by id into the shared context, so later SubmitChanges calls persist edits
        /// to it.
        /// </summary>
        public void ObterRPS(string id)
        {
            var loadOp = contexto.Load(contexto.GetRPSByIdQuery(id));
            loadOp.Completed += new EventHandler(LoadOK);
        }

        /// <summary>
        /// A load error is shown to the user. Otherwise each returned entity is assigned to
        /// Current, so if several came back the last one would stay.
        /// </summary>
        void LoadOK(object sender, EventArgs e)
        {
            if ((sender as LoadOperation<DraleRio.Models.RPS>).HasError)
            {
                (sender as LoadOperation<DraleRio.Models.RPS>).MarkErrorAsHandled();

                MessageBox.Show("Dificuldade ao obter nota\n\nERRO: " + (sender as LoadOperation<DraleRio.Models.RPS>).Error.Message);
            }
            else
            {
                var entities = (sender as LoadOperation<DraleRio.Models.RPS>).Entities;

                foreach (DraleRio.Models.RPS item in entities)
                {

                    Current = item;
                }
            }

        }

        /// <summary>
        /// Starts a new draft RPS. Defaults are set, the emitter's company data is copied in, and
        /// the entity is registered in the context for insertion. The next number is then
        /// requested.
        /// </summary>
        public void Novo()
        {
            DraleRio.Models.RPS novaEntidade = new DraleRio.Models.RPS();

            // idu is built from the current time in the pattern year, month, day, four
            // fraction-of-second digits, seconds, minutes and hour, which gives 16 digits.
            novaEntidade.idu = DateTime.Now.ToString("yyMMddffffssmmHH");

            novaEntidade.idStatusRPS = 1;
            novaEntidade.tipo = 1;

            novaEntidade.rascunho = true;

            novaEntidade.naturezaOperacao = 1;
            novaEntidade.idNaturezaOperacaoRPS = 1;
            novaEntidade.dataEmissao = System.DateTime.Now;

            // _current is set before the company data is applied. Any handler reached while the
            // emitter lookup is filled then finds the new entity.
            _current = novaEntidade;

            // Adding the entity here makes the next SubmitChanges insert it.
            contexto.RPS.Add(novaEntidade);

            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            // Without a current company, the draft keeps only the defaults above.
            if (empresa != null)
            {
                // An exception while reading the company or its Pessoa is shown in a message box.
                // The draft is still assigned afterward.
                try
                {
                    novaEntidade.tipoAmbiente = empresa.tipoAmbienteNFe;

                    // A company whose codigoRegimeTributario is 3 gets special regime 1. Every
                    // other company gets 6.
                    if (empresa.Pessoa.codigoRegimeTributario == 3)
                    {
                        novaEntidade.regimeEspecialTributacao = 1;
                    }
                    else
                    {
                        novaEntidade.regimeEspecialTributacao = 6;//nao se aplica
                    }


                    novaEntidade.cnae = empresa.Pessoa.cnaeFiscal;
                    novaEntidade.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
                    novaEntidade.idPessoaEmitente = empresa.idEmpresa;
                    buscaPessoaAutoCompleteControl1.IdPessoa = empresa.idEmpresa;
                    infoPessoaEmitenteControl.PessoaCurrent = empresa.Pessoa;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // A new note has no transmissions yet, so their grid is hidden.
            gridTransmissoes.Visibility = Visibility.Collapsed;

            Current = novaEntidade;

            // This runs after Current is set, because the query reads Current.serie and the
            // emitter. The returned number sets numero, and for a draft that change also triggers
            // the duplicate check.
            GetProximoNumeroRPS();

        }

        private void hyperlinkButtonExportar_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void hyperlinkButtonCancelarNota_Click(object sender, RoutedEventArgs e)
        {
            CancelarRPS();
        }

        /// <summary>
        /// Sends the cancellation with the held certificate, then saves the entity's resulting
        /// state.
        /// </summary>
        private void CancelarRPS()
        {
            RPSAcoes.CancelarNFSe(_certificado, _senhaCertificado, Current);
            Salvar();
        }

        private void hyperlinkButtonSelecaoCertificado_Click(object sender, RoutedEventArgs e)
        {
            SelecionaCertificadoDigitalAcao();
        }

        /// <summary>
        /// Takes certificate bytes from Util.ObterCertificadoDigital and clears any stored
        /// password, so the password always belongs to the chosen certificate.
        /// </summary>
        public void SelecionaCertificadoDigitalAcao()
        {
            byte[] certificado = Util.ObterCertificadoDigital();

            _certificado = certificado;
            _senhaCertificado = null;
        }

        /// <summary>
        /// Closing handler for a password dialog. Cancelling or closing without a result discards
        /// both the certificate and the password. Confirming stores the typed password.
        /// </summary>
        void tela_Closed2(object sender, EventArgs e)
        {
            var tela = sender as SenhaCertificadoWindow;
            if (tela.DialogResult == null || tela.DialogResult.Value == false)
            {

                MessageBox.Show("Certificado Digital não será usado");
                _certificado = null;
                _senhaCertificado = null;
            }
            else
            {
                _senhaCertificado = tela.Senha;
            }
        }

        /// <summary>
        /// Prompts for a certificate only when none is held.
        /// </summary>
        public void SelecionaCertificadoDigital()
        {
            if (_certificado == null)
            {
                SelecionaCertificadoDigitalAcao();
            }
        }

        private byte[] _certificado;
        private string _senhaCertificado;


        private void hyperlinkButtonValidar_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Checks the draft and, if every check passes, regenerates xmlRPS from the entity. It
        /// returns false after showing either the duplicate warning or the list of collected
        /// messages.
        /// </summary>
        private bool ValidarRPS()
        {
            var erros = "";

            // A pending duplicate-number warning stops validation before any other check.
            if (!string.IsNullOrEmpty(this.textBlockAviso.Text))
            {
                MessageBox.Show(this.textBlockAviso.Text);
                return false;
            }


            // The operation nature is forced to 1 here, so the check on it below always passes.
            Current.idNaturezaOperacaoRPS = 1;

            if (Current.serie == null)
            {
                erros += "Informe o numero da Série\n";
            }

            if (Current.numero == null)
            {
                erros += "Informe o numero da RPS\n";
            }

            if (Current.valorServico <= 0)
                erros += "Informe o valor do Serviço\n";

            if (Current.aliquota == null || (Current.aliquota < 0))
                erros += "Informe o valor do Serviço\n";

            if (Current.codigoServico == null || Current.codigoServicoTributado == null)
                erros += "Informe um Serviço\n";

            if (string.IsNullOrEmpty(Current.descriminacao))
                erros += "Informe a Detalhamento do Serviço\n";

            if (Current.idNaturezaOperacaoRPS <= 0)
                erros += "Informe a natureza da operação.\n";

            if (string.IsNullOrEmpty(Current.codigoMunicipio))
                erros += "Informe o UF/Estado e o Município/Cidade.\n";

            // Emitter and recipient are looked up in the local people dictionary by id. An id that
            // is not found counts as not informed.
            var dc = new FentaNia.Dicionarios.PessoasCadastradas();
            var emitente = dc.BuscaPessoaByIdLocal(Current.idPessoaEmitente);
            if (emitente == null)
                erros += "Informe o Emitente.\n";

            if (emitente != null && emitente.PessoaJuridica != null && string.IsNullOrEmpty(emitente.PessoaJuridica.inscricaoMunicipal))
                erros += "Emitente precisa ter inscrição municipal.\n";

            var dest = dc.BuscaPessoaByIdLocal(Current.idPessoaDestinatario);
            if (dest == null)
            {
                erros += "Selecione um cliente.\n";
            }
            else
            {
                if (dest != null)
                {
                    if (string.IsNullOrEmpty(dest.nome))
                        erros += "Cliente informado não tem um nome.\n";
                }

                // The document check follows the person type. An individual needs a nonzero CPF, a
                // company a nonzero CNPJ. A person with neither record passes this check.
                if (dest.PessoaFisica != null)
                {
                    if (dest.PessoaFisica.cpf == 0)
                        erros += "Cliente informado não tem CPF.\n";
                }
                else if (dest.PessoaJuridica != null)
                {
                    if (dest.PessoaJuridica.cnpj == 0)
                        erros += "Cliente informado não tem CNPJ.\n";
                }



            }
            if (erros != string.Empty)
            {
                MessageBox.Show(erros);
                return false;
            }

            // The XML is built only after validation succeeds, so xmlRPS reflects the validated
            // values.
            var xmlRPS = RPSUtil.GerarXML_NFSe(Current);
            Current.xmlRPS = xmlRPS;

            return true;
        }
        /// <summary>
        /// Signing requires a valid draft. It asks for a certificate only if none is held, then
        /// signs Current.
        /// </summary>
        private bool AssinarRPS()
        {
            if (!ValidarRPS()) return false;
            SelecionaCertificadoDigital();
            FentaNia.Helpers.RPSAcoes.AssinarNota(_certificado, _senhaCertificado, Current);

            return true;
        }

        private void hyperlinkButtonAssinar_Click(object sender, RoutedEventArgs e)
        {
            AssinarRPS();
        }

        private void hyperlinkButtonConsultar_Click(object sender, RoutedEventArgs e)
        {
            ConsularRPS();
        }

        /// <summary>
        /// Queries a transmission with the held certificate. With exactly one transmission, that
        /// row is selected automatically; otherwise the user must pick one.
        /// </summary>
        private void ConsularRPS()
        {
            if (_certificado == null)
            {
                SelecionaCertificadoDigitalAcao();
            }

            if (Current.TransmiteRPS.Count == 1)
            {
                dataGrid4.SelectedIndex = 0;
            }

            var transmite = dataGrid4.SelectedItem as DraleRio.Models.TransmiteRPS;
            if (transmite == null) { MessageBox.Show("Selecione um item de transmissão, para poder consultar"); return; }

            FentaNia.Helpers.RPSAcoes.ConsultarRPS(_certificado, _senhaCertificado, Current, transmite);

            // The query may clear rascunho on the entity. If so, the form is locked before saving.
            if (Current.rascunho == false)
            {
                DesativarControles();
            }

            Salvar();
        }

        private void hyperlinkButtonConsultarSituacao_Click(object sender, RoutedEventArgs e)
        {
            ConsularSituacaoRPS();
        }

        /// <summary>
        /// Like ConsularRPS, but it asks for the situation. It uses whatever certificate is held,
        /// and it neither locks the form nor saves.
        /// </summary>
        private void ConsularSituacaoRPS()
        {

            if (Current.TransmiteRPS.Count == 1)
            {
                dataGrid4.SelectedIndex = 0;
            }

            var transmite = dataGrid4.SelectedItem as DraleRio.Models.TransmiteRPS;
            if (transmite == null) { MessageBox.Show("Selecione um item de transmissão, para poder consultar"); return; }

            FentaNia.Helpers.RPSAcoes.ConsultarSituacaoRPS(_certificado, _senhaCertificado, Current, transmite);
            
        }

        private void hyperlinkButtonConsultarNota_Click(object sender, RoutedEventArgs e)
        {
            ConsularNota();
        }

        private void ConsularNota()
        {
            FentaNia.Helpers.RPSAcoes.ConsultarNFSe(_certificado, _senhaCertificado, Current);
        }

        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Stamps the current user's name on the entity and submits every pending change in the
        /// shared context. Submission is refused with a message while the emitter or recipient id
        /// is not positive. The result arrives later in SaveOk.
        /// </summary>
        private void Salvar()
        {
            txtAviso.Text = "";

            var usuario = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null)
            {
                Current.usuario = usuario.Nome;
            }

            if (Current.idPessoaEmitente <= 0)
            {
                MessageBox.Show("DEFINA O EMITENTE ANTES DE SALVAR");
                return;
            }
            if (Current.idPessoaDestinatario <= 0)
            {
                MessageBox.Show("DEFINA O DESTINATÁRIO ANTES DE SALVAR");
                return;
            }

            contexto.SubmitChanges(SaveOk, null);

        }

        /// <summary>
        /// On failure, the error is marked as handled and shown to the user. On success, the save
        /// time is shown. If an authorization was requested, the flag is cleared first so that the
        /// save made inside TransmitirRPS does not authorize again.
        /// </summary>
        void SaveOk(SubmitOperation lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                MessageBox.Show("Dificuldade ao Salvar Dados\n\nERRO: " + lo.Error.Message);
                return;
            }

            txtAviso.Text = "NOTA SALVA! " + DateTime.Now.ToString("HH:mm:ss");

            if (autorizarAgora)
            {
                autorizarAgora = false;
                Autorizar();
            }

        }

        /// <summary>
        /// After confirmation, this starts a save and sets autorizarAgora. SubmitChanges completes
        /// asynchronously, so SaveOk sees the flag when the save ends.
        /// </summary>
        private void hyperlinkButtonAutorizar_Click(object sender, RoutedEventArgs e)
        {
            if (_certificado == null)
            {
                SelecionaCertificadoDigitalAcao();
            }

            if (MessageBox.Show("DESEJA ENVIAR A NOTA AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                Salvar();
                autorizarAgora = true;
            }
        }

        bool autorizarAgora = false;

        /// <summary>
        /// Authorization validates first. A failed validation leaves the note untransmitted and the
        /// transmissions grid as it was.
        /// </summary>
        private void Autorizar()
        {
            if (!ValidarRPS()) return;

            TransmitirRPS();
            gridTransmissoes.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Transmits the note. A non-empty reply hides the authorize button. The grid is then
        /// rebound so a new transmission shows, and the entity is saved.
        /// </summary>
        private void TransmitirRPS()
        {
            var xmlRet = FentaNia.Helpers.RPSAcoes.TransmitirRPS(_certificado, _senhaCertificado, Current);

            if (!string.IsNullOrEmpty(xmlRet))
            {
                hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
            }

            // Clearing ItemsSource before assigning a freshly ordered sequence makes the grid
            // reread the transmission list, with the newest first.
            dataGrid4.ItemsSource = null;
            dataGrid4.ItemsSource = Current.TransmiteRPS.OrderByDescending(it => it.idTransmiteRPS);

            Salvar();
        }

        #region Carregar Info Pessoa
        
        /// <summary>
        /// The selected UF value restricts the municipality lookup.
        /// </summary>
        private void comboBoxUF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxUF.SelectedItem != null)
            {
                buscaMunicipiosAutoCompleteControl1.Uf = comboBoxUF.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Opens the simplified person registration. When it closes with OK and a person, that
        /// person becomes the recipient through the lookup.
        /// </summary>
        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            CadPessoaSimplificadoWindow tela = new CadPessoaSimplificadoWindow();
            tela.Closed += new EventHandler(pTelaNovaPessoa_Closed);
            tela.Show();
        }

        void pTelaNovaPessoa_Closed(object sender, EventArgs e)
        {
            var tela = sender as CadPessoaSimplificadoWindow;
            if (tela.DialogResult != null && tela.DialogResult.Value == true)
            {
                if (tela.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl2.IdPessoa = tela.Pessoa.idPessoa;
                }
            }
        }


        #endregion

        #region Número

        /// <summary>
        /// Asks the server for the next RPS number for the current series and emitter, with a null
        /// series sent as 0. A separate context is used so nothing extra enters the shared one.
        /// </summary>
        internal void GetProximoNumeroRPS()
        {
            ZenviRix.Services.DadosContext contexto = new DadosContext();

            var loadOp = contexto.Load(contexto.GetProximoNumeroRPSQuery(Current.serie ?? 0, Current.idPessoaEmitente));
            loadOp.Completed += new EventHandler(LoadProximoNumeroCompleto);

        }

        /// <summary>
        /// Errors are logged locally and marked as handled, leaving numero unchanged. Each returned
        /// item's Valor is converted to an int and stored, so the last item wins.
        /// </summary>
        void LoadProximoNumeroCompleto(object sender, EventArgs e)
        {
            if ((sender as LoadOperation<DraleRio.MyModels.ListaDado>).HasError)
            {
                TrataErros.GravaErroLocal((sender as LoadOperation<DraleRio.MyModels.ListaDado>).Error);
                (sender as LoadOperation<DraleRio.MyModels.ListaDado>).MarkErrorAsHandled();
                return;
            }


            var entities = (sender as LoadOperation<DraleRio.MyModels.ListaDado>).Entities;

            foreach (DraleRio.MyModels.ListaDado item in entities)
            {
                Current.numero = Convert.ToInt32(item.Valor);
            }

        }

        #endregion

        #region Pessoas
        private void buscaPessoaAutoCompleteControl1_PropertyChanged_1(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                SelecionaEmitente();
            }
        }

        /// <summary>
        /// Applies the emitter chosen in lookup 1. A person with company data brings in series, XML
        /// version, certificate, password, UF and municipality. A person without it clears them,
        /// and series becomes 0. Having no selection sets the emitter id to 0.
        /// </summary>
        public void SelecionaEmitente()
        {
            DraleRio.Models.Pessoa Novo = buscaPessoaAutoCompleteControl1.Current;

            if (Novo != null)
            {
                _current.idPessoaEmitente = Novo.idPessoa;

                infoPessoaEmitenteControl.PessoaCurrent = Novo;

                if (Novo.Empresas != null)
                {
                    Current.serie = Novo.Empresas.serieNFE;
                    Current.xmlRPS = Novo.Empresas.versaoXMLNFe;
                    _certificado = Novo.Empresas.certificadoDigital;
                    _senhaCertificado = Novo.Empresas.senhaCertificado;
                    comboBoxUF.SelectedValue = Novo.Empresas.Pessoa.codigoUF;
                    buscaMunicipiosAutoCompleteControl1.Uf = Novo.Empresas.Pessoa.codigoUF;
                    buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = Novo.Empresas.Pessoa.codigoMunicipio;
                    Current.codigoMunicipio = Novo.Empresas.Pessoa.codigoMunicipio;
                }
                else
                {
                    Current.serie = 0;
                    Current.codigoMunicipio = null;
                    Current.xmlRPS = null;
                    _certificado = null;
                    _senhaCertificado = null;
                }
            }
            else
            {
                _current.idPessoaEmitente = 0;
                infoPessoaEmitenteControl.PessoaCurrent = null;
            }
        }

        private void buscaPessoaAutoCompleteControl2_PropertyChanged_1(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {

                SelecionaDestinatario();
            }
        }

        /// <summary>
        /// Applies the recipient chosen in lookup 2. An empty selection stores 0, which Salvar
        /// rejects.
        /// </summary>
        void SelecionaDestinatario()
        {
            DraleRio.Models.Pessoa Novo = buscaPessoaAutoCompleteControl2.Current;

            if (Novo != null)
            {
                _current.idPessoaDestinatario = Novo.idPessoa;

                infoPessoaDestinatarioControl.PessoaCurrent = Novo;
            }
            else
            {
                _current.idPessoaDestinatario = 0;
                infoPessoaDestinatarioControl.PessoaCurrent = null;
            }
        }
        #endregion

        #region Buscas
        private void buscaMunicipiosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Municipios")
            {
                SetMunicipio(buscaMunicipiosAutoCompleteControl1.Current);
            }
        }
        

        /// <summary>
        /// When a service is picked on a draft outside of loading, this copies its code, value,
        /// rate and description into the entity. Null value or rate become 0. On a draft, the value
        /// and rate changes reach Current_PropertyChanged and recompute the totals.
        /// </summary>
        private void buscaServicoISSQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {

                if (Current.rascunho == false || carregando) { return; }

                if (this.buscaServicoISSQ.Current != null)
                {
                    // A service whose codigo is empty changes nothing.
                    if (!string.IsNullOrEmpty(this.buscaServicoISSQ.Current.codigo))
                    {
                        var model = this.buscaServicoISSQ.Current;

                        Current.codigoServico = model.codigoServicosISSQN;
                        Current.codigoServicoTributado = model.codigoServicosISSQN;
                        Current.valorServico = model.valor ?? 0;
                        Current.aliquota = model.aliquota ?? 0;
                        Current.descriminacao = model.descricaoServico;

                    }
                }
                else
                {
                    Current.codigoServico = null;
                    Current.codigoServicoTributado = null;
                    Current.valorServico = 0;
                    Current.aliquota = 0;
                    Current.descriminacao = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Writes the municipality code only while SetsConcluido is true. A null municipality
        /// clears the code.
        /// </summary>
        private void SetMunicipio(object municipio)
        {
            if (SetsConcluido)
                _current.codigoMunicipio = municipio == null ? null : ((DraleRio.Models.Municipios)municipio).codigoMunicipio;
        }



        /// <summary>
        /// Stores the selected index plus one. Having no selection stores null, mirroring the
        /// setter's minus-one mapping.
        /// </summary>
        private void comboTipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboTipo.SelectedItem == null)
            {
                Current.tipo = null;
            }
            else
            {
                Current.tipo = this.comboTipo.SelectedIndex + 1;
            }
        }

        private void comboRegimeEspTrib_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboRegimeEspTrib.SelectedItem == null)
            {
                Current.regimeEspecialTributacao = null;
            }
            else
            {
                Current.regimeEspecialTributacao = this.comboRegimeEspTrib.SelectedIndex + 1;
            }
        }

        private void comboNaturezaOperacao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboNaturezaOperacao.SelectedItem == null)
            {
                Current.naturezaOperacao = null;
            }
            else
            {
                Current.naturezaOperacao = this.comboNaturezaOperacao.SelectedIndex + 1;
            }
        }
        /// <summary>
        /// Stores the IdInfo of the chosen CNAE entry, or null when nothing is selected.
        /// </summary>
        private void comboCNAE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboCNAE.SelectedItem == null)
            {
                Current.cnae = null;
            }
            else
            {
                var it = this.comboCNAE.SelectedItem as ListaDado;
                Current.cnae = it.IdInfo;
                
            }
        }

        private void buscaPessoaAutoCompleteControl3_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                SelecionaIntermediario();
            }
        }

        /// <summary>
        /// Applies the intermediary from lookup 3. A chosen person stores their id and shows their
        /// details.
        /// </summary>
        private void SelecionaIntermediario()
        {
            DraleRio.Models.Pessoa Novo = buscaPessoaAutoCompleteControl3.Current;

            if (Novo != null)
            {
                _current.idPessoaIntermediaria = Novo.idPessoa;

                infoPessoaIntermediarioControl.PessoaCurrent = Novo;
            }
            else
            {
                // Sem intermediário o campo fica nulo, como o RPSUtil e o servidor o leem.
                _current.idPessoaIntermediaria = null;
                infoPessoaIntermediarioControl.PessoaCurrent = null;
            }

        }

        private void hlProximo_Click(object sender, RoutedEventArgs e)
        {
            GetProximoNumeroRPS();
        }

        /// <summary>
        /// Clears the special regime. Setting the index to -1 raises the combo handler, which
        /// stores null, and the explicit null covers the case where the selection was already
        /// empty.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            comboRegimeEspTrib.SelectedIndex = -1;
            Current.regimeEspecialTributacao =null;
        }

        /// <summary>
        /// Presets the recipient and service code 1. It then sets the service value to tot,
        /// assigned last so it replaces any value copied in if the service handler runs during the
        /// assignment above.
        /// </summary>
        internal void SetarValores(int idP, decimal tot)
        {
            buscaPessoaAutoCompleteControl2.IdPessoa = idP;

            buscaServicoISSQ.CodigoServicosISSQN = 1;

            Current.valorServico = tot;
        }

    }
}
