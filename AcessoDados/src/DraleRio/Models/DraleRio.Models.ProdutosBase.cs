/*
 * Client-side entity for one base product record, built on the RIA Services Entity class and sent
 * to and from a domain service by data contract. Each scalar setter does nothing when the value is
 * unchanged. Otherwise it raises the changing notice, validates the new value against its data
 * annotations, stores it and raises the changed notice, so change tracking sees every edit.
 * Reference properties resolve lazily through EntityRef filters that compare foreign key fields,
 * and their setters keep those keys and the related entities' reverse collections in step. Child
 * collections are EntityCollections whose attach and detach callbacks set or clear each child's
 * back reference, and GetIdentity reports idProdutosBase as the key.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The contract namespace must match the one the service side serializes with, or the members
    /// will not map across. The class is sealed, and every persisted value is a DataMember property
    /// backed by one of the private fields below.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosBase : Entity {
        
        /// <summary>
        /// Plain int with no range attribute, so any value, including negatives, passes validation.
        /// It starts at 0 until a value is loaded or set.
        /// </summary>
        private int _casasDecimaisQuantidade;
        
        private int _casasDecimaisValor;
        
        private string _codigo;
        
        private string _codigoEAN;
        
        private string _codigoEANTributado;
        
        private string _codigoFornecedor;
        
        private string _codigoNCM;
        
        private string _codigoRef;
        
        private string _codigosBarras;
        
        private string _codigoUnidade;
        
        private string _codigoUnidadeTributada;
        
        /// <summary>
        /// Nullable, so a record without an update time keeps null here rather than
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _dataUltUpdate;
        
        private string _descricao;
        
        private string _descricaoFornecedor;
        
        /// <summary>
        /// Created lazily on the first read of Fornecedores, not in the constructor, so it stays
        /// null until that property is touched.
        /// </summary>
        private EntityRef<Fornecedores> _fornecedores;
        
        private string _hashMD5;
        
        private bool _hashValido;
        
        private string _iat;
        
        private Nullable<int> _idFornecedores;
        
        private Nullable<int> _idPontoVenda;
        
        /// <summary>
        /// Backing field for the identity key that GetIdentity returns directly, bypassing the
        /// property.
        /// </summary>
        private int _idProdutosBase;
        
        private string _ippt;
        
        private string _listaCodigoEAN;
        
        private EntityRef<NCM> _ncm;
        
        private EntityRef<PontoVenda> _pontoVenda;
        
        /// <summary>
        /// Like the other EntityCollection fields, this is built on first access to its property
        /// and then reused for the life of the instance.
        /// </summary>
        private EntityCollection<Produtos> _produtos;
        
        private EntityCollection<ProdutosImagens> _produtosImagens;
        
        private EntityRef<ProdutosINFO> _produtosINFO;
        
        private EntityCollection<ProdutosVideos> _produtosVideos;
        
        private Nullable<decimal> _qtdFracaoComposicao;
        
        private Nullable<decimal> _qtdMultiComposicao;
        
        private decimal _quantidadeUnidadeEntrada;
        
        private decimal _quantidadeUnidadeEstoque;
        
        private int _tipoQuantidadeUnidade;
        
        private string _unidadeEstoque;
        
        /// <summary>
        /// Three separate references to the same UnidadeMedida type: the first two are keyed by
        /// codigoUnidade, and the third by unidadeEstoque.
        /// </summary>
        private EntityRef<UnidadeMedida> _unidadeMedida;
        
        private EntityRef<UnidadeMedida> _unidadeMedida1;
        
        private EntityRef<UnidadeMedida> _unidadeMedida2;
        
        private Nullable<decimal> _valorCustoComposicao;
        
        /// <summary>
        /// Empty constructor, so every field starts at its type default: 0 for numbers, false for
        /// hashValido, and null for strings, nullables and the lazy references.
        /// </summary>
        public ProdutosBase() {
        }
        
        // Data Members.
        
        [DataMemberAttribute()]
        public int casasDecimaisQuantidade {
            get {
                return this._casasDecimaisQuantidade;
            }
            set {
                // Compares the stored value before doing anything else, so setting the same value
                // raises no notices and runs no validation.
                if ((this._casasDecimaisQuantidade != value)) {
                    // The order matters: the changing notice lets change tracking capture the old
                    // value, validation runs against the new value before it is stored, and the
                    // changed notice goes out only after the field holds the new value.
                    this.RaiseDataMemberChanging("casasDecimaisQuantidade");
                    this.ValidateProperty("casasDecimaisQuantidade", value);
                    this._casasDecimaisQuantidade = value;
                    this.RaiseDataMemberChanged("casasDecimaisQuantidade");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int casasDecimaisValor {
            get {
                return this._casasDecimaisValor;
            }
            set {
                if ((this._casasDecimaisValor != value)) {
                    this.RaiseDataMemberChanging("casasDecimaisValor");
                    this.ValidateProperty("casasDecimaisValor", value);
                    this._casasDecimaisValor = value;
                    this.RaiseDataMemberChanged("casasDecimaisValor");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by the DataAnnotations default, the empty string.
        /// StringLength caps it at 60 characters, so a 61-character code fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Código é obrigatório")]
        [StringLengthAttribute(60)]
        public string codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// Holds at most 20 characters. Unlike codigo, it is optional, so null passes validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(20, ErrorMessage="Tamanho Máximo Atingido")]
        public string codigoEAN {
            get {
                return this._codigoEAN;
            }
            set {
                if ((this._codigoEAN != value)) {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(20)]
        public string codigoEANTributado {
            get {
                return this._codigoEANTributado;
            }
            set {
                if ((this._codigoEANTributado != value)) {
                    this.RaiseDataMemberChanging("codigoEANTributado");
                    this.ValidateProperty("codigoEANTributado", value);
                    this._codigoEANTributado = value;
                    this.RaiseDataMemberChanged("codigoEANTributado");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                if ((this._codigoFornecedor != value)) {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Also written by the NCM setter, which copies the related entity's code into this
        /// property. RoundtripOriginal keeps the original value so it goes back to the server with
        /// an update. Eight characters is the limit.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(8, ErrorMessage="Tamanho Máximo Atingido")]
        public string codigoNCM {
            get {
                return this._codigoNCM;
            }
            set {
                if ((this._codigoNCM != value)) {
                    this.RaiseDataMemberChanging("codigoNCM");
                    this.ValidateProperty("codigoNCM", value);
                    this._codigoNCM = value;
                    this.RaiseDataMemberChanged("codigoNCM");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string codigoRef {
            get {
                return this._codigoRef;
            }
            set {
                if ((this._codigoRef != value)) {
                    this.RaiseDataMemberChanging("codigoRef");
                    this.ValidateProperty("codigoRef", value);
                    this._codigoRef = value;
                    this.RaiseDataMemberChanged("codigoRef");
                }
            }
        }
        
        /// <summary>
        /// No length or required rule, so any string, including null, passes validation.
        /// </summary>
        [DataMemberAttribute()]
        public string codigosBarras {
            get {
                return this._codigosBarras;
            }
            set {
                if ((this._codigosBarras != value)) {
                    this.RaiseDataMemberChanging("codigosBarras");
                    this.ValidateProperty("codigosBarras", value);
                    this._codigosBarras = value;
                    this.RaiseDataMemberChanged("codigosBarras");
                }
            }
        }
        
        /// <summary>
        /// Required, and limited to six characters. Both the UnidadeMedida and UnidadeMedida1
        /// setters write this one property, so setting either reference changes the key the other
        /// one filters on.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Unidade é obrigatória")]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(6, ErrorMessage="Tamanho Máximo Atingido")]
        public string codigoUnidade {
            get {
                return this._codigoUnidade;
            }
            set {
                if ((this._codigoUnidade != value)) {
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                }
            }
        }
        
        /// <summary>
        /// Required, and limited to six characters like codigoUnidade. No association in this class
        /// writes it, so it changes only through this setter.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Unidade Tributada é obrigatória")]
        [StringLengthAttribute(6, ErrorMessage="Tamanho Máximo Atingido")]
        public string codigoUnidadeTributada {
            get {
                return this._codigoUnidadeTributada;
            }
            set {
                if ((this._codigoUnidadeTributada != value)) {
                    this.RaiseDataMemberChanging("codigoUnidadeTributada");
                    this.ValidateProperty("codigoUnidadeTributada", value);
                    this._codigoUnidadeTributada = value;
                    this.RaiseDataMemberChanged("codigoUnidadeTributada");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                // The lifted comparison on Nullable treats null and any date as different, so
                // changing from null to a date, or back, still raises the notices.
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// Required, and limited to 120 characters. The custom message on the length rule names the
        /// field, which is useful because descricaoFornecedor has a similar limit.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Descrição é obrigatória")]
        [StringLengthAttribute(120, ErrorMessage="Tamanho Máximo Atingido na Descrição")]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Optional, and limited to 120 characters like descricao, but with its own error message.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(120, ErrorMessage="Tamanho Máximo Atingido na Descrição Produto Fornecedor")]
        public string descricaoFornecedor {
            get {
                return this._descricaoFornecedor;
            }
            set {
                if ((this._descricaoFornecedor != value)) {
                    this.RaiseDataMemberChanging("descricaoFornecedor");
                    this.ValidateProperty("descricaoFornecedor", value);
                    this._descricaoFornecedor = value;
                    this.RaiseDataMemberChanged("descricaoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Foreign key association: idFornecedores on this entity matches idFornecedores on the
        /// supplier. XmlIgnore and the missing DataMember keep the related entity out of this
        /// entity's own serialized form.
        /// </summary>
        [AssociationAttribute("Fornecedores_ProdutosBase", "idFornecedores", "idFornecedores", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Fornecedores Fornecedores {
            get {
                // The EntityRef is given FilterFornecedores. The getter then returns whichever
                // loaded supplier matches the current idFornecedores.
                if ((this._fornecedores == null)) {
                    this._fornecedores = new EntityRef<Fornecedores>(this, "Fornecedores", this.FilterFornecedores);
                }
                return this._fornecedores.Entity;
            }
            set {
                // Reading through the getter makes sure _fornecedores exists before the lines
                // below use _fornecedores.Entity directly.
                Fornecedores previous = this.Fornecedores;
                Fornecedores current = value;
                if ((previous != current)) {
                    // Validation runs before any state changes, so if it throws, neither the old
                    // link nor the key has been touched.
                    this.ValidateProperty("Fornecedores", current);
                    if ((previous != null)) {
                        // The reference is cleared before this entity leaves the old supplier's
                        // collection. If that removal calls back into this setter, it then finds
                        // no previous parent.
                        this._fornecedores.Entity = null;
                        previous.ProdutosBase.Remove(this);
                    }
                    if ((current != null)) {
                        // The key is written before the reference is set, so the filter already
                        // matches the new supplier. For example, a supplier with idFornecedores 7
                        // sets idFornecedores to 7, and FilterFornecedores then accepts only that
                        // supplier.
                        this.idFornecedores = current.idFornecedores;
                    }
                    else {
                        this.idFornecedores = null;
                    }
                    this._fornecedores.Entity = current;
                    if ((current != null)) {
                        // Adds this entity to the new supplier's reverse collection, so both sides
                        // show the link.
                        current.ProdutosBase.Add(this);
                    }
                    // Only a plain property change is raised here, because the association itself
                    // is not a data member. The key change above already raised its own data
                    // member notices.
                    this.RaisePropertyChanged("Fornecedores");
                }
            }
        }
        
        /// <summary>
        /// Only a length limit of 200 characters; nothing in this class computes or checks the
        /// hash.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string hashMD5 {
            get {
                return this._hashMD5;
            }
            set {
                if ((this._hashMD5 != value)) {
                    this.RaiseDataMemberChanging("hashMD5");
                    this.ValidateProperty("hashMD5", value);
                    this._hashMD5 = value;
                    this.RaiseDataMemberChanged("hashMD5");
                }
            }
        }
        
        /// <summary>
        /// Plain bool with no validation attribute, so it defaults to false until a value is set.
        /// </summary>
        [DataMemberAttribute()]
        public bool hashValido {
            get {
                return this._hashValido;
            }
            set {
                if ((this._hashValido != value)) {
                    this.RaiseDataMemberChanging("hashValido");
                    this.ValidateProperty("hashValido", value);
                    this._hashValido = value;
                    this.RaiseDataMemberChanged("hashValido");
                }
            }
        }
        
        /// <summary>
        /// Required, with a maximum length of 1. The value must be exactly one character, because
        /// null and the empty string fail Required and two characters fail the length rule.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="IAT é obrigatória")]
        [StringLengthAttribute(1)]
        public string iat {
            get {
                return this._iat;
            }
            set {
                if ((this._iat != value)) {
                    this.RaiseDataMemberChanging("iat");
                    this.ValidateProperty("iat", value);
                    this._iat = value;
                    this.RaiseDataMemberChanged("iat");
                }
            }
        }
        
        /// <summary>
        /// Besides direct edits, the Fornecedores setter writes this property, copying the key or
        /// null when the link is cleared. RoundtripOriginal sends the prior value back with
        /// updates.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> idFornecedores {
            get {
                return this._idFornecedores;
            }
            set {
                if ((this._idFornecedores != value)) {
                    this.RaiseDataMemberChanging("idFornecedores");
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }
        
        /// <summary>
        /// Written by the PontoVenda setter in the same way, and read by FilterPontoVenda to
        /// resolve that reference.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> idPontoVenda {
            get {
                return this._idPontoVenda;
            }
            set {
                if ((this._idPontoVenda != value)) {
                    this.RaiseDataMemberChanging("idPontoVenda");
                    this.ValidateProperty("idPontoVenda", value);
                    this._idPontoVenda = value;
                    this.RaiseDataMemberChanged("idPontoVenda");
                }
            }
        }
        
        /// <summary>
        /// The database generates this identity key. Editable(false, AllowInitialValue=true) allows
        /// only an initial value, and RoundtripOriginal returns the original key with updates.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idProdutosBase {
            get {
                return this._idProdutosBase;
            }
            set {
                if ((this._idProdutosBase != value)) {
                    // Unlike the other scalar setters, this one raises no data member changing or
                    // changed notices, only a plain property change, so key edits are not reported
                    // to change tracking as data member edits.
                    this.ValidateProperty("idProdutosBase", value);
                    this._idProdutosBase = value;
                    this.RaisePropertyChanged("idProdutosBase");
                }
            }
        }
        
        /// <summary>
        /// Follows the same one-character rule as iat: it is required and may hold at most one
        /// character.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="IPPT é obrigatória")]
        [StringLengthAttribute(1)]
        public string ippt {
            get {
                return this._ippt;
            }
            set {
                if ((this._ippt != value)) {
                    this.RaiseDataMemberChanging("ippt");
                    this.ValidateProperty("ippt", value);
                    this._ippt = value;
                    this.RaiseDataMemberChanged("ippt");
                }
            }
        }
        
        /// <summary>
        /// Unbounded and optional. Nothing here relates it to codigoEAN, which has its own
        /// 20-character limit.
        /// </summary>
        [DataMemberAttribute()]
        public string listaCodigoEAN {
            get {
                return this._listaCodigoEAN;
            }
            set {
                if ((this._listaCodigoEAN != value)) {
                    this.RaiseDataMemberChanging("listaCodigoEAN");
                    this.ValidateProperty("listaCodigoEAN", value);
                    this._listaCodigoEAN = value;
                    this.RaiseDataMemberChanged("listaCodigoEAN");
                }
            }
        }
        
        /// <summary>
        /// The key is a string: codigoNCM here matches codigoNCM on the NCM entity.
        /// </summary>
        [AssociationAttribute("NCM_ProdutosBase", "codigoNCM", "codigoNCM", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public NCM NCM {
            get {
                if ((this._ncm == null)) {
                    this._ncm = new EntityRef<NCM>(this, "NCM", this.FilterNCM);
                }
                return this._ncm.Entity;
            }
            set {
                NCM previous = this.NCM;
                NCM current = value;
                if ((previous != current)) {
                    this.ValidateProperty("NCM", current);
                    if ((previous != null)) {
                        this._ncm.Entity = null;
                        previous.ProdutosBase.Remove(this);
                    }
                    if ((current != null)) {
                        this.codigoNCM = current.codigoNCM;
                    }
                    else {
                        // default(string) is null. Clearing the link therefore nulls codigoNCM,
                        // which its optional length rule accepts.
                        this.codigoNCM = default(string);
                    }
                    this._ncm.Entity = current;
                    if ((current != null)) {
                        current.ProdutosBase.Add(this);
                    }
                    this.RaisePropertyChanged("NCM");
                }
            }
        }
        
        /// <summary>
        /// Foreign key association on idPontoVenda, with the same setter order as Fornecedores:
        /// validate, unlink the old point of sale, write the key, set the reference, then link the
        /// new one.
        /// </summary>
        [AssociationAttribute("PontoVenda_ProdutosBase", "idPontoVenda", "idPontoVenda", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public PontoVenda PontoVenda {
            get {
                if ((this._pontoVenda == null)) {
                    this._pontoVenda = new EntityRef<PontoVenda>(this, "PontoVenda", this.FilterPontoVenda);
                }
                return this._pontoVenda.Entity;
            }
            set {
                PontoVenda previous = this.PontoVenda;
                PontoVenda current = value;
                if ((previous != current)) {
                    this.ValidateProperty("PontoVenda", current);
                    if ((previous != null)) {
                        this._pontoVenda.Entity = null;
                        previous.ProdutosBase.Remove(this);
                    }
                    if ((current != null)) {
                        this.idPontoVenda = current.idPontoVenda;
                    }
                    else {
                        this.idPontoVenda = null;
                    }
                    this._pontoVenda.Entity = current;
                    if ((current != null)) {
                        current.ProdutosBase.Add(this);
                    }
                    this.RaisePropertyChanged("PontoVenda");
                }
            }
        }
        
        /// <summary>
        /// One-to-many link: children whose idProdutosBase equals this entity's key. The property
        /// has no setter, so members change through the collection's own add and remove.
        /// </summary>
        [AssociationAttribute("ProdutosBase_Produtos", "idProdutosBase", "idProdutosBase")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Produtos> Produtos {
            get {
                if ((this._produtos == null)) {
                    // Filter picks the children that belong here. The attach and detach callbacks
                    // run when a child is added to or removed from the collection, setting or
                    // clearing that child's back reference.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        /// <summary>
        /// Same pattern as Produtos for image children, keyed by idProdutosBase.
        /// </summary>
        [AssociationAttribute("ProdutosBase_ProdutosImagens", "idProdutosBase", "idProdutosBase")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ProdutosImagens> ProdutosImagens {
            get {
                if ((this._produtosImagens == null)) {
                    this._produtosImagens = new EntityCollection<ProdutosImagens>(this, "ProdutosImagens", this.FilterProdutosImagens, this.AttachProdutosImagens, this.DetachProdutosImagens);
                }
                return this._produtosImagens;
            }
        }
        
        /// <summary>
        /// One-to-one link where this entity's key equals the other entity's own key,
        /// idProdutosINFO. For example, base product 42 resolves to the info record whose
        /// idProdutosINFO is 42.
        /// </summary>
        [AssociationAttribute("ProdutosBase_ProdutosINFO", "idProdutosBase", "idProdutosINFO")]
        [XmlIgnoreAttribute()]
        public ProdutosINFO ProdutosINFO {
            get {
                if ((this._produtosINFO == null)) {
                    this._produtosINFO = new EntityRef<ProdutosINFO>(this, "ProdutosINFO", this.FilterProdutosINFO);
                }
                return this._produtosINFO.Entity;
            }
            set {
                ProdutosINFO previous = this.ProdutosINFO;
                ProdutosINFO current = value;
                if ((previous != current)) {
                    this.ValidateProperty("ProdutosINFO", current);
                    if ((previous != null)) {
                        this._produtosINFO.Entity = null;
                        // Clears the old info record's back reference so it no longer points here.
                        previous.ProdutosBase = null;
                    }
                    // No key is written on this side, because the shared key lives on the info
                    // record. Only the reference and the other side's back reference change.
                    this._produtosINFO.Entity = current;
                    if ((current != null)) {
                        current.ProdutosBase = this;
                    }
                    this.RaisePropertyChanged("ProdutosINFO");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Produtos for video children.
        /// </summary>
        [AssociationAttribute("ProdutosBase_ProdutosVideos", "idProdutosBase", "idProdutosBase")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ProdutosVideos> ProdutosVideos {
            get {
                if ((this._produtosVideos == null)) {
                    this._produtosVideos = new EntityCollection<ProdutosVideos>(this, "ProdutosVideos", this.FilterProdutosVideos, this.AttachProdutosVideos, this.DetachProdutosVideos);
                }
                return this._produtosVideos;
            }
        }
        
        /// <summary>
        /// Optional decimal with no range rule. Null means no value, which is distinct from 0.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> qtdFracaoComposicao {
            get {
                return this._qtdFracaoComposicao;
            }
            set {
                if ((this._qtdFracaoComposicao != value)) {
                    this.RaiseDataMemberChanging("qtdFracaoComposicao");
                    this.ValidateProperty("qtdFracaoComposicao", value);
                    this._qtdFracaoComposicao = value;
                    this.RaiseDataMemberChanged("qtdFracaoComposicao");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> qtdMultiComposicao {
            get {
                return this._qtdMultiComposicao;
            }
            set {
                if ((this._qtdMultiComposicao != value)) {
                    this.RaiseDataMemberChanging("qtdMultiComposicao");
                    this.ValidateProperty("qtdMultiComposicao", value);
                    this._qtdMultiComposicao = value;
                    this.RaiseDataMemberChanged("qtdMultiComposicao");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable with no Required rule, so it defaults to 0 and accepts any decimal.
        /// </summary>
        [DataMemberAttribute()]
        public decimal quantidadeUnidadeEntrada {
            get {
                return this._quantidadeUnidadeEntrada;
            }
            set {
                if ((this._quantidadeUnidadeEntrada != value)) {
                    this.RaiseDataMemberChanging("quantidadeUnidadeEntrada");
                    this.ValidateProperty("quantidadeUnidadeEntrada", value);
                    this._quantidadeUnidadeEntrada = value;
                    this.RaiseDataMemberChanged("quantidadeUnidadeEntrada");
                }
            }
        }
        
        /// <summary>
        /// Because decimal cannot be null, this starts at 0, and 0 satisfies the Required rule, so
        /// only a set value changes it.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Quantidade unidade estoque é obrigatória")]
        public decimal quantidadeUnidadeEstoque {
            get {
                return this._quantidadeUnidadeEstoque;
            }
            set {
                if ((this._quantidadeUnidadeEstoque != value)) {
                    this.RaiseDataMemberChanging("quantidadeUnidadeEstoque");
                    this.ValidateProperty("quantidadeUnidadeEstoque", value);
                    this._quantidadeUnidadeEstoque = value;
                    this.RaiseDataMemberChanged("quantidadeUnidadeEstoque");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no allowed set of values enforced here. It defaults to 0.
        /// </summary>
        [DataMemberAttribute()]
        public int tipoQuantidadeUnidade {
            get {
                return this._tipoQuantidadeUnidade;
            }
            set {
                if ((this._tipoQuantidadeUnidade != value)) {
                    this.RaiseDataMemberChanging("tipoQuantidadeUnidade");
                    this.ValidateProperty("tipoQuantidadeUnidade", value);
                    this._tipoQuantidadeUnidade = value;
                    this.RaiseDataMemberChanged("tipoQuantidadeUnidade");
                }
            }
        }
        
        /// <summary>
        /// Required, limited to six characters, and the foreign key for UnidadeMedida2, whose
        /// setter writes it from the related unit's codigoUnidade.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Unidade Estoque é obrigatória")]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(6, ErrorMessage="Tamanho Máximo Atingido")]
        public string unidadeEstoque {
            get {
                return this._unidadeEstoque;
            }
            set {
                if ((this._unidadeEstoque != value)) {
                    this.RaiseDataMemberChanging("unidadeEstoque");
                    this.ValidateProperty("unidadeEstoque", value);
                    this._unidadeEstoque = value;
                    this.RaiseDataMemberChanged("unidadeEstoque");
                }
            }
        }
        
        /// <summary>
        /// Resolves the unit whose codigoUnidade equals this entity's codigoUnidade, and joins that
        /// unit's ProdutosBase collection.
        /// </summary>
        [AssociationAttribute("UnidadeMedida_ProdutosBase", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public UnidadeMedida UnidadeMedida {
            get {
                if ((this._unidadeMedida == null)) {
                    this._unidadeMedida = new EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set {
                UnidadeMedida previous = this.UnidadeMedida;
                UnidadeMedida current = value;
                if ((previous != current)) {
                    this.ValidateProperty("UnidadeMedida", current);
                    if ((previous != null)) {
                        this._unidadeMedida.Entity = null;
                        previous.ProdutosBase.Remove(this);
                    }
                    if ((current != null)) {
                        // This writes the same field that UnidadeMedida1 filters on. If this
                        // reference is set to a unit coded "UN", both references then match units
                        // coded "UN".
                        this.codigoUnidade = current.codigoUnidade;
                    }
                    else {
                        // Clearing the link writes null into codigoUnidade, which the Required
                        // rule on that property then checks during ValidateProperty.
                        this.codigoUnidade = default(string);
                    }
                    this._unidadeMedida.Entity = current;
                    if ((current != null)) {
                        current.ProdutosBase.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        
        /// <summary>
        /// Second association on the same codigoUnidade key. It joins the related unit's
        /// ProdutosBase1 collection, not ProdutosBase.
        /// </summary>
        [AssociationAttribute("UnidadeMedida_ProdutosBase1", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public UnidadeMedida UnidadeMedida1 {
            get {
                if ((this._unidadeMedida1 == null)) {
                    this._unidadeMedida1 = new EntityRef<UnidadeMedida>(this, "UnidadeMedida1", this.FilterUnidadeMedida1);
                }
                return this._unidadeMedida1.Entity;
            }
            set {
                UnidadeMedida previous = this.UnidadeMedida1;
                UnidadeMedida current = value;
                if ((previous != current)) {
                    this.ValidateProperty("UnidadeMedida1", current);
                    if ((previous != null)) {
                        this._unidadeMedida1.Entity = null;
                        // Removal uses ProdutosBase1, matching the collection this association
                        // joins.
                        previous.ProdutosBase1.Remove(this);
                    }
                    if ((current != null)) {
                        this.codigoUnidade = current.codigoUnidade;
                    }
                    else {
                        this.codigoUnidade = default(string);
                    }
                    this._unidadeMedida1.Entity = current;
                    if ((current != null)) {
                        current.ProdutosBase1.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida1");
                }
            }
        }
        
        /// <summary>
        /// Here the local key is unidadeEstoque, matched against the unit's codigoUnidade, and the
        /// reverse collection is ProdutosBase2.
        /// </summary>
        [AssociationAttribute("UnidadeMedida_ProdutosBase2", "unidadeEstoque", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public UnidadeMedida UnidadeMedida2 {
            get {
                if ((this._unidadeMedida2 == null)) {
                    this._unidadeMedida2 = new EntityRef<UnidadeMedida>(this, "UnidadeMedida2", this.FilterUnidadeMedida2);
                }
                return this._unidadeMedida2.Entity;
            }
            set {
                UnidadeMedida previous = this.UnidadeMedida2;
                UnidadeMedida current = value;
                if ((previous != current)) {
                    this.ValidateProperty("UnidadeMedida2", current);
                    if ((previous != null)) {
                        this._unidadeMedida2.Entity = null;
                        previous.ProdutosBase2.Remove(this);
                    }
                    if ((current != null)) {
                        // The unit's codigoUnidade is copied into unidadeEstoque, not into
                        // codigoUnidade, so this link never changes the keys of the other two unit
                        // references.
                        this.unidadeEstoque = current.codigoUnidade;
                    }
                    else {
                        // Clearing writes null into unidadeEstoque, which its Required rule then
                        // checks.
                        this.unidadeEstoque = null;
                    }
                    this._unidadeMedida2.Entity = current;
                    if ((current != null)) {
                        current.ProdutosBase2.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida2");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal like the other composition fields, with no range check.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> valorCustoComposicao {
            get {
                return this._valorCustoComposicao;
            }
            set {
                if ((this._valorCustoComposicao != value)) {
                    this.RaiseDataMemberChanging("valorCustoComposicao");
                    this.ValidateProperty("valorCustoComposicao", value);
                    this._valorCustoComposicao = value;
                    this.RaiseDataMemberChanged("valorCustoComposicao");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the loaded supplier whose key equals the current
        /// idFornecedores. Because it reads the property on each call, changing the key changes the
        /// match.
        /// </summary>
        private bool FilterFornecedores(Fornecedores entity) {
            return (entity.idFornecedores == this.idFornecedores);
        }
        
        /// <summary>
        /// Compares strings by value, so case and every character must match exactly.
        /// </summary>
        private bool FilterNCM(NCM entity) {
            return (entity.codigoNCM == this.codigoNCM);
        }
        
        private bool FilterPontoVenda(PontoVenda entity) {
            return (entity.idPontoVenda == this.idPontoVenda);
        }
        
        /// <summary>
        /// Called by the Produtos collection when a child is added, so the child's own reference
        /// points back here.
        /// </summary>
        private void AttachProdutos(Produtos entity) {
            entity.ProdutosBase = this;
        }
        
        /// <summary>
        /// Called on removal. It clears the child's back reference, which leaves the child with no
        /// parent rather than attached to another one.
        /// </summary>
        private void DetachProdutos(Produtos entity) {
            entity.ProdutosBase = null;
        }
        
        /// <summary>
        /// A child belongs to this collection when its idProdutosBase equals this entity's key.
        /// </summary>
        private bool FilterProdutos(Produtos entity) {
            return (entity.idProdutosBase == this.idProdutosBase);
        }
        
        private void AttachProdutosImagens(ProdutosImagens entity) {
            entity.ProdutosBase = this;
        }
        
        private void DetachProdutosImagens(ProdutosImagens entity) {
            entity.ProdutosBase = null;
        }
        
        private bool FilterProdutosImagens(ProdutosImagens entity) {
            return (entity.idProdutosBase == this.idProdutosBase);
        }
        
        /// <summary>
        /// Matches on the info record's own key, not on a foreign key column, which mirrors the
        /// one-to-one association attribute.
        /// </summary>
        private bool FilterProdutosINFO(ProdutosINFO entity) {
            return (entity.idProdutosINFO == this.idProdutosBase);
        }
        
        private void AttachProdutosVideos(ProdutosVideos entity) {
            entity.ProdutosBase = this;
        }
        
        private void DetachProdutosVideos(ProdutosVideos entity) {
            entity.ProdutosBase = null;
        }
        
        private bool FilterProdutosVideos(ProdutosVideos entity) {
            return (entity.idProdutosBase == this.idProdutosBase);
        }
        
        /// <summary>
        /// Has the same predicate as FilterUnidadeMedida1. Both references therefore resolve to the
        /// same unit whenever that unit is loaded.
        /// </summary>
        private bool FilterUnidadeMedida(UnidadeMedida entity) {
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private bool FilterUnidadeMedida1(UnidadeMedida entity) {
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        /// <summary>
        /// Compares the unit code with unidadeEstoque, so this reference follows the stock unit,
        /// not codigoUnidade.
        /// </summary>
        private bool FilterUnidadeMedida2(UnidadeMedida entity) {
            return (entity.codigoUnidade == this.unidadeEstoque);
        }
        
        /// <summary>
        /// Returns the boxed key as the entity identity, so two instances with the same
        /// idProdutosBase count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._idProdutosBase;
        }
    }
}
