#pragma warning disable 1591

namespace DraleRio.Models
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Empresas : System.ServiceModel.DomainServices.Client.Entity
    {
        
        #region Primitive Properties
        
        /// <summary>
        /// DataMember puts this flag in the data contract, so it is serialized with the entity. The
        /// same attribute sits on every scalar in this region. A bool field starts false, so on a
        /// new instance assigning false passes through the equality guard untouched and raises
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool abrirBuscaProdSempre
        {
            // Reads return the backing field as is; only writes go through the notification and
            // validation sequence.
            get
            {
                return this._abrirBuscaProdSempre;
            }
            set
            {
                // The equality guard makes a repeated assignment free. For example, writing true
                // over a stored true skips the hooks, the notices and validation, and the entity's
                // change tracking never hears of it.
                if ((this._abrirBuscaProdSempre != value))
                {
                    // This partial hook gets the incoming value while the field still holds the
                    // old one. A partial method with no implementing declaration has its calls
                    // removed, so the hook costs nothing until a body is supplied.
                    this.OnabrirBuscaProdSempreChanging(value);
                    // Tells the Entity base that this member is about to change, so it can do its
                    // pre-change bookkeeping, such as keeping the original values for change
                    // tracking. That is why it comes before the assignment. The string must match
                    // the property name exactly, because the base class and bindings identify the
                    // member by it.
                    this.RaiseDataMemberChanging("abrirBuscaProdSempre");
                    // Runs the property's validation attributes, looked up through the name
                    // passed, against the incoming value before it is stored. This flag carries no
                    // rule besides DataMember, so there is nothing here that can reject true or
                    // false.
                    this.ValidateProperty("abrirBuscaProdSempre", value);
                    // The field changes only after the changing notice and validation. Moving the
                    // assignment earlier would let the pre-change bookkeeping run with the new
                    // value already in place.
                    this._abrirBuscaProdSempre = value;
                    // The member-changed notice lets the Entity base publish the change to
                    // PropertyChanged listeners and update the entity's modified state once the
                    // field holds the new value.
                    this.RaiseDataMemberChanged("abrirBuscaProdSempre");
                    // This partial hook runs last, when both the field and the notifications
                    // reflect the new value. Logic that must see the settled state belongs here
                    // rather than in the Changing hook.
                    this.OnabrirBuscaProdSempreChanged();
                }
            }
        }
        /// <summary>
        /// This is the only storage for the flag. Writing the field directly instead of the
        /// property would bypass the guard, the hooks, validation and change tracking.
        /// </summary>
        private bool _abrirBuscaProdSempre;
        /// <summary>
        /// These partial declarations are what the setter calls. Giving either one a body is the
        /// supported way to react to this flag without editing the setter sequence.
        /// </summary>
        partial void OnabrirBuscaProdSempreChanging(bool value);
        partial void OnabrirBuscaProdSempreChanged();
        
        /// <summary>
        /// This is another data-contract flag following the same setter sequence. It defaults to
        /// false, and only a real flip between false and true reaches the hooks and the Entity
        /// notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool abrirReferenciaNovaVenda
        {
            get
            {
                return this._abrirReferenciaNovaVenda;
            }
            set
            {
                // The guard uses bool equality, so toggling false to true and back produces two
                // complete change sequences, while assigning the current value twice produces
                // none.
                if ((this._abrirReferenciaNovaVenda != value))
                {
                    this.OnabrirReferenciaNovaVendaChanging(value);
                    this.RaiseDataMemberChanging("abrirReferenciaNovaVenda");
                    this.ValidateProperty("abrirReferenciaNovaVenda", value);
                    this._abrirReferenciaNovaVenda = value;
                    this.RaiseDataMemberChanged("abrirReferenciaNovaVenda");
                    this.OnabrirReferenciaNovaVendaChanged();
                }
            }
        }
        /// <summary>
        /// The backing flag is read by the getter. Its default false is what a freshly constructed
        /// entity reports until a value is assigned or deserialized.
        /// </summary>
        private bool _abrirReferenciaNovaVenda;
        partial void OnabrirReferenciaNovaVendaChanging(bool value);
        partial void OnabrirReferenciaNovaVendaChanged();
        
        /// <summary>
        /// Decimal setting, zero until assigned. No range or validation attribute is attached, so
        /// any decimal, negative or fractional, is accepted by ValidateProperty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal acreDescAutomatico
        {
            get
            {
                return this._acreDescAutomatico;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0m stored, assigning 1.00m compares
                // equal, so nothing fires and the stored value keeps its single decimal place.
                // Assigning 1.01m is a real change.
                if ((this._acreDescAutomatico != value))
                {
                    this.OnacreDescAutomaticoChanging(value);
                    this.RaiseDataMemberChanging("acreDescAutomatico");
                    // Validation has no attribute rule to apply to this decimal. Any constraint on
                    // its range would have to live in the Changing hook or in a validation
                    // attribute added to the property.
                    this.ValidateProperty("acreDescAutomatico", value);
                    this._acreDescAutomatico = value;
                    this.RaiseDataMemberChanged("acreDescAutomatico");
                    this.OnacreDescAutomaticoChanged();
                }
            }
        }
        /// <summary>
        /// The backing decimal starts at 0m on a new instance. The getter returns it unchanged,
        /// including its scale.
        /// </summary>
        private decimal _acreDescAutomatico;
        partial void OnacreDescAutomaticoChanging(decimal value);
        partial void OnacreDescAutomaticoChanged();
        
        /// <summary>
        /// Boolean setting in the data contract with the standard change sequence. It starts false,
        /// and PropertyChanged listeners are told only when the stored value actually flips.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool alertarAchaVariosProd
        {
            get
            {
                return this._alertarAchaVariosProd;
            }
            set
            {
                // Same bool guard. A change only proceeds when the incoming flag differs from the
                // stored one.
                if ((this._alertarAchaVariosProd != value))
                {
                    this.OnalertarAchaVariosProdChanging(value);
                    this.RaiseDataMemberChanging("alertarAchaVariosProd");
                    this.ValidateProperty("alertarAchaVariosProd", value);
                    this._alertarAchaVariosProd = value;
                    this.RaiseDataMemberChanged("alertarAchaVariosProd");
                    this.OnalertarAchaVariosProdChanged();
                }
            }
        }
        private bool _alertarAchaVariosProd;
        partial void OnalertarAchaVariosProdChanging(bool value);
        partial void OnalertarAchaVariosProdChanged();
        
        /// <summary>
        /// Boolean data member with the same setter contract. It holds false until set, and a new
        /// assignment of false on a fresh entity leaves it untouched and unmarked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool asyncAdiciona
        {
            get
            {
                return this._asyncAdiciona;
            }
            set
            {
                // The guard here keeps writing the same value repeatedly from doing anything. The
                // hooks run only on an actual transition.
                if ((this._asyncAdiciona != value))
                {
                    this.OnasyncAdicionaChanging(value);
                    this.RaiseDataMemberChanging("asyncAdiciona");
                    this.ValidateProperty("asyncAdiciona", value);
                    this._asyncAdiciona = value;
                    this.RaiseDataMemberChanged("asyncAdiciona");
                    this.OnasyncAdicionaChanged();
                }
            }
        }
        private bool _asyncAdiciona;
        partial void OnasyncAdicionaChanging(bool value);
        partial void OnasyncAdicionaChanged();
        
        /// <summary>
        /// Boolean data member following the shared sequence. Hooks OnasyncCarregaChanging and
        /// OnasyncCarregaChanged are the extension points for reacting to a flip.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool asyncCarrega
        {
            get
            {
                return this._asyncCarrega;
            }
            set
            {
                // Like every setter in this region, a write of the already-stored value exits
                // before any hook or notice runs.
                if ((this._asyncCarrega != value))
                {
                    this.OnasyncCarregaChanging(value);
                    this.RaiseDataMemberChanging("asyncCarrega");
                    this.ValidateProperty("asyncCarrega", value);
                    this._asyncCarrega = value;
                    this.RaiseDataMemberChanged("asyncCarrega");
                    this.OnasyncCarregaChanged();
                }
            }
        }
        private bool _asyncCarrega;
        partial void OnasyncCarregaChanging(bool value);
        partial void OnasyncCarregaChanged();
        
        /// <summary>
        /// Integer setting, 0 until assigned. No Range or Required attribute is attached, so
        /// validation accepts any int, including negatives such as -1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int atualizacaoDicionarios
        {
            get
            {
                return this._atualizacaoDicionarios;
            }
            set
            {
                // Int comparison is by value. With 3 stored, assigning 3 does nothing, and
                // assigning 4 runs the full sequence with OnatualizacaoDicionariosChanging
                // receiving 4 while the field still reads 3.
                if ((this._atualizacaoDicionarios != value))
                {
                    this.OnatualizacaoDicionariosChanging(value);
                    this.RaiseDataMemberChanging("atualizacaoDicionarios");
                    this.ValidateProperty("atualizacaoDicionarios", value);
                    this._atualizacaoDicionarios = value;
                    this.RaiseDataMemberChanged("atualizacaoDicionarios");
                    this.OnatualizacaoDicionariosChanged();
                }
            }
        }
        private int _atualizacaoDicionarios;
        partial void OnatualizacaoDicionariosChanging(int value);
        partial void OnatualizacaoDicionariosChanged();
        
        /// <summary>
        /// Boolean setting with the shared change sequence. False is its default, and flips are
        /// reported through the Entity notices.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool atuProdMesa
        {
            get
            {
                return this._atuProdMesa;
            }
            set
            {
                if ((this._atuProdMesa != value))
                {
                    this.OnatuProdMesaChanging(value);
                    this.RaiseDataMemberChanging("atuProdMesa");
                    this.ValidateProperty("atuProdMesa", value);
                    this._atuProdMesa = value;
                    this.RaiseDataMemberChanged("atuProdMesa");
                    this.OnatuProdMesaChanged();
                }
            }
        }
        private bool _atuProdMesa;
        partial void OnatuProdMesaChanging(bool value);
        partial void OnatuProdMesaChanged();
        
        /// <summary>
        /// Boolean data member, false by default. Its setter validates against no attribute rules,
        /// so every flip is accepted and stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool avisaSemEstoqueInicial
        {
            get
            {
                return this._avisaSemEstoqueInicial;
            }
            set
            {
                if ((this._avisaSemEstoqueInicial != value))
                {
                    this.OnavisaSemEstoqueInicialChanging(value);
                    this.RaiseDataMemberChanging("avisaSemEstoqueInicial");
                    this.ValidateProperty("avisaSemEstoqueInicial", value);
                    this._avisaSemEstoqueInicial = value;
                    this.RaiseDataMemberChanged("avisaSemEstoqueInicial");
                    this.OnavisaSemEstoqueInicialChanged();
                }
            }
        }
        /// <summary>
        /// The backing flag for avisaSemEstoqueInicial is only changed through the property. That
        /// keeps its change tracking accurate.
        /// </summary>
        private bool _avisaSemEstoqueInicial;
        partial void OnavisaSemEstoqueInicialChanging(bool value);
        partial void OnavisaSemEstoqueInicialChanged();
        
        /// <summary>
        /// Free-text setting with no StringLength attribute, so validation puts no size limit on
        /// it, unlike the length-capped strings further down. It is null on a new instance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string avisoCliente
        {
            get
            {
                return this._avisoCliente;
            }
            set
            {
                // String inequality compares contents ordinally. A different string object holding
                // the same characters counts as unchanged, while "Aviso" against "aviso" is a
                // change because case matters. Null against any non-null text is also a change.
                if ((this._avisoCliente != value))
                {
                    this.OnavisoClienteChanging(value);
                    this.RaiseDataMemberChanging("avisoCliente");
                    this.ValidateProperty("avisoCliente", value);
                    this._avisoCliente = value;
                    this.RaiseDataMemberChanged("avisoCliente");
                    this.OnavisoClienteChanged();
                }
            }
        }
        /// <summary>
        /// The backing string is null until assigned. The getter passes null through to callers,
        /// who must handle it.
        /// </summary>
        private string _avisoCliente;
        partial void OnavisoClienteChanging(string value);
        partial void OnavisoClienteChanged();
        
        /// <summary>
        /// Free-text data member without a length cap. Any string, or null, passes validation here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string avisoCobranca
        {
            get
            {
                return this._avisoCobranca;
            }
            set
            {
                // Ordinal content comparison decides whether the change sequence runs. Identical
                // text assigned again is ignored.
                if ((this._avisoCobranca != value))
                {
                    this.OnavisoCobrancaChanging(value);
                    this.RaiseDataMemberChanging("avisoCobranca");
                    this.ValidateProperty("avisoCobranca", value);
                    this._avisoCobranca = value;
                    this.RaiseDataMemberChanged("avisoCobranca");
                    this.OnavisoCobrancaChanged();
                }
            }
        }
        private string _avisoCobranca;
        partial void OnavisoCobrancaChanging(string value);
        partial void OnavisoCobrancaChanged();
        
        /// <summary>
        /// Uncapped free-text data member. It follows the same string guard and notification order
        /// as the other text settings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string avisoEmp
        {
            get
            {
                return this._avisoEmp;
            }
            set
            {
                if ((this._avisoEmp != value))
                {
                    this.OnavisoEmpChanging(value);
                    this.RaiseDataMemberChanging("avisoEmp");
                    this.ValidateProperty("avisoEmp", value);
                    this._avisoEmp = value;
                    this.RaiseDataMemberChanged("avisoEmp");
                    this.OnavisoEmpChanged();
                }
            }
        }
        private string _avisoEmp;
        partial void OnavisoEmpChanging(string value);
        partial void OnavisoEmpChanged();
        
        /// <summary>
        /// Boolean data member, false until assigned, with the common guarded setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool barRestaurante
        {
            get
            {
                return this._barRestaurante;
            }
            set
            {
                if ((this._barRestaurante != value))
                {
                    this.OnbarRestauranteChanging(value);
                    this.RaiseDataMemberChanging("barRestaurante");
                    this.ValidateProperty("barRestaurante", value);
                    this._barRestaurante = value;
                    this.RaiseDataMemberChanged("barRestaurante");
                    this.OnbarRestauranteChanged();
                }
            }
        }
        private bool _barRestaurante;
        partial void OnbarRestauranteChanging(bool value);
        partial void OnbarRestauranteChanged();
        
        /// <summary>
        /// Boolean data member, false by default. Only an actual transition calls
        /// OnblockTipoBuscaProdChanging and OnblockTipoBuscaProdChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool blockTipoBuscaProd
        {
            get
            {
                return this._blockTipoBuscaProd;
            }
            set
            {
                if ((this._blockTipoBuscaProd != value))
                {
                    this.OnblockTipoBuscaProdChanging(value);
                    this.RaiseDataMemberChanging("blockTipoBuscaProd");
                    this.ValidateProperty("blockTipoBuscaProd", value);
                    this._blockTipoBuscaProd = value;
                    this.RaiseDataMemberChanged("blockTipoBuscaProd");
                    this.OnblockTipoBuscaProdChanged();
                }
            }
        }
        private bool _blockTipoBuscaProd;
        partial void OnblockTipoBuscaProdChanging(bool value);
        partial void OnblockTipoBuscaProdChanged();
        
        /// <summary>
        /// Boolean data member with the shared setter. A new instance reports false until a value
        /// arrives by assignment or deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool buscaAllFornNFe
        {
            get
            {
                return this._buscaAllFornNFe;
            }
            set
            {
                if ((this._buscaAllFornNFe != value))
                {
                    this.OnbuscaAllFornNFeChanging(value);
                    this.RaiseDataMemberChanging("buscaAllFornNFe");
                    this.ValidateProperty("buscaAllFornNFe", value);
                    this._buscaAllFornNFe = value;
                    this.RaiseDataMemberChanged("buscaAllFornNFe");
                    this.OnbuscaAllFornNFeChanged();
                }
            }
        }
        private bool _buscaAllFornNFe;
        partial void OnbuscaAllFornNFeChanging(bool value);
        partial void OnbuscaAllFornNFeChanged();
        
        /// <summary>
        /// Integer setting, 0 by default and validated against no rules. Which numbers are
        /// meaningful is not enforced here, so any int is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int buscaProdAdm
        {
            get
            {
                return this._buscaProdAdm;
            }
            set
            {
                // The int guard treats equal values as no change. For example, 2 replaced by 2 is
                // skipped and 2 replaced by 0 is processed.
                if ((this._buscaProdAdm != value))
                {
                    this.OnbuscaProdAdmChanging(value);
                    this.RaiseDataMemberChanging("buscaProdAdm");
                    this.ValidateProperty("buscaProdAdm", value);
                    this._buscaProdAdm = value;
                    this.RaiseDataMemberChanged("buscaProdAdm");
                    this.OnbuscaProdAdmChanged();
                }
            }
        }
        private int _buscaProdAdm;
        partial void OnbuscaProdAdmChanging(int value);
        partial void OnbuscaProdAdmChanged();
        
        /// <summary>
        /// Boolean data member with the common change sequence. It defaults to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool buscaProdEnter
        {
            get
            {
                return this._buscaProdEnter;
            }
            set
            {
                if ((this._buscaProdEnter != value))
                {
                    this.OnbuscaProdEnterChanging(value);
                    this.RaiseDataMemberChanging("buscaProdEnter");
                    this.ValidateProperty("buscaProdEnter", value);
                    this._buscaProdEnter = value;
                    this.RaiseDataMemberChanged("buscaProdEnter");
                    this.OnbuscaProdEnterChanged();
                }
            }
        }
        private bool _buscaProdEnter;
        partial void OnbuscaProdEnterChanging(bool value);
        partial void OnbuscaProdEnterChanged();
        
        /// <summary>
        /// Integer setting without validation attributes, zero initially. Any int value passes
        /// ValidateProperty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int buscaProdPadrao
        {
            get
            {
                return this._buscaProdPadrao;
            }
            set
            {
                if ((this._buscaProdPadrao != value))
                {
                    this.OnbuscaProdPadraoChanging(value);
                    this.RaiseDataMemberChanging("buscaProdPadrao");
                    this.ValidateProperty("buscaProdPadrao", value);
                    this._buscaProdPadrao = value;
                    this.RaiseDataMemberChanged("buscaProdPadrao");
                    this.OnbuscaProdPadraoChanged();
                }
            }
        }
        private int _buscaProdPadrao;
        partial void OnbuscaProdPadraoChanging(int value);
        partial void OnbuscaProdPadraoChanged();
        
        /// <summary>
        /// Another unconstrained int data member with the same guarded setter. Its default is 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int buscaProdPadraoAdm
        {
            get
            {
                return this._buscaProdPadraoAdm;
            }
            set
            {
                if ((this._buscaProdPadraoAdm != value))
                {
                    this.OnbuscaProdPadraoAdmChanging(value);
                    this.RaiseDataMemberChanging("buscaProdPadraoAdm");
                    this.ValidateProperty("buscaProdPadraoAdm", value);
                    this._buscaProdPadraoAdm = value;
                    this.RaiseDataMemberChanged("buscaProdPadraoAdm");
                    this.OnbuscaProdPadraoAdmChanged();
                }
            }
        }
        private int _buscaProdPadraoAdm;
        partial void OnbuscaProdPadraoAdmChanging(int value);
        partial void OnbuscaProdPadraoAdmChanged();
        
        /// <summary>
        /// Integer data member, 0 until assigned, with no range rule. Negative values are accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int buscaProdPdv
        {
            get
            {
                return this._buscaProdPdv;
            }
            set
            {
                if ((this._buscaProdPdv != value))
                {
                    this.OnbuscaProdPdvChanging(value);
                    this.RaiseDataMemberChanging("buscaProdPdv");
                    this.ValidateProperty("buscaProdPdv", value);
                    this._buscaProdPdv = value;
                    this.RaiseDataMemberChanged("buscaProdPdv");
                    this.OnbuscaProdPdvChanged();
                }
            }
        }
        private int _buscaProdPdv;
        partial void OnbuscaProdPdvChanging(int value);
        partial void OnbuscaProdPdvChanged();
        
        /// <summary>
        /// Binary data member, null until assigned. Unlike the value-typed settings, it is compared
        /// by array reference rather than by content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] certificadoDigital
        {
            get
            {
                return this._certificadoDigital;
            }
            set
            {
                // Array != is reference inequality. Assigning a second array with identical bytes
                // passes the guard and runs the full change sequence. Editing bytes inside the
                // stored array never reaches this setter, so such edits raise no notice and are
                // not tracked.
                if ((this._certificadoDigital != value))
                {
                    this.OncertificadoDigitalChanging(value);
                    this.RaiseDataMemberChanging("certificadoDigital");
                    this.ValidateProperty("certificadoDigital", value);
                    // The field keeps the very array object it was given. The caller and this
                    // entity therefore share one array, and later edits through either reference
                    // are visible through the other.
                    this._certificadoDigital = value;
                    this.RaiseDataMemberChanged("certificadoDigital");
                    this.OncertificadoDigitalChanged();
                }
            }
        }
        /// <summary>
        /// The backing array is null on a new instance. The getter hands out the stored reference
        /// itself rather than a copy.
        /// </summary>
        private byte[] _certificadoDigital;
        partial void OncertificadoDigitalChanging(byte[] value);
        partial void OncertificadoDigitalChanged();
        
        /// <summary>
        /// Second binary data member with the same reference-based guard and no validation
        /// attributes. It is null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] certificadoDigitalFake
        {
            get
            {
                return this._certificadoDigitalFake;
            }
            set
            {
                // Same array reference check. Only a different array object, or a switch to or
                // from null, counts as a change.
                if ((this._certificadoDigitalFake != value))
                {
                    this.OncertificadoDigitalFakeChanging(value);
                    this.RaiseDataMemberChanging("certificadoDigitalFake");
                    this.ValidateProperty("certificadoDigitalFake", value);
                    this._certificadoDigitalFake = value;
                    this.RaiseDataMemberChanged("certificadoDigitalFake");
                    this.OncertificadoDigitalFakeChanged();
                }
            }
        }
        private byte[] _certificadoDigitalFake;
        partial void OncertificadoDigitalFakeChanging(byte[] value);
        partial void OncertificadoDigitalFakeChanged();
        
        /// <summary>
        /// Integer setting with no attributes beyond DataMember, 0 by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cobrancasFolha
        {
            get
            {
                return this._cobrancasFolha;
            }
            set
            {
                if ((this._cobrancasFolha != value))
                {
                    this.OncobrancasFolhaChanging(value);
                    this.RaiseDataMemberChanging("cobrancasFolha");
                    this.ValidateProperty("cobrancasFolha", value);
                    this._cobrancasFolha = value;
                    this.RaiseDataMemberChanged("cobrancasFolha");
                    this.OncobrancasFolhaChanged();
                }
            }
        }
        private int _cobrancasFolha;
        partial void OncobrancasFolhaChanging(int value);
        partial void OncobrancasFolhaChanged();
        
        /// <summary>
        /// RequiredAttribute fails only on null for non-string values, and an int is never null. On
        /// this property the rule therefore passes for every int, 0 included, while the message
        /// text stays attached to the member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o código numérico usado na geração da chave da nf-e")]
        public int codigoNumericoNFe
        {
            get
            {
                return this._codigoNumericoNFe;
            }
            set
            {
                if ((this._codigoNumericoNFe != value))
                {
                    this.OncodigoNumericoNFeChanging(value);
                    this.RaiseDataMemberChanging("codigoNumericoNFe");
                    // Validation runs the Required rule shown above. Because the value is an
                    // unboxed int it always arrives non-null, so this step does not reject any
                    // number.
                    this.ValidateProperty("codigoNumericoNFe", value);
                    this._codigoNumericoNFe = value;
                    this.RaiseDataMemberChanged("codigoNumericoNFe");
                    this.OncodigoNumericoNFeChanged();
                }
            }
        }
        private int _codigoNumericoNFe;
        partial void OncodigoNumericoNFeChanging(int value);
        partial void OncodigoNumericoNFeChanged();
        
        /// <summary>
        /// Uncapped text data member, null by default, compared ordinally in its guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comentarioDAV
        {
            get
            {
                return this._comentarioDAV;
            }
            set
            {
                if ((this._comentarioDAV != value))
                {
                    this.OncomentarioDAVChanging(value);
                    this.RaiseDataMemberChanging("comentarioDAV");
                    this.ValidateProperty("comentarioDAV", value);
                    this._comentarioDAV = value;
                    this.RaiseDataMemberChanged("comentarioDAV");
                    this.OncomentarioDAVChanged();
                }
            }
        }
        private string _comentarioDAV;
        partial void OncomentarioDAVChanging(string value);
        partial void OncomentarioDAVChanged();
        
        /// <summary>
        /// Text data member without length limit. Its hooks OncomentarioOSChanging and
        /// OncomentarioOSChanged are the places to react to edits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comentarioOS
        {
            get
            {
                return this._comentarioOS;
            }
            set
            {
                if ((this._comentarioOS != value))
                {
                    this.OncomentarioOSChanging(value);
                    this.RaiseDataMemberChanging("comentarioOS");
                    this.ValidateProperty("comentarioOS", value);
                    this._comentarioOS = value;
                    this.RaiseDataMemberChanged("comentarioOS");
                    this.OncomentarioOSChanged();
                }
            }
        }
        private string _comentarioOS;
        partial void OncomentarioOSChanging(string value);
        partial void OncomentarioOSChanged();
        
        /// <summary>
        /// Text data member, no size rule. A change in whitespace or case alone is still a change
        /// under the ordinal guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comentarioOSGenerica
        {
            get
            {
                return this._comentarioOSGenerica;
            }
            set
            {
                if ((this._comentarioOSGenerica != value))
                {
                    this.OncomentarioOSGenericaChanging(value);
                    this.RaiseDataMemberChanging("comentarioOSGenerica");
                    this.ValidateProperty("comentarioOSGenerica", value);
                    this._comentarioOSGenerica = value;
                    this.RaiseDataMemberChanged("comentarioOSGenerica");
                    this.OncomentarioOSGenericaChanged();
                }
            }
        }
        private string _comentarioOSGenerica;
        partial void OncomentarioOSGenericaChanging(string value);
        partial void OncomentarioOSGenericaChanged();
        
        /// <summary>
        /// Uncapped text setting with the same guarded sequence. It stays null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comentarioPadraoCupom
        {
            get
            {
                return this._comentarioPadraoCupom;
            }
            set
            {
                if ((this._comentarioPadraoCupom != value))
                {
                    this.OncomentarioPadraoCupomChanging(value);
                    this.RaiseDataMemberChanging("comentarioPadraoCupom");
                    this.ValidateProperty("comentarioPadraoCupom", value);
                    this._comentarioPadraoCupom = value;
                    this.RaiseDataMemberChanged("comentarioPadraoCupom");
                    this.OncomentarioPadraoCupomChanged();
                }
            }
        }
        private string _comentarioPadraoCupom;
        partial void OncomentarioPadraoCupomChanging(string value);
        partial void OncomentarioPadraoCupomChanged();
        
        /// <summary>
        /// Text data member without validation attributes. Null and any string length are accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comentarioPreVenda
        {
            get
            {
                return this._comentarioPreVenda;
            }
            set
            {
                if ((this._comentarioPreVenda != value))
                {
                    this.OncomentarioPreVendaChanging(value);
                    this.RaiseDataMemberChanging("comentarioPreVenda");
                    this.ValidateProperty("comentarioPreVenda", value);
                    this._comentarioPreVenda = value;
                    this.RaiseDataMemberChanged("comentarioPreVenda");
                    this.OncomentarioPreVendaChanged();
                }
            }
        }
        private string _comentarioPreVenda;
        partial void OncomentarioPreVendaChanging(string value);
        partial void OncomentarioPreVendaChanged();
        
        /// <summary>
        /// Boolean setting, false by default, with the standard change sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool contingenciaNFCeFalhaCom
        {
            get
            {
                return this._contingenciaNFCeFalhaCom;
            }
            set
            {
                if ((this._contingenciaNFCeFalhaCom != value))
                {
                    this.OncontingenciaNFCeFalhaComChanging(value);
                    this.RaiseDataMemberChanging("contingenciaNFCeFalhaCom");
                    this.ValidateProperty("contingenciaNFCeFalhaCom", value);
                    this._contingenciaNFCeFalhaCom = value;
                    this.RaiseDataMemberChanged("contingenciaNFCeFalhaCom");
                    this.OncontingenciaNFCeFalhaComChanged();
                }
            }
        }
        private bool _contingenciaNFCeFalhaCom;
        partial void OncontingenciaNFCeFalhaComChanging(bool value);
        partial void OncontingenciaNFCeFalhaComChanged();
        
        /// <summary>
        /// StringLength(50) caps this text. Fifty characters pass, fifty-one fail validation, and
        /// null passes because StringLengthAttribute treats null as valid.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string csc
        {
            get
            {
                return this._csc;
            }
            set
            {
                if ((this._csc != value))
                {
                    this.OncscChanging(value);
                    this.RaiseDataMemberChanging("csc");
                    // This is the step where the 50-character limit is enforced. The field
                    // assignment follows it, so the length check runs before the new text is
                    // stored.
                    this.ValidateProperty("csc", value);
                    this._csc = value;
                    this.RaiseDataMemberChanged("csc");
                    this.OncscChanged();
                }
            }
        }
        private string _csc;
        partial void OncscChanging(string value);
        partial void OncscChanged();
        
        /// <summary>
        /// Integer data member with no rules, 0 until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cupomXVendas
        {
            get
            {
                return this._cupomXVendas;
            }
            set
            {
                if ((this._cupomXVendas != value))
                {
                    this.OncupomXVendasChanging(value);
                    this.RaiseDataMemberChanging("cupomXVendas");
                    this.ValidateProperty("cupomXVendas", value);
                    this._cupomXVendas = value;
                    this.RaiseDataMemberChanged("cupomXVendas");
                    this.OncupomXVendasChanged();
                }
            }
        }
        private int _cupomXVendas;
        partial void OncupomXVendasChanging(int value);
        partial void OncupomXVendasChanged();
        
        /// <summary>
        /// Nullable date, null on a new instance. Lifted equality drives the guard: null against
        /// null is equal, and null against any date is a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                // Two dates compare by ticks alone. A value differing only in DateTimeKind, such
                // as the same instant tagged Utc instead of Local, counts as unchanged and the old
                // Kind is kept.
                if ((this._dataUltUpdate != value))
                {
                    this.OndataUltUpdateChanging(value);
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                    this.OndataUltUpdateChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(System.Nullable<System.DateTime> value);
        partial void OndataUltUpdateChanged();
        
        /// <summary>
        /// Text capped at 200 characters by StringLength. A 201-character description fails
        /// validation, and null passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricaoCertificadoDigital
        {
            get
            {
                return this._descricaoCertificadoDigital;
            }
            set
            {
                if ((this._descricaoCertificadoDigital != value))
                {
                    this.OndescricaoCertificadoDigitalChanging(value);
                    this.RaiseDataMemberChanging("descricaoCertificadoDigital");
                    this.ValidateProperty("descricaoCertificadoDigital", value);
                    this._descricaoCertificadoDigital = value;
                    this.RaiseDataMemberChanged("descricaoCertificadoDigital");
                    this.OndescricaoCertificadoDigitalChanged();
                }
            }
        }
        private string _descricaoCertificadoDigital;
        partial void OndescricaoCertificadoDigitalChanging(string value);
        partial void OndescricaoCertificadoDigitalChanged();
        
        /// <summary>
        /// Integer setting without validation rules, 0 by default. Negative day counts are not
        /// rejected here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int diasNFOffline
        {
            get
            {
                return this._diasNFOffline;
            }
            set
            {
                if ((this._diasNFOffline != value))
                {
                    this.OndiasNFOfflineChanging(value);
                    this.RaiseDataMemberChanging("diasNFOffline");
                    this.ValidateProperty("diasNFOffline", value);
                    this._diasNFOffline = value;
                    this.RaiseDataMemberChanged("diasNFOffline");
                    this.OndiasNFOfflineChanged();
                }
            }
        }
        private int _diasNFOffline;
        partial void OndiasNFOfflineChanging(int value);
        partial void OndiasNFOfflineChanged();
        
        /// <summary>
        /// Required on an int: the attribute only catches null, so every int passes, 0 and
        /// negatives included. The required message is attached to the member but does not restrict
        /// the range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o número de dias de vencimento de um DAV (Orçamento)")]
        public int diasVencimentoDAV
        {
            get
            {
                return this._diasVencimentoDAV;
            }
            set
            {
                if ((this._diasVencimentoDAV != value))
                {
                    this.OndiasVencimentoDAVChanging(value);
                    this.RaiseDataMemberChanging("diasVencimentoDAV");
                    this.ValidateProperty("diasVencimentoDAV", value);
                    this._diasVencimentoDAV = value;
                    this.RaiseDataMemberChanged("diasVencimentoDAV");
                    this.OndiasVencimentoDAVChanged();
                }
            }
        }
        private int _diasVencimentoDAV;
        partial void OndiasVencimentoDAVChanging(int value);
        partial void OndiasVencimentoDAVChanged();
        
        /// <summary>
        /// Boolean data member, false by default, with the shared setter. The name is used as
        /// written, and its string literals match it exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool exbiriFornBuscaProd
        {
            get
            {
                return this._exbiriFornBuscaProd;
            }
            set
            {
                if ((this._exbiriFornBuscaProd != value))
                {
                    this.OnexbiriFornBuscaProdChanging(value);
                    this.RaiseDataMemberChanging("exbiriFornBuscaProd");
                    this.ValidateProperty("exbiriFornBuscaProd", value);
                    this._exbiriFornBuscaProd = value;
                    this.RaiseDataMemberChanged("exbiriFornBuscaProd");
                    this.OnexbiriFornBuscaProdChanged();
                }
            }
        }
        private bool _exbiriFornBuscaProd;
        partial void OnexbiriFornBuscaProdChanging(bool value);
        partial void OnexbiriFornBuscaProdChanged();
        
        /// <summary>
        /// Boolean data member, false initially. A flip raises the Entity change notices for
        /// exibeTodasPessoas.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool exibeTodasPessoas
        {
            get
            {
                return this._exibeTodasPessoas;
            }
            set
            {
                if ((this._exibeTodasPessoas != value))
                {
                    this.OnexibeTodasPessoasChanging(value);
                    this.RaiseDataMemberChanging("exibeTodasPessoas");
                    this.ValidateProperty("exibeTodasPessoas", value);
                    this._exibeTodasPessoas = value;
                    this.RaiseDataMemberChanged("exibeTodasPessoas");
                    this.OnexibeTodasPessoasChanged();
                }
            }
        }
        private bool _exibeTodasPessoas;
        partial void OnexibeTodasPessoasChanging(bool value);
        partial void OnexibeTodasPessoasChanged();
        
        /// <summary>
        /// Nullable date without validation rules. Setting null clears it, and re-assigning an
        /// equal tick count is ignored by the lifted guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> horarioImportacao
        {
            get
            {
                return this._horarioImportacao;
            }
            set
            {
                if ((this._horarioImportacao != value))
                {
                    this.OnhorarioImportacaoChanging(value);
                    this.RaiseDataMemberChanging("horarioImportacao");
                    this.ValidateProperty("horarioImportacao", value);
                    this._horarioImportacao = value;
                    this.RaiseDataMemberChanged("horarioImportacao");
                    this.OnhorarioImportacaoChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _horarioImportacao;
        partial void OnhorarioImportacaoChanging(System.Nullable<System.DateTime> value);
        partial void OnhorarioImportacaoChanged();
        
        /// <summary>
        /// Nullable int, null until assigned. Null and 0 are distinct: on a new instance assigning
        /// 0 passes the guard and raises a change, while assigning null does nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idCSC
        {
            get
            {
                return this._idCSC;
            }
            set
            {
                // Lifted inequality on int?. For example, stored 5 and assigned 5 is skipped,
                // stored 5 and assigned null is a change, and stored null and assigned null is
                // skipped.
                if ((this._idCSC != value))
                {
                    this.OnidCSCChanging(value);
                    this.RaiseDataMemberChanging("idCSC");
                    this.ValidateProperty("idCSC", value);
                    this._idCSC = value;
                    this.RaiseDataMemberChanged("idCSC");
                    this.OnidCSCChanged();
                }
            }
        }
        private System.Nullable<int> _idCSC;
        partial void OnidCSCChanging(System.Nullable<int> value);
        partial void OnidCSCChanged();
        
        /// <summary>
        /// Entity key, as marked by KeyAttribute. GetIdentity returns it, and RoundtripOriginal
        /// means its original value is kept and sent back along with updates. Besides direct
        /// assignment, the Pessoa setter writes it, copying value.idPessoa or resetting it to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idEmpresa
        {
            get
            {
                return this._idEmpresa;
            }
            set
            {
                // DFe, Funcionarios and Pessoa are matched by comparing against this key. A change
                // here alters which related entities the navigation members resolve, as well as
                // the identity reported by GetIdentity.
                if ((this._idEmpresa != value))
                {
                    this.OnidEmpresaChanging(value);
                    this.RaiseDataMemberChanging("idEmpresa");
                    this.ValidateProperty("idEmpresa", value);
                    this._idEmpresa = value;
                    this.RaiseDataMemberChanged("idEmpresa");
                    this.OnidEmpresaChanged();
                }
            }
        }
        /// <summary>
        /// GetIdentity reads this field directly, so it and the property always agree. It starts at
        /// 0 on a new instance.
        /// </summary>
        private int _idEmpresa;
        partial void OnidEmpresaChanging(int value);
        partial void OnidEmpresaChanged();
        
        /// <summary>
        /// Nullable foreign key to ParametrosGerais, also marked RoundtripOriginal so its original
        /// value goes back with updates. The ParametrosGerais setter writes it, and null means no
        /// linked ParametrosGerais.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idParametrosGerais
        {
            get
            {
                return this._idParametrosGerais;
            }
            set
            {
                // Lifted comparison on int?, so switching between null and a key, or between two
                // keys, runs the full sequence. This same sequence runs when the navigation setter
                // copies a key in.
                if ((this._idParametrosGerais != value))
                {
                    this.OnidParametrosGeraisChanging(value);
                    this.RaiseDataMemberChanging("idParametrosGerais");
                    this.ValidateProperty("idParametrosGerais", value);
                    this._idParametrosGerais = value;
                    this.RaiseDataMemberChanged("idParametrosGerais");
                    this.OnidParametrosGeraisChanged();
                }
            }
        }
        private System.Nullable<int> _idParametrosGerais;
        partial void OnidParametrosGeraisChanging(System.Nullable<int> value);
        partial void OnidParametrosGeraisChanged();
        
        /// <summary>
        /// Boolean data member, false by default, under the standard change sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool importacaoDadosDiaria
        {
            get
            {
                return this._importacaoDadosDiaria;
            }
            set
            {
                if ((this._importacaoDadosDiaria != value))
                {
                    this.OnimportacaoDadosDiariaChanging(value);
                    this.RaiseDataMemberChanging("importacaoDadosDiaria");
                    this.ValidateProperty("importacaoDadosDiaria", value);
                    this._importacaoDadosDiaria = value;
                    this.RaiseDataMemberChanged("importacaoDadosDiaria");
                    this.OnimportacaoDadosDiariaChanged();
                }
            }
        }
        private bool _importacaoDadosDiaria;
        partial void OnimportacaoDadosDiariaChanging(bool value);
        partial void OnimportacaoDadosDiariaChanged();
        
        /// <summary>
        /// Boolean setting with the common guarded setter. It starts false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool imprimirViaCozinha
        {
            get
            {
                return this._imprimirViaCozinha;
            }
            set
            {
                if ((this._imprimirViaCozinha != value))
                {
                    this.OnimprimirViaCozinhaChanging(value);
                    this.RaiseDataMemberChanging("imprimirViaCozinha");
                    this.ValidateProperty("imprimirViaCozinha", value);
                    this._imprimirViaCozinha = value;
                    this.RaiseDataMemberChanged("imprimirViaCozinha");
                    this.OnimprimirViaCozinhaChanged();
                }
            }
        }
        private bool _imprimirViaCozinha;
        partial void OnimprimirViaCozinhaChanging(bool value);
        partial void OnimprimirViaCozinhaChanged();
        
        /// <summary>
        /// Required on a bool never fails, because a bool cannot be null. True and false both pass,
        /// and the message does not force a choice beyond the default false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe se a empresa é insentivadora cultural (usado na NFS-e)")]
        public bool insentivadora_cultural
        {
            get
            {
                return this._insentivadora_cultural;
            }
            set
            {
                if ((this._insentivadora_cultural != value))
                {
                    this.Oninsentivadora_culturalChanging(value);
                    this.RaiseDataMemberChanging("insentivadora_cultural");
                    this.ValidateProperty("insentivadora_cultural", value);
                    this._insentivadora_cultural = value;
                    this.RaiseDataMemberChanged("insentivadora_cultural");
                    this.Oninsentivadora_culturalChanged();
                }
            }
        }
        private bool _insentivadora_cultural;
        partial void Oninsentivadora_culturalChanging(bool value);
        partial void Oninsentivadora_culturalChanged();
        
        /// <summary>
        /// Text limited to 200 characters. Longer text fails in ValidateProperty before the field
        /// is updated, and null is allowed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string instrucoesBoleto
        {
            get
            {
                return this._instrucoesBoleto;
            }
            set
            {
                if ((this._instrucoesBoleto != value))
                {
                    this.OninstrucoesBoletoChanging(value);
                    this.RaiseDataMemberChanging("instrucoesBoleto");
                    this.ValidateProperty("instrucoesBoleto", value);
                    this._instrucoesBoleto = value;
                    this.RaiseDataMemberChanged("instrucoesBoleto");
                    this.OninstrucoesBoletoChanged();
                }
            }
        }
        private string _instrucoesBoleto;
        partial void OninstrucoesBoletoChanging(string value);
        partial void OninstrucoesBoletoChanged();
        
        /// <summary>
        /// Integer setting with no attributes, defaulting to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxOSdia
        {
            get
            {
                return this._maxOSdia;
            }
            set
            {
                if ((this._maxOSdia != value))
                {
                    this.OnmaxOSdiaChanging(value);
                    this.RaiseDataMemberChanging("maxOSdia");
                    this.ValidateProperty("maxOSdia", value);
                    this._maxOSdia = value;
                    this.RaiseDataMemberChanged("maxOSdia");
                    this.OnmaxOSdiaChanged();
                }
            }
        }
        private int _maxOSdia;
        partial void OnmaxOSdiaChanging(int value);
        partial void OnmaxOSdiaChanged();
        
        /// <summary>
        /// Uncapped text data member, null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msgContingenciaNFE65
        {
            get
            {
                return this._msgContingenciaNFE65;
            }
            set
            {
                if ((this._msgContingenciaNFE65 != value))
                {
                    this.OnmsgContingenciaNFE65Changing(value);
                    this.RaiseDataMemberChanging("msgContingenciaNFE65");
                    this.ValidateProperty("msgContingenciaNFE65", value);
                    this._msgContingenciaNFE65 = value;
                    this.RaiseDataMemberChanged("msgContingenciaNFE65");
                    this.OnmsgContingenciaNFE65Changed();
                }
            }
        }
        private string _msgContingenciaNFE65;
        partial void OnmsgContingenciaNFE65Changing(string value);
        partial void OnmsgContingenciaNFE65Changed();
        
        /// <summary>
        /// Uncapped text data member with the ordinal-content guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string msgContingenciaNFEPadrao
        {
            get
            {
                return this._msgContingenciaNFEPadrao;
            }
            set
            {
                if ((this._msgContingenciaNFEPadrao != value))
                {
                    this.OnmsgContingenciaNFEPadraoChanging(value);
                    this.RaiseDataMemberChanging("msgContingenciaNFEPadrao");
                    this.ValidateProperty("msgContingenciaNFEPadrao", value);
                    this._msgContingenciaNFEPadrao = value;
                    this.RaiseDataMemberChanged("msgContingenciaNFEPadrao");
                    this.OnmsgContingenciaNFEPadraoChanged();
                }
            }
        }
        private string _msgContingenciaNFEPadrao;
        partial void OnmsgContingenciaNFEPadraoChanging(string value);
        partial void OnmsgContingenciaNFEPadraoChanged();
        
        /// <summary>
        /// Boolean setting, false by default, following the shared sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoAtualizaProdIni
        {
            get
            {
                return this._naoAtualizaProdIni;
            }
            set
            {
                if ((this._naoAtualizaProdIni != value))
                {
                    this.OnnaoAtualizaProdIniChanging(value);
                    this.RaiseDataMemberChanging("naoAtualizaProdIni");
                    this.ValidateProperty("naoAtualizaProdIni", value);
                    this._naoAtualizaProdIni = value;
                    this.RaiseDataMemberChanged("naoAtualizaProdIni");
                    this.OnnaoAtualizaProdIniChanged();
                }
            }
        }
        private bool _naoAtualizaProdIni;
        partial void OnnaoAtualizaProdIniChanging(bool value);
        partial void OnnaoAtualizaProdIniChanged();
        
        /// <summary>
        /// Boolean data member without validation rules. It starts false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoAtualizarProdBusca
        {
            get
            {
                return this._naoAtualizarProdBusca;
            }
            set
            {
                if ((this._naoAtualizarProdBusca != value))
                {
                    this.OnnaoAtualizarProdBuscaChanging(value);
                    this.RaiseDataMemberChanging("naoAtualizarProdBusca");
                    this.ValidateProperty("naoAtualizarProdBusca", value);
                    this._naoAtualizarProdBusca = value;
                    this.RaiseDataMemberChanged("naoAtualizarProdBusca");
                    this.OnnaoAtualizarProdBuscaChanged();
                }
            }
        }
        private bool _naoAtualizarProdBusca;
        partial void OnnaoAtualizarProdBuscaChanging(bool value);
        partial void OnnaoAtualizarProdBuscaChanged();
        
        /// <summary>
        /// Boolean data member. Only a real flip of naoCancelaItemVenda reaches its hooks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoCancelaItemVenda
        {
            get
            {
                return this._naoCancelaItemVenda;
            }
            set
            {
                if ((this._naoCancelaItemVenda != value))
                {
                    this.OnnaoCancelaItemVendaChanging(value);
                    this.RaiseDataMemberChanging("naoCancelaItemVenda");
                    this.ValidateProperty("naoCancelaItemVenda", value);
                    this._naoCancelaItemVenda = value;
                    this.RaiseDataMemberChanged("naoCancelaItemVenda");
                    this.OnnaoCancelaItemVendaChanged();
                }
            }
        }
        private bool _naoCancelaItemVenda;
        partial void OnnaoCancelaItemVendaChanging(bool value);
        partial void OnnaoCancelaItemVendaChanged();
        
        /// <summary>
        /// Boolean data member, false initially, with the common setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoExibeEstoque
        {
            get
            {
                return this._naoExibeEstoque;
            }
            set
            {
                if ((this._naoExibeEstoque != value))
                {
                    this.OnnaoExibeEstoqueChanging(value);
                    this.RaiseDataMemberChanging("naoExibeEstoque");
                    this.ValidateProperty("naoExibeEstoque", value);
                    this._naoExibeEstoque = value;
                    this.RaiseDataMemberChanged("naoExibeEstoque");
                    this.OnnaoExibeEstoqueChanged();
                }
            }
        }
        private bool _naoExibeEstoque;
        partial void OnnaoExibeEstoqueChanging(bool value);
        partial void OnnaoExibeEstoqueChanged();
        
        /// <summary>
        /// Boolean setting with the shared guard. False on a new entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoFazerNotaDevolucao
        {
            get
            {
                return this._naoFazerNotaDevolucao;
            }
            set
            {
                if ((this._naoFazerNotaDevolucao != value))
                {
                    this.OnnaoFazerNotaDevolucaoChanging(value);
                    this.RaiseDataMemberChanging("naoFazerNotaDevolucao");
                    this.ValidateProperty("naoFazerNotaDevolucao", value);
                    this._naoFazerNotaDevolucao = value;
                    this.RaiseDataMemberChanged("naoFazerNotaDevolucao");
                    this.OnnaoFazerNotaDevolucaoChanged();
                }
            }
        }
        private bool _naoFazerNotaDevolucao;
        partial void OnnaoFazerNotaDevolucaoChanging(bool value);
        partial void OnnaoFazerNotaDevolucaoChanged();
        
        /// <summary>
        /// Boolean data member following the standard sequence, false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoImprimeGrade
        {
            get
            {
                return this._naoImprimeGrade;
            }
            set
            {
                if ((this._naoImprimeGrade != value))
                {
                    this.OnnaoImprimeGradeChanging(value);
                    this.RaiseDataMemberChanging("naoImprimeGrade");
                    this.ValidateProperty("naoImprimeGrade", value);
                    this._naoImprimeGrade = value;
                    this.RaiseDataMemberChanged("naoImprimeGrade");
                    this.OnnaoImprimeGradeChanged();
                }
            }
        }
        private bool _naoImprimeGrade;
        partial void OnnaoImprimeGradeChanging(bool value);
        partial void OnnaoImprimeGradeChanged();
        
        /// <summary>
        /// Boolean data member, false until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoImprimeLogo
        {
            get
            {
                return this._naoImprimeLogo;
            }
            set
            {
                if ((this._naoImprimeLogo != value))
                {
                    this.OnnaoImprimeLogoChanging(value);
                    this.RaiseDataMemberChanging("naoImprimeLogo");
                    this.ValidateProperty("naoImprimeLogo", value);
                    this._naoImprimeLogo = value;
                    this.RaiseDataMemberChanged("naoImprimeLogo");
                    this.OnnaoImprimeLogoChanged();
                }
            }
        }
        private bool _naoImprimeLogo;
        partial void OnnaoImprimeLogoChanging(bool value);
        partial void OnnaoImprimeLogoChanged();
        
        /// <summary>
        /// Boolean data member. The name is kept exactly as declared in the string literals passed
        /// to the base calls.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoImprmirDocCliEmpNaoFiscal
        {
            get
            {
                return this._naoImprmirDocCliEmpNaoFiscal;
            }
            set
            {
                if ((this._naoImprmirDocCliEmpNaoFiscal != value))
                {
                    this.OnnaoImprmirDocCliEmpNaoFiscalChanging(value);
                    this.RaiseDataMemberChanging("naoImprmirDocCliEmpNaoFiscal");
                    this.ValidateProperty("naoImprmirDocCliEmpNaoFiscal", value);
                    this._naoImprmirDocCliEmpNaoFiscal = value;
                    this.RaiseDataMemberChanged("naoImprmirDocCliEmpNaoFiscal");
                    this.OnnaoImprmirDocCliEmpNaoFiscalChanged();
                }
            }
        }
        private bool _naoImprmirDocCliEmpNaoFiscal;
        partial void OnnaoImprmirDocCliEmpNaoFiscalChanging(bool value);
        partial void OnnaoImprmirDocCliEmpNaoFiscalChanged();
        
        /// <summary>
        /// Boolean data member with the same spelling kept in its literals. It defaults to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoImprmirInfoEmpNaoFiscal
        {
            get
            {
                return this._naoImprmirInfoEmpNaoFiscal;
            }
            set
            {
                if ((this._naoImprmirInfoEmpNaoFiscal != value))
                {
                    this.OnnaoImprmirInfoEmpNaoFiscalChanging(value);
                    this.RaiseDataMemberChanging("naoImprmirInfoEmpNaoFiscal");
                    this.ValidateProperty("naoImprmirInfoEmpNaoFiscal", value);
                    this._naoImprmirInfoEmpNaoFiscal = value;
                    this.RaiseDataMemberChanged("naoImprmirInfoEmpNaoFiscal");
                    this.OnnaoImprmirInfoEmpNaoFiscalChanged();
                }
            }
        }
        private bool _naoImprmirInfoEmpNaoFiscal;
        partial void OnnaoImprmirInfoEmpNaoFiscalChanging(bool value);
        partial void OnnaoImprmirInfoEmpNaoFiscalChanged();
        
        /// <summary>
        /// Boolean setting with the common change sequence, false initially.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoPrintAcrescimo
        {
            get
            {
                return this._naoPrintAcrescimo;
            }
            set
            {
                if ((this._naoPrintAcrescimo != value))
                {
                    this.OnnaoPrintAcrescimoChanging(value);
                    this.RaiseDataMemberChanging("naoPrintAcrescimo");
                    this.ValidateProperty("naoPrintAcrescimo", value);
                    this._naoPrintAcrescimo = value;
                    this.RaiseDataMemberChanged("naoPrintAcrescimo");
                    this.OnnaoPrintAcrescimoChanged();
                }
            }
        }
        private bool _naoPrintAcrescimo;
        partial void OnnaoPrintAcrescimoChanging(bool value);
        partial void OnnaoPrintAcrescimoChanged();
        
        /// <summary>
        /// Boolean setting with the shared guarded setter, false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoPrintDesconto
        {
            get
            {
                return this._naoPrintDesconto;
            }
            set
            {
                if ((this._naoPrintDesconto != value))
                {
                    this.OnnaoPrintDescontoChanging(value);
                    this.RaiseDataMemberChanging("naoPrintDesconto");
                    this.ValidateProperty("naoPrintDesconto", value);
                    this._naoPrintDesconto = value;
                    this.RaiseDataMemberChanged("naoPrintDesconto");
                    this.OnnaoPrintDescontoChanged();
                }
            }
        }
        private bool _naoPrintDesconto;
        partial void OnnaoPrintDescontoChanging(bool value);
        partial void OnnaoPrintDescontoChanged();
        
        /// <summary>
        /// Boolean data member, false until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoUsaEANNFe
        {
            get
            {
                return this._naoUsaEANNFe;
            }
            set
            {
                if ((this._naoUsaEANNFe != value))
                {
                    this.OnnaoUsaEANNFeChanging(value);
                    this.RaiseDataMemberChanging("naoUsaEANNFe");
                    this.ValidateProperty("naoUsaEANNFe", value);
                    this._naoUsaEANNFe = value;
                    this.RaiseDataMemberChanged("naoUsaEANNFe");
                    this.OnnaoUsaEANNFeChanged();
                }
            }
        }
        private bool _naoUsaEANNFe;
        partial void OnnaoUsaEANNFeChanging(bool value);
        partial void OnnaoUsaEANNFeChanged();
        
        /// <summary>
        /// The public name is NFCE while its field and hooks use lower-case nfce. The strings
        /// passed to RaiseDataMemberChanging, ValidateProperty and RaiseDataMemberChanged use the
        /// public name, because that is the member the base class and bindings look up.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NFCE
        {
            get
            {
                return this._nfce;
            }
            set
            {
                if ((this._nfce != value))
                {
                    this.OnnfceChanging(value);
                    // The member name given here must stay NFCE, matching the property. Using the
                    // field-style name nfce would announce a change to a member that does not
                    // exist on the type.
                    this.RaiseDataMemberChanging("NFCE");
                    this.ValidateProperty("NFCE", value);
                    this._nfce = value;
                    this.RaiseDataMemberChanged("NFCE");
                    this.OnnfceChanged();
                }
            }
        }
        private bool _nfce;
        partial void OnnfceChanging(bool value);
        partial void OnnfceChanged();
        
        /// <summary>
        /// Public name NFCETodas, backed by _nfceTodas and the OnnfceTodas hooks. The base-class
        /// calls again use the public name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NFCETodas
        {
            get
            {
                return this._nfceTodas;
            }
            set
            {
                if ((this._nfceTodas != value))
                {
                    this.OnnfceTodasChanging(value);
                    this.RaiseDataMemberChanging("NFCETodas");
                    this.ValidateProperty("NFCETodas", value);
                    this._nfceTodas = value;
                    this.RaiseDataMemberChanged("NFCETodas");
                    this.OnnfceTodasChanged();
                }
            }
        }
        private bool _nfceTodas;
        partial void OnnfceTodasChanging(bool value);
        partial void OnnfceTodasChanged();
        
        /// <summary>
        /// Boolean data member, false by default, with the shared setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool novaNFEEmitenteNoDestino
        {
            get
            {
                return this._novaNFEEmitenteNoDestino;
            }
            set
            {
                if ((this._novaNFEEmitenteNoDestino != value))
                {
                    this.OnnovaNFEEmitenteNoDestinoChanging(value);
                    this.RaiseDataMemberChanging("novaNFEEmitenteNoDestino");
                    this.ValidateProperty("novaNFEEmitenteNoDestino", value);
                    this._novaNFEEmitenteNoDestino = value;
                    this.RaiseDataMemberChanged("novaNFEEmitenteNoDestino");
                    this.OnnovaNFEEmitenteNoDestinoChanged();
                }
            }
        }
        private bool _novaNFEEmitenteNoDestino;
        partial void OnnovaNFEEmitenteNoDestinoChanging(bool value);
        partial void OnnovaNFEEmitenteNoDestinoChanged();
        
        /// <summary>
        /// Nullable 64-bit value, null until set. Lifted comparison applies: stored 41 and assigned
        /// 42L is a change, and stored null and assigned null is not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> nsuDFe
        {
            get
            {
                return this._nsuDFe;
            }
            set
            {
                // Null and 0L differ here, so assigning 0 to a new instance is reported as a
                // change.
                if ((this._nsuDFe != value))
                {
                    this.OnnsuDFeChanging(value);
                    this.RaiseDataMemberChanging("nsuDFe");
                    this.ValidateProperty("nsuDFe", value);
                    this._nsuDFe = value;
                    this.RaiseDataMemberChanged("nsuDFe");
                    this.OnnsuDFeChanged();
                }
            }
        }
        private System.Nullable<long> _nsuDFe;
        partial void OnnsuDFeChanging(System.Nullable<long> value);
        partial void OnnsuDFeChanged();
        
        /// <summary>
        /// Text capped at 200 characters by StringLength, null allowed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string obsDAV
        {
            get
            {
                return this._obsDAV;
            }
            set
            {
                if ((this._obsDAV != value))
                {
                    this.OnobsDAVChanging(value);
                    this.RaiseDataMemberChanging("obsDAV");
                    this.ValidateProperty("obsDAV", value);
                    this._obsDAV = value;
                    this.RaiseDataMemberChanged("obsDAV");
                    this.OnobsDAVChanged();
                }
            }
        }
        private string _obsDAV;
        partial void OnobsDAVChanging(string value);
        partial void OnobsDAVChanged();
        
        /// <summary>
        /// Text with a larger cap of 400 characters. A 400-character note passes and 401 fails
        /// validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string obsRecibo
        {
            get
            {
                return this._obsRecibo;
            }
            set
            {
                if ((this._obsRecibo != value))
                {
                    this.OnobsReciboChanging(value);
                    this.RaiseDataMemberChanging("obsRecibo");
                    this.ValidateProperty("obsRecibo", value);
                    this._obsRecibo = value;
                    this.RaiseDataMemberChanged("obsRecibo");
                    this.OnobsReciboChanged();
                }
            }
        }
        private string _obsRecibo;
        partial void OnobsReciboChanging(string value);
        partial void OnobsReciboChanged();
        
        /// <summary>
        /// Boolean data member with the common sequence, false initially.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool outroReciboBoleto
        {
            get
            {
                return this._outroReciboBoleto;
            }
            set
            {
                if ((this._outroReciboBoleto != value))
                {
                    this.OnoutroReciboBoletoChanging(value);
                    this.RaiseDataMemberChanging("outroReciboBoleto");
                    this.ValidateProperty("outroReciboBoleto", value);
                    this._outroReciboBoleto = value;
                    this.RaiseDataMemberChanged("outroReciboBoleto");
                    this.OnoutroReciboBoletoChanged();
                }
            }
        }
        private bool _outroReciboBoleto;
        partial void OnoutroReciboBoletoChanging(bool value);
        partial void OnoutroReciboBoletoChanged();
        
        /// <summary>
        /// Boolean data member, false until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pedirAtendenteMesa
        {
            get
            {
                return this._pedirAtendenteMesa;
            }
            set
            {
                if ((this._pedirAtendenteMesa != value))
                {
                    this.OnpedirAtendenteMesaChanging(value);
                    this.RaiseDataMemberChanging("pedirAtendenteMesa");
                    this.ValidateProperty("pedirAtendenteMesa", value);
                    this._pedirAtendenteMesa = value;
                    this.RaiseDataMemberChanged("pedirAtendenteMesa");
                    this.OnpedirAtendenteMesaChanged();
                }
            }
        }
        private bool _pedirAtendenteMesa;
        partial void OnpedirAtendenteMesaChanging(bool value);
        partial void OnpedirAtendenteMesaChanged();
        
        /// <summary>
        /// Boolean setting with the shared guarded setter, false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pedirSenhaCertificado
        {
            get
            {
                return this._pedirSenhaCertificado;
            }
            set
            {
                if ((this._pedirSenhaCertificado != value))
                {
                    this.OnpedirSenhaCertificadoChanging(value);
                    this.RaiseDataMemberChanging("pedirSenhaCertificado");
                    this.ValidateProperty("pedirSenhaCertificado", value);
                    this._pedirSenhaCertificado = value;
                    this.RaiseDataMemberChanged("pedirSenhaCertificado");
                    this.OnpedirSenhaCertificadoChanged();
                }
            }
        }
        private bool _pedirSenhaCertificado;
        partial void OnpedirSenhaCertificadoChanging(bool value);
        partial void OnpedirSenhaCertificadoChanged();
        
        /// <summary>
        /// Boolean data member, false initially.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool permiteLancaAcreSangria
        {
            get
            {
                return this._permiteLancaAcreSangria;
            }
            set
            {
                if ((this._permiteLancaAcreSangria != value))
                {
                    this.OnpermiteLancaAcreSangriaChanging(value);
                    this.RaiseDataMemberChanging("permiteLancaAcreSangria");
                    this.ValidateProperty("permiteLancaAcreSangria", value);
                    this._permiteLancaAcreSangria = value;
                    this.RaiseDataMemberChanged("permiteLancaAcreSangria");
                    this.OnpermiteLancaAcreSangriaChanged();
                }
            }
        }
        private bool _permiteLancaAcreSangria;
        partial void OnpermiteLancaAcreSangriaChanging(bool value);
        partial void OnpermiteLancaAcreSangriaChanged();
        
        /// <summary>
        /// Boolean data member, false by default, with the standard setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool posicaoTotEsquerdaPDV
        {
            get
            {
                return this._posicaoTotEsquerdaPDV;
            }
            set
            {
                if ((this._posicaoTotEsquerdaPDV != value))
                {
                    this.OnposicaoTotEsquerdaPDVChanging(value);
                    this.RaiseDataMemberChanging("posicaoTotEsquerdaPDV");
                    this.ValidateProperty("posicaoTotEsquerdaPDV", value);
                    this._posicaoTotEsquerdaPDV = value;
                    this.RaiseDataMemberChanged("posicaoTotEsquerdaPDV");
                    this.OnposicaoTotEsquerdaPDVChanged();
                }
            }
        }
        private bool _posicaoTotEsquerdaPDV;
        partial void OnposicaoTotEsquerdaPDVChanging(bool value);
        partial void OnposicaoTotEsquerdaPDVChanged();
        
        /// <summary>
        /// Integer setting, 0 by default. With no range attribute, zero or negative values are
        /// stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int prazoOS
        {
            get
            {
                return this._prazoOS;
            }
            set
            {
                if ((this._prazoOS != value))
                {
                    this.OnprazoOSChanging(value);
                    this.RaiseDataMemberChanging("prazoOS");
                    this.ValidateProperty("prazoOS", value);
                    this._prazoOS = value;
                    this.RaiseDataMemberChanged("prazoOS");
                    this.OnprazoOSChanged();
                }
            }
        }
        private int _prazoOS;
        partial void OnprazoOSChanging(int value);
        partial void OnprazoOSChanged();
        
        /// <summary>
        /// Boolean data member, false until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool printInteligenteCupom
        {
            get
            {
                return this._printInteligenteCupom;
            }
            set
            {
                if ((this._printInteligenteCupom != value))
                {
                    this.OnprintInteligenteCupomChanging(value);
                    this.RaiseDataMemberChanging("printInteligenteCupom");
                    this.ValidateProperty("printInteligenteCupom", value);
                    this._printInteligenteCupom = value;
                    this.RaiseDataMemberChanged("printInteligenteCupom");
                    this.OnprintInteligenteCupomChanged();
                }
            }
        }
        private bool _printInteligenteCupom;
        partial void OnprintInteligenteCupomChanging(bool value);
        partial void OnprintInteligenteCupomChanged();
        
        /// <summary>
        /// Boolean setting with the common sequence, false initially.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool printProdForn
        {
            get
            {
                return this._printProdForn;
            }
            set
            {
                if ((this._printProdForn != value))
                {
                    this.OnprintProdFornChanging(value);
                    this.RaiseDataMemberChanging("printProdForn");
                    this.ValidateProperty("printProdForn", value);
                    this._printProdForn = value;
                    this.RaiseDataMemberChanged("printProdForn");
                    this.OnprintProdFornChanged();
                }
            }
        }
        private bool _printProdForn;
        partial void OnprintProdFornChanging(bool value);
        partial void OnprintProdFornChanged();
        
        /// <summary>
        /// StringLength caps this text at 200 characters. Beyond that it is stored as given and, as
        /// a DataMember, serialized with the rest of the entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string senhaCertificado
        {
            get
            {
                return this._senhaCertificado;
            }
            set
            {
                if ((this._senhaCertificado != value))
                {
                    this.OnsenhaCertificadoChanging(value);
                    this.RaiseDataMemberChanging("senhaCertificado");
                    this.ValidateProperty("senhaCertificado", value);
                    this._senhaCertificado = value;
                    this.RaiseDataMemberChanged("senhaCertificado");
                    this.OnsenhaCertificadoChanged();
                }
            }
        }
        private string _senhaCertificado;
        partial void OnsenhaCertificadoChanging(string value);
        partial void OnsenhaCertificadoChanged();
        
        /// <summary>
        /// Text with the same 200-character cap and the same ordinal guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string senhaCertificadoFake
        {
            get
            {
                return this._senhaCertificadoFake;
            }
            set
            {
                if ((this._senhaCertificadoFake != value))
                {
                    this.OnsenhaCertificadoFakeChanging(value);
                    this.RaiseDataMemberChanging("senhaCertificadoFake");
                    this.ValidateProperty("senhaCertificadoFake", value);
                    this._senhaCertificadoFake = value;
                    this.RaiseDataMemberChanged("senhaCertificadoFake");
                    this.OnsenhaCertificadoFakeChanged();
                }
            }
        }
        private string _senhaCertificadoFake;
        partial void OnsenhaCertificadoFakeChanging(string value);
        partial void OnsenhaCertificadoFakeChanged();
        
        /// <summary>
        /// Integer setting with no Required attribute, unlike the other series members below. It
        /// has only DataMember and defaults to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int serieNFCE
        {
            get
            {
                return this._serieNFCE;
            }
            set
            {
                if ((this._serieNFCE != value))
                {
                    this.OnserieNFCEChanging(value);
                    this.RaiseDataMemberChanging("serieNFCE");
                    this.ValidateProperty("serieNFCE", value);
                    this._serieNFCE = value;
                    this.RaiseDataMemberChanged("serieNFCE");
                    this.OnserieNFCEChanged();
                }
            }
        }
        private int _serieNFCE;
        partial void OnserieNFCEChanging(int value);
        partial void OnserieNFCEChanged();
        
        /// <summary>
        /// Required on an int: any int, 0 included, satisfies the attribute, so the message does
        /// not constrain which series numbers are stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a série padrão para a geração de NF-e")]
        public int serieNFE
        {
            get
            {
                return this._serieNFE;
            }
            set
            {
                if ((this._serieNFE != value))
                {
                    this.OnserieNFEChanging(value);
                    this.RaiseDataMemberChanging("serieNFE");
                    this.ValidateProperty("serieNFE", value);
                    this._serieNFE = value;
                    this.RaiseDataMemberChanged("serieNFE");
                    this.OnserieNFEChanged();
                }
            }
        }
        private int _serieNFE;
        partial void OnserieNFEChanging(int value);
        partial void OnserieNFEChanged();
        
        /// <summary>
        /// Required int with its own message. As with the other int members, the attribute accepts
        /// every value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a série padrão para a geração de NFS-e (nota de serviço)")]
        public int serieNFSE
        {
            get
            {
                return this._serieNFSE;
            }
            set
            {
                if ((this._serieNFSE != value))
                {
                    this.OnserieNFSEChanging(value);
                    this.RaiseDataMemberChanging("serieNFSE");
                    this.ValidateProperty("serieNFSE", value);
                    this._serieNFSE = value;
                    this.RaiseDataMemberChanged("serieNFSE");
                    this.OnserieNFSEChanged();
                }
            }
        }
        private int _serieNFSE;
        partial void OnserieNFSEChanging(int value);
        partial void OnserieNFSEChanged();
        
        /// <summary>
        /// Required int following the same pattern. Every int passes, and the default 0 is stored
        /// until another value is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a série padrão para a geração de notas manuais")]
        public int serieNotaManual
        {
            get
            {
                return this._serieNotaManual;
            }
            set
            {
                if ((this._serieNotaManual != value))
                {
                    this.OnserieNotaManualChanging(value);
                    this.RaiseDataMemberChanging("serieNotaManual");
                    this.ValidateProperty("serieNotaManual", value);
                    this._serieNotaManual = value;
                    this.RaiseDataMemberChanged("serieNotaManual");
                    this.OnserieNotaManualChanged();
                }
            }
        }
        private int _serieNotaManual;
        partial void OnserieNotaManualChanging(int value);
        partial void OnserieNotaManualChanged();
        
        /// <summary>
        /// Text data member with no length cap, stored and serialized exactly as assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stringConexaoLocal
        {
            get
            {
                return this._stringConexaoLocal;
            }
            set
            {
                if ((this._stringConexaoLocal != value))
                {
                    this.OnstringConexaoLocalChanging(value);
                    this.RaiseDataMemberChanging("stringConexaoLocal");
                    this.ValidateProperty("stringConexaoLocal", value);
                    this._stringConexaoLocal = value;
                    this.RaiseDataMemberChanged("stringConexaoLocal");
                    this.OnstringConexaoLocalChanged();
                }
            }
        }
        private string _stringConexaoLocal;
        partial void OnstringConexaoLocalChanging(string value);
        partial void OnstringConexaoLocalChanged();
        
        /// <summary>
        /// Required rejects null, and StringLength(1) allows at most one character: "A" passes and
        /// "AB" fails. A new instance holds null, so the member does not satisfy Required until it
        /// is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string tabelaProdutosEtiquetas
        {
            get
            {
                return this._tabelaProdutosEtiquetas;
            }
            set
            {
                if ((this._tabelaProdutosEtiquetas != value))
                {
                    this.OntabelaProdutosEtiquetasChanging(value);
                    this.RaiseDataMemberChanging("tabelaProdutosEtiquetas");
                    // Both rules run in this step for every incoming value. A two-character string
                    // or null is checked here before the field is touched.
                    this.ValidateProperty("tabelaProdutosEtiquetas", value);
                    this._tabelaProdutosEtiquetas = value;
                    this.RaiseDataMemberChanged("tabelaProdutosEtiquetas");
                    this.OntabelaProdutosEtiquetasChanged();
                }
            }
        }
        private string _tabelaProdutosEtiquetas;
        partial void OntabelaProdutosEtiquetasChanging(string value);
        partial void OntabelaProdutosEtiquetasChanged();
        
        /// <summary>
        /// Same pair of rules as tabelaProdutosEtiquetas: a single character at most, and not null.
        /// The default null does not meet Required.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string tabelaProdutosPadrao
        {
            get
            {
                return this._tabelaProdutosPadrao;
            }
            set
            {
                if ((this._tabelaProdutosPadrao != value))
                {
                    this.OntabelaProdutosPadraoChanging(value);
                    this.RaiseDataMemberChanging("tabelaProdutosPadrao");
                    this.ValidateProperty("tabelaProdutosPadrao", value);
                    this._tabelaProdutosPadrao = value;
                    this.RaiseDataMemberChanged("tabelaProdutosPadrao");
                    this.OntabelaProdutosPadraoChanged();
                }
            }
        }
        private string _tabelaProdutosPadrao;
        partial void OntabelaProdutosPadraoChanging(string value);
        partial void OntabelaProdutosPadraoChanged();
        
        /// <summary>
        /// Boolean data member, false until assigned, with the shared setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool tipoAcreDesc
        {
            get
            {
                return this._tipoAcreDesc;
            }
            set
            {
                if ((this._tipoAcreDesc != value))
                {
                    this.OntipoAcreDescChanging(value);
                    this.RaiseDataMemberChanging("tipoAcreDesc");
                    this.ValidateProperty("tipoAcreDesc", value);
                    this._tipoAcreDesc = value;
                    this.RaiseDataMemberChanged("tipoAcreDesc");
                    this.OntipoAcreDescChanged();
                }
            }
        }
        private bool _tipoAcreDesc;
        partial void OntipoAcreDescChanging(bool value);
        partial void OntipoAcreDescChanged();
        
        /// <summary>
        /// Required on an int passes for every value. For example, 0 and 99 are both accepted,
        /// because no range rule limits the setting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o tipo de ambiente")]
        public int tipoAmbienteNFe
        {
            get
            {
                return this._tipoAmbienteNFe;
            }
            set
            {
                if ((this._tipoAmbienteNFe != value))
                {
                    this.OntipoAmbienteNFeChanging(value);
                    this.RaiseDataMemberChanging("tipoAmbienteNFe");
                    this.ValidateProperty("tipoAmbienteNFe", value);
                    this._tipoAmbienteNFe = value;
                    this.RaiseDataMemberChanged("tipoAmbienteNFe");
                    this.OntipoAmbienteNFeChanged();
                }
            }
        }
        private int _tipoAmbienteNFe;
        partial void OntipoAmbienteNFeChanging(int value);
        partial void OntipoAmbienteNFeChanged();
        
        /// <summary>
        /// Integer setting, 0 by default, with no validation attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int tipoDevolucaoPadrao
        {
            get
            {
                return this._tipoDevolucaoPadrao;
            }
            set
            {
                if ((this._tipoDevolucaoPadrao != value))
                {
                    this.OntipoDevolucaoPadraoChanging(value);
                    this.RaiseDataMemberChanging("tipoDevolucaoPadrao");
                    this.ValidateProperty("tipoDevolucaoPadrao", value);
                    this._tipoDevolucaoPadrao = value;
                    this.RaiseDataMemberChanged("tipoDevolucaoPadrao");
                    this.OntipoDevolucaoPadraoChanged();
                }
            }
        }
        private int _tipoDevolucaoPadrao;
        partial void OntipoDevolucaoPadraoChanging(int value);
        partial void OntipoDevolucaoPadraoChanged();
        
        /// <summary>
        /// Text capped at 200 characters, null allowed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string tituloAvisoCliente
        {
            get
            {
                return this._tituloAvisoCliente;
            }
            set
            {
                if ((this._tituloAvisoCliente != value))
                {
                    this.OntituloAvisoClienteChanging(value);
                    this.RaiseDataMemberChanging("tituloAvisoCliente");
                    this.ValidateProperty("tituloAvisoCliente", value);
                    this._tituloAvisoCliente = value;
                    this.RaiseDataMemberChanged("tituloAvisoCliente");
                    this.OntituloAvisoClienteChanged();
                }
            }
        }
        private string _tituloAvisoCliente;
        partial void OntituloAvisoClienteChanging(string value);
        partial void OntituloAvisoClienteChanged();
        
        /// <summary>
        /// Text capped at 200 characters. It is compared ordinally in the guard like the other
        /// strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string tituloAvisoEmp
        {
            get
            {
                return this._tituloAvisoEmp;
            }
            set
            {
                if ((this._tituloAvisoEmp != value))
                {
                    this.OntituloAvisoEmpChanging(value);
                    this.RaiseDataMemberChanging("tituloAvisoEmp");
                    this.ValidateProperty("tituloAvisoEmp", value);
                    this._tituloAvisoEmp = value;
                    this.RaiseDataMemberChanged("tituloAvisoEmp");
                    this.OntituloAvisoEmpChanged();
                }
            }
        }
        private string _tituloAvisoEmp;
        partial void OntituloAvisoEmpChanging(string value);
        partial void OntituloAvisoEmpChanged();
        
        /// <summary>
        /// Uncapped text data member, unlike the capped titles around it, so any length passes
        /// validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tituloCobranca
        {
            get
            {
                return this._tituloCobranca;
            }
            set
            {
                if ((this._tituloCobranca != value))
                {
                    this.OntituloCobrancaChanging(value);
                    this.RaiseDataMemberChanging("tituloCobranca");
                    this.ValidateProperty("tituloCobranca", value);
                    this._tituloCobranca = value;
                    this.RaiseDataMemberChanged("tituloCobranca");
                    this.OntituloCobrancaChanged();
                }
            }
        }
        private string _tituloCobranca;
        partial void OntituloCobrancaChanging(string value);
        partial void OntituloCobrancaChanged();
        
        /// <summary>
        /// Text limited to 200 characters by StringLength.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string tituloDemo
        {
            get
            {
                return this._tituloDemo;
            }
            set
            {
                if ((this._tituloDemo != value))
                {
                    this.OntituloDemoChanging(value);
                    this.RaiseDataMemberChanging("tituloDemo");
                    this.ValidateProperty("tituloDemo", value);
                    this._tituloDemo = value;
                    this.RaiseDataMemberChanged("tituloDemo");
                    this.OntituloDemoChanged();
                }
            }
        }
        private string _tituloDemo;
        partial void OntituloDemoChanging(string value);
        partial void OntituloDemoChanged();
        
        /// <summary>
        /// Text limited to 400 characters, the same larger cap as obsRecibo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string tituloOS1
        {
            get
            {
                return this._tituloOS1;
            }
            set
            {
                if ((this._tituloOS1 != value))
                {
                    this.OntituloOS1Changing(value);
                    this.RaiseDataMemberChanging("tituloOS1");
                    this.ValidateProperty("tituloOS1", value);
                    this._tituloOS1 = value;
                    this.RaiseDataMemberChanged("tituloOS1");
                    this.OntituloOS1Changed();
                }
            }
        }
        private string _tituloOS1;
        partial void OntituloOS1Changing(string value);
        partial void OntituloOS1Changed();
        
        /// <summary>
        /// Second 400-character text with an identical setter contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string tituloOS2
        {
            get
            {
                return this._tituloOS2;
            }
            set
            {
                if ((this._tituloOS2 != value))
                {
                    this.OntituloOS2Changing(value);
                    this.RaiseDataMemberChanging("tituloOS2");
                    this.ValidateProperty("tituloOS2", value);
                    this._tituloOS2 = value;
                    this.RaiseDataMemberChanged("tituloOS2");
                    this.OntituloOS2Changed();
                }
            }
        }
        private string _tituloOS2;
        partial void OntituloOS2Changing(string value);
        partial void OntituloOS2Changed();
        
        /// <summary>
        /// Nullable date, null until set, compared by lifted tick equality in its guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ultimaImportacaoDados
        {
            get
            {
                return this._ultimaImportacaoDados;
            }
            set
            {
                if ((this._ultimaImportacaoDados != value))
                {
                    this.OnultimaImportacaoDadosChanging(value);
                    this.RaiseDataMemberChanging("ultimaImportacaoDados");
                    this.ValidateProperty("ultimaImportacaoDados", value);
                    this._ultimaImportacaoDados = value;
                    this.RaiseDataMemberChanged("ultimaImportacaoDados");
                    this.OnultimaImportacaoDadosChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _ultimaImportacaoDados;
        partial void OnultimaImportacaoDadosChanging(System.Nullable<System.DateTime> value);
        partial void OnultimaImportacaoDadosChanged();
        
        /// <summary>
        /// Boolean data member, false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool usaECF
        {
            get
            {
                return this._usaECF;
            }
            set
            {
                if ((this._usaECF != value))
                {
                    this.OnusaECFChanging(value);
                    this.RaiseDataMemberChanging("usaECF");
                    this.ValidateProperty("usaECF", value);
                    this._usaECF = value;
                    this.RaiseDataMemberChanged("usaECF");
                    this.OnusaECFChanged();
                }
            }
        }
        private bool _usaECF;
        partial void OnusaECFChanging(bool value);
        partial void OnusaECFChanged();
        
        /// <summary>
        /// Boolean setting with the common sequence, false initially.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool usarBalancaEAN
        {
            get
            {
                return this._usarBalancaEAN;
            }
            set
            {
                if ((this._usarBalancaEAN != value))
                {
                    this.OnusarBalancaEANChanging(value);
                    this.RaiseDataMemberChanging("usarBalancaEAN");
                    this.ValidateProperty("usarBalancaEAN", value);
                    this._usarBalancaEAN = value;
                    this.RaiseDataMemberChanged("usarBalancaEAN");
                    this.OnusarBalancaEANChanged();
                }
            }
        }
        private bool _usarBalancaEAN;
        partial void OnusarBalancaEANChanging(bool value);
        partial void OnusarBalancaEANChanged();
        
        /// <summary>
        /// Boolean data member, false until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool usarContingenciaNFE65
        {
            get
            {
                return this._usarContingenciaNFE65;
            }
            set
            {
                if ((this._usarContingenciaNFE65 != value))
                {
                    this.OnusarContingenciaNFE65Changing(value);
                    this.RaiseDataMemberChanging("usarContingenciaNFE65");
                    this.ValidateProperty("usarContingenciaNFE65", value);
                    this._usarContingenciaNFE65 = value;
                    this.RaiseDataMemberChanged("usarContingenciaNFE65");
                    this.OnusarContingenciaNFE65Changed();
                }
            }
        }
        private bool _usarContingenciaNFE65;
        partial void OnusarContingenciaNFE65Changing(bool value);
        partial void OnusarContingenciaNFE65Changed();
        
        /// <summary>
        /// Nullable date without validation. Clearing it to null is a change whenever a date is
        /// stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> validadeCertificadoDigital
        {
            get
            {
                return this._validadeCertificadoDigital;
            }
            set
            {
                if ((this._validadeCertificadoDigital != value))
                {
                    this.OnvalidadeCertificadoDigitalChanging(value);
                    this.RaiseDataMemberChanging("validadeCertificadoDigital");
                    this.ValidateProperty("validadeCertificadoDigital", value);
                    this._validadeCertificadoDigital = value;
                    this.RaiseDataMemberChanged("validadeCertificadoDigital");
                    this.OnvalidadeCertificadoDigitalChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _validadeCertificadoDigital;
        partial void OnvalidadeCertificadoDigitalChanging(System.Nullable<System.DateTime> value);
        partial void OnvalidadeCertificadoDigitalChanged();
        
        /// <summary>
        /// Nullable decimal, null by default. Null and 0m are distinct values here, while 2.5m and
        /// 2.50m compare equal, so replacing one with the other is ignored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> valorEntregaPadrao
        {
            get
            {
                return this._valorEntregaPadrao;
            }
            set
            {
                // Lifted decimal comparison. For example, stored null and assigned 0m is a change,
                // and stored 10m and assigned 10.0m is not.
                if ((this._valorEntregaPadrao != value))
                {
                    this.OnvalorEntregaPadraoChanging(value);
                    this.RaiseDataMemberChanging("valorEntregaPadrao");
                    this.ValidateProperty("valorEntregaPadrao", value);
                    this._valorEntregaPadrao = value;
                    this.RaiseDataMemberChanged("valorEntregaPadrao");
                    this.OnvalorEntregaPadraoChanged();
                }
            }
        }
        private System.Nullable<decimal> _valorEntregaPadrao;
        partial void OnvalorEntregaPadraoChanging(System.Nullable<decimal> value);
        partial void OnvalorEntregaPadraoChanged();
        
        /// <summary>
        /// Second nullable decimal with the same comparison rules and no validation attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> valorTiraEntrega
        {
            get
            {
                return this._valorTiraEntrega;
            }
            set
            {
                if ((this._valorTiraEntrega != value))
                {
                    this.OnvalorTiraEntregaChanging(value);
                    this.RaiseDataMemberChanging("valorTiraEntrega");
                    this.ValidateProperty("valorTiraEntrega", value);
                    this._valorTiraEntrega = value;
                    this.RaiseDataMemberChanged("valorTiraEntrega");
                    this.OnvalorTiraEntregaChanged();
                }
            }
        }
        private System.Nullable<decimal> _valorTiraEntrega;
        partial void OnvalorTiraEntregaChanging(System.Nullable<decimal> value);
        partial void OnvalorTiraEntregaChanged();
        
        /// <summary>
        /// Required and StringLength(50) together: null fails, and a 51-character value fails. Any
        /// other string up to 50 characters is accepted regardless of its format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a versão do XML da nota eletrônica Ex. 2.00")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string versaoXMLNFe
        {
            get
            {
                return this._versaoXMLNFe;
            }
            set
            {
                if ((this._versaoXMLNFe != value))
                {
                    this.OnversaoXMLNFeChanging(value);
                    this.RaiseDataMemberChanging("versaoXMLNFe");
                    this.ValidateProperty("versaoXMLNFe", value);
                    this._versaoXMLNFe = value;
                    this.RaiseDataMemberChanged("versaoXMLNFe");
                    this.OnversaoXMLNFeChanged();
                }
            }
        }
        private string _versaoXMLNFe;
        partial void OnversaoXMLNFeChanging(string value);
        partial void OnversaoXMLNFeChanged();
        
        /// <summary>
        /// Integer data member, 0 by default, with no range rule.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int viasContingenciaNFE65
        {
            get
            {
                return this._viasContingenciaNFE65;
            }
            set
            {
                if ((this._viasContingenciaNFE65 != value))
                {
                    this.OnviasContingenciaNFE65Changing(value);
                    this.RaiseDataMemberChanging("viasContingenciaNFE65");
                    this.ValidateProperty("viasContingenciaNFE65", value);
                    this._viasContingenciaNFE65 = value;
                    this.RaiseDataMemberChanged("viasContingenciaNFE65");
                    this.OnviasContingenciaNFE65Changed();
                }
            }
        }
        private int _viasContingenciaNFE65;
        partial void OnviasContingenciaNFE65Changing(int value);
        partial void OnviasContingenciaNFE65Changed();
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// One-to-many link: the Association pairs this entity's idEmpresa with each DFe's
        /// idEmpresa. XmlIgnore keeps the collection out of XML serialization, and without
        /// DataMember it is not in the data contract either.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Empresas_DFe", "idEmpresa", "idEmpresa")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<DFe> DFe
        {
            get
            {
                // The collection is created on first read and reused afterwards, so every caller
                // gets the same instance and its attach and detach behavior.
                if ((this._dFe == null))
                {
                    // The collection receives this entity as parent, the member name "DFe",
                    // FilterDFe to choose which DFe belong, and AttachDFe and DetachDFe. Those two
                    // run when a DFe is added to or removed from it.
                    this._dFe = new System.ServiceModel.DomainServices.Client.EntityCollection<DFe>(this, "DFe", this.FilterDFe, this.AttachDFe, this.DetachDFe);
                }
                return this._dFe;
            }
        }
        /// <summary>
        /// Cache for the lazily built DFe collection. It stays null until the DFe getter is first
        /// read.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<DFe> _dFe;

        /// <summary>
        /// One-to-many link keyed differently from DFe: this entity's idEmpresa is matched against
        /// each Funcionarios' idEmpresas, with that exact spelling.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Empresas_Funcionarios", "idEmpresa", "idEmpresas")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<Funcionarios> Funcionarios
        {
            get
            {
                if ((this._funcionarios == null))
                {
                    // The collection is built once with FilterFuncionarios for membership, and
                    // AttachFuncionarios and DetachFuncionarios for adds and removes.
                    this._funcionarios = new System.ServiceModel.DomainServices.Client.EntityCollection<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios, this.AttachFuncionarios, this.DetachFuncionarios);
                }
                return this._funcionarios;
            }
        }
        /// <summary>
        /// Cache for the Funcionarios collection, null until first access.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<Funcionarios> _funcionarios;

        /// <summary>
        /// Many-to-one link with IsForeignKey set, meaning this entity holds the key: its
        /// idParametrosGerais points at the ParametrosGerais with the same idParametrosGerais.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ParametrosGerais_Empresas", "idParametrosGerais", "idParametrosGerais", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ParametrosGerais ParametrosGerais
        {
            get
            {
                // The EntityRef is created lazily with FilterParametrosGerais as its matching
                // rule. The setter relies on this getter having run before it touches the field.
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new System.ServiceModel.DomainServices.Client.EntityRef<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais);
                }
                // Returns the entity the reference currently resolves to, which is null when no
                // loaded ParametrosGerais matches the stored key.
                return this._parametrosGerais.Entity;
            }
            set
            {
                // Reading through the getter both captures the old parent and guarantees that
                // _parametrosGerais exists, which later steps use without a null check.
                ParametrosGerais previousValue = this.ParametrosGerais;
                // Reference comparison, so re-assigning the current parent is a no-op, and
                // assigning null when none is linked does nothing.
                if ((previousValue != value))
                {
                    // Validation runs before any link is broken or the key is rewritten, so the
                    // new value is checked while the old links are still intact.
                    this.ValidateProperty("ParametrosGerais", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the entity detaches from the old
                        // parent's collection. If that removal calls back into this setter, the
                        // getter already returns null, the guard sees no change and the work
                        // stops.
                        this._parametrosGerais.Entity = null;
                        // Removes this entity from the old parent's Empresas collection so that
                        // side no longer lists it.
                        previousValue.Empresas.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The parent's key is copied into the foreign key before the reference is
                        // set, so FilterParametrosGerais matches the new parent. This assignment
                        // also goes through the idParametrosGerais setter and its change tracking.
                        this.idParametrosGerais = value.idParametrosGerais;
                    }
                    else
                    {
                        // With no parent, the foreign key is reset to null, which the key setter
                        // records as a change if a key was stored.
                        this.idParametrosGerais = default(System.Nullable<int>);
                    }
                    // The reference now points at the new parent, or at null. Because the key was
                    // updated first, the two agree.
                    this._parametrosGerais.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new parent's Empresas collection after the
                        // reference is set. A callback into this setter from that add sees the
                        // same value and stops at the guard.
                        value.Empresas.Add(this);
                    }
                    // Only PropertyChanged is raised here, with no member-changing notice. The
                    // tracked change for this link comes from the idParametrosGerais assignment
                    // above.
                    this.RaisePropertyChanged("ParametrosGerais");
                }
            }
        }
        /// <summary>
        /// Lazily created reference holder for ParametrosGerais, null until the getter first runs.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<ParametrosGerais> _parametrosGerais;

        /// <summary>
        /// One-to-one link that reuses the key: IsForeignKey with this entity's idEmpresa matched
        /// to Pessoa's idPessoa. The entity's own key doubles as its pointer to Pessoa.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_Empresas", "idEmpresa", "idPessoa", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // The EntityRef is created on first read with FilterPessoa, which compares
                    // idPessoa with idEmpresa.
                    this._pessoa = new System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading through the getter ensures _pessoa exists before the setter writes to
                // it, and captures the currently linked Pessoa.
                Pessoa previousValue = this.Pessoa;
                if ((previousValue != value))
                {
                    // The new Pessoa is validated before either side of the old link is touched.
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared first so that a callback from the other side
                        // finds null here and stops at the guard.
                        this._pessoa.Entity = null;
                        // On the Pessoa side, Empresas is a single reference, not a collection, so
                        // unlinking means setting it to null rather than removing from a list.
                        previousValue.Empresas = null;
                    }
                    if ((value != null))
                    {
                        // Linking a Pessoa rewrites this entity's key. For example, a Pessoa with
                        // idPessoa 15 makes idEmpresa 15, GetIdentity then returns 15, and the DFe
                        // and Funcionarios filters start matching on 15.
                        this.idEmpresa = value.idPessoa;
                    }
                    else
                    {
                        // Clearing the Pessoa sets idEmpresa to 0, which also changes the identity
                        // and the keys the related filters compare against.
                        this.idEmpresa = default(int);
                    }
                    // The reference is set only after the key matches the new Pessoa, keeping
                    // FilterPessoa and the stored reference in agreement.
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // Points the new Pessoa back at this entity, completing the one-to-one
                        // pair.
                        value.Empresas = this;
                    }
                    // As with ParametrosGerais, only PropertyChanged is raised here. The tracked
                    // change comes through the idEmpresa setter.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        /// <summary>
        /// Reference holder for the Pessoa link, created on first read of the getter.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa;
        #endregion
        #region Attached entity helper methods
        /// <summary>
        /// Attach action for the DFe collection. When a DFe is added, its Empresas reference is
        /// pointed back at this entity.
        /// </summary>
        private void AttachDFe(DFe entity)
        {
            entity.Empresas = this;
        }
        
        /// <summary>
        /// Detach action for the DFe collection. When a DFe is removed, its Empresas reference is
        /// cleared.
        /// </summary>
        private void DetachDFe(DFe entity)
        {
            entity.Empresas = null;
        }
        
        /// <summary>
        /// Membership test for the DFe collection. For example, with idEmpresa 7, only DFe whose
        /// idEmpresa is 7 appear.
        /// </summary>
        private bool FilterDFe(DFe entity)
        {
            return (entity.idEmpresa == this.idEmpresa);
        }
        
        /// <summary>
        /// Attach action for Funcionarios. An added employee entity gets its Empresas reference set
        /// to this entity.
        /// </summary>
        private void AttachFuncionarios(Funcionarios entity)
        {
            entity.Empresas = this;
        }
        
        /// <summary>
        /// Detach action for Funcionarios. A removed entity has its Empresas reference set to null.
        /// </summary>
        private void DetachFuncionarios(Funcionarios entity)
        {
            entity.Empresas = null;
        }
        
        /// <summary>
        /// A Funcionarios entity belongs when its idEmpresas equals this entity's idEmpresa. For
        /// example, idEmpresa 4 selects entries whose idEmpresas is 4.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity)
        {
            return (entity.idEmpresas == this.idEmpresa);
        }
        
        /// <summary>
        /// Compares each candidate's key with this entity's nullable foreign key. When the foreign
        /// key is null, no ParametrosGerais with a non-null key matches, and the reference resolves
        /// to null.
        /// </summary>
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return (entity.idParametrosGerais == idParametrosGerais);
        }
        
        /// <summary>
        /// A Pessoa matches when its idPessoa equals this entity's idEmpresa, the shared-key rule
        /// declared on the association.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idEmpresa);
        }
        #endregion
        /// <summary>
        /// Supplies the identity the Entity base uses to tell instances apart. It returns the boxed
        /// idEmpresa, so instances with equal idEmpresa report equal identities, and a change to
        /// the key changes the identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idEmpresa;
        }
    }
}
#pragma warning restore 1591
