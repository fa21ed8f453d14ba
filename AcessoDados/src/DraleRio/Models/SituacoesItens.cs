#pragma warning disable 1591

namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class SituacoesItens : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                // The guard skips all events and validation when the value is unchanged. String
                // comparison here is by value, so assigning an equal but separate string instance
                // raises nothing and leaves change tracking untouched.
                if ((this._corFonte != value))
                {
                    // The order matters. Changing is raised before validation and assignment so
                    // the entity can capture the original state while the old value is still in
                    // the field. Moving it after the assignment would record the new value as the
                    // original.
                    this.RaiseDataMemberChanging("corFonte");
                    // Validation runs before the field is written. If the value breaks the
                    // Required or 50-character rule and validation throws, the old value is kept
                    // and Changed is never raised. A null or empty colour fails Required.
                    this.ValidateProperty("corFonte", value);
                    // The field is written only after validation passes, so the entity never holds
                    // a value that failed the attributes on this property.
                    this._corFonte = value;
                    // Changed is raised last so listeners and change tracking see the new value
                    // already stored.
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        private string _corFonte;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                // Same guard, ordering and validation as corFonte. This colour is also required
                // and limited to 50 characters.
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        private string _corFundo;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Unlike the colours, descricao has no Required attribute, so null or empty passes
                // validation. Only the 50-character limit applies.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        private string _descricao;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public bool estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                // bool cannot be null and has no validation attributes here. ValidateProperty
                // still runs so the normal per-property checks apply, and toggling the flag is
                // tracked as a data member change.
                if ((this._estoque != value))
                {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }
        private bool _estoque;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        public string explicacao
        {
            get
            {
                return this._explicacao;
            }
            set
            {
                // explicacao is optional and allows up to 200 characters, four times the limit on
                // descricao. A 201-character value fails validation and is not stored.
                if ((this._explicacao != value))
                {
                    this.RaiseDataMemberChanging("explicacao");
                    this.ValidateProperty("explicacao", value);
                    this._explicacao = value;
                    this.RaiseDataMemberChanged("explicacao");
                }
            }
        }
        private string _explicacao;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                // The key setter differs from the others: it raises no Changing or
                // DataMemberChanged, only a plain property notification. It is not treated as an
                // ordinary tracked data change.
                if ((this._idSituacoesItens != value))
                {
                    // Because of Editable(false, AllowInitialValue=true), validation lets the
                    // first assignment through but rejects later changes to an already set key.
                    // Here validation guards identity, not content.
                    this.ValidateProperty("idSituacoesItens", value);
                    // Changing the key changes which related rows the collection filters below
                    // match, since they all compare against this value.
                    this._idSituacoesItens = value;
                    this.RaisePropertyChanged("idSituacoesItens");
                }
            }
        }
        private int _idSituacoesItens;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_CupomFiscalVenda", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                // The collection is created lazily on first read and then reused, so every caller
                // shares one instance. The three delegates tie it to this entity's key and keep
                // the back reference on each child in step.
                if ((this._cupomFiscalVenda == null))
                {
                    // The name passed here must match the property name; it identifies the
                    // association described by the attribute above.
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_DAV", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<DAV> DAV
        {
            get
            {
                if ((this._dav == null))
                {
                    // Same lazy pattern. Membership is decided by FilterDAV, which compares
                    // foreign key to key, not by which rows were added.
                    this._dav = new EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
                }
                return this._dav;
            }
        }
        private EntityCollection<DAV> _dav;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_DespesasFuncionarios", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<DespesasFuncionarios> DespesasFuncionarios
        {
            get
            {
                if ((this._despesasFuncionarios == null))
                {
                    // Lazily created on first access; a status with no related rows yields an
                    // empty collection, never null.
                    this._despesasFuncionarios = new EntityCollection<DespesasFuncionarios>(this, "DespesasFuncionarios", this.FilterDespesasFuncionarios, this.AttachDespesasFuncionarios, this.DetachDespesasFuncionarios);
                }
                return this._despesasFuncionarios;
            }
        }
        private EntityCollection<DespesasFuncionarios> _despesasFuncionarios;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_DespesasVeiculos", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos
        {
            get
            {
                if ((this._despesasVeiculos == null))
                {
                    // Lazily created on first access. As with the others, a null field only means
                    // the collection has not been requested yet.
                    this._despesasVeiculos = new EntityCollection<DespesasVeiculos>(this, "DespesasVeiculos", this.FilterDespesasVeiculos, this.AttachDespesasVeiculos, this.DetachDespesasVeiculos);
                }
                return this._despesasVeiculos;
            }
        }
        private EntityCollection<DespesasVeiculos> _despesasVeiculos;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_Devolucoes", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    // Lazily created and shared; adding or removing through it calls the attach
                    // and detach handlers below.
                    this._devolucoes = new EntityCollection<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes, this.AttachDevolucoes, this.DetachDevolucoes);
                }
                return this._devolucoes;
            }
        }
        private EntityCollection<Devolucoes> _devolucoes;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_EntradaSaida", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    // Lazily created and shared; membership follows the idSituacoesItens value on
                    // each child.
                    this._entradaSaida = new EntityCollection<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida, this.AttachEntradaSaida, this.DetachEntradaSaida);
                }
                return this._entradaSaida;
            }
        }
        private EntityCollection<EntradaSaida> _entradaSaida;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_ItensCupomFiscal", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                if ((this._itensCupomFiscal == null))
                {
                    // Lazily created on first access and then reused.
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_ItensDAV", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._itensDAV == null))
                {
                    // Lazily created on first access and then reused.
                    this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
        private EntityCollection<ItensDAV> _itensDAV;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_ItensNFE", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // Lazily created on first access and then reused.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        private EntityCollection<ItensNFE> _itensNFE;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_ItensPreVenda", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if ((this._itensPreVenda == null))
                {
                    // Lazily created on first access and then reused.
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        private EntityCollection<ItensPreVenda> _itensPreVenda;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_MaloteMovimentos", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    // Lazily created on first access and then reused.
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_MaloteValoresInformados", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<MaloteValoresInformados> MaloteValoresInformados
        {
            get
            {
                if ((this._maloteValoresInformados == null))
                {
                    // Lazily created on first access and then reused.
                    this._maloteValoresInformados = new EntityCollection<MaloteValoresInformados>(this, "MaloteValoresInformados", this.FilterMaloteValoresInformados, this.AttachMaloteValoresInformados, this.DetachMaloteValoresInformados);
                }
                return this._maloteValoresInformados;
            }
        }
        private EntityCollection<MaloteValoresInformados> _maloteValoresInformados;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_PagamentoComissoes", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<PagamentoComissoes> PagamentoComissoes
        {
            get
            {
                if ((this._pagamentoComissoes == null))
                {
                    // Lazily created on first access and then reused.
                    this._pagamentoComissoes = new EntityCollection<PagamentoComissoes>(this, "PagamentoComissoes", this.FilterPagamentoComissoes, this.AttachPagamentoComissoes, this.DetachPagamentoComissoes);
                }
                return this._pagamentoComissoes;
            }
        }
        private EntityCollection<PagamentoComissoes> _pagamentoComissoes;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_PreVendas", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                if ((this._preVendas == null))
                {
                    // Lazily created on first access and then reused.
                    this._preVendas = new EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }
        private EntityCollection<PreVendas> _preVendas;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Association("SituacoesItens_Transferencias", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<Transferencias> Transferencias
        {
            get
            {
                if ((this._transferencias == null))
                {
                    // Lazily created on first access and then reused.
                    this._transferencias = new EntityCollection<Transferencias>(this, "Transferencias", this.FilterTransferencias, this.AttachTransferencias, this.DetachTransferencias);
                }
                return this._transferencias;
            }
        }
        private EntityCollection<Transferencias> _transferencias;
        #endregion
        #region Attachment Handlers
        /// <summary>
        /// Called during an add operation when attaching a related CupomFiscalVenda entity.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            // Adding to the collection sets the child's reference to this status, which in turn
            // sets its foreign key. That makes the child pass FilterCupomFiscalVenda, so it stays
            // in the collection.
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related CupomFiscalVenda entity.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            // Removing clears the child's reference, so it no longer points at this status and
            // drops out of the filter.
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified CupomFiscalVenda entity belongs to this collection.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            // A child belongs here only while its foreign key equals this key. With key 7, a row
            // whose idSituacoesItens is 7 is included and one with 8 is not. A new status with key
            // 0 matches children whose foreign key is also 0.
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related DAV entity.
        /// </summary>
        private void AttachDAV(DAV entity)
        {
            // Sets the back reference so the DAV row's foreign key follows this status.
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related DAV entity.
        /// </summary>
        private void DetachDAV(DAV entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified DAV entity belongs to this collection.
        /// </summary>
        private bool FilterDAV(DAV entity)
        {
            // Matches by key equality alone; the same rule applies to every filter in this class.
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related DespesasFuncionarios entity.
        /// </summary>
        private void AttachDespesasFuncionarios(DespesasFuncionarios entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related DespesasFuncionarios entity.
        /// </summary>
        private void DetachDespesasFuncionarios(DespesasFuncionarios entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified DespesasFuncionarios entity belongs to this collection.
        /// </summary>
        private bool FilterDespesasFuncionarios(DespesasFuncionarios entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related DespesasVeiculos entity.
        /// </summary>
        private void AttachDespesasVeiculos(DespesasVeiculos entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related DespesasVeiculos entity.
        /// </summary>
        private void DetachDespesasVeiculos(DespesasVeiculos entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified DespesasVeiculos entity belongs to this collection.
        /// </summary>
        private bool FilterDespesasVeiculos(DespesasVeiculos entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related Devolucoes entity.
        /// </summary>
        private void AttachDevolucoes(Devolucoes entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related Devolucoes entity.
        /// </summary>
        private void DetachDevolucoes(Devolucoes entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified Devolucoes entity belongs to this collection.
        /// </summary>
        private bool FilterDevolucoes(Devolucoes entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related EntradaSaida entity.
        /// </summary>
        private void AttachEntradaSaida(EntradaSaida entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related EntradaSaida entity.
        /// </summary>
        private void DetachEntradaSaida(EntradaSaida entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified EntradaSaida entity belongs to this collection.
        /// </summary>
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related ItensCupomFiscal entity.
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related ItensCupomFiscal entity.
        /// </summary>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified ItensCupomFiscal entity belongs to this collection.
        /// </summary>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related ItensDAV entity.
        /// </summary>
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related ItensDAV entity.
        /// </summary>
        private void DetachItensDAV(ItensDAV entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified ItensDAV entity belongs to this collection.
        /// </summary>
        private bool FilterItensDAV(ItensDAV entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related ItensNFE entity.
        /// </summary>
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related ItensNFE entity.
        /// </summary>
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified ItensNFE entity belongs to this collection.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related ItensPreVenda entity.
        /// </summary>
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related ItensPreVenda entity.
        /// </summary>
        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified ItensPreVenda entity belongs to this collection.
        /// </summary>
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related MaloteMovimentos entity.
        /// </summary>
        private void AttachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related MaloteMovimentos entity.
        /// </summary>
        private void DetachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified MaloteMovimentos entity belongs to this collection.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related MaloteValoresInformados entity.
        /// </summary>
        private void AttachMaloteValoresInformados(MaloteValoresInformados entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related MaloteValoresInformados entity.
        /// </summary>
        private void DetachMaloteValoresInformados(MaloteValoresInformados entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified MaloteValoresInformados entity belongs to this collection.
        /// </summary>
        private bool FilterMaloteValoresInformados(MaloteValoresInformados entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related PagamentoComissoes entity.
        /// </summary>
        private void AttachPagamentoComissoes(PagamentoComissoes entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related PagamentoComissoes entity.
        /// </summary>
        private void DetachPagamentoComissoes(PagamentoComissoes entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified PagamentoComissoes entity belongs to this collection.
        /// </summary>
        private bool FilterPagamentoComissoes(PagamentoComissoes entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related PreVendas entity.
        /// </summary>
        private void AttachPreVendas(PreVendas entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related PreVendas entity.
        /// </summary>
        private void DetachPreVendas(PreVendas entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified PreVendas entity belongs to this collection.
        /// </summary>
        private bool FilterPreVendas(PreVendas entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Called during an add operation when attaching a related Transferencias entity.
        /// </summary>
        private void AttachTransferencias(Transferencias entity)
        {
            entity.SituacoesItens = this;
        }
        
        /// <summary>
        /// Called during a remove operation when detaching a related Transferencias entity.
        /// </summary>
        private void DetachTransferencias(Transferencias entity)
        {
            entity.SituacoesItens = null;
        }
        
        /// <summary>
        /// Determines whether the specified Transferencias entity belongs to this collection.
        /// </summary>
        private bool FilterTransferencias(Transferencias entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        #endregion
        
        /// <summary>
        /// Returns the entity id.
        /// </summary>
        /// <returns>The entity id.</returns>
        public override object GetIdentity()
        {
            // Returns the key field directly, boxed as object, so two instances with the same
            // idSituacoesItens are treated as the same entity.
            return this._idSituacoesItens;
        }
        
        [Association("SituacoesItens_Excursao", "idSituacoesItens", "idSituacoesItens")]
        [XmlIgnore()]
        public EntityCollection<Excursao> Excursao {
            get {
                if ((this._excursao == null)) {
                    this._excursao = new EntityCollection<Excursao>(this, "Excursao", this.FilterExcursao, this.AttachExcursao, this.DetachExcursao);
                }
                return this._excursao;
            }
        }
        
        private EntityCollection<Excursao> _excursao;
        
        private void AttachExcursao(Excursao entity) {
            entity.SituacoesItens = this;
        }
        
        private void DetachExcursao(Excursao entity) {
            entity.SituacoesItens = null;
        }
        
        private bool FilterExcursao(Excursao entity) {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
    }
}
