/*
 * Defines client-side entity classes for five entity types (ModalidadeBaseCalculoICMS,
 * ModalidadeFrete, Modulo, MotivoDesoneracaoICMS and NomeContas), each deriving from the RIA
 * Services Entity base so a domain context can track, validate and serialize them. Every scalar
 * property runs the same setter sequence: do nothing if the value is unchanged, call a partial
 * Changing hook, raise change notifications, validate, store, then call a partial Changed hook.
 * Child collections are created lazily on first read. Each pairs a filter, which matches a child
 * foreign key against this entity's key, with attach and detach callbacks that set or clear the
 * child's reference back to the parent. GetIdentity returns the single key field, so the container
 * tells instances apart by that value alone.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ModalidadeBaseCalculoICMS' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ModalidadeBaseCalculoICMS' entity type defined in the
    /// underlying data model.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ModalidadeBaseCalculoICMS : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// The Changing hooks receive the proposed value before any notification or validation
        /// happens, and the Changed hooks run only after the field is stored and the change has
        /// been announced. Partial methods with no implementation make these calls do nothing, so
        /// the setters behave the same whether or not the hooks are filled in.
        /// </summary>
        partial void OncodigoChanging(System.Nullable<int> value);
        partial void OncodigoChanged();
        partial void OncodigoModalidadeBaseCalculoICMSChanging(int value);
        partial void OncodigoModalidadeBaseCalculoICMSChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnstChanging(System.Nullable<bool> value);
        partial void OnstChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ModalidadeBaseCalculoICMS"/> class.
        /// </summary>
        public ModalidadeBaseCalculoICMS()
        {
            // OnCreated is the last step of construction and the fields have no initialisers, so
            // every backing field still holds its default here: null for strings and nullables,
            // zero for numbers, false for booleans.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'codigo' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                // For Nullable<int>, the != operator compares both presence and value. Assigning
                // null over null counts as unchanged and raises nothing, while assigning 0 over
                // null counts as a change and runs the whole sequence below.
                if ((this._codigo != value))
                {
                    this.OncodigoChanging(value);
                    // Raised while the field still holds the old value, so the change-tracking
                    // base sees the state before the edit. Moving it below the assignment would
                    // let the new value overwrite the old one before the base is told a change is
                    // coming.
                    this.RaiseDataMemberChanging("codigo");
                    // Validation receives the incoming value before it is stored, so the checks
                    // judge the value about to be written, not the one being replaced.
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    // RaiseDataMemberChanged comes after the assignment, so any listener that
                    // reads codigo in response already sees the new value.
                    this.RaiseDataMemberChanged("codigo");
                    this.OncodigoChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for codigo, which is separate from the key; GetIdentity never reads it, so
        /// changing codigo does not change this instance's identity.
        /// </summary>
        private System.Nullable<int> _codigo;
        
        /// <summary>
        /// Gets or sets the 'codigoModalidadeBaseCalculoICMS' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoModalidadeBaseCalculoICMS
        {
            get
            {
                return this._codigoModalidadeBaseCalculoICMS;
            }
            set
            {
                // Unlike the non-key setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only RaisePropertyChanged. Editable(false,
                // AllowInitialValue=true) permits setting an initial value but marks the key as
                // not editable afterwards. RoundtripOriginal marks the original key value to be
                // sent back with updates.
                if ((this._codigoModalidadeBaseCalculoICMS != value))
                {
                    this.OncodigoModalidadeBaseCalculoICMSChanging(value);
                    this.ValidateProperty("codigoModalidadeBaseCalculoICMS", value);
                    this._codigoModalidadeBaseCalculoICMS = value;
                    this.RaisePropertyChanged("codigoModalidadeBaseCalculoICMS");
                    this.OncodigoModalidadeBaseCalculoICMSChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. GetIdentity boxes and returns this field directly, so
        /// changing it changes the identity the container sees for this instance.
        /// </summary>
        private int _codigoModalidadeBaseCalculoICMS;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string from
                // another source raises nothing. The StringLength(50) attribute is evaluated by
                // ValidateProperty against the incoming value; a 51-character string exceeds it.
                if ((this._descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets the 'ItensNFE' association.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ItensNFE", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMS")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // Created on first read and cached in _itensNFE, so every later read returns
                    // the same instance. The filter decides which ItensNFE entities belong to this
                    // parent, and the attach and detach callbacks keep each child's parent
                    // reference in step as items are added or removed.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        private EntityCollection<ItensNFE> _itensNFE;
        
        private void AttachItensNFE(ItensNFE entity)
        {
            // Adding an item through ItensNFE points its ModalidadeBaseCalculoICMS reference at
            // this instance, tying the child to this parent on this association.
            entity.ModalidadeBaseCalculoICMS = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            // Clears only the ModalidadeBaseCalculoICMS reference. ModalidadeBaseCalculoICMS1 is
            // left alone, so an item also linked through ItensNFE1 stays in that collection.
            entity.ModalidadeBaseCalculoICMS = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            // Nullable.Equals treats two nulls as equal and otherwise compares values. This side
            // is a non-nullable int and always has a value, so a child whose foreign key is null
            // never matches. For example, with a parent key of 3, children with 3 match and
            // children with 4 or null do not.
            return (System.Nullable.Equals(entity.codigoModalidadeBaseCalculoICMS, this.codigoModalidadeBaseCalculoICMS) == true);
        }
        
        /// <summary>
        /// Gets the 'ItensNFE1' association.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ItensNFE1", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMSST")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE1
        {
            get
            {
                if ((this._itensNFE1 == null))
                {
                    // Holds the same ItensNFE type as ItensNFE but matches on
                    // codigoModalidadeBaseCalculoICMSST instead. One item can therefore appear in
                    // both collections of one parent, or in each collection of two different
                    // parents.
                    this._itensNFE1 = new EntityCollection<ItensNFE>(this, "ItensNFE1", this.FilterItensNFE1, this.AttachItensNFE1, this.DetachItensNFE1);
                }
                return this._itensNFE1;
            }
        }
        private EntityCollection<ItensNFE> _itensNFE1;
        
        private void AttachItensNFE1(ItensNFE entity)
        {
            // Sets ModalidadeBaseCalculoICMS1, not ModalidadeBaseCalculoICMS, so adding through
            // ItensNFE1 leaves the reference managed by ItensNFE untouched.
            entity.ModalidadeBaseCalculoICMS1 = this;
        }
        
        private void DetachItensNFE1(ItensNFE entity)
        {
            entity.ModalidadeBaseCalculoICMS1 = null;
        }
        
        private bool FilterItensNFE1(ItensNFE entity)
        {
            // Example: if this key is 2, an item whose codigoModalidadeBaseCalculoICMSST is 2
            // belongs here even when its codigoModalidadeBaseCalculoICMS is 5. In that case the
            // same item also appears in ItensNFE of the parent whose key is 5.
            return (System.Nullable.Equals(entity.codigoModalidadeBaseCalculoICMSST, this.codigoModalidadeBaseCalculoICMS) == true);
        }
        
        /// <summary>
        /// Gets the 'ParametrosGerais' association.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ParametrosGerais", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMS")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    // Same lazy, cached pattern as ItensNFE, but over ParametrosGerais entities.
                    // Membership depends on the child's codigoModalidadeBaseCalculoICMS equalling
                    // this key.
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.ModalidadeBaseCalculoICMS = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.ModalidadeBaseCalculoICMS = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            // A ParametrosGerais with a null codigoModalidadeBaseCalculoICMS is never counted,
            // because the key on this side always has a value.
            return (System.Nullable.Equals(entity.codigoModalidadeBaseCalculoICMS, this.codigoModalidadeBaseCalculoICMS) == true);
        }
        
        /// <summary>
        /// Gets the 'ProdutosICMS' association.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ProdutosICMS", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMS")]
        [XmlIgnore()]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                if ((this._produtosICMS == null))
                {
                    // Lazily builds the ProdutosICMS collection. Membership follows the child's
                    // codigoModalidadeBaseCalculoICMS, the same column used by ItensNFE and
                    // ParametrosGerais.
                    this._produtosICMS = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS, this.AttachProdutosICMS, this.DetachProdutosICMS);
                }
                return this._produtosICMS;
            }
        }
        private EntityCollection<ProdutosICMS> _produtosICMS;
        
        private void AttachProdutosICMS(ProdutosICMS entity)
        {
            // Adding through ProdutosICMS sets only the ModalidadeBaseCalculoICMS reference of the
            // product; ModalidadeBaseCalculoICMS1 is left as it was.
            entity.ModalidadeBaseCalculoICMS = this;
        }
        
        private void DetachProdutosICMS(ProdutosICMS entity)
        {
            entity.ModalidadeBaseCalculoICMS = null;
        }
        
        private bool FilterProdutosICMS(ProdutosICMS entity)
        {
            return (System.Nullable.Equals(entity.codigoModalidadeBaseCalculoICMS, this.codigoModalidadeBaseCalculoICMS) == true);
        }
        
        /// <summary>
        /// Gets the 'ProdutosICMS1' association.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ProdutosICMS1", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMSST")]
        [XmlIgnore()]
        public EntityCollection<ProdutosICMS> ProdutosICMS1
        {
            get
            {
                if ((this._produtosICMS1 == null))
                {
                    // Mirrors ItensNFE1 for ProdutosICMS. Matching is on
                    // codigoModalidadeBaseCalculoICMSST, so a product can sit here and in
                    // ProdutosICMS at once.
                    this._produtosICMS1 = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS1", this.FilterProdutosICMS1, this.AttachProdutosICMS1, this.DetachProdutosICMS1);
                }
                return this._produtosICMS1;
            }
        }
        private EntityCollection<ProdutosICMS> _produtosICMS1;
        
        private void AttachProdutosICMS1(ProdutosICMS entity)
        {
            // Sets ModalidadeBaseCalculoICMS1, the reference paired with ProdutosICMS1, and leaves
            // the one paired with ProdutosICMS unchanged.
            entity.ModalidadeBaseCalculoICMS1 = this;
        }
        
        private void DetachProdutosICMS1(ProdutosICMS entity)
        {
            entity.ModalidadeBaseCalculoICMS1 = null;
        }
        
        private bool FilterProdutosICMS1(ProdutosICMS entity)
        {
            // With this key at 6, a product whose codigoModalidadeBaseCalculoICMSST is 6 belongs
            // here regardless of its codigoModalidadeBaseCalculoICMS.
            return (System.Nullable.Equals(entity.codigoModalidadeBaseCalculoICMSST, this.codigoModalidadeBaseCalculoICMS) == true);
        }
        
        /// <summary>
        /// Gets or sets the 'st' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> st
        {
            get
            {
                return this._st;
            }
            set
            {
                // Nullable<bool> has three states, so switching between null and false is a real
                // change and runs the full sequence, just like switching between false and true.
                if ((this._st != value))
                {
                    this.OnstChanging(value);
                    this.RaiseDataMemberChanging("st");
                    this.ValidateProperty("st", value);
                    this._st = value;
                    this.RaiseDataMemberChanged("st");
                    this.OnstChanged();
                }
            }
        }
        private System.Nullable<bool> _st;
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as object. Two distinct instances whose key is 7 produce equal
            // identities, and codigo and st play no part in the result.
            return this._codigoModalidadeBaseCalculoICMS;
        }
    }
    
    /// <summary>
    /// The 'ModalidadeFrete' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ModalidadeFrete' entity type defined in the
    /// underlying data model.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ModalidadeFrete : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoModalidadeFreteChanging(int value);
        partial void OncodigoModalidadeFreteChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ModalidadeFrete"/> class.
        /// </summary>
        public ModalidadeFrete()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'codigoModalidadeFrete' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoModalidadeFrete
        {
            get
            {
                return this._codigoModalidadeFrete;
            }
            set
            {
                // Key setter: an unchanged value returns early. Otherwise only
                // RaisePropertyChanged is raised around the store, with no data-member changing or
                // changed pair.
                if ((this._codigoModalidadeFrete != value))
                {
                    this.OncodigoModalidadeFreteChanging(value);
                    this.ValidateProperty("codigoModalidadeFrete", value);
                    this._codigoModalidadeFrete = value;
                    this.RaisePropertyChanged("codigoModalidadeFrete");
                    this.OncodigoModalidadeFreteChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the ModalidadeFrete key, returned as-is by GetIdentity.
        /// </summary>
        private int _codigoModalidadeFrete;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // This descricao allows up to 200 characters, unlike 50 in
                // ModalidadeBaseCalculoICMS. Each class checks its own StringLength attribute
                // through ValidateProperty.
                if ((this._descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets the 'EntradaSaida' association.
        /// </summary>
        [Association("ModalidadeFrete_EntradaSaida", "codigoModalidadeFrete", "codigoModalidadeFrete")]
        [XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    // Created once and cached. The filter matches EntradaSaida children by
                    // codigoModalidadeFrete, and attach and detach maintain each child's
                    // ModalidadeFrete reference.
                    this._entradaSaida = new EntityCollection<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida, this.AttachEntradaSaida, this.DetachEntradaSaida);
                }
                return this._entradaSaida;
            }
        }
        private EntityCollection<EntradaSaida> _entradaSaida;
        
        private void AttachEntradaSaida(EntradaSaida entity)
        {
            // Adding an EntradaSaida through this collection makes this instance its
            // ModalidadeFrete.
            entity.ModalidadeFrete = this;
        }
        
        private void DetachEntradaSaida(EntradaSaida entity)
        {
            entity.ModalidadeFrete = null;
        }
        
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            // Example: with codigoModalidadeFrete 1, an EntradaSaida carrying 1 belongs here; one
            // carrying null or 2 does not.
            return (System.Nullable.Equals(entity.codigoModalidadeFrete, this.codigoModalidadeFrete) == true);
        }
        
        /// <summary>
        /// Gets the 'NFE' association.
        /// </summary>
        [Association("ModalidadeFrete_NFE", "codigoModalidadeFrete", "codigoModalidadeFrete")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    // A second collection on the same key column but over NFE entities, so its
                    // contents are independent of EntradaSaida.
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        private EntityCollection<NFE> _nfe;
        
        private void AttachNFE(NFE entity)
        {
            entity.ModalidadeFrete = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            // Removing an NFE from this collection sets its ModalidadeFrete reference to null.
            entity.ModalidadeFrete = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // Same null rule as the other filters: an NFE with no codigoModalidadeFrete never
            // matches, because this key always has a value.
            return (System.Nullable.Equals(entity.codigoModalidadeFrete, this.codigoModalidadeFrete) == true);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed codigoModalidadeFrete, so descricao has no effect on how
            // instances are told apart.
            return this._codigoModalidadeFrete;
        }
    }
    
    /// <summary>
    /// The 'Modulo' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'Modulo' entity type defined in the
    /// underlying data model.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Modulo : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Modulo has nine scalar properties, each with a Changing and Changed hook pair. idModulo
        /// is the only one whose setter skips the data-member notifications.
        /// </summary>
        partial void OnatualizacaoCriticaChanging(System.Nullable<System.DateTime> value);
        partial void OnatualizacaoCriticaChanged();
        partial void OnavisaVencimentoChanging(int value);
        partial void OnavisaVencimentoChanged();
        partial void OnbloqueadoChanging(bool value);
        partial void OnbloqueadoChanged();
        partial void OncorMensagemBloqueioChanging(string value);
        partial void OncorMensagemBloqueioChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OndiaVencimentoChanging(int value);
        partial void OndiaVencimentoChanged();
        partial void OnidModuloChanging(short value);
        partial void OnidModuloChanged();
        partial void OnmensagemBloqueioChanging(string value);
        partial void OnmensagemBloqueioChanged();
        partial void OntoleranciaVencimentoChanging(int value);
        partial void OntoleranciaVencimentoChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Modulo"/> class.
        /// </summary>
        public Modulo()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'atualizacaoCritica' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> atualizacaoCritica
        {
            get
            {
                return this._atualizacaoCritica;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Two values with the same
                // ticks but different Kind therefore count as unchanged and raise nothing; null
                // versus any date counts as a change.
                if ((this._atualizacaoCritica != value))
                {
                    this.OnatualizacaoCriticaChanging(value);
                    this.RaiseDataMemberChanging("atualizacaoCritica");
                    this.ValidateProperty("atualizacaoCritica", value);
                    this._atualizacaoCritica = value;
                    this.RaiseDataMemberChanged("atualizacaoCritica");
                    this.OnatualizacaoCriticaChanged();
                }
            }
        }
        private System.Nullable<System.DateTime> _atualizacaoCritica;
        
        /// <summary>
        /// Gets or sets the 'avisaVencimento' value.
        /// </summary>
        [DataMember()]
        public int avisaVencimento
        {
            get
            {
                return this._avisaVencimento;
            }
            set
            {
                // avisaVencimento carries no Range attribute, so the annotations shown put no
                // bound on it; 0 or a negative number passes here like any other int.
                if ((this._avisaVencimento != value))
                {
                    this.OnavisaVencimentoChanging(value);
                    this.RaiseDataMemberChanging("avisaVencimento");
                    this.ValidateProperty("avisaVencimento", value);
                    this._avisaVencimento = value;
                    this.RaiseDataMemberChanged("avisaVencimento");
                    this.OnavisaVencimentoChanged();
                }
            }
        }
        private int _avisaVencimento;
        
        /// <summary>
        /// Gets or sets the 'bloqueado' value.
        /// </summary>
        [DataMember()]
        public bool bloqueado
        {
            get
            {
                return this._bloqueado;
            }
            set
            {
                // A plain bool, so only a true/false flip gets past this check. Re-assigning the
                // current value raises no notifications.
                if ((this._bloqueado != value))
                {
                    this.OnbloqueadoChanging(value);
                    this.RaiseDataMemberChanging("bloqueado");
                    this.ValidateProperty("bloqueado", value);
                    this._bloqueado = value;
                    this.RaiseDataMemberChanged("bloqueado");
                    this.OnbloqueadoChanged();
                }
            }
        }
        private bool _bloqueado;
        
        /// <summary>
        /// Gets or sets the 'corMensagemBloqueio' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corMensagemBloqueio
        {
            get
            {
                return this._corMensagemBloqueio;
            }
            set
            {
                // Required together with StringLength(50): null and empty strings fail Required,
                // because empty strings are not allowed by default, and 51 characters exceed the
                // length limit. ValidateProperty evaluates both against the incoming value.
                if ((this._corMensagemBloqueio != value))
                {
                    this.OncorMensagemBloqueioChanging(value);
                    this.RaiseDataMemberChanging("corMensagemBloqueio");
                    this.ValidateProperty("corMensagemBloqueio", value);
                    this._corMensagemBloqueio = value;
                    this.RaiseDataMemberChanged("corMensagemBloqueio");
                    this.OncorMensagemBloqueioChanged();
                }
            }
        }
        private string _corMensagemBloqueio;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // descricao here is both Required and limited to 250 characters, so it is stricter
                // about null than the descricao properties of the other classes, none of which is
                // Required.
                if ((this._descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets or sets the 'diaVencimento' value.
        /// </summary>
        [DataMember()]
        public int diaVencimento
        {
            get
            {
                return this._diaVencimento;
            }
            set
            {
                // diaVencimento has no Range attribute, so values such as 0 or 40 are not rejected
                // by any annotation shown.
                if ((this._diaVencimento != value))
                {
                    this.OndiaVencimentoChanging(value);
                    this.RaiseDataMemberChanging("diaVencimento");
                    this.ValidateProperty("diaVencimento", value);
                    this._diaVencimento = value;
                    this.RaiseDataMemberChanged("diaVencimento");
                    this.OndiaVencimentoChanged();
                }
            }
        }
        private int _diaVencimento;
        
        /// <summary>
        /// Gets or sets the 'idModulo' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short idModulo
        {
            get
            {
                return this._idModulo;
            }
            set
            {
                // Key setter with a short value. It raises only RaisePropertyChanged, and
                // Editable(false, AllowInitialValue=true) restricts the key to its initial
                // assignment.
                if ((this._idModulo != value))
                {
                    this.OnidModuloChanging(value);
                    this.ValidateProperty("idModulo", value);
                    this._idModulo = value;
                    this.RaisePropertyChanged("idModulo");
                    this.OnidModuloChanged();
                }
            }
        }
        private short _idModulo;
        
        /// <summary>
        /// Gets or sets the 'mensagemBloqueio' value.
        /// </summary>
        [DataMember()]
        public string mensagemBloqueio
        {
            get
            {
                return this._mensagemBloqueio;
            }
            set
            {
                // mensagemBloqueio has neither Required nor StringLength, so null and strings of
                // any length pass the annotation checks, unlike corMensagemBloqueio.
                if ((this._mensagemBloqueio != value))
                {
                    this.OnmensagemBloqueioChanging(value);
                    this.RaiseDataMemberChanging("mensagemBloqueio");
                    this.ValidateProperty("mensagemBloqueio", value);
                    this._mensagemBloqueio = value;
                    this.RaiseDataMemberChanged("mensagemBloqueio");
                    this.OnmensagemBloqueioChanged();
                }
            }
        }
        private string _mensagemBloqueio;
        
        /// <summary>
        /// Gets the 'Permissoes' association.
        /// </summary>
        [Association("Modulo_Permissoes", "idModulo", "idModulo")]
        [XmlIgnore()]
        public EntityCollection<Permissoes> Permissoes
        {
            get
            {
                if ((this._permissoes == null))
                {
                    // Lazily creates the Permissoes collection. The filter matches each child's
                    // idModulo, and attach and detach set or clear the child's Modulo reference.
                    this._permissoes = new EntityCollection<Permissoes>(this, "Permissoes", this.FilterPermissoes, this.AttachPermissoes, this.DetachPermissoes);
                }
                return this._permissoes;
            }
        }
        private EntityCollection<Permissoes> _permissoes;
        
        private void AttachPermissoes(Permissoes entity)
        {
            entity.Modulo = this;
        }
        
        private void DetachPermissoes(Permissoes entity)
        {
            entity.Modulo = null;
        }
        
        private bool FilterPermissoes(Permissoes entity)
        {
            // Uses a direct == on idModulo instead of Nullable.Equals. With idModulo 4, every
            // Permissoes whose idModulo equals 4 belongs here.
            return (entity.idModulo == this.idModulo);
        }
        
        /// <summary>
        /// Gets or sets the 'toleranciaVencimento' value.
        /// </summary>
        [DataMember()]
        public int toleranciaVencimento
        {
            get
            {
                return this._toleranciaVencimento;
            }
            set
            {
                // Like the other vencimento fields, toleranciaVencimento has no range attribute,
                // so any int, including negatives, reaches the backing field once it passes
                // ValidateProperty.
                if ((this._toleranciaVencimento != value))
                {
                    this.OntoleranciaVencimentoChanging(value);
                    this.RaiseDataMemberChanging("toleranciaVencimento");
                    this.ValidateProperty("toleranciaVencimento", value);
                    this._toleranciaVencimento = value;
                    this.RaiseDataMemberChanged("toleranciaVencimento");
                    this.OntoleranciaVencimentoChanged();
                }
            }
        }
        private int _toleranciaVencimento;
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed idModulo. It is a short, so the identity object is a boxed Int16,
            // not an Int32.
            return this._idModulo;
        }
    }
    
    /// <summary>
    /// The 'MotivoDesoneracaoICMS' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'MotivoDesoneracaoICMS' entity type defined in the
    /// underlying data model.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class MotivoDesoneracaoICMS : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoMotivoDesoneracaoChanging(int value);
        partial void OncodigoMotivoDesoneracaoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MotivoDesoneracaoICMS"/> class.
        /// </summary>
        public MotivoDesoneracaoICMS()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'codigoMotivoDesoneracao' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoMotivoDesoneracao
        {
            get
            {
                return this._codigoMotivoDesoneracao;
            }
            set
            {
                // Key setter: only the plain property notification is raised, and no data-member
                // pair, so key edits follow a different notification path from descricao.
                if ((this._codigoMotivoDesoneracao != value))
                {
                    this.OncodigoMotivoDesoneracaoChanging(value);
                    this.ValidateProperty("codigoMotivoDesoneracao", value);
                    this._codigoMotivoDesoneracao = value;
                    this.RaisePropertyChanged("codigoMotivoDesoneracao");
                    this.OncodigoMotivoDesoneracaoChanged();
                }
            }
        }
        private int _codigoMotivoDesoneracao;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Limited to 100 characters by StringLength and not Required, so null passes the
                // annotation checks.
                if ((this._descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets the 'ItensNFE' association.
        /// </summary>
        [Association("MotivoDesoneracaoICMS_ItensNFE", "codigoMotivoDesoneracao", "codigoMotivoDesoneracaoICMS")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // Cached after the first read. ItensNFE children belong here when their
                    // codigoMotivoDesoneracaoICMS equals this entity's codigoMotivoDesoneracao.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        private EntityCollection<ItensNFE> _itensNFE;
        
        private void AttachItensNFE(ItensNFE entity)
        {
            // Adding an item through this collection points its MotivoDesoneracaoICMS reference at
            // this instance.
            entity.MotivoDesoneracaoICMS = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.MotivoDesoneracaoICMS = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            // The child column is codigoMotivoDesoneracaoICMS, while ProdutosICMS below uses
            // codigoMotivoDesoneracao. Both are compared with this entity's
            // codigoMotivoDesoneracao, and a null child value never matches.
            return (System.Nullable.Equals(entity.codigoMotivoDesoneracaoICMS, this.codigoMotivoDesoneracao) == true);
        }
        
        /// <summary>
        /// Gets the 'ProdutosICMS' association.
        /// </summary>
        [Association("MotivoDesoneracaoICMS_ProdutosICMS", "codigoMotivoDesoneracao", "codigoMotivoDesoneracao")]
        [XmlIgnore()]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                if ((this._produtosICMS == null))
                {
                    // Same lazy pattern for ProdutosICMS. Membership is decided by the product's
                    // codigoMotivoDesoneracao.
                    this._produtosICMS = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS, this.AttachProdutosICMS, this.DetachProdutosICMS);
                }
                return this._produtosICMS;
            }
        }
        private EntityCollection<ProdutosICMS> _produtosICMS;
        
        private void AttachProdutosICMS(ProdutosICMS entity)
        {
            entity.MotivoDesoneracaoICMS = this;
        }
        
        private void DetachProdutosICMS(ProdutosICMS entity)
        {
            // Removing a product clears its MotivoDesoneracaoICMS reference. Other references on
            // the product are not touched.
            entity.MotivoDesoneracaoICMS = null;
        }
        
        private bool FilterProdutosICMS(ProdutosICMS entity)
        {
            // Example: with key 12, a product whose codigoMotivoDesoneracao is 12 is included; one
            // whose codigoMotivoDesoneracao is null is excluded.
            return (System.Nullable.Equals(entity.codigoMotivoDesoneracao, this.codigoMotivoDesoneracao) == true);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed codigoMotivoDesoneracao alone.
            return this._codigoMotivoDesoneracao;
        }
    }
    
    /// <summary>
    /// The 'NomeContas' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'NomeContas' entity type defined in the
    /// underlying data model.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class NomeContas : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OnidNomeContasChanging(short value);
        partial void OnidNomeContasChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NomeContas"/> class.
        /// </summary>
        public NomeContas()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the 'Contas' association.
        /// </summary>
        [Association("NomeContas_Contas", "idNomeContas", "idNomeContas")]
        [XmlIgnore()]
        public EntityCollection<Contas> Contas
        {
            get
            {
                if ((this._contas == null))
                {
                    // Created on first read and cached in _contas. It uses FilterContas,
                    // AttachContas and DetachContas, which are declared further down after the key
                    // property.
                    this._contas = new EntityCollection<Contas>(this, "Contas", this.FilterContas, this.AttachContas, this.DetachContas);
                }
                return this._contas;
            }
        }
        private EntityCollection<Contas> _contas;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(150)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Required with StringLength(150): null or empty fails Required, and 151
                // characters exceed the length limit, both checked in ValidateProperty before the
                // store.
                if ((this._descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets or sets the 'idNomeContas' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public short idNomeContas
        {
            get
            {
                return this._idNomeContas;
            }
            set
            {
                // DatabaseGenerated(Identity) marks the key as produced by the database. A new
                // instance keeps the default 0 unless something assigns it, so all such unassigned
                // instances report the same identity, 0.
                if ((this._idNomeContas != value))
                {
                    this.OnidNomeContasChanging(value);
                    this.ValidateProperty("idNomeContas", value);
                    this._idNomeContas = value;
                    this.RaisePropertyChanged("idNomeContas");
                    this.OnidNomeContasChanged();
                }
            }
        }
        private short _idNomeContas;
        
        private void AttachContas(Contas entity)
        {
            // Adding a Contas through the collection makes this instance its NomeContas.
            entity.NomeContas = this;
        }
        
        private void DetachContas(Contas entity)
        {
            // Removing a Contas from the collection sets its NomeContas reference to null.
            entity.NomeContas = null;
        }
        
        private bool FilterContas(Contas entity)
        {
            // Direct equality on idNomeContas: a Contas whose idNomeContas is 9 belongs to the
            // NomeContas whose key is 9.
            return (entity.idNomeContas == this.idNomeContas);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed short key. Because of the identity key, this is 0 for an instance
            // whose key has not been assigned.
            return this._idNomeContas;
        }
    }
}
