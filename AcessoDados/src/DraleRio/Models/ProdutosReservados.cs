/*
 * Holds a reserved-product record on the client: a key, a date, a quantity, a flag, a key string
 * of up to 50 characters, and foreign keys to six related entities (four nullable and two
 * required), plus a separate nullable idDevolucoes. Most scalar setters skip equal values, then
 * announce the change to the base Entity, validate, write the field and announce completion. Each
 * navigation property lazily builds an EntityRef that finds its related entity through a private
 * filter comparing foreign keys. Its setter keeps the foreign key, the reference and both sides'
 * ProdutosReservados collections in step. GetIdentity gives the base class the key as the entity's
 * identity.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ProdutosReservados' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosReservados : Entity
    {
        
        /// <summary>
        /// Written only through the chaveNFE setter, after the value has been checked against the
        /// 50-character StringLength attribute.
        /// </summary>
        private string _chaveNFE;
        
        /// <summary>
        /// Null until the CupomFiscalVenda getter first runs. The setter reads that getter before
        /// touching the field, so the reference always exists by the time it is dereferenced. The
        /// other five EntityRef fields follow the same pattern.
        /// </summary>
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;
        
        private System.DateTime _data;
        
        private EntityRef<EntradaSaida> _entradaSaida;
        
        /// <summary>
        /// A null value here means no linked CupomFiscalVenda, and FilterCupomFiscalVenda then
        /// rejects every candidate. The same holds for the other nullable foreign keys that have a
        /// navigation property.
        /// </summary>
        private int? _idCupomFiscalVenda;
        
        private int? _idDevolucoes;
        
        private int? _idEntradaSaida;
        
        private int? _idOrdemServico;
        
        private int? _idOrdemServicoGenerica;
        
        /// <summary>
        /// Non-nullable, so clearing the Pessoa navigation property stores 0 here rather than null;
        /// _idProdutos behaves the same way for Produtos.
        /// </summary>
        private int _idPessoa;
        
        private int _idProdutos;
        
        /// <summary>
        /// Primary key and the value returned by GetIdentity; it is 0 until something assigns it.
        /// </summary>
        private int _idProdutosReservados;
        
        private bool _incremento;
        
        private EntityRef<OrdemServico> _ordemServico;
        
        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        
        private EntityRef<Pessoa> _pessoa;
        
        private EntityRef<Produtos> _produtos;
        
        private decimal _quantidade;
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string chaveNFE
        {
            get
            {
                return this._chaveNFE;
            }
            set
            {
                // String inequality is ordinal and null-aware, so assigning the same text, or null
                // over null, raises no notifications and runs no validation.
                if ((this._chaveNFE != value))
                {
                    // The changing notification comes before validation and the write, and the
                    // changed notification comes after. The base Entity therefore sees the old
                    // value before it is replaced and the new one once it is stored.
                    this.RaiseDataMemberChanging("chaveNFE");
                    this.ValidateProperty("chaveNFE", value);
                    this._chaveNFE = value;
                    this.RaiseDataMemberChanged("chaveNFE");
                }
            }
        }
        
        /// <summary>
        /// Conexão entre 'CupomFiscalVenda' e 'ProdutosReservados'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("CupomFiscalVenda_ProdutosReservados", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                // The reference is created on first access rather than in a constructor, so an
                // entity that never touches this association never allocates it.
                if ((this._cupomFiscalVenda == null))
                {
                    // The EntityRef resolves its target by running FilterCupomFiscalVenda over
                    // candidate entities, so what it returns depends on the current
                    // idCupomFiscalVenda.
                    this._cupomFiscalVenda = new EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                // Reading through the getter both creates the reference if needed and captures the
                // entity currently linked, so it can be detached below.
                CupomFiscalVenda previous = this.CupomFiscalVenda;
                // Compares references: assigning the already linked entity, or null when nothing
                // is linked, returns before any validation or notification.
                if ((value == previous))
                {
                    return;
                }
                // Runs before the previous entity is detached or the foreign key is touched.
                ValidateProperty("CupomFiscalVenda", value);
                if ((previous != null))
                {
                    // The reference is cleared before the old parent's collection is updated, so
                    // that collection change no longer sees this entity pointing at the old
                    // parent.
                    this._cupomFiscalVenda.Entity = null;
                    previous.ProdutosReservados.Remove(this);
                }
                if ((value != null))
                {
                    // The foreign key is copied before the reference is assigned, so the filter
                    // agrees with the new entity. For example, a value whose idCupomFiscalVenda is
                    // 7 sets this key to 7, and that setter raises its own data-member
                    // notifications.
                    this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                }
                else
                {
                    // Clearing the association also clears the key to null, so the filter matches
                    // nothing afterwards.
                    this.idCupomFiscalVenda = default(Nullable<int>);
                }
                this._cupomFiscalVenda.Entity = value;
                if ((value != null))
                {
                    // Adding this entity to the new parent's collection makes the link visible
                    // from both sides, mirroring the Remove on the old parent.
                    value.ProdutosReservados.Add(this);
                }
                // Only a plain property notification is raised here, because the foreign-key
                // change was already announced through the idCupomFiscalVenda setter.
                this.RaisePropertyChanged("CupomFiscalVenda");
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                if ((this._data != value))
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        /// <summary>
        /// Conexão entre 'EntradaSaida' e 'ProdutosReservados'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("EntradaSaida_ProdutosReservados", "idEntradaSaida", "idEntradaSaida", IsForeignKey=true)]
        public EntradaSaida EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    this._entradaSaida = new EntityRef<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida);
                }
                return this._entradaSaida.Entity;
            }
            set
            {
                // Same sequence as CupomFiscalVenda: capture the previous entity, validate, detach
                // it, copy or clear idEntradaSaida, assign the reference, attach to the new
                // parent, then notify.
                EntradaSaida previous = this.EntradaSaida;
                if ((value == previous))
                {
                    return;
                }
                ValidateProperty("EntradaSaida", value);
                if ((previous != null))
                {
                    this._entradaSaida.Entity = null;
                    previous.ProdutosReservados.Remove(this);
                }
                if ((value != null))
                {
                    this.idEntradaSaida = value.idEntradaSaida;
                }
                else
                {
                    this.idEntradaSaida = default(Nullable<int>);
                }
                this._entradaSaida.Entity = value;
                if ((value != null))
                {
                    value.ProdutosReservados.Add(this);
                }
                this.RaisePropertyChanged("EntradaSaida");
            }
        }
        
        /// <summary>
        /// RoundtripOriginal makes the base Entity keep this key's original value alongside the
        /// current one, so both travel back when changes are submitted.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                int? oldValue = this._idCupomFiscalVenda;
                // Both the value and HasValue must match to count as unchanged. Old null and new 0
                // both give GetValueOrDefault 0, but HasValue differs (false versus true), so the
                // change goes through.
                if ((oldValue.GetValueOrDefault() == value.GetValueOrDefault()
                    && (oldValue.HasValue == value.HasValue)))
                {
                    return;
                }
                this.RaiseDataMemberChanging("idCupomFiscalVenda");
                this.ValidateProperty("idCupomFiscalVenda", value);
                this._idCupomFiscalVenda = value;
                this.RaiseDataMemberChanged("idCupomFiscalVenda");
            }
        }
        
        /// <summary>
        /// Unlike the other nullable keys, this one has neither RoundtripOriginal nor a navigation
        /// property or filter; it is stored and tracked as a plain value.
        /// </summary>
        [DataMemberAttribute()]
        public int? idDevolucoes
        {
            get
            {
                return this._idDevolucoes;
            }
            set
            {
                int? oldValue = this._idDevolucoes;
                if ((oldValue.GetValueOrDefault() == value.GetValueOrDefault()
                    && (oldValue.HasValue == value.HasValue)))
                {
                    return;
                }
                this.RaiseDataMemberChanging("idDevolucoes");
                this.ValidateProperty("idDevolucoes", value);
                this._idDevolucoes = value;
                this.RaiseDataMemberChanged("idDevolucoes");
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? idEntradaSaida
        {
            get
            {
                return this._idEntradaSaida;
            }
            set
            {
                int? oldValue = this._idEntradaSaida;
                // Same null-versus-value comparison as idCupomFiscalVenda, so a switch between
                // null and 0 counts as a change.
                if ((oldValue.GetValueOrDefault() == value.GetValueOrDefault()
                    && (oldValue.HasValue == value.HasValue)))
                {
                    return;
                }
                this.RaiseDataMemberChanging("idEntradaSaida");
                this.ValidateProperty("idEntradaSaida", value);
                this._idEntradaSaida = value;
                this.RaiseDataMemberChanged("idEntradaSaida");
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? idOrdemServico
        {
            get
            {
                return this._idOrdemServico;
            }
            set
            {
                int? oldValue = this._idOrdemServico;
                if ((oldValue.GetValueOrDefault() == value.GetValueOrDefault()
                    && (oldValue.HasValue == value.HasValue)))
                {
                    return;
                }
                this.RaiseDataMemberChanging("idOrdemServico");
                this.ValidateProperty("idOrdemServico", value);
                this._idOrdemServico = value;
                this.RaiseDataMemberChanged("idOrdemServico");
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int? idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                int? oldValue = this._idOrdemServicoGenerica;
                if ((oldValue.GetValueOrDefault() == value.GetValueOrDefault()
                    && (oldValue.HasValue == value.HasValue)))
                {
                    return;
                }
                this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                this.ValidateProperty("idOrdemServicoGenerica", value);
                this._idOrdemServicoGenerica = value;
                this.RaiseDataMemberChanged("idOrdemServicoGenerica");
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                // A plain int comparison, so setting 0 is ignored when the key is already 0, for
                // example after the Pessoa navigation has been cleared.
                if ((this._idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        
        /// <summary>
        /// Marked as the key and as database-generated identity. It is not editable except for its
        /// initial value, and its original value is round-tripped.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int idProdutosReservados
        {
            get
            {
                return this._idProdutosReservados;
            }
            set
            {
                // Unlike the other setters, this one raises only a property-changed notification
                // after validation, without the data-member changing/changed pair.
                if ((this._idProdutosReservados != value))
                {
                    this.ValidateProperty("idProdutosReservados", value);
                    this._idProdutosReservados = value;
                    this.RaisePropertyChanged("idProdutosReservados");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool incremento
        {
            get
            {
                return this._incremento;
            }
            set
            {
                // A simple boolean comparison; assigning the current value does nothing.
                if ((this._incremento != value))
                {
                    this.RaiseDataMemberChanging("incremento");
                    this.ValidateProperty("incremento", value);
                    this._incremento = value;
                    this.RaiseDataMemberChanged("incremento");
                }
            }
        }
        
        /// <summary>
        /// Conexão entre 'OrdemServico' e 'ProdutosReservados'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("OrdemServico_ProdutosReservados", "idOrdemServico", "idOrdemServico", IsForeignKey=true)]
        public OrdemServico OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set
            {
                // Same sequence as the other navigation setters, applied to OrdemServico and
                // idOrdemServico.
                OrdemServico previous = this.OrdemServico;
                if ((value == previous))
                {
                    return;
                }
                ValidateProperty("OrdemServico", value);
                if ((previous != null))
                {
                    this._ordemServico.Entity = null;
                    previous.ProdutosReservados.Remove(this);
                }
                if ((value != null))
                {
                    this.idOrdemServico = value.idOrdemServico;
                }
                else
                {
                    this.idOrdemServico = default(Nullable<int>);
                }
                this._ordemServico.Entity = value;
                if ((value != null))
                {
                    value.ProdutosReservados.Add(this);
                }
                this.RaisePropertyChanged("OrdemServico");
            }
        }
        
        /// <summary>
        /// Conexão entre 'OrdemServicoGenerica' e 'ProdutosReservados'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("OrdemServicoGenerica_ProdutosReservados", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey=true)]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    this._ordemServicoGenerica = new EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set
            {
                // Same sequence again, keeping idOrdemServicoGenerica and the OrdemServicoGenerica
                // collection in step.
                OrdemServicoGenerica previous = this.OrdemServicoGenerica;
                if ((value == previous))
                {
                    return;
                }
                ValidateProperty("OrdemServicoGenerica", value);
                if ((previous != null))
                {
                    this._ordemServicoGenerica.Entity = null;
                    previous.ProdutosReservados.Remove(this);
                }
                if ((value != null))
                {
                    this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                }
                else
                {
                    this.idOrdemServicoGenerica = default(Nullable<int>);
                }
                this._ordemServicoGenerica.Entity = value;
                if ((value != null))
                {
                    value.ProdutosReservados.Add(this);
                }
                this.RaisePropertyChanged("OrdemServicoGenerica");
            }
        }
        
        /// <summary>
        /// Conexão entre 'Pessoa' e 'ProdutosReservados'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("Pessoa_ProdutosReservados", "idPessoa", "idPessoa", IsForeignKey=true)]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Same detach, key-copy and attach sequence, but the foreign key is a non-nullable
                // int.
                Pessoa previous = this.Pessoa;
                if ((value == previous))
                {
                    return;
                }
                ValidateProperty("Pessoa", value);
                if ((previous != null))
                {
                    this._pessoa.Entity = null;
                    previous.ProdutosReservados.Remove(this);
                }
                if ((value != null))
                {
                    this.idPessoa = value.idPessoa;
                }
                else
                {
                    // default(int) is 0, so clearing the association stores 0. FilterPessoa would
                    // then match any Pessoa whose idPessoa is 0.
                    this.idPessoa = default(int);
                }
                this._pessoa.Entity = value;
                if ((value != null))
                {
                    value.ProdutosReservados.Add(this);
                }
                this.RaisePropertyChanged("Pessoa");
            }
        }
        
        /// <summary>
        /// Conexão entre 'Produtos' e 'ProdutosReservados'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("Produtos_ProdutosReservados", "idProdutos", "idProdutos", IsForeignKey=true)]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // Same pattern as Pessoa; clearing Produtos writes 0 into idProdutos.
                Produtos previous = this.Produtos;
                if ((value == previous))
                {
                    return;
                }
                ValidateProperty("Produtos", value);
                if ((previous != null))
                {
                    this._produtos.Entity = null;
                    previous.ProdutosReservados.Remove(this);
                }
                if ((value != null))
                {
                    this.idProdutos = value.idProdutos;
                }
                else
                {
                    this.idProdutos = default(int);
                }
                this._produtos.Entity = value;
                if ((value != null))
                {
                    value.ProdutosReservados.Add(this);
                }
                this.RaisePropertyChanged("Produtos");
            }
        }
        
        [DataMemberAttribute()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 is treated as
                // unchanged, so no notification fires and the stored value keeps scale 1.
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        /// <summary>
        /// Filtro usado para a busca do 'CupomFiscalVenda' associado.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            // Lifted nullable equality is true when both sides are null, so the HasValue test is
            // what rejects that case. With both keys null, the first test is true, the second is
            // false, and the filter returns false.
            return ((entity.idCupomFiscalVenda == this.idCupomFiscalVenda) 
                        && (this.idCupomFiscalVenda.HasValue == true));
        }
        
        /// <summary>
        /// Filtro usado para a busca do 'EntradaSaida' associado.
        /// </summary>
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            // Same null-excluding comparison applied to idEntradaSaida.
            return ((entity.idEntradaSaida == this.idEntradaSaida) 
                        && (this.idEntradaSaida.HasValue == true));
        }
        
        /// <summary>
        /// Filtro usado para a busca do 'OrdemServico' associado.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            // Same null-excluding comparison applied to idOrdemServico.
            return ((entity.idOrdemServico == this.idOrdemServico) 
                        && (this.idOrdemServico.HasValue == true));
        }
        
        /// <summary>
        /// Filtro usado para a busca do 'OrdemServicoGenerica' associado.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            // Same null-excluding comparison applied to idOrdemServicoGenerica.
            return ((entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica) 
                        && (this.idOrdemServicoGenerica.HasValue == true));
        }
        
        /// <summary>
        /// Filtro usado para a busca do 'Pessoa' associado.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            // The key is a non-nullable int, so no null guard is needed; a key of 0 matches any
            // Pessoa whose idPessoa is 0.
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Filtro usado para a busca do 'Produtos' associado.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            // Same int comparison for idProdutos, with the same behaviour when the key is 0.
            return (entity.idProdutos == this.idProdutos);
        }
        
        /// <summary>
        /// Retorna a identidade da entidade.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key field directly, so every entity whose key has not been
            // assigned reports the same identity, 0.
            return this._idProdutosReservados;
        }
    }
}

#pragma warning restore 1591
