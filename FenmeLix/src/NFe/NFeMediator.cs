/*
 * Moves data from an NFE record and its items into the NFeControl screen, and reacts when the note
 * changes. CarregaNFe fills the header controls from NfeCurrent, but only once
 * CarregamentoConcluido is true, and sets SetsConcluido when the controls are filled.
 * CarregaItemNFe fills the item panel from one ItensNFE, then refreshes the dependent tax lists.
 * _nfeCurrent_PropertyChanged routes property-change names from the note to the numbering check
 * and the status refresh. The current note, item, control and lookup lists are held in fields
 * shared by all these methods.
 */
using SiComponentes.Controls.NFe;
using SiComponentes.Controls.Pessoa;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using SiUtilVisual;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FenmeLix.NFe {
    public partial class NFeMediator : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given property name; does nothing when no one is
        /// subscribed.
        /// </summary>
        protected void OnPropertyChanged(string name) {
            // The handler is copied to a local first, so a subscriber that leaves between the null
            // check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #region Propriedades e Controls
        FormaPagamentoNFCeCadastradas tipoPagamentoCadastrados;
        UFCadastrados ufCadastrados;

        FormaPagamentoNFCeCadastradas formaPagamentoNFCeCadastradas;


        private NFeControl _userControlNFE;
        private NFE _nfeCurrent;
        private ItensNFE _itemCurrent;
        private VolumesNFE _volumeCurrent;
        public ItensNFE ItemCurrent {
            get { return _itemCurrent; }
            set { _itemCurrent = value; }
        }


        private DuplicatasNFE _duplicataCurrent;

        private byte[] _certificado;
        private string senhaCertificado;
        private ZenviRix.Services.DadosContext _contexto;


        /// <summary>
        /// Como a tela abre a nota: Nova cria uma em branco; Modificar, localizarSempre, NfeCompra, NFeECF e CCe
        /// carregam a nota pedida para editar ou ver; Cancelar, CartaCorrecao e Autorizar carregam e já iniciam
        /// a ação (EntidadesCarregadasNFe).
        /// </summary>
        public enum ModoNFe
        {
            Nova,
            Modificar,
            Cancelar,
            CartaCorrecao,
            Autorizar,
            CCe,
            localizarSempre,
            NfeCompra,
            NFeECF
        }

        private ModoNFe modo;

        public ModoNFe Modo {
            get { return modo; }
            set { modo = value; }
        }
        #endregion

        #region Método Carrega Nota
        public NFE NfeCurrent {
            get { return _nfeCurrent; }
            set { _nfeCurrent = value; }
        }

        /// <summary>
        /// Gate for CarregaNFe: while false, CarregaNFe returns at once even when NfeCurrent is
        /// set.
        /// </summary>
        private bool _carregamentoConcluido = false;
        public bool CarregamentoConcluido {
            get { return _carregamentoConcluido; }
            set { _carregamentoConcluido = value; }
        }

        /// <summary>
        /// Becomes true at the end of CarregaNFe, after the header controls have been given the
        /// note's values.
        /// </summary>
        private bool _setsConcluido = false;
        private Empresas empCurrent;
        public bool SetsConcluido {
            get { return _setsConcluido; }
            set { _setsConcluido = value; }
        }

        /// <summary>
        /// Pushes every header field of NfeCurrent into its control, builds the retrieval and
        /// delivery button captions, refreshes the status display and resolves the operator name.
        /// Controls whose source value is null are not cleared, so they keep whatever they showed
        /// before.
        /// </summary>
        public void CarregaNFe() {

            // With no note, or before loading has finished, no control is touched and
            // SetsConcluido stays unchanged.
            if (NfeCurrent == null || !CarregamentoConcluido)
                return;

            _userControlNFE.comboBoxTipoDoc.SelectedValue = NfeCurrent.idTipoDocumentoNFE;
            _userControlNFE.comboBoxTipoImp.SelectedValue = NfeCurrent.idTipoDANFE;
            _userControlNFE.comboBoxModalidadeFrete.SelectedValue = NfeCurrent.codigoModalidadeFrete;

            // The payment form combo is set only when the note has exactly one payment. With two
            // payments, for example, the combo keeps its previous value.
            if (NfeCurrent.PagamentosNFCe.Any() && NfeCurrent.PagamentosNFCe.Count == 1) {
                var pagamentoNFce = NfeCurrent.PagamentosNFCe.FirstOrDefault();
                _userControlNFE.comboBoxFormaPag.SelectedValue = pagamentoNFce.idFormaPagamentoNFCe;
            }

            _userControlNFE.comboBoxFormaEmi.SelectedValue = NfeCurrent.idFormaEmissaoNFE;
            _userControlNFE.comboBoxFinalidadeEmi.SelectedValue = NfeCurrent.idFinalidadeNotaNFE;
            _userControlNFE.comboBoxUF.SelectedValue = NfeCurrent.codigoUF;
            _userControlNFE.comboBoxRegimeTributario.SelectedValue = NfeCurrent.codigoRegimeTributario;
            _userControlNFE.comboBoxDestino.SelectedValue = NfeCurrent.idDestinoNFE;
            _userControlNFE.comboBoxIdentificaPresencialNFE.SelectedValue = NfeCurrent.idIdentificaPresencialNFE;
            _userControlNFE.buscaMunicipiosAutoCompleteControl1.Uf = NfeCurrent.codigoUF;
            _userControlNFE.buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = NfeCurrent.codigoMunicipio;

            // Nullable ids are cast to int only when present. A null id leaves the autocomplete on
            // its earlier selection.
            if (NfeCurrent.idNaturezaOperacao != null)
                _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = (int)NfeCurrent.idNaturezaOperacao;

            if (NfeCurrent.idPessoaDestinatario != null)
                _userControlNFE.buscaPessoaAutoCompleteControl2.IdPessoa = (int)NfeCurrent.idPessoaDestinatario;

            if (NfeCurrent.idPessoaEmitente != null)
                _userControlNFE.buscaPessoaAutoCompleteControl1.IdPessoa = (int)NfeCurrent.idPessoaEmitente;

            if (NfeCurrent.idPessoaTransportadora != null)
                _userControlNFE.buscaPessoaAutoCompleteControl3.IdPessoa = (int)NfeCurrent.idPessoaTransportadora;

            // When the note's total is marked as manual, the total box becomes editable. Otherwise
            // the box is read-only.
            if (NfeCurrent.totalManual) {
                _userControlNFE.TOTNOTAtextBox.IsReadOnly = false;
            } else {
                _userControlNFE.TOTNOTAtextBox.IsReadOnly = true;
            }

            // A tipoAmbiente of 2 shows the homologation warning. Any other value closes a warning
            // left open by a previous note.
            if (NfeCurrent.tipoAmbiente == 2) {
                _userControlNFE.avisoControl.ExibeAviso("CUIDADO: Esta nota esta em ambiente de homologação não tendo nenhum valor fiscal", TipoMensagen.Alerta);
            } else {
                _userControlNFE.avisoControl.FecharAviso();
            }

            if (NfeCurrent.dataHora != null) {
                _userControlNFE.timePickerHora.Value = NfeCurrent.dataHora;
            }

            // Example: id 5 with docRetirada "X" gives "ENDEREÇO DE RETIRADA DEFINIDO (5 - X)".
            // When the id is null, the caption is not reset.
            if (NfeCurrent.idLocalRetiradaEmitente != null) {
                _userControlNFE.btnEndRet.Content = "ENDEREÇO DE RETIRADA DEFINIDO (" + NfeCurrent.idLocalRetiradaEmitente + " - " + NfeCurrent.docRetirada + ")";
            }

            if (NfeCurrent.idLocalEntregaDestinatario != null) {
                _userControlNFE.btnEndEnt.Content = "ENDEREÇO DE ENTREGA DEFINIDO (" + NfeCurrent.idLocalEntregaDestinatario + " - " + NfeCurrent.docEntrega + ")";
            }

            CarregaStatusNota();

            _userControlNFE.arquivoNFeControl1.Current = NfeCurrent;

            // This step writes to the note itself, not to a control: with emission form 9,
            // chaveAcesso is copied into chaveRefSis.
            if (NfeCurrent.idFormaEmissaoNFE == 9) {
                NfeCurrent.chaveRefSis = NfeCurrent.chaveAcesso;
            }

            // Set before the operator text is filled, so anything reacting to the operator box
            // already sees the flag as true.
            SetsConcluido = true;

            // Operator name order: the stored operador text, then the name of the user whose
            // idFuncionario matches idOperador, then "<id> (Indeterminado)", for example "12
            // (Indeterminado)", and "Indefinido" when there is no id.
            if (!string.IsNullOrEmpty(NfeCurrent.operador)) {
                _userControlNFE.textBoxOperador_n_.Text = NfeCurrent.operador;
            } else {
                if (NfeCurrent.idOperador != null) {
                    var usuario = usuariosCad.ListaTodosUsuario.FirstOrDefault(it => it.idFuncionario == NfeCurrent.idOperador);
                    if (usuario != null) {
                        _userControlNFE.textBoxOperador_n_.Text = usuario.Nome;
                    } else {
                        _userControlNFE.textBoxOperador_n_.Text = NfeCurrent.idOperador + " (Indeterminado)";
                    }
                } else {
                    _userControlNFE.textBoxOperador_n_.Text = "Indefinido";
                }
            }

        }

        #endregion

        #region Método Carrega Item da Nota
        /// <summary>
        /// Fills the item panel from item and refreshes the dependent tax lists. The origin radio
        /// button reads _itemCurrent rather than item, so ItemCurrent must be set (non-null) before
        /// calling. The product image query is then reloaded for item.codigoProduto.
        /// </summary>
        public void CarregaItemNFe(ItensNFE item) {

            _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.CodigoNCM = item.codigoNCM;
            _userControlNFE.itemProdNFeControl1.buscaCFOPAutoCompleteBoxControl1.CodigoCFOP = item.codigoCFOP;

            _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.SelectedValue = item.idTipoProduto;
            _userControlNFE.itemProdNFeControl1.comboBoxSituacaoPIS.SelectedValue = item.codigoSituacaoTributariaPIS;
            // Calculation types are set by SelectedIndex, so each stored number is a position in
            // the combo's list. The nullable ST and IPI types are applied only when present.
            _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex = item.tipoCalculoPIS;
            if (item.tipoCalculoPISST != null)
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPISST.SelectedIndex = (int)item.tipoCalculoPISST;

            _userControlNFE.itemProdNFeControl1.comboBoxSituacaoCOFINS.SelectedValue = item.codigoSituacaoTributariaCOFINS;
            _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex = item.tipoCalculoCOFINS;
            if (item.tipoCalculoCOFINSST != null)
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINSST.SelectedIndex = (int)item.tipoCalculoCOFINSST;

            _userControlNFE.itemProdNFeControl1.comboBoxSituacaoIPI.SelectedValue = item.idSituacaoTributariaIPI;
            if (item.tipoCalculoIPI != null)
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.SelectedIndex = (int)item.tipoCalculoIPI;

            _userControlNFE.itemProdNFeControl1.comboBoxTributacaoISSQN.SelectedValue = item.codigoTributacaoISSQN;
            if (item.codigoServicosISSQN != null)
                _userControlNFE.itemProdNFeControl1.buscaServicosISSQNAutoCompleteControl1.CodigoServicosISSQN = (int)item.codigoServicosISSQN;

            _userControlNFE.itemProdNFeControl1.comboBoxUF.SelectedValue = item.codigoUFICMS;
            _userControlNFE.itemProdNFeControl1.buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = item.codigoMunicipio;

            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxRegimeProd.SelectedValue = item.codigoRegimeTributarioProd;
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxOrigem.SelectedValue = item.idOrigemICMS;
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxSituacaoICMS.SelectedValue = item.codigoSituacaoTributariaICMS;
            // The chained assignment gives the same base-calculation modality to both ICMS combos,
            // and likewise for the ST pair below.
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.SelectedValue = _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.SelectedValue = item.codigoModalidadeBaseCalculoICMS;

            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.SelectedValue = _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST2.SelectedValue = item.codigoModalidadeBaseCalculoICMSST;

            // The ICMS ST state combo takes codigoUFICMS, the same value given to the item's UF
            // combo above.
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxUFSTICMS.SelectedValue = item.codigoUFICMS;

            // These refresh calls come after all selections above, so they run with the item's
            // values already in the combos.
            CarregaTipoProduto();
            CarregaSituacaoTributariaPIS(true);
            CarregaTipoCalculoPIS(true);
            CarregaTipoCalculoPISST(true);
            CarregaSituacaoTributariaCOFINS(true);
            CarregaTipoCalculoCOFINS(true);
            CarregaTipoCalculoCOFINSST(true);
            CarregaSituacaoTributariaIPI(true);
            CarregaTipoCalculoIPI(true);
            CarregaSituacaoTributariaICMS(true);

            // An origemCadastro of 0 checks the first radio button. Any other value checks the
            // second.
            if (_itemCurrent.origemCadastro == 0) {
                _userControlNFE.itemProdNFeControl1.radioButton1.IsChecked = true;
            } else {
                _userControlNFE.itemProdNFeControl1.radioButton2.IsChecked = true;
            }

            // The old image is cleared before the query runs, so the previous product's picture
            // does not stay visible while the new one loads.
            _userControlNFE.itemProdNFeControl1.image1.Source = null;
            // The first query parameter receives the product code, and Load then fetches that
            // product's image.
            _userControlNFE.itemProdNFeControl1.domainDataSourceImgProd.QueryParameters[0].Value = item.codigoProduto;
            _userControlNFE.itemProdNFeControl1.domainDataSourceImgProd.Load();

        }

        /// <summary>
        /// Dispatches by property name. A change to "modelo" rechecks numbering and then refreshes
        /// the status. Changes to serie, numero or the three Pessoa properties only recheck
        /// numbering. A change to idStatusNFE only refreshes the status. Every other name is
        /// ignored.
        /// </summary>
        private void _nfeCurrent_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "modelo":
                    VerificarNumercaoNFe();
                    CarregaStatusNota();
                    break;
                case "serie":
                case "numero":
                case "Pessoa":
                case "Pessoa1":
                case "Pessoa2":
                    VerificarNumercaoNFe();
                    break;
                case "idStatusNFE":
                    CarregaStatusNota();
                    break;
            }
        }
        #endregion

    }
}
