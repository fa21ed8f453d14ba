/*
 * Defines a client-side entity row keyed by idDevolucoesProdutos. It holds product codes, a
 * free-text motivo, a quantity and decimal money fields. It also links by foreign key to
 * CupomFiscalVenda, Devices, Devolucoes and Produtos parents, and to two child collections. Scalar
 * setters route every real change through the Entity base, so it is announced, checked against the
 * data annotations, stored and announced again. Navigation setters keep both sides in step: they
 * leave the old parent's collection, copy the new parent's key into the foreign key field, then
 * join the new parent's collection. The Filter methods let each reference or collection pick out
 * its matching entities by comparing keys.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// Only members marked DataMemberAttribute are serialized. The navigation properties carry no
    /// such mark and are XmlIgnore, so the client finds them again from the key fields through the
    /// Filter methods.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DevolucoesProdutos : Entity
    {
        
        /// <summary>
        /// Backing fields for the scalar members. Every assignment to them happens inside their
        /// property setters, so change tracking and validation run on each write.
        /// </summary>
        private int _acaoBalanco;
        
        private decimal _acrescimo;
        
        private string _codigoEAN;
        
        private string _codigoFornecedor;
        
        private string _codigoProduto;

        private decimal _custoUnitario;

        private decimal _desconto;
        
        private string _descricaoProduto;
        
        private int _idDevolucoesProdutos;
        
        private int _idProdutos;
        
        private string _iduVendaVinculada;
        
        private string _motivo;
        
        /// <summary>
        /// _precoCad is the only nullable money field: null means no value, while the other
        /// decimals start at 0.
        /// </summary>
        private decimal? _precoCad;

        private decimal _quantidade;

        private decimal _valor;

        private decimal _valorCusto;

        private decimal _valorUnit;

        private decimal _valorBruto;
        
        /// <summary>
        /// Each EntityRef and EntityCollection field stays null until its navigation property is
        /// first read, and the getter creates it then.
        /// </summary>
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;
        
        /// <summary>
        /// The CupomFiscalVenda and Devices links use nullable keys, so they are optional.
        /// idDevolucoes and idProdutos are plain ints and fall back to 0 when their parent is
        /// cleared.
        /// </summary>
        private int? _idCupomFiscalVenda;
        
        private int? _idDevices;
        
        private EntityRef<Devices> _devices;
        
        private int _idDevolucoes;
        
        private EntityRef<Devolucoes> _devolucoes;
        
        /// <summary>
        /// Child collections are built with Attach and Detach actions that the collection runs when
        /// items are added or removed.
        /// </summary>
        private EntityCollection<DevolucoesProdutosSeriais> _devolucoesProdutosSeriais;
        
        private EntityRef<Produtos> _produtos;
        
        private EntityCollection<ProdutosSeriais> _produtosSeriais;
        
        [DataMemberAttribute()]
        public int acaoBalanco
        {
            get
            {
                return this._acaoBalanco;
            }
            set
            {
                // An equal value returns early, so assigning the current value raises no events
                // and skips validation.
                if ((this._acaoBalanco != value))
                {
                    // The Changing event lets the base class track the edit before the field
                    // moves. ValidateProperty runs before the store, so a value the annotations
                    // reject leaves the old value in place. Changed fires only after the field
                    // holds the new value.
                    this.RaiseDataMemberChanging("acaoBalanco");
                    this.ValidateProperty("acaoBalanco", value);
                    this._acaoBalanco = value;
                    this.RaiseDataMemberChanged("acaoBalanco");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal acrescimo
        {
            get
            {
                return this._acrescimo;
            }
            set
            {
                if ((this._acrescimo != value))
                {
                    this.RaiseDataMemberChanging("acrescimo");
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }
        
        /// <summary>
        /// The setter's ValidateProperty call enforces this length: a 21-character code is rejected
        /// and the field keeps its previous value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(20)]
        public string codigoEAN
        {
            get
            {
                return this._codigoEAN;
            }
            set
            {
                if ((this._codigoEAN != value))
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
                if ((this._codigoFornecedor != value))
                {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                if ((this._codigoProduto != value))
                {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        
        /// <summary>
        /// The parent CupomFiscalVenda is resolved from idCupomFiscalVenda; this class holds the
        /// foreign-key side of the association.
        /// </summary>
        [AssociationAttribute("CupomFiscalVenda_DevolucoesProdutos", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    // FilterCupomFiscalVenda tells the reference which loaded entity to return:
                    // the one whose key equals this row's idCupomFiscalVenda.
                    this._cupomFiscalVenda = new EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees that
                // _cupomFiscalVenda exists before the lines below dereference it.
                CupomFiscalVenda previousValue = this.CupomFiscalVenda;
                if ((previousValue != value))
                {
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the row leaves the old parent's
                        // collection. Any call that sets this property to null during that removal
                        // then finds it already null and stops at the equality check.
                        this._cupomFiscalVenda.Entity = null;
                        previousValue.DevolucoesProdutos.Remove(this);
                    }
                    // Writing through the idCupomFiscalVenda property raises that key's own change
                    // and validation events. A null parent stores a null key.
                    this.idCupomFiscalVenda = ((value != null) 
                                ? value.idCupomFiscalVenda
                                : default(Nullable<int>));
                    // The reference is set before the row joins the new parent's collection. A
                    // reciprocal assignment of the same parent during that Add then matches
                    // previousValue and ends at once.
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutos.Add(this);
                    }
                    // Only PropertyChanged is raised here; the tracked data change comes from the
                    // key property set above.
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal custoUnitario
        {
            get
            {
                return this._custoUnitario;
            }
            set
            {
                if ((this._custoUnitario != value))
                {
                    this.RaiseDataMemberChanging("custoUnitario");
                    this.ValidateProperty("custoUnitario", value);
                    this._custoUnitario = value;
                    this.RaiseDataMemberChanged("custoUnitario");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                if ((this._desconto != value))
                {
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        
        /// <summary>
        /// Descriptions longer than 120 characters fail validation in the setter before the field
        /// is written.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(120)]
        public string descricaoProduto
        {
            get
            {
                return this._descricaoProduto;
            }
            set
            {
                if ((this._descricaoProduto != value))
                {
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                }
            }
        }
        
        /// <summary>
        /// Works like CupomFiscalVenda: idDevices is nullable, so clearing the link stores null.
        /// </summary>
        [AssociationAttribute("Devices_DevolucoesProdutos", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                Devices previousValue = this.Devices;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        this._devices.Entity = null;
                        previousValue.DevolucoesProdutos.Remove(this);
                    }
                    this.idDevices = ((value != null) 
                                ? value.idDevices
                                : default(Nullable<int>));
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [AssociationAttribute("Devolucoes_DevolucoesProdutos", "idDevolucoes", "idDevolucoes", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Devolucoes Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    this._devolucoes = new EntityRef<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes);
                }
                return this._devolucoes.Entity;
            }
            set
            {
                Devolucoes previousValue = this.Devolucoes;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Devolucoes", value);
                    if ((previousValue != null))
                    {
                        this._devolucoes.Entity = null;
                        previousValue.DevolucoesProdutos.Remove(this);
                    }
                    // idDevolucoes is a plain int, so assigning a null Devolucoes sets it to 0
                    // rather than null.
                    this.idDevolucoes = ((value != null) 
                                ? value.idDevolucoes
                                : default(int));
                    this._devolucoes.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Devolucoes");
                }
            }
        }
        
        /// <summary>
        /// This association has no IsForeignKey flag: the children hold the key, and they match
        /// this row's idDevolucoesProdutos.
        /// </summary>
        [AssociationAttribute("DevolucoesProdutos_DevolucoesProdutosSeriais", "idDevolucoesProdutos", "idDevolucoesProdutos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais
        {
            get
            {
                if ((this._devolucoesProdutosSeriais == null))
                {
                    // The two actions run when the collection adds or removes an item. They set
                    // the child's DevolucoesProdutos back-reference so both ends agree.
                    this._devolucoesProdutosSeriais = new EntityCollection<DevolucoesProdutosSeriais>(this, "DevolucoesProdutosSeriais", this.FilterDevolucoesProdutosSeriais, new Action<DevolucoesProdutosSeriais>(this.AttachDevolucoesProdutosSeriais), new Action<DevolucoesProdutosSeriais>(this.DetachDevolucoesProdutosSeriais));
                }
                return this._devolucoesProdutosSeriais;
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as first loaded and sends it back with an update
        /// alongside the current value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                if ((this._idCupomFiscalVenda != value))
                {
                    this.RaiseDataMemberChanging("idCupomFiscalVenda");
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    this._idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupomFiscalVenda");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idDevolucoes
        {
            get
            {
                return this._idDevolucoes;
            }
            set
            {
                if ((this._idDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("idDevolucoes");
                    this.ValidateProperty("idDevolucoes", value);
                    this._idDevolucoes = value;
                    this.RaiseDataMemberChanged("idDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// Primary key filled by the database identity column. Editable(false,
        /// AllowInitialValue=true) makes it read-only except for its initial value.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idDevolucoesProdutos
        {
            get
            {
                return this._idDevolucoesProdutos;
            }
            set
            {
                // Unlike the other scalar setters, this one raises only PropertyChanged, with no
                // data-member Changing or Changed events.
                if ((this._idDevolucoesProdutos != value))
                {
                    this.ValidateProperty("idDevolucoesProdutos", value);
                    this._idDevolucoesProdutos = value;
                    this.RaisePropertyChanged("idDevolucoesProdutos");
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
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string iduVendaVinculada
        {
            get
            {
                return this._iduVendaVinculada;
            }
            set
            {
                if ((this._iduVendaVinculada != value))
                {
                    this.RaiseDataMemberChanging("iduVendaVinculada");
                    this.ValidateProperty("iduVendaVinculada", value);
                    this._iduVendaVinculada = value;
                    this.RaiseDataMemberChanged("iduVendaVinculada");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other strings, motivo carries no length attribute, so validation puts no size
        /// limit on it.
        /// </summary>
        [DataMemberAttribute()]
        public string motivo
        {
            get
            {
                return this._motivo;
            }
            set
            {
                if ((this._motivo != value))
                {
                    this.RaiseDataMemberChanging("motivo");
                    this.ValidateProperty("motivo", value);
                    this._motivo = value;
                    this.RaiseDataMemberChanged("motivo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> precoCad
        {
            get
            {
                return this._precoCad;
            }
            set
            {
                // The lifted != treats null and 0 as different, so switching precoCad between them
                // counts as a change and raises events.
                if ((this._precoCad != value))
                {
                    this.RaiseDataMemberChanging("precoCad");
                    this.ValidateProperty("precoCad", value);
                    this._precoCad = value;
                    this.RaiseDataMemberChanged("precoCad");
                }
            }
        }
        
        /// <summary>
        /// Follows the same reciprocal update as CupomFiscalVenda, but idProdutos is a plain int,
        /// so clearing the parent leaves 0.
        /// </summary>
        [AssociationAttribute("Produtos_DevolucoesProdutos", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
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
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.DevolucoesProdutos.Remove(this);
                    }
                    this.idProdutos = ((value != null) 
                                ? value.idProdutos
                                : default(int));
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// A second child collection matched on this row's idDevolucoesProdutos. Its Attach and
        /// Detach actions set each item's DevolucoesProdutos property.
        /// </summary>
        [AssociationAttribute("DevolucoesProdutos_ProdutosSeriais", "idDevolucoesProdutos", "idDevolucoesProdutos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ProdutosSeriais> ProdutosSeriais
        {
            get
            {
                if ((this._produtosSeriais == null))
                {
                    this._produtosSeriais = new EntityCollection<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais, new Action<ProdutosSeriais>(this.AttachProdutosSeriais), new Action<ProdutosSeriais>(this.DetachProdutosSeriais));
                }
                return this._produtosSeriais;
            }
        }
        
        /// <summary>
        /// None of these setters derives one value from another. Callers must keep quantidade,
        /// valorUnit, valorBruto, desconto, acrescimo, valor and the cost fields consistent
        /// themselves.
        /// </summary>
        [DataMemberAttribute()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal valorBruto
        {
            get
            {
                return this._valorBruto;
            }
            set
            {
                if ((this._valorBruto != value))
                {
                    this.RaiseDataMemberChanging("valorBruto");
                    this.ValidateProperty("valorBruto", value);
                    this._valorBruto = value;
                    this.RaiseDataMemberChanged("valorBruto");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal valorCusto
        {
            get
            {
                return this._valorCusto;
            }
            set
            {
                if ((this._valorCusto != value))
                {
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal valorUnit
        {
            get
            {
                return this._valorUnit;
            }
            set
            {
                if ((this._valorUnit != value))
                {
                    this.RaiseDataMemberChanging("valorUnit");
                    this.ValidateProperty("valorUnit", value);
                    this._valorUnit = value;
                    this.RaiseDataMemberChanged("valorUnit");
                }
            }
        }
        
        /// <summary>
        /// An entity matches when its key equals this row's foreign key. Changing
        /// idCupomFiscalVenda therefore changes which parent the reference resolves to.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }
        
        private bool FilterDevolucoes(Devolucoes entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Runs when an item joins DevolucoesProdutosSeriais. The child's setter copies this row's
        /// idDevolucoesProdutos into its own foreign key.
        /// </summary>
        private void AttachDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity)
        {
            entity.DevolucoesProdutos = this;
        }
        
        /// <summary>
        /// Runs on removal. Through the child's setter, the child's idDevolucoesProdutos drops to
        /// 0.
        /// </summary>
        private void DetachDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity)
        {
            entity.DevolucoesProdutos = null;
        }
        
        /// <summary>
        /// A child belongs when its idDevolucoesProdutos equals this key: with key 42, every serial
        /// row holding 42 matches.
        /// </summary>
        private bool FilterDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity)
        {
            return (entity.idDevolucoesProdutos == this.idDevolucoesProdutos);
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idProdutos == this.idProdutos);
        }
        
        /// <summary>
        /// Sets the added item's DevolucoesProdutos property to this row.
        /// </summary>
        private void AttachProdutosSeriais(ProdutosSeriais entity)
        {
            entity.DevolucoesProdutos = this;
        }
        
        /// <summary>
        /// Clears the removed item's DevolucoesProdutos property.
        /// </summary>
        private void DetachProdutosSeriais(ProdutosSeriais entity)
        {
            entity.DevolucoesProdutos = null;
        }
        
        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            return (entity.idDevolucoesProdutos == this.idDevolucoesProdutos);
        }

        /// <summary>
        /// Returns the identity the Entity base uses to tell instances apart. It is the raw key
        /// field, so a row whose key has not been assigned yet reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idDevolucoesProdutos;
        }
    }
}
