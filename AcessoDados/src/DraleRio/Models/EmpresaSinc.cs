namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'EmpresaSinc' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class EmpresaSinc : Entity {
        
        private bool _armazenaBonus;
        
        private bool _ativo;
        
        private bool _copiarNotaDestino;
        
        private string _descricao;
        
        private string _docEmpresa;
        
        private EntityCollection<HistoricoSinc> _historicoSinc;
        
        private EntityCollection<HistoricoSinc> _historicoSinc1;
        
        private int _idEmpresaSinc;
        
        private bool _importarNotaDestino;
        
        private EntityCollection<ItensMultiTransf> _itensMultiTransf;
        
        private EntityCollection<ItensMultiTransf> _itensMultiTransf1;
        
        private EntityCollection<MovimentoBonusPessoa> _movimentoBonusPessoa;
        
        private bool _naoAlterarCustoDestino;
        
        private bool _naoAlterarPrecoDestino;
        
        private string _nomeStringConexao;
        
        private bool _permitirDefinirAlterarPrecoDestino;
        
        private bool _sincDicas;
        
        private bool _sincHome;
        
        private bool _sincPessoas;
        
        private bool _sincProdutos;
        
        private bool _sincSuporte;
        
        private string _stringConexao;
        
        private string _tabelaProdutosImpressao;
        
        private EntityCollection<Transferencias> _transferencias;
        
        private EntityCollection<Transferencias> _transferencias1;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnarmazenaBonusChanged();
        partial void OnarmazenaBonusChanging(bool value);
        partial void OnativoChanged();
        partial void OnativoChanging(bool value);
        partial void OncopiarNotaDestinoChanged();
        partial void OncopiarNotaDestinoChanging(bool value);
        partial void OndescricaoChanged();
        partial void OndescricaoChanging(string value);
        partial void OndocEmpresaChanged();
        partial void OndocEmpresaChanging(string value);
        partial void OnidEmpresaSincChanged();
        partial void OnidEmpresaSincChanging(int value);
        partial void OnimportarNotaDestinoChanged();
        partial void OnimportarNotaDestinoChanging(bool value);
        partial void OnnaoAlterarCustoDestinoChanged();
        partial void OnnaoAlterarCustoDestinoChanging(bool value);
        partial void OnnaoAlterarPrecoDestinoChanged();
        partial void OnnaoAlterarPrecoDestinoChanging(bool value);
        partial void OnnomeStringConexaoChanged();
        partial void OnnomeStringConexaoChanging(string value);
        partial void OnpermitirDefinirAlterarPrecoDestinoChanged();
        partial void OnpermitirDefinirAlterarPrecoDestinoChanging(bool value);
        partial void OnsincDicasChanged();
        partial void OnsincDicasChanging(bool value);
        partial void OnsincHomeChanged();
        partial void OnsincHomeChanging(bool value);
        partial void OnsincPessoasChanged();
        partial void OnsincPessoasChanging(bool value);
        partial void OnsincProdutosChanged();
        partial void OnsincProdutosChanging(bool value);
        partial void OnsincSuporteChanged();
        partial void OnsincSuporteChanging(bool value);
        partial void OnstringConexaoChanged();
        partial void OnstringConexaoChanging(string value);
        partial void OntabelaProdutosImpressaoChanged();
        partial void OntabelaProdutosImpressaoChanging(string value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpresaSinc"/> class.
        /// </summary>
        public EmpresaSinc() {
            // The partial hook runs after construction; no field has been set yet, so every bool
            // is false and every string null here.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'armazenaBonus' value.
        /// </summary>
        [DataMember()]
        public bool armazenaBonus {
            get {
                // Plain read of the backing field; no change notification is raised on get.
                return this._armazenaBonus;
            }
            set {
                // Setters act only on a real change, so assigning the current value raises no
                // events and does not mark the entity modified.
                if ((this._armazenaBonus != value)) {
                    this.OnarmazenaBonusChanging(value);
                    // RaiseDataMemberChanging comes before the assignment so change tracking can
                    // keep the original value for the update sent to the server.
                    this.RaiseDataMemberChanging("armazenaBonus");
                    // Validation runs before the field is written. If it throws, the old value
                    // stays and no Changed notification is raised.
                    this.ValidateProperty("armazenaBonus", value);
                    this._armazenaBonus = value;
                    // The Changed notification and the partial hook come only after the field
                    // holds the new value, so handlers read the updated state.
                    this.RaiseDataMemberChanged("armazenaBonus");
                    this.OnarmazenaBonusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ativo' value.
        /// </summary>
        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                if ((this._ativo != value)) {
                    this.OnativoChanging(value);
                    this.RaiseDataMemberChanging("ativo");
                    // ativo has no validation attributes, so this check only applies class-level
                    // rules, if there are any.
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                    this.OnativoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'copiarNotaDestino' value.
        /// </summary>
        [DataMember()]
        public bool copiarNotaDestino {
            get {
                return this._copiarNotaDestino;
            }
            set {
                if ((this._copiarNotaDestino != value)) {
                    this.OncopiarNotaDestinoChanging(value);
                    this.RaiseDataMemberChanging("copiarNotaDestino");
                    // Same order of steps as the other setters: hook, tracking, validation,
                    // assignment, notification.
                    this.ValidateProperty("copiarNotaDestino", value);
                    this._copiarNotaDestino = value;
                    this.RaiseDataMemberChanged("copiarNotaDestino");
                    this.OncopiarNotaDestinoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(400)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // String fields use value equality; setting null over an empty string, or the
                // reverse, still counts as a change.
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    // [Required] turns down null and empty strings, and [StringLength(400)] caps
                    // the length at 400 characters; a failing value throws here.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'docEmpresa' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string docEmpresa {
            get {
                return this._docEmpresa;
            }
            set {
                if ((this._docEmpresa != value)) {
                    this.OndocEmpresaChanging(value);
                    this.RaiseDataMemberChanging("docEmpresa");
                    // docEmpresa is optional: null passes, and only the 50-character limit is
                    // checked.
                    this.ValidateProperty("docEmpresa", value);
                    this._docEmpresa = value;
                    this.RaiseDataMemberChanged("docEmpresa");
                    this.OndocEmpresaChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'HistoricoSinc' association set.
        /// </summary>
        [Association("EmpresaSinc_HistoricoSinc", "idEmpresaSinc", "idEmpresaSincOrigem")]
        [XmlIgnore()]
        public EntityCollection<HistoricoSinc> HistoricoSinc {
            get {
                if ((this._historicoSinc == null)) {
                    // The collection is created on first read and cached. The filter, attach and
                    // detach delegates passed here decide membership, so a child's foreign key,
                    // not the list it was added through, determines where it shows.
                    this._historicoSinc = new EntityCollection<HistoricoSinc>(this, "HistoricoSinc", this.FilterHistoricoSinc, this.AttachHistoricoSinc, this.DetachHistoricoSinc);
                }
                return this._historicoSinc;
            }
        }
        
        /// <summary>
        /// Gets the 'HistoricoSinc1' association set.
        /// </summary>
        [Association("EmpresaSinc_HistoricoSinc1", "idEmpresaSinc", "idEmpresaSincDestino")]
        [XmlIgnore()]
        public EntityCollection<HistoricoSinc> HistoricoSinc1 {
            get {
                if ((this._historicoSinc1 == null)) {
                    // Second association to the same child type, keyed on the destination id. It
                    // must stay separate from HistoricoSinc because the two use different filters
                    // and back-references.
                    this._historicoSinc1 = new EntityCollection<HistoricoSinc>(this, "HistoricoSinc1", this.FilterHistoricoSinc1, this.AttachHistoricoSinc1, this.DetachHistoricoSinc1);
                }
                return this._historicoSinc1;
            }
        }
        
        /// <summary>
        /// Gets the 'idEmpresaSinc' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int idEmpresaSinc {
            get {
                return this._idEmpresaSinc;
            }
            set {
                // The key setter differs from the other setters: it skips RaiseDataMemberChanging
                // and raises only a plain property change. [Editable(false,
                // AllowInitialValue=true)] lets the key be given once, before the entity is
                // tracked; a later change is rejected by ValidateProperty on the next line.
                if ((this._idEmpresaSinc != value)) {
                    this.OnidEmpresaSincChanging(value);
                    this.ValidateProperty("idEmpresaSinc", value);
                    this._idEmpresaSinc = value;
                    // RaisePropertyChanged notifies bindings only; unlike the other setters it
                    // does not go through the data-member change path.
                    this.RaisePropertyChanged("idEmpresaSinc");
                    this.OnidEmpresaSincChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'importarNotaDestino' value.
        /// </summary>
        [DataMember()]
        public bool importarNotaDestino {
            get {
                return this._importarNotaDestino;
            }
            set {
                if ((this._importarNotaDestino != value)) {
                    this.OnimportarNotaDestinoChanging(value);
                    this.RaiseDataMemberChanging("importarNotaDestino");
                    this.ValidateProperty("importarNotaDestino", value);
                    // Has no validation attributes; kept in the same order as the other setters so
                    // change tracking sees the original value.
                    this._importarNotaDestino = value;
                    this.RaiseDataMemberChanged("importarNotaDestino");
                    this.OnimportarNotaDestinoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ItensMultiTransf' association set.
        /// </summary>
        [Association("EmpresaSinc_ItensMultiTransf", "idEmpresaSinc", "idEmpresaSincOrigem")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf {
            get {
                if ((this._itensMultiTransf == null)) {
                    // Created on first access only. Membership is recomputed from
                    // idEmpresaSincOrigem through FilterItensMultiTransf.
                    this._itensMultiTransf = new EntityCollection<ItensMultiTransf>(this, "ItensMultiTransf", this.FilterItensMultiTransf, this.AttachItensMultiTransf, this.DetachItensMultiTransf);
                }
                return this._itensMultiTransf;
            }
        }
        
        /// <summary>
        /// Gets the 'ItensMultiTransf1' association set.
        /// </summary>
        [Association("EmpresaSinc_ItensMultiTransf1", "idEmpresaSinc", "idEmpresaSincDestino")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf1 {
            get {
                if ((this._itensMultiTransf1 == null)) {
                    // Destination-side twin of ItensMultiTransf, paired with EmpresaSinc1 on the
                    // child.
                    this._itensMultiTransf1 = new EntityCollection<ItensMultiTransf>(this, "ItensMultiTransf1", this.FilterItensMultiTransf1, this.AttachItensMultiTransf1, this.DetachItensMultiTransf1);
                }
                return this._itensMultiTransf1;
            }
        }
        
        /// <summary>
        /// Gets the 'MovimentoBonusPessoa' association set.
        /// </summary>
        [Association("EmpresaSinc_MovimentoBonusPessoa", "idEmpresaSinc", "idEmpresaSinc")]
        [XmlIgnore()]
        public EntityCollection<MovimentoBonusPessoa> MovimentoBonusPessoa {
            get {
                if ((this._movimentoBonusPessoa == null)) {
                    // Created lazily like the other association sets; there is no destination
                    // variant for bonus movements.
                    this._movimentoBonusPessoa = new EntityCollection<MovimentoBonusPessoa>(this, "MovimentoBonusPessoa", this.FilterMovimentoBonusPessoa, this.AttachMovimentoBonusPessoa, this.DetachMovimentoBonusPessoa);
                }
                return this._movimentoBonusPessoa;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'naoAlterarCustoDestino' value.
        /// </summary>
        [DataMember()]
        public bool naoAlterarCustoDestino {
            get {
                return this._naoAlterarCustoDestino;
            }
            set {
                if ((this._naoAlterarCustoDestino != value)) {
                    this.OnnaoAlterarCustoDestinoChanging(value);
                    this.RaiseDataMemberChanging("naoAlterarCustoDestino");
                    // Flag with no extra rules; any bool is valid.
                    this.ValidateProperty("naoAlterarCustoDestino", value);
                    this._naoAlterarCustoDestino = value;
                    this.RaiseDataMemberChanged("naoAlterarCustoDestino");
                    this.OnnaoAlterarCustoDestinoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'naoAlterarPrecoDestino' value.
        /// </summary>
        [DataMember()]
        public bool naoAlterarPrecoDestino {
            get {
                return this._naoAlterarPrecoDestino;
            }
            set {
                if ((this._naoAlterarPrecoDestino != value)) {
                    this.OnnaoAlterarPrecoDestinoChanging(value);
                    this.RaiseDataMemberChanging("naoAlterarPrecoDestino");
                    // Flag with no extra rules; any bool is valid.
                    this.ValidateProperty("naoAlterarPrecoDestino", value);
                    this._naoAlterarPrecoDestino = value;
                    this.RaiseDataMemberChanged("naoAlterarPrecoDestino");
                    this.OnnaoAlterarPrecoDestinoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'nomeStringConexao' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nomeStringConexao {
            get {
                return this._nomeStringConexao;
            }
            set {
                if ((this._nomeStringConexao != value)) {
                    this.OnnomeStringConexaoChanging(value);
                    this.RaiseDataMemberChanging("nomeStringConexao");
                    // Optional name of up to 200 characters; null is accepted.
                    this.ValidateProperty("nomeStringConexao", value);
                    this._nomeStringConexao = value;
                    this.RaiseDataMemberChanged("nomeStringConexao");
                    this.OnnomeStringConexaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'permitirDefinirAlterarPrecoDestino' value.
        /// </summary>
        [DataMember()]
        public bool permitirDefinirAlterarPrecoDestino {
            get {
                return this._permitirDefinirAlterarPrecoDestino;
            }
            set {
                if ((this._permitirDefinirAlterarPrecoDestino != value)) {
                    this.OnpermitirDefinirAlterarPrecoDestinoChanging(value);
                    this.RaiseDataMemberChanging("permitirDefinirAlterarPrecoDestino");
                    // Flag with no extra rules; the setter only records and notifies.
                    this.ValidateProperty("permitirDefinirAlterarPrecoDestino", value);
                    this._permitirDefinirAlterarPrecoDestino = value;
                    this.RaiseDataMemberChanged("permitirDefinirAlterarPrecoDestino");
                    this.OnpermitirDefinirAlterarPrecoDestinoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sincDicas' value.
        /// </summary>
        [DataMember()]
        public bool sincDicas {
            get {
                return this._sincDicas;
            }
            set {
                if ((this._sincDicas != value)) {
                    this.OnsincDicasChanging(value);
                    this.RaiseDataMemberChanging("sincDicas");
                    // Each sinc flag is independent; the setter does not tie one to another.
                    this.ValidateProperty("sincDicas", value);
                    this._sincDicas = value;
                    this.RaiseDataMemberChanged("sincDicas");
                    this.OnsincDicasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sincHome' value.
        /// </summary>
        [DataMember()]
        public bool sincHome {
            get {
                return this._sincHome;
            }
            set {
                if ((this._sincHome != value)) {
                    this.OnsincHomeChanging(value);
                    this.RaiseDataMemberChanging("sincHome");
                    // Independent flag; setting it has no effect on other fields.
                    this.ValidateProperty("sincHome", value);
                    this._sincHome = value;
                    this.RaiseDataMemberChanged("sincHome");
                    this.OnsincHomeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sincPessoas' value.
        /// </summary>
        [DataMember()]
        public bool sincPessoas {
            get {
                return this._sincPessoas;
            }
            set {
                if ((this._sincPessoas != value)) {
                    this.OnsincPessoasChanging(value);
                    this.RaiseDataMemberChanging("sincPessoas");
                    // Independent flag; setting it has no effect on other fields.
                    this.ValidateProperty("sincPessoas", value);
                    this._sincPessoas = value;
                    this.RaiseDataMemberChanged("sincPessoas");
                    this.OnsincPessoasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sincProdutos' value.
        /// </summary>
        [DataMember()]
        public bool sincProdutos {
            get {
                return this._sincProdutos;
            }
            set {
                if ((this._sincProdutos != value)) {
                    this.OnsincProdutosChanging(value);
                    this.RaiseDataMemberChanging("sincProdutos");
                    // Independent flag; setting it has no effect on other fields.
                    this.ValidateProperty("sincProdutos", value);
                    this._sincProdutos = value;
                    this.RaiseDataMemberChanged("sincProdutos");
                    this.OnsincProdutosChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sincSuporte' value.
        /// </summary>
        [DataMember()]
        public bool sincSuporte {
            get {
                return this._sincSuporte;
            }
            set {
                if ((this._sincSuporte != value)) {
                    this.OnsincSuporteChanging(value);
                    this.RaiseDataMemberChanging("sincSuporte");
                    // Independent flag; setting it has no effect on other fields.
                    this.ValidateProperty("sincSuporte", value);
                    this._sincSuporte = value;
                    this.RaiseDataMemberChanged("sincSuporte");
                    this.OnsincSuporteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'stringConexao' value.
        /// </summary>
        [DataMember()]
        [StringLength(400)]
        public string stringConexao {
            get {
                return this._stringConexao;
            }
            set {
                if ((this._stringConexao != value)) {
                    this.OnstringConexaoChanging(value);
                    this.RaiseDataMemberChanging("stringConexao");
                    // Optional connection string of up to 400 characters; longer values fail
                    // validation before they are stored.
                    this.ValidateProperty("stringConexao", value);
                    this._stringConexao = value;
                    this.RaiseDataMemberChanged("stringConexao");
                    this.OnstringConexaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tabelaProdutosImpressao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(1)]
        public string tabelaProdutosImpressao {
            get {
                return this._tabelaProdutosImpressao;
            }
            set {
                if ((this._tabelaProdutosImpressao != value)) {
                    this.OntabelaProdutosImpressaoChanging(value);
                    this.RaiseDataMemberChanging("tabelaProdutosImpressao");
                    // [Required] together with [StringLength(1)] means exactly one character:
                    // empty or null fails Required, and two or more characters fail the length
                    // check.
                    this.ValidateProperty("tabelaProdutosImpressao", value);
                    this._tabelaProdutosImpressao = value;
                    this.RaiseDataMemberChanged("tabelaProdutosImpressao");
                    this.OntabelaProdutosImpressaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Transferencias' association set.
        /// </summary>
        [Association("EmpresaSinc_Transferencias", "idEmpresaSinc", "idEmpresaSincOrigem")]
        [XmlIgnore()]
        public EntityCollection<Transferencias> Transferencias {
            get {
                if ((this._transferencias == null)) {
                    // Origin-side transfers; adding through this collection sets the child's
                    // EmpresaSinc.
                    this._transferencias = new EntityCollection<Transferencias>(this, "Transferencias", this.FilterTransferencias, this.AttachTransferencias, this.DetachTransferencias);
                }
                return this._transferencias;
            }
        }
        
        /// <summary>
        /// Gets the 'Transferencias1' association set.
        /// </summary>
        [Association("EmpresaSinc_Transferencias1", "idEmpresaSinc", "idEmpresaSincDestino")]
        [XmlIgnore()]
        public EntityCollection<Transferencias> Transferencias1 {
            get {
                if ((this._transferencias1 == null)) {
                    // Destination-side transfers; adding through this collection sets the child's
                    // EmpresaSinc1, not EmpresaSinc.
                    this._transferencias1 = new EntityCollection<Transferencias>(this, "Transferencias1", this.FilterTransferencias1, this.AttachTransferencias1, this.DetachTransferencias1);
                }
                return this._transferencias1;
            }
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'HistoricoSinc' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachHistoricoSinc(HistoricoSinc entity) {
            // Setting the child's reference is what ties it to this company; adding to
            // HistoricoSinc does this through the collection's attach delegate.
            entity.EmpresaSinc = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'HistoricoSinc' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachHistoricoSinc(HistoricoSinc entity) {
            // Clearing the child's reference is how removal from the collection takes effect.
            entity.EmpresaSinc = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'HistoricoSinc' entity belongs to this entity
        /// through its 'HistoricoSinc' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterHistoricoSinc(HistoricoSinc entity) {
            // Object.Equals compares boxed values, so a null origin id never matches, and such a
            // record stays out of every HistoricoSinc collection. Both histories filter on the
            // same key, so a record whose origin and destination are equal shows up in
            // HistoricoSinc and in HistoricoSinc1.
            return Object.Equals(entity.idEmpresaSincOrigem, this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'HistoricoSinc1' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachHistoricoSinc1(HistoricoSinc entity) {
            // The destination association uses EmpresaSinc1 on the child. Swapping it with
            // EmpresaSinc would file the history under the wrong side.
            entity.EmpresaSinc1 = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'HistoricoSinc1' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachHistoricoSinc1(HistoricoSinc entity) {
            // Clears only the destination reference; the origin link, if any, is kept.
            entity.EmpresaSinc1 = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'HistoricoSinc1' entity belongs to this entity
        /// through its 'HistoricoSinc1' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterHistoricoSinc1(HistoricoSinc entity) {
            // Destination-side filter for HistoricoSinc1. A null destination id matches no
            // company.
            return Object.Equals(entity.idEmpresaSincDestino, this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'ItensMultiTransf' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachItensMultiTransf(ItensMultiTransf entity) {
            // Attaching through the origin collection sets EmpresaSinc on the item.
            entity.EmpresaSinc = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'ItensMultiTransf' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachItensMultiTransf(ItensMultiTransf entity) {
            entity.EmpresaSinc = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'ItensMultiTransf' entity belongs to this entity
        /// through its 'ItensMultiTransf' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterItensMultiTransf(ItensMultiTransf entity) {
            // Unlike the other filters, this one calls Equals on the foreign key itself rather
            // than going through Object.Equals. For example, an item with idEmpresaSincOrigem 7
            // belongs to the company whose idEmpresaSinc is 7.
            return entity.idEmpresaSincOrigem.Equals(this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'ItensMultiTransf1' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachItensMultiTransf1(ItensMultiTransf entity) {
            // Attaching through the destination collection sets EmpresaSinc1 on the item.
            entity.EmpresaSinc1 = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'ItensMultiTransf1' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachItensMultiTransf1(ItensMultiTransf entity) {
            entity.EmpresaSinc1 = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'ItensMultiTransf1' entity belongs to this entity
        /// through its 'ItensMultiTransf1' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterItensMultiTransf1(ItensMultiTransf entity) {
            // Destination-side counterpart of FilterItensMultiTransf. An item whose origin and
            // destination are both this company is in both item collections.
            return entity.idEmpresaSincDestino.Equals(this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'MovimentoBonusPessoa' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachMovimentoBonusPessoa(MovimentoBonusPessoa entity) {
            // Sets the movement's owner; its idEmpresaSinc then matches the filter.
            entity.EmpresaSinc = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'MovimentoBonusPessoa' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachMovimentoBonusPessoa(MovimentoBonusPessoa entity) {
            entity.EmpresaSinc = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'MovimentoBonusPessoa' entity belongs to this entity
        /// through its 'MovimentoBonusPessoa' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterMovimentoBonusPessoa(MovimentoBonusPessoa entity) {
            // The only association here whose foreign key has the same name as the key on this
            // side. Each bonus movement belongs to at most one EmpresaSinc.
            return Object.Equals(entity.idEmpresaSinc, this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'Transferencias' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachTransferencias(Transferencias entity) {
            // Origin back-reference for a transfer.
            entity.EmpresaSinc = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'Transferencias' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachTransferencias(Transferencias entity) {
            entity.EmpresaSinc = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'Transferencias' entity belongs to this entity
        /// through its 'Transferencias' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterTransferencias(Transferencias entity) {
            // Transfers leaving this company match on idEmpresaSincOrigem; Transferencias1 uses
            // idEmpresaSincDestino, so one transfer row is counted once on each side.
            return Object.Equals(entity.idEmpresaSincOrigem, this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Performs attach logic when an entity is attached to this entity
        /// through its 'Transferencias1' association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachTransferencias1(Transferencias entity) {
            // Destination back-reference for a transfer.
            entity.EmpresaSinc1 = this;
        }
        
        /// <summary>
        /// Performs detach logic when an entity is detached from this entity
        /// through its 'Transferencias1' association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachTransferencias1(Transferencias entity) {
            entity.EmpresaSinc1 = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'Transferencias1' entity belongs to this entity
        /// through its 'Transferencias1' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>'true' if the entity belongs to this entity through the specified
        /// association; otherwise, 'false'.</returns>
        private bool FilterTransferencias1(Transferencias entity) {
            // Destination-side filter. A null destination id makes Object.Equals return false, so
            // the transfer is left out.
            return Object.Equals(entity.idEmpresaSincDestino, this.idEmpresaSinc);
        }
        
        /// <summary>
        /// Gets the unique identifier for this entity, as defined by its key members.
        /// </summary>
        /// <returns>The unique identifier.</returns>
        public override object GetIdentity() {
            // The identity is read from the backing field, so it follows idEmpresaSinc. An
            // EntitySet looks up an attached entity by this value. Changing the key after
            // attaching would leave the entity filed under its old identity.
            return this._idEmpresaSinc;
        }
    }
}
