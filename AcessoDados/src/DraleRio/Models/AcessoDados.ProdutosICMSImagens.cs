/*
 * Defines two client-side entities, a per-product ICMS settings record and a product image record,
 * whose change tracking and validation come from the Entity base class. Every scalar property uses
 * one setter pattern: an equal value returns early; otherwise the setter raises the changing
 * notification, validates against the data annotations, stores the value and raises the changed
 * notification. Navigation properties are backed by EntityRef objects created on first access.
 * Each EntityRef uses a filter method that matches related entities by foreign-key value. Each
 * navigation setter copies the related key, detaches this record from the old related entity and
 * attaches it to the new one. The ICMS record uses its product's id as its own key, so linking a
 * product also rewrites the record's identity.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// Sealed client entity for one ICMS configuration row. The DataContract namespace must match
    /// the service contract's namespace, because the serializer pairs types by name and namespace.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosICMS : Entity
    {
        
        /// <summary>
        /// Backing fields are meant to be reached only through their properties. Writing a field
        /// directly skips validation and the change notifications that the Entity base relies on.
        /// </summary>
        private Nullable<decimal> _aliquota;
        
        private Nullable<decimal> _aliquotaAplicadaCalcCred;
        
        private Nullable<decimal> _aliquotaST;
        
        private Nullable<decimal> _aliuqotaNFEntrada;
        
        private Nullable<decimal> _baseCalculoOperacaoPropria;
        
        private Nullable<decimal> _calculoCredito;
        
        /// <summary>
        /// The lookup codes are nullable ints so an unset code can be held. The matching
        /// association setters reset them to null when a link is cleared.
        /// </summary>
        private Nullable<int> _codigoModalidadeBaseCalculoICMS;
        
        private Nullable<int> _codigoModalidadeBaseCalculoICMSST;
        
        private Nullable<int> _codigoMotivoDesoneracao;
        
        private Nullable<int> _codigoRegimeTributarioProd;
        
        private string _codigoSituacaoTributariaICMS;
        
        private string _codigoUF;
        
        private Nullable<System.DateTime> _dataUltUpdate;
        
        private string _descricao;
        
        private Nullable<decimal> _diferencialAliquota;
        
        /// <summary>
        /// This is a plain int, so an unlinked origin is stored as 0 rather than null.
        /// </summary>
        private int _idOrigemICMS;
        
        /// <summary>
        /// Serves as this entity's key and also as the foreign key to its product.
        /// </summary>
        private int _idProdutosICMS;
        
        private bool _incluirDiferencialICMS;
        
        private Nullable<decimal> _margemValorAdicICMSST;
        
        private string _obs;
        
        /// <summary>
        /// Stays null until the Produtos property is first read or set, because the getter creates
        /// it on demand.
        /// </summary>
        private EntityRef<Produtos> _produtos;
        
        private Nullable<decimal> _reducaoBaseCalculo;
        
        private Nullable<decimal> _reducaoBaseCalculoST;
        
        private EntityRef<UF> _uf;
        
        private Nullable<decimal> _valorUnitarioST;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProdutosICMS"/> class.
        /// </summary>
        public ProdutosICMS()
        {
        }
        
        /// <summary>
        /// The setter below sets the pattern for every scalar property. An equal value returns
        /// early with no events and no validation. Otherwise the steps run in order: changing
        /// notice, validation, store, changed notice.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // Lifted != on decimal? treats null and any number as different and ignores scale.
                // Setting 5.0 while 5.00 is stored therefore changes nothing, and the stored value
                // keeps its old scale.
                if ((this._aliquota != value))
                {
                    // Tells the Entity base about the coming change before the value is replaced.
                    this.RaiseDataMemberChanging("aliquota");
                    // Checks the incoming value against this property's annotations before it is
                    // stored.
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> aliquotaAplicadaCalcCred
        {
            get
            {
                return this._aliquotaAplicadaCalcCred;
            }
            set
            {
                if ((this._aliquotaAplicadaCalcCred != value))
                {
                    this.RaiseDataMemberChanging("aliquotaAplicadaCalcCred");
                    this.ValidateProperty("aliquotaAplicadaCalcCred", value);
                    this._aliquotaAplicadaCalcCred = value;
                    this.RaiseDataMemberChanged("aliquotaAplicadaCalcCred");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> aliquotaST
        {
            get
            {
                return this._aliquotaST;
            }
            set
            {
                if ((this._aliquotaST != value))
                {
                    this.RaiseDataMemberChanging("aliquotaST");
                    this.ValidateProperty("aliquotaST", value);
                    this._aliquotaST = value;
                    this.RaiseDataMemberChanged("aliquotaST");
                }
            }
        }
        
        /// <summary>
        /// The property name is used verbatim in the notification and validation strings. Those
        /// strings must stay identical to the property name so the base class can find the member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> aliuqotaNFEntrada
        {
            get
            {
                return this._aliuqotaNFEntrada;
            }
            set
            {
                if ((this._aliuqotaNFEntrada != value))
                {
                    this.RaiseDataMemberChanging("aliuqotaNFEntrada");
                    this.ValidateProperty("aliuqotaNFEntrada", value);
                    this._aliuqotaNFEntrada = value;
                    this.RaiseDataMemberChanged("aliuqotaNFEntrada");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> baseCalculoOperacaoPropria
        {
            get
            {
                return this._baseCalculoOperacaoPropria;
            }
            set
            {
                if ((this._baseCalculoOperacaoPropria != value))
                {
                    this.RaiseDataMemberChanging("baseCalculoOperacaoPropria");
                    this.ValidateProperty("baseCalculoOperacaoPropria", value);
                    this._baseCalculoOperacaoPropria = value;
                    this.RaiseDataMemberChanged("baseCalculoOperacaoPropria");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> calculoCredito
        {
            get
            {
                return this._calculoCredito;
            }
            set
            {
                if ((this._calculoCredito != value))
                {
                    this.RaiseDataMemberChanging("calculoCredito");
                    this.ValidateProperty("calculoCredito", value);
                    this._calculoCredito = value;
                    this.RaiseDataMemberChanged("calculoCredito");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the ModalidadeBaseCalculoICMS association. The ST code below refers to
        /// the same lookup type through a separate association.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> codigoModalidadeBaseCalculoICMS
        {
            get
            {
                return this._codigoModalidadeBaseCalculoICMS;
            }
            set
            {
                if ((this._codigoModalidadeBaseCalculoICMS != value))
                {
                    this.RaiseDataMemberChanging("codigoModalidadeBaseCalculoICMS");
                    this.ValidateProperty("codigoModalidadeBaseCalculoICMS", value);
                    this._codigoModalidadeBaseCalculoICMS = value;
                    this.RaiseDataMemberChanged("codigoModalidadeBaseCalculoICMS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> codigoModalidadeBaseCalculoICMSST
        {
            get
            {
                return this._codigoModalidadeBaseCalculoICMSST;
            }
            set
            {
                if ((this._codigoModalidadeBaseCalculoICMSST != value))
                {
                    this.RaiseDataMemberChanging("codigoModalidadeBaseCalculoICMSST");
                    this.ValidateProperty("codigoModalidadeBaseCalculoICMSST", value);
                    this._codigoModalidadeBaseCalculoICMSST = value;
                    this.RaiseDataMemberChanged("codigoModalidadeBaseCalculoICMSST");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> codigoMotivoDesoneracao
        {
            get
            {
                return this._codigoMotivoDesoneracao;
            }
            set
            {
                if ((this._codigoMotivoDesoneracao != value))
                {
                    this.RaiseDataMemberChanging("codigoMotivoDesoneracao");
                    this.ValidateProperty("codigoMotivoDesoneracao", value);
                    this._codigoMotivoDesoneracao = value;
                    this.RaiseDataMemberChanged("codigoMotivoDesoneracao");
                }
            }
        }
        
        /// <summary>
        /// A null code fails this Required check and reports the message given here. That includes
        /// the null written when the RegimeTributarioProd link is cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage="Selecione o regime tributário do produto")]
        public Nullable<int> codigoRegimeTributarioProd
        {
            get
            {
                return this._codigoRegimeTributarioProd;
            }
            set
            {
                if ((this._codigoRegimeTributarioProd != value))
                {
                    this.RaiseDataMemberChanging("codigoRegimeTributarioProd");
                    this.ValidateProperty("codigoRegimeTributarioProd", value);
                    this._codigoRegimeTributarioProd = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributarioProd");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength(8) rejects any code longer
        /// than eight characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(8)]
        public string codigoSituacaoTributariaICMS
        {
            get
            {
                return this._codigoSituacaoTributariaICMS;
            }
            set
            {
                // String != compares content ordinally, so a new string with the same characters
                // is ignored. Null and an empty string count as different values.
                if ((this._codigoSituacaoTributariaICMS != value))
                {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaICMS");
                    this.ValidateProperty("codigoSituacaoTributariaICMS", value);
                    this._codigoSituacaoTributariaICMS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaICMS");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original value so it is sent back with updates.
        /// StringLength(2) rejects codes longer than two characters, including any copied in by the
        /// UF setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                if ((this._codigoUF != value))
                {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// DateTime? equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind is treated as no change, and the old Kind is kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                if ((this._dataUltUpdate != value))
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> diferencialAliquota
        {
            get
            {
                return this._diferencialAliquota;
            }
            set
            {
                if ((this._diferencialAliquota != value))
                {
                    this.RaiseDataMemberChanging("diferencialAliquota");
                    this.ValidateProperty("diferencialAliquota", value);
                    this._diferencialAliquota = value;
                    this.RaiseDataMemberChanged("diferencialAliquota");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for OrigemICMS, reset to 0 when that association is cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage="Selecione a origem do icms")]
        public int idOrigemICMS
        {
            get
            {
                return this._idOrigemICMS;
            }
            set
            {
                if ((this._idOrigemICMS != value))
                {
                    this.RaiseDataMemberChanging("idOrigemICMS");
                    this.ValidateProperty("idOrigemICMS", value);
                    this._idOrigemICMS = value;
                    this.RaiseDataMemberChanged("idOrigemICMS");
                }
            }
        }
        
        /// <summary>
        /// This value is the entity's key, and RoundtripOriginal keeps its original for updates.
        /// The Produtos setter overwrites it with the product's id, so after linking through that
        /// property the two always agree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosICMS
        {
            get
            {
                return this._idProdutosICMS;
            }
            set
            {
                if ((this._idProdutosICMS != value))
                {
                    this.RaiseDataMemberChanging("idProdutosICMS");
                    this.ValidateProperty("idProdutosICMS", value);
                    this._idProdutosICMS = value;
                    this.RaiseDataMemberChanged("idProdutosICMS");
                }
            }
        }
        
        /// <summary>
        /// A plain bool starts as false on a new instance. Setting false then raises nothing,
        /// because the value already matches.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool incluirDiferencialICMS
        {
            get
            {
                return this._incluirDiferencialICMS;
            }
            set
            {
                if ((this._incluirDiferencialICMS != value))
                {
                    this.RaiseDataMemberChanging("incluirDiferencialICMS");
                    this.ValidateProperty("incluirDiferencialICMS", value);
                    this._incluirDiferencialICMS = value;
                    this.RaiseDataMemberChanged("incluirDiferencialICMS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> margemValorAdicICMSST
        {
            get
            {
                return this._margemValorAdicICMSST;
            }
            set
            {
                if ((this._margemValorAdicICMSST != value))
                {
                    this.RaiseDataMemberChanging("margemValorAdicICMSST");
                    this.ValidateProperty("margemValorAdicICMSST", value);
                    this._margemValorAdicICMSST = value;
                    this.RaiseDataMemberChanged("margemValorAdicICMSST");
                }
            }
        }
        
        /// <summary>
        /// Unlike descricao, no length limit is declared here, so validation on this side accepts a
        /// note of any length.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                if ((this._obs != value))
                {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }

        /// <summary>
        /// One-to-one link. This record's key is also the foreign key to the product, and the
        /// product holds a single ProdutosICMS reference rather than a collection.
        /// </summary>
        [Association("Produtos_ProdutosICMS", "idProdutosICMS", "idProdutos", IsForeignKey=true)]
        [XmlIgnore]
        public Produtos Produtos
        {
            get
            {
                // Creating the EntityRef here makes _produtos non-null for the setter, which reads
                // this getter first and then dereferences the field.
                if ((this._produtos == null))
                {
                    // The filter method decides which product the reference matches by comparing
                    // ids.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // Reading through the getter initializes the EntityRef and captures the current
                // product for the comparison below.
                Produtos previous = this.Produtos;
                // This is a reference comparison. Assigning the product that is already linked
                // does nothing: no validation and no events.
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null))
                    {
                        // Clears the cached reference before the previous product is told. This
                        // side no longer points at that product when its own property changes.
                        this._produtos.Entity = null;
                        // Breaks the back-reference on the old product, which holds only one ICMS
                        // record.
                        previous.ProdutosICMS = null;
                    }
                    if ((value != null))
                    {
                        // Copying the product id into the key keeps FilterProdutos matching the
                        // new product. For example, a product with idProdutos 42 makes
                        // idProdutosICMS 42, and GetIdentity then returns 42.
                        this.idProdutosICMS = value.idProdutos;
                    }
                    else
                    {
                        // Unlinking resets the key to 0, which also changes this entity's
                        // identity.
                        this.idProdutosICMS = 0;
                    }
                    // Stored only after the key is updated, so the filter and the cached entity
                    // agree.
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference on the new product so the two sides point at
                        // each other.
                        value.ProdutosICMS = this;
                    }
                    // Only PropertyChanged is raised for the navigation. The key change above
                    // already went through its own data-member notifications.
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> reducaoBaseCalculo
        {
            get
            {
                return this._reducaoBaseCalculo;
            }
            set
            {
                if ((this._reducaoBaseCalculo != value))
                {
                    this.RaiseDataMemberChanging("reducaoBaseCalculo");
                    this.ValidateProperty("reducaoBaseCalculo", value);
                    this._reducaoBaseCalculo = value;
                    this.RaiseDataMemberChanged("reducaoBaseCalculo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> reducaoBaseCalculoST
        {
            get
            {
                return this._reducaoBaseCalculoST;
            }
            set
            {
                if ((this._reducaoBaseCalculoST != value))
                {
                    this.RaiseDataMemberChanging("reducaoBaseCalculoST");
                    this.ValidateProperty("reducaoBaseCalculoST", value);
                    this._reducaoBaseCalculoST = value;
                    this.RaiseDataMemberChanged("reducaoBaseCalculoST");
                }
            }
        }

        /// <summary>
        /// Many-to-one link. The UF side keeps a collection, so this record leaves the old UF's
        /// list and joins the new one's.
        /// </summary>
        [Association("UF_ProdutosICMS", "codigoUF", "codigoUF", IsForeignKey=true)]
        [XmlIgnore]
        public UF UF
        {
            get
            {
                if ((this._uf == null))
                {
                    this._uf = new EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            set
            {
                UF previous = this.UF;
                if ((previous != value))
                {
                    this.ValidateProperty("UF", value);
                    if ((previous != null))
                    {
                        this._uf.Entity = null;
                        // Removes this record from the previous UF's collection after the
                        // reference is cleared.
                        previous.ProdutosICMS.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The copied code passes through codigoUF's validation, so the
                        // StringLength(2) limit applies to it.
                        this.codigoUF = value.codigoUF;
                    }
                    else
                    {
                        // Clearing the UF sets the code to null, not to an empty string.
                        this.codigoUF = null;
                    }
                    this._uf.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new UF's collection last, once the code and the cached
                        // reference already name that UF.
                        value.ProdutosICMS.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> valorUnitarioST
        {
            get
            {
                return this._valorUnitarioST;
            }
            set
            {
                if ((this._valorUnitarioST != value))
                {
                    this.RaiseDataMemberChanging("valorUnitarioST");
                    this.ValidateProperty("valorUnitarioST", value);
                    this._valorUnitarioST = value;
                    this.RaiseDataMemberChanged("valorUnitarioST");
                }
            }
        }
        
        /// <summary>
        /// Matches a candidate product when its id equals this record's key. Used by the EntityRef
        /// created in the Produtos getter.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idProdutos == this.idProdutosICMS);
        }
        
        /// <summary>
        /// String == is ordinal and case-sensitive, so a code stored as "ab" does not match "AB". A
        /// null code here matches only an entity whose code is also null.
        /// </summary>
        private bool FilterUF(UF entity)
        {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Returns identity of the object
        /// </summary>
        /// <returns>Object that is identity of the object</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field, the same value the Produtos setter copies from the
            // product's id.
            return this._idProdutosICMS;
        }
        
        /// <summary>
        /// Follows the same pattern as UF, keyed by idOrigemICMS. The origin side holds a
        /// ProdutosICMS collection that this setter updates on both the old and the new origin.
        /// </summary>
        [Association("OrigemICMS_ProdutosICMS", "idOrigemICMS", "idOrigemICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public OrigemICMS OrigemICMS {
            get {
                if ((this._origemICMS == null)) {
                    this._origemICMS = new EntityRef<OrigemICMS>(this, "OrigemICMS", this.FilterOrigemICMS);
                }
                return this._origemICMS.Entity;
            }
            set {
                OrigemICMS previous = this.OrigemICMS;
                if ((previous != value)) {
                    this.ValidateProperty("OrigemICMS", value);
                    if ((previous != null)) {
                        this._origemICMS.Entity = null;
                        previous.ProdutosICMS.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOrigemICMS = value.idOrigemICMS;
                    }
                    else {
                        // default(int) is 0, so an unlinked origin is stored as 0 rather than
                        // null.
                        this.idOrigemICMS = default(int);
                    }
                    this._origemICMS.Entity = value;
                    if ((value != null)) {
                        value.ProdutosICMS.Add(this);
                    }
                    this.RaisePropertyChanged("OrigemICMS");
                }
            }
        }
        
        /// <summary>
        /// Field order has no effect here. The field stays null until OrigemICMS is first read or
        /// set.
        /// </summary>
        private EntityRef<OrigemICMS> _origemICMS;
        
        /// <summary>
        /// Compares ints directly. Because a cleared key is also 0, an origin entity with
        /// idOrigemICMS 0 would match an unlinked record.
        /// </summary>
        private bool FilterOrigemICMS(OrigemICMS entity) {
            return (entity.idOrigemICMS == this.idOrigemICMS);
        }
        
        /// <summary>
        /// The lookup key is a string, so clearing this link writes null into
        /// codigoSituacaoTributariaICMS.
        /// </summary>
        [Association("SituacaoTributariaICMS_ProdutosICMS", "codigoSituacaoTributariaICMS", "codigoSituacaoTributariaICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaICMS SituacaoTributariaICMS {
            get {
                if ((this._situacaoTributariaICMS == null)) {
                    this._situacaoTributariaICMS = new EntityRef<SituacaoTributariaICMS>(this, "SituacaoTributariaICMS", this.FilterSituacaoTributariaICMS);
                }
                return this._situacaoTributariaICMS.Entity;
            }
            set {
                SituacaoTributariaICMS previous = this.SituacaoTributariaICMS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaICMS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaICMS.Entity = null;
                        previous.ProdutosICMS.Remove(this);
                    }
                    if ((value != null)) {
                        // The copied code goes through codigoSituacaoTributariaICMS validation, so
                        // its Required and StringLength(8) rules apply.
                        this.codigoSituacaoTributariaICMS = value.codigoSituacaoTributariaICMS;
                    }
                    else {
                        // default(string) is null, which fails that property's Required check when
                        // it is validated here.
                        this.codigoSituacaoTributariaICMS = default(string);
                    }
                    this._situacaoTributariaICMS.Entity = value;
                    if ((value != null)) {
                        value.ProdutosICMS.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaICMS");
                }
            }
        }
        
        private EntityRef<SituacaoTributariaICMS> _situacaoTributariaICMS;
        
        /// <summary>
        /// Uses the same ordinal, case-sensitive string comparison as FilterUF.
        /// </summary>
        private bool FilterSituacaoTributariaICMS(SituacaoTributariaICMS entity) {
            return (entity.codigoSituacaoTributariaICMS == this.codigoSituacaoTributariaICMS);
        }
        
        /// <summary>
        /// Optional link. The foreign key is nullable and carries no Required attribute, so
        /// clearing this association leaves a valid null.
        /// </summary>
        [Association("MotivoDesoneracaoICMS_ProdutosICMS", "codigoMotivoDesoneracao", "codigoMotivoDesoneracao", IsForeignKey=true)]
        [XmlIgnore()]
        public MotivoDesoneracaoICMS MotivoDesoneracaoICMS {
            get {
                if ((this._motivoDesoneracaoICMS == null)) {
                    this._motivoDesoneracaoICMS = new EntityRef<MotivoDesoneracaoICMS>(this, "MotivoDesoneracaoICMS", this.FilterMotivoDesoneracaoICMS);
                }
                return this._motivoDesoneracaoICMS.Entity;
            }
            set {
                MotivoDesoneracaoICMS previous = this.MotivoDesoneracaoICMS;
                if ((previous != value)) {
                    this.ValidateProperty("MotivoDesoneracaoICMS", value);
                    if ((previous != null)) {
                        this._motivoDesoneracaoICMS.Entity = null;
                        previous.ProdutosICMS.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoMotivoDesoneracao = value.codigoMotivoDesoneracao;
                    }
                    else {
                        // default(Nullable<int>) is null, so the code becomes unset rather than 0.
                        this.codigoMotivoDesoneracao = default(Nullable<int>);
                    }
                    this._motivoDesoneracaoICMS.Entity = value;
                    if ((value != null)) {
                        value.ProdutosICMS.Add(this);
                    }
                    this.RaisePropertyChanged("MotivoDesoneracaoICMS");
                }
            }
        }
        
        private EntityRef<MotivoDesoneracaoICMS> _motivoDesoneracaoICMS;
        
        /// <summary>
        /// Lifted == on int? is false when only one side is null. An unlinked record therefore
        /// matches no entity with a set code.
        /// </summary>
        private bool FilterMotivoDesoneracaoICMS(MotivoDesoneracaoICMS entity) {
            return (entity.codigoMotivoDesoneracao == this.codigoMotivoDesoneracao);
        }
        
        /// <summary>
        /// Second link to the same lookup type. It maps this record's
        /// codigoModalidadeBaseCalculoICMSST to the lookup's codigoModalidadeBaseCalculoICMS. It
        /// uses the lookup's ProdutosICMS1 collection so the two links stay apart.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ProdutosICMS1", "codigoModalidadeBaseCalculoICMSST", "codigoModalidadeBaseCalculoICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS1 {
            get {
                if ((this._modalidadeBaseCalculoICMS1 == null)) {
                    this._modalidadeBaseCalculoICMS1 = new EntityRef<ModalidadeBaseCalculoICMS>(this, "ModalidadeBaseCalculoICMS1", this.FilterModalidadeBaseCalculoICMS1);
                }
                return this._modalidadeBaseCalculoICMS1.Entity;
            }
            set {
                ModalidadeBaseCalculoICMS previous = this.ModalidadeBaseCalculoICMS1;
                if ((previous != value)) {
                    this.ValidateProperty("ModalidadeBaseCalculoICMS1", value);
                    if ((previous != null)) {
                        this._modalidadeBaseCalculoICMS1.Entity = null;
                        // Removes this record from ProdutosICMS1, not ProdutosICMS, so the ST link
                        // leaves the other association's collection untouched.
                        previous.ProdutosICMS1.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the lookup's code into the ST field. For example, a lookup with
                        // code 3 sets codigoModalidadeBaseCalculoICMSST to 3 and leaves
                        // codigoModalidadeBaseCalculoICMS as it was.
                        this.codigoModalidadeBaseCalculoICMSST = value.codigoModalidadeBaseCalculoICMS;
                    }
                    else {
                        this.codigoModalidadeBaseCalculoICMSST = default(Nullable<int>);
                    }
                    this._modalidadeBaseCalculoICMS1.Entity = value;
                    if ((value != null)) {
                        value.ProdutosICMS1.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeBaseCalculoICMS1");
                }
            }
        }
        
        private EntityRef<ModalidadeBaseCalculoICMS> _modalidadeBaseCalculoICMS1;
        
        /// <summary>
        /// Compares the lookup's code with the ST field. Swapping it with the other modality filter
        /// would make the two references resolve to the wrong lookups.
        /// </summary>
        private bool FilterModalidadeBaseCalculoICMS1(ModalidadeBaseCalculoICMS entity) {
            return (entity.codigoModalidadeBaseCalculoICMS == this.codigoModalidadeBaseCalculoICMSST);
        }
        
        /// <summary>
        /// Primary modality link. It uses the non-ST code and the lookup's ProdutosICMS collection.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ProdutosICMS", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS {
            get {
                if ((this._modalidadeBaseCalculoICMS == null)) {
                    this._modalidadeBaseCalculoICMS = new EntityRef<ModalidadeBaseCalculoICMS>(this, "ModalidadeBaseCalculoICMS", this.FilterModalidadeBaseCalculoICMS);
                }
                return this._modalidadeBaseCalculoICMS.Entity;
            }
            set {
                ModalidadeBaseCalculoICMS previous = this.ModalidadeBaseCalculoICMS;
                if ((previous != value)) {
                    this.ValidateProperty("ModalidadeBaseCalculoICMS", value);
                    if ((previous != null)) {
                        this._modalidadeBaseCalculoICMS.Entity = null;
                        previous.ProdutosICMS.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoModalidadeBaseCalculoICMS = value.codigoModalidadeBaseCalculoICMS;
                    }
                    else {
                        this.codigoModalidadeBaseCalculoICMS = default(Nullable<int>);
                    }
                    this._modalidadeBaseCalculoICMS.Entity = value;
                    if ((value != null)) {
                        value.ProdutosICMS.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeBaseCalculoICMS");
                }
            }
        }
        
        private EntityRef<ModalidadeBaseCalculoICMS> _modalidadeBaseCalculoICMS;
        
        /// <summary>
        /// Same comparison as the ST filter, but against codigoModalidadeBaseCalculoICMS.
        /// </summary>
        private bool FilterModalidadeBaseCalculoICMS(ModalidadeBaseCalculoICMS entity) {
            return (entity.codigoModalidadeBaseCalculoICMS == this.codigoModalidadeBaseCalculoICMS);
        }
        
        /// <summary>
        /// The foreign key is Required. Clearing this association writes a null code, which fails
        /// validation with the regime message.
        /// </summary>
        [Association("RegimeTributarioProd_ProdutosICMS", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd", IsForeignKey=true)]
        [XmlIgnore()]
        public RegimeTributarioProd RegimeTributarioProd {
            get {
                if ((this._regimeTributarioProd == null)) {
                    this._regimeTributarioProd = new EntityRef<RegimeTributarioProd>(this, "RegimeTributarioProd", this.FilterRegimeTributarioProd);
                }
                return this._regimeTributarioProd.Entity;
            }
            set {
                RegimeTributarioProd previous = this.RegimeTributarioProd;
                if ((previous != value)) {
                    this.ValidateProperty("RegimeTributarioProd", value);
                    if ((previous != null)) {
                        this._regimeTributarioProd.Entity = null;
                        previous.ProdutosICMS.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoRegimeTributarioProd = value.codigoRegimeTributarioProd;
                    }
                    else {
                        this.codigoRegimeTributarioProd = default(Nullable<int>);
                    }
                    this._regimeTributarioProd.Entity = value;
                    if ((value != null)) {
                        value.ProdutosICMS.Add(this);
                    }
                    this.RaisePropertyChanged("RegimeTributarioProd");
                }
            }
        }
        
        private EntityRef<RegimeTributarioProd> _regimeTributarioProd;
        
        /// <summary>
        /// Lifted int? comparison, so a null code matches no lookup whose code is set.
        /// </summary>
        private bool FilterRegimeTributarioProd(RegimeTributarioProd entity) {
            return (entity.codigoRegimeTributarioProd == this.codigoRegimeTributarioProd);
        }
    }
    
    /// <summary>
    /// Client entity for one product image. It is keyed by a database-generated id and belongs to a
    /// ProdutosBase through idProdutosBase.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosImagens : Entity
    {
        
        private string _descricao;
        
        /// <summary>
        /// Foreign key to ProdutosBase, set to 0 when that association is cleared.
        /// </summary>
        private int _idProdutosBase;
        
        private int _idProdutosImagens;
        
        private string _idu;
        
        /// <summary>
        /// Holds raw image bytes. The setters compare array references, not contents.
        /// </summary>
        private byte[] _imagem;
        
        private byte[] _imagemPeq;
        
        private Nullable<bool> _padrao;
        
        private string _pathFisico;
        
        private string _pathMinS3;
        
        private string _pathS3;
        
        /// <summary>
        /// Created on first access by the ProdutosBase getter, and null until then.
        /// </summary>
        private EntityRef<ProdutosBase> _produtosBase;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProdutosImagens"/> class.
        /// </summary>
        public ProdutosImagens()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original owner id for updates. The ProdutosBase setter fills
        /// this field from the parent's id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idProdutosBase
        {
            get
            {
                return this._idProdutosBase;
            }
            set
            {
                if ((this._idProdutosBase != value))
                {
                    this.RaiseDataMemberChanging("idProdutosBase");
                    this.ValidateProperty("idProdutosBase", value);
                    this._idProdutosBase = value;
                    this.RaiseDataMemberChanged("idProdutosBase");
                }
            }
        }
        
        /// <summary>
        /// The database assigns this identity value. Editable(false, AllowInitialValue=true) allows
        /// the value to be set only as an initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosImagens
        {
            get
            {
                return this._idProdutosImagens;
            }
            set
            {
                if ((this._idProdutosImagens != value))
                {
                    // Unlike the other scalars, this setter raises no changing/changed data-member
                    // pair. Only PropertyChanged fires after validation and storage.
                    this.ValidateProperty("idProdutosImagens", value);
                    this._idProdutosImagens = value;
                    this.RaisePropertyChanged("idProdutosImagens");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) limits the value. There is no Required attribute, so null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                // != compares references. A new array with identical bytes counts as a change,
                // while editing the stored array in place raises nothing and skips validation.
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }
        
        /// <summary>
        /// The same reference-comparison rule as for imagem applies to this second byte array.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagemPeq
        {
            get
            {
                return this._imagemPeq;
            }
            set
            {
                if ((this._imagemPeq != value))
                {
                    this.RaiseDataMemberChanging("imagemPeq");
                    this.ValidateProperty("imagemPeq", value);
                    this._imagemPeq = value;
                    this.RaiseDataMemberChanged("imagemPeq");
                }
            }
        }

        /// <summary>
        /// Null, true and false are three distinct states. Setting false while the value is null
        /// raises the change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> padrao
        {
            get
            {
                return this._padrao;
            }
            set
            {
                if ((this._padrao != value))
                {
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) limits this path. The two path properties below declare no limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string pathFisico
        {
            get
            {
                return this._pathFisico;
            }
            set
            {
                if ((this._pathFisico != value))
                {
                    this.RaiseDataMemberChanging("pathFisico");
                    this.ValidateProperty("pathFisico", value);
                    this._pathFisico = value;
                    this.RaiseDataMemberChanged("pathFisico");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathMinS3
        {
            get
            {
                return this._pathMinS3;
            }
            set
            {
                if ((this._pathMinS3 != value))
                {
                    this.RaiseDataMemberChanging("pathMinS3");
                    this.ValidateProperty("pathMinS3", value);
                    this._pathMinS3 = value;
                    this.RaiseDataMemberChanged("pathMinS3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathS3
        {
            get
            {
                return this._pathS3;
            }
            set
            {
                if ((this._pathS3 != value))
                {
                    this.RaiseDataMemberChanging("pathS3");
                    this.ValidateProperty("pathS3", value);
                    this._pathS3 = value;
                    this.RaiseDataMemberChanged("pathS3");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link. The parent keeps a ProdutosImagens collection, which this setter
        /// updates on both the old and the new parent.
        /// </summary>
        [Association("ProdutosBase_ProdutosImagens", "idProdutosBase", "idProdutosBase", IsForeignKey=true)]
        [XmlIgnore]
        public ProdutosBase ProdutosBase
        {
            get
            {
                if ((this._produtosBase == null))
                {
                    this._produtosBase = new EntityRef<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase);
                }
                return this._produtosBase.Entity;
            }
            set
            {
                // The getter call initializes _produtosBase before the setter dereferences it, and
                // it captures the current parent for the reference comparison.
                ProdutosBase previous = this.ProdutosBase;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosBase", value);
                    if ((previous != null))
                    {
                        // Clears the reference first, then removes this image from the old
                        // parent's collection.
                        this._produtosBase.Entity = null;
                        previous.ProdutosImagens.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a parent with idProdutosBase 7 sets this image's
                        // idProdutosBase to 7, which FilterProdutosBase then matches.
                        this.idProdutosBase = value.idProdutosBase;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0.
                        this.idProdutosBase = 0;
                    }
                    this._produtosBase.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new parent's collection only after the key and the cached
                        // reference already name that parent.
                        value.ProdutosImagens.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosBase");
                }
            }
        }
        
        /// <summary>
        /// Compares the candidate parent's id with this image's foreign key as plain ints.
        /// </summary>
        private bool FilterProdutosBase(ProdutosBase entity)
        {
            return (entity.idProdutosBase == this.idProdutosBase);
        }
        
        /// <summary>
        /// Returns identity of the object
        /// </summary>
        /// <returns>Object that is identity of the object</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field. For an image whose key was never set, this is 0.
            return this._idProdutosImagens;
        }
    }
}
