/*
 * A client-side entity for one ProdutosHistMudanca record, built on the RIA Services Entity base
 * class. It holds scalar values for stock, cost, margin, price, user and date, six nullable
 * foreign-key ids, and six navigation properties that turn those ids into related entities. Each
 * scalar setter ignores equal values, then raises DataMemberChanging, validates, stores the value
 * and raises DataMemberChanged, so the base class is told about every real edit before and after
 * it happens. Each navigation property builds its EntityRef on first use, with a Filter method
 * that compares the related key with the local id. Its setter rewrites that id and moves this
 * record from the old parent's ProdutosHistMudanca collection to the new one, keeping the id, the
 * reference and both collections in step. The store-generated key idProdutosHistMudanca is what
 * GetIdentity returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace DraleRio.Models
{
    /// <summary>
    /// Sealed and derived from Entity. The DataContract serializer reads and writes every
    /// DataMember below under this namespace, so changing the namespace changes the wire form of
    /// the whole record.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosHistMudanca : Entity
    {
        
        /// <summary>
        /// Leaves every field at its default: ints 0, booleans false, nullables and strings null.
        /// All six EntityRef fields stay null until their navigation getter first runs.
        /// </summary>
        public ProdutosHistMudanca()
        {
        }
        
        /// <summary>
        /// Non-nullable int, so a new record holds 0. Assigning 0 to a fresh record equals the
        /// current value and raises no events at all.
        /// </summary>
        [DataMember()]
        public int acaoBalanco
        {
            get
            {
                return this._acaoBalanco;
            }
            set
            {
                // The equality test makes an assignment of the value already held a no-op. No
                // Changing/Changed pair is raised and ValidateProperty is not called for it.
                if ((this._acaoBalanco != value))
                {
                    // Changing is raised before validation and storage, and Changed after, so the
                    // base Entity is notified both before and after the field changes. Removing
                    // either call breaks that pairing for this property.
                    this.RaiseDataMemberChanging("acaoBalanco");
                    this.ValidateProperty("acaoBalanco", value);
                    this._acaoBalanco = value;
                    this.RaiseDataMemberChanged("acaoBalanco");
                }
            }
        }
        private int _acaoBalanco;

        /// <summary>
        /// Nullable decimal, so null and 0 are different values. Going from null to 0 counts as a
        /// change and raises the full event sequence.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> aliquotaIPI
        {
            get
            {
                return this._aliquotaIPI;
            }
            set
            {
                // The lifted != compares decimal values, not their scale. For example, 5.0 and
                // 5.00 are equal, so replacing one with the other raises nothing and the field
                // keeps the old scale.
                if ((this._aliquotaIPI != value))
                {
                    this.RaiseDataMemberChanging("aliquotaIPI");
                    this.ValidateProperty("aliquotaIPI", value);
                    this._aliquotaIPI = value;
                    this.RaiseDataMemberChanged("aliquotaIPI");
                }
            }
        }
        private Nullable<decimal> _aliquotaIPI;

        /// <summary>
        /// Navigation to the parent Balancos, matched on idBalancos on both sides. XmlIgnore and
        /// the absence of DataMember keep the object itself out of serialization, so only
        /// idBalancos travels with this record.
        /// </summary>
        [Association("Balancos_ProdutosHistMudanca", "idBalancos", "idBalancos", IsForeignKey=true)]
        [XmlIgnore()]
        public Balancos Balancos
        {
            get
            {
                // The EntityRef is created on first access with FilterBalancos as its predicate,
                // and later reads reuse the same instance.
                if ((this._balancos == null))
                {
                    this._balancos = new EntityRef<Balancos>(this, "Balancos", this.FilterBalancos);
                }
                // The resolved entity may be null, and the setter treats null as "no previous
                // parent".
                return this._balancos.Entity;
            }
            set
            {
                // Reading through the getter instead of the field guarantees that _balancos exists
                // before it is dereferenced below. Using the field directly would throw on a
                // record whose getter had never run.
                Balancos previousValue = this.Balancos;
                // Reference comparison, so assigning the same Balancos object again does nothing.
                if ((previousValue != value))
                {
                    this.ValidateProperty("Balancos", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is updated.
                        // During that update, this record no longer points at the old parent.
                        this._balancos.Entity = null;
                        previousValue.ProdutosHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying the key keeps idBalancos in line with FilterBalancos. For
                        // example, assigning a Balancos whose idBalancos is 7 sets idBalancos to 7
                        // through its own setter, which raises its own DataMemberChanging/Changed
                        // pair before the reference is stored.
                        this.idBalancos = value.idBalancos;
                    }
                    else
                    {
                        // Unlinking sets idBalancos to null (the default of int?), so the foreign
                        // key no longer names the old parent.
                        this.idBalancos = default(Nullable<int>);
                    }
                    // The reference is stored only after the id has been updated, so the id and
                    // the reference agree before the new parent's collection is touched.
                    this._balancos.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection comes last, so the record being
                        // added already carries the parent's id and reference.
                        value.ProdutosHistMudanca.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation property itself. The
                    // tracked data change comes from the idBalancos setter above.
                    this.RaisePropertyChanged("Balancos");
                }
            }
        }
        private EntityRef<Balancos> _balancos;

        /// <summary>
        /// StringLength(60) is checked by ValidateProperty against the incoming value before it is
        /// stored. A 61-character value fails that check, while null passes because StringLength
        /// does not reject null.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string chaveNFe
        {
            get
            {
                return this._chaveNFe;
            }
            set
            {
                // String != compares characters, so a different instance with the same text is not
                // a change. Null and the empty string are different values and do raise events.
                if ((this._chaveNFe != value))
                {
                    this.RaiseDataMemberChanging("chaveNFe");
                    this.ValidateProperty("chaveNFe", value);
                    this._chaveNFe = value;
                    this.RaiseDataMemberChanged("chaveNFe");
                }
            }
        }
        private string _chaveNFe;

        /// <summary>
        /// Same tracked-string pattern, with the limit set to 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if ((this._codigo != value))
                {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        private string _codigo;

        /// <summary>
        /// Limited to 60 characters. This is a plain stored value and is not tied to the Produtos
        /// navigation, which uses idProdutos instead.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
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
        private string _codigoProduto;

        /// <summary>
        /// The local id is idCupomFiscal, but the parent's key is idCupomFiscalVenda. The
        /// Association attribute, the setter and FilterCupomFiscalVenda all rely on this pairing,
        /// so a rename must change all three.
        /// </summary>
        [Association("CupomFiscalVenda_ProdutosHistMudanca", "idCupomFiscal", "idCupomFiscalVenda", IsForeignKey=true)]
        [XmlIgnore()]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    // Built lazily with FilterCupomFiscalVenda as its predicate.
                    this._cupomFiscalVenda = new EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                // Going through the getter ensures _cupomFiscalVenda is not null when it is
                // cleared or set below.
                CupomFiscalVenda previousValue = this.CupomFiscalVenda;
                if ((previousValue != value))
                {
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previousValue != null))
                    {
                        // The old link is cleared before the record leaves the old coupon's
                        // collection, in the same order as the other navigation setters.
                        this._cupomFiscalVenda.Entity = null;
                        previousValue.ProdutosHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's idCupomFiscalVenda into idCupomFiscal. For example,
                        // a coupon with key 42 leaves idCupomFiscal at 42.
                        this.idCupomFiscal = value.idCupomFiscalVenda;
                    }
                    else
                    {
                        // Unlinking sets idCupomFiscal to null.
                        this.idCupomFiscal = default(Nullable<int>);
                    }
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new coupon's collection only after the id and reference are
                        // both in place.
                        value.ProdutosHistMudanca.Add(this);
                    }
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;

        /// <summary>
        /// Nullable cost value. As with every nullable decimal here, null and 0 compare as
        /// different.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> custo
        {
            get
            {
                return this._custo;
            }
            set
            {
                if ((this._custo != value))
                {
                    this.RaiseDataMemberChanging("custo");
                    this.ValidateProperty("custo", value);
                    this._custo = value;
                    this.RaiseDataMemberChanged("custo");
                }
            }
        }
        private Nullable<decimal> _custo;

        /// <summary>
        /// Stored alongside custo and aliquotaIPI, but nothing in this class derives one of these
        /// from the others.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> custoSemIPI
        {
            get
            {
                return this._custoSemIPI;
            }
            set
            {
                if ((this._custoSemIPI != value))
                {
                    this.RaiseDataMemberChanging("custoSemIPI");
                    this.ValidateProperty("custoSemIPI", value);
                    this._custoSemIPI = value;
                    this.RaiseDataMemberChanged("custoSemIPI");
                }
            }
        }
        private Nullable<decimal> _custoSemIPI;

        /// <summary>
        /// Non-nullable bool, false until set. Setting false on a new record is no change and
        /// raises nothing.
        /// </summary>
        [DataMember()]
        public bool custosValores
        {
            get
            {
                return this._custosValores;
            }
            set
            {
                if ((this._custosValores != value))
                {
                    this.RaiseDataMemberChanging("custosValores");
                    this.ValidateProperty("custosValores", value);
                    this._custosValores = value;
                    this.RaiseDataMemberChanged("custosValores");
                }
            }
        }
        private bool _custosValores;

        /// <summary>
        /// Nullable date of the change. DateTime equality compares ticks and ignores Kind, so a Utc
        /// value and a Local value with the same ticks are equal here and raise no events.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataMudanca
        {
            get
            {
                return this._dataMudanca;
            }
            set
            {
                if ((this._dataMudanca != value))
                {
                    this.RaiseDataMemberChanging("dataMudanca");
                    this.ValidateProperty("dataMudanca", value);
                    this._dataMudanca = value;
                    this.RaiseDataMemberChanged("dataMudanca");
                }
            }
        }
        private Nullable<System.DateTime> _dataMudanca;

        /// <summary>
        /// The longest string on the record, limited to 400 characters by validation.
        /// </summary>
        [DataMember()]
        [StringLength(400)]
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
        private string _descricao;

        /// <summary>
        /// Limited to 120 characters. It is kept as a stored value on this record itself, separate
        /// from anything loaded through the Produtos navigation.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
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
        private string _descricaoProduto;

        /// <summary>
        /// Navigation to a Devolucoes parent, keyed by idDevolucoes on both sides and excluded from
        /// serialization like the other references.
        /// </summary>
        [Association("Devolucoes_ProdutosHistMudanca", "idDevolucoes", "idDevolucoes", IsForeignKey=true)]
        [XmlIgnore()]
        public Devolucoes Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    // Built on first access with FilterDevolucoes as its predicate.
                    this._devolucoes = new EntityRef<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes);
                }
                return this._devolucoes.Entity;
            }
            set
            {
                // Reading through the getter ensures _devolucoes is initialised before the setter
                // uses it.
                Devolucoes previousValue = this.Devolucoes;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Devolucoes", value);
                    if ((previousValue != null))
                    {
                        // The old reference is cleared before the old parent's collection is
                        // updated.
                        this._devolucoes.Entity = null;
                        previousValue.ProdutosHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keeps idDevolucoes equal to the parent's key so that FilterDevolucoes
                        // keeps matching that parent.
                        this.idDevolucoes = value.idDevolucoes;
                    }
                    else
                    {
                        // Unlinking stores null in idDevolucoes.
                        this.idDevolucoes = default(Nullable<int>);
                    }
                    this._devolucoes.Entity = value;
                    if ((value != null))
                    {
                        // This record is added to the new parent's collection only once it already
                        // points at that parent.
                        value.ProdutosHistMudanca.Add(this);
                    }
                    this.RaisePropertyChanged("Devolucoes");
                }
            }
        }
        private EntityRef<Devolucoes> _devolucoes;

        /// <summary>
        /// Navigation to an EntradaSaida parent, keyed by idEntradaSaida on both sides.
        /// </summary>
        [Association("EntradaSaida_ProdutosHistMudanca", "idEntradaSaida", "idEntradaSaida", IsForeignKey=true)]
        [XmlIgnore()]
        public EntradaSaida EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    // Built lazily with FilterEntradaSaida as its predicate.
                    this._entradaSaida = new EntityRef<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida);
                }
                return this._entradaSaida.Entity;
            }
            set
            {
                // The getter call guarantees _entradaSaida exists before it is dereferenced.
                EntradaSaida previousValue = this.EntradaSaida;
                if ((previousValue != value))
                {
                    this.ValidateProperty("EntradaSaida", value);
                    if ((previousValue != null))
                    {
                        // The old reference is cleared before the record is removed from the old
                        // parent's collection.
                        this._entradaSaida.Entity = null;
                        previousValue.ProdutosHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Synchronises idEntradaSaida with the new parent's key.
                        this.idEntradaSaida = value.idEntradaSaida;
                    }
                    else
                    {
                        // Unlinking stores null in idEntradaSaida.
                        this.idEntradaSaida = default(Nullable<int>);
                    }
                    this._entradaSaida.Entity = value;
                    if ((value != null))
                    {
                        // Added to the new parent's collection last, after the id and reference
                        // are set.
                        value.ProdutosHistMudanca.Add(this);
                    }
                    this.RaisePropertyChanged("EntradaSaida");
                }
            }
        }
        private EntityRef<EntradaSaida> _entradaSaida;

        /// <summary>
        /// Stock is stored in nine independent figures: a plain, an Antes and a Quant value each
        /// for general, fiscal and reserved stock. This class computes none of them from the
        /// others, so callers must fill them consistently.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                if ((this._estoque != value))
                {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }
        private Nullable<decimal> _estoque;

        /// <summary>
        /// Stored on its own, with no check against estoque or estoqueQuant.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueAntes
        {
            get
            {
                return this._estoqueAntes;
            }
            set
            {
                if ((this._estoqueAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueAntes");
                    this.ValidateProperty("estoqueAntes", value);
                    this._estoqueAntes = value;
                    this.RaiseDataMemberChanged("estoqueAntes");
                }
            }
        }
        private Nullable<decimal> _estoqueAntes;

        /// <summary>
        /// The fiscal counterpart of estoque, tracked separately from it.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueFiscal
        {
            get
            {
                return this._estoqueFiscal;
            }
            set
            {
                if ((this._estoqueFiscal != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscal");
                    this.ValidateProperty("estoqueFiscal", value);
                    this._estoqueFiscal = value;
                    this.RaiseDataMemberChanged("estoqueFiscal");
                }
            }
        }
        private Nullable<decimal> _estoqueFiscal;

        /// <summary>
        /// Stored on its own, with no check against estoqueFiscal.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueFiscalAntes
        {
            get
            {
                return this._estoqueFiscalAntes;
            }
            set
            {
                if ((this._estoqueFiscalAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscalAntes");
                    this.ValidateProperty("estoqueFiscalAntes", value);
                    this._estoqueFiscalAntes = value;
                    this.RaiseDataMemberChanged("estoqueFiscalAntes");
                }
            }
        }
        private Nullable<decimal> _estoqueFiscalAntes;

        /// <summary>
        /// Tracked independently of estoqueFiscal and estoqueFiscalAntes.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueFiscalQuant
        {
            get
            {
                return this._estoqueFiscalQuant;
            }
            set
            {
                if ((this._estoqueFiscalQuant != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscalQuant");
                    this.ValidateProperty("estoqueFiscalQuant", value);
                    this._estoqueFiscalQuant = value;
                    this.RaiseDataMemberChanged("estoqueFiscalQuant");
                }
            }
        }
        private Nullable<decimal> _estoqueFiscalQuant;

        /// <summary>
        /// Tracked independently of estoque and estoqueAntes.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueQuant
        {
            get
            {
                return this._estoqueQuant;
            }
            set
            {
                if ((this._estoqueQuant != value))
                {
                    this.RaiseDataMemberChanging("estoqueQuant");
                    this.ValidateProperty("estoqueQuant", value);
                    this._estoqueQuant = value;
                    this.RaiseDataMemberChanged("estoqueQuant");
                }
            }
        }
        private Nullable<decimal> _estoqueQuant;

        /// <summary>
        /// The reserved-stock figure, separate from general and fiscal stock.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueReservado
        {
            get
            {
                return this._estoqueReservado;
            }
            set
            {
                if ((this._estoqueReservado != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservado");
                    this.ValidateProperty("estoqueReservado", value);
                    this._estoqueReservado = value;
                    this.RaiseDataMemberChanged("estoqueReservado");
                }
            }
        }
        private Nullable<decimal> _estoqueReservado;

        /// <summary>
        /// Stored on its own, with no check against estoqueReservado.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueReservadoAntes
        {
            get
            {
                return this._estoqueReservadoAntes;
            }
            set
            {
                if ((this._estoqueReservadoAntes != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservadoAntes");
                    this.ValidateProperty("estoqueReservadoAntes", value);
                    this._estoqueReservadoAntes = value;
                    this.RaiseDataMemberChanged("estoqueReservadoAntes");
                }
            }
        }
        private Nullable<decimal> _estoqueReservadoAntes;

        /// <summary>
        /// Completes the reserved trio and, like the others, is not derived here.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> estoqueReservadoQuant
        {
            get
            {
                return this._estoqueReservadoQuant;
            }
            set
            {
                if ((this._estoqueReservadoQuant != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservadoQuant");
                    this.ValidateProperty("estoqueReservadoQuant", value);
                    this._estoqueReservadoQuant = value;
                    this.RaiseDataMemberChanged("estoqueReservadoQuant");
                }
            }
        }
        private Nullable<decimal> _estoqueReservadoQuant;

        /// <summary>
        /// Nullable bool with three states. Null, true and false are all distinct, so false to null
        /// is a change.
        /// </summary>
        [DataMember()]
        public Nullable<bool> fiscal
        {
            get
            {
                return this._fiscal;
            }
            set
            {
                if ((this._fiscal != value))
                {
                    this.RaiseDataMemberChanging("fiscal");
                    this.ValidateProperty("fiscal", value);
                    this._fiscal = value;
                    this.RaiseDataMemberChanged("fiscal");
                }
            }
        }
        private Nullable<bool> _fiscal;

        /// <summary>
        /// RoundtripOriginal sends the original value back alongside the current one on update.
        /// Setting this id directly does not touch _balancos. Only the Balancos setter keeps the
        /// id, the reference and the collections together.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idBalancos
        {
            get
            {
                return this._idBalancos;
            }
            set
            {
                if ((this._idBalancos != value))
                {
                    this.RaiseDataMemberChanging("idBalancos");
                    this.ValidateProperty("idBalancos", value);
                    this._idBalancos = value;
                    this.RaiseDataMemberChanged("idBalancos");
                }
            }
        }
        private Nullable<int> _idBalancos;

        /// <summary>
        /// The foreign key used by the CupomFiscalVenda navigation. Setting it directly leaves
        /// _cupomFiscalVenda untouched.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCupomFiscal
        {
            get
            {
                return this._idCupomFiscal;
            }
            set
            {
                if ((this._idCupomFiscal != value))
                {
                    this.RaiseDataMemberChanging("idCupomFiscal");
                    this.ValidateProperty("idCupomFiscal", value);
                    this._idCupomFiscal = value;
                    this.RaiseDataMemberChanged("idCupomFiscal");
                }
            }
        }
        private Nullable<int> _idCupomFiscal;

        /// <summary>
        /// The foreign key for Devolucoes, round-tripped with its original value. A direct
        /// assignment bypasses the collection upkeep done by the Devolucoes setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevolucoes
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
        private Nullable<int> _idDevolucoes;

        /// <summary>
        /// The foreign key for EntradaSaida. Set it through EntradaSaida when the parent's
        /// collection must stay in step.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idEntradaSaida
        {
            get
            {
                return this._idEntradaSaida;
            }
            set
            {
                if ((this._idEntradaSaida != value))
                {
                    this.RaiseDataMemberChanging("idEntradaSaida");
                    this.ValidateProperty("idEntradaSaida", value);
                    this._idEntradaSaida = value;
                    this.RaiseDataMemberChanged("idEntradaSaida");
                }
            }
        }
        private Nullable<int> _idEntradaSaida;

        /// <summary>
        /// Unlike the six foreign keys, idNFe has neither RoundtripOriginal nor a navigation
        /// property here. It is a plain tracked value with no filter and no collection upkeep.
        /// </summary>
        [DataMember()]
        public Nullable<int> idNFe
        {
            get
            {
                return this._idNFe;
            }
            set
            {
                if ((this._idNFe != value))
                {
                    this.RaiseDataMemberChanging("idNFe");
                    this.ValidateProperty("idNFe", value);
                    this._idNFe = value;
                    this.RaiseDataMemberChanged("idNFe");
                }
            }
        }
        private Nullable<int> _idNFe;

        /// <summary>
        /// A plain tracked id with no navigation or filter in this class.
        /// </summary>
        [DataMember()]
        public Nullable<int> idOrdemServico
        {
            get
            {
                return this._idOrdemServico;
            }
            set
            {
                if ((this._idOrdemServico != value))
                {
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
                }
            }
        }
        private Nullable<int> _idOrdemServico;

        /// <summary>
        /// A plain tracked id, with no navigation or filter in this class.
        /// </summary>
        [DataMember()]
        public Nullable<int> idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                if ((this._idOrdemServicoGenerica != value))
                {
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                }
            }
        }
        private Nullable<int> _idOrdemServicoGenerica;

        /// <summary>
        /// The foreign key behind the Produtos navigation, with its original value round-tripped on
        /// update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos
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
        private Nullable<int> _idProdutos;

        /// <summary>
        /// The record key. The store generates it as an identity, and Editable(false,
        /// AllowInitialValue=true) permits an initial value while marking later edits as not
        /// allowed. GetIdentity returns this value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idProdutosHistMudanca
        {
            get
            {
                return this._idProdutosHistMudanca;
            }
            set
            {
                // Unlike every other scalar setter, this one skips RaiseDataMemberChanging/Changed
                // and raises only PropertyChanged, so assigning the key is not bracketed the way
                // data member edits are.
                if ((this._idProdutosHistMudanca != value))
                {
                    this.ValidateProperty("idProdutosHistMudanca", value);
                    this._idProdutosHistMudanca = value;
                    this.RaisePropertyChanged("idProdutosHistMudanca");
                }
            }
        }
        private int _idProdutosHistMudanca;

        /// <summary>
        /// The foreign key behind the Transferencias navigation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idTransferencias
        {
            get
            {
                return this._idTransferencias;
            }
            set
            {
                if ((this._idTransferencias != value))
                {
                    this.RaiseDataMemberChanging("idTransferencias");
                    this.ValidateProperty("idTransferencias", value);
                    this._idTransferencias = value;
                    this.RaiseDataMemberChanged("idTransferencias");
                }
            }
        }
        private Nullable<int> _idTransferencias;

        /// <summary>
        /// One of five idu strings, each limited to 50 characters. They sit beside the int ids, but
        /// no filter or association here reads them; they are only stored and tracked.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduDevolucoes
        {
            get
            {
                return this._iduDevolucoes;
            }
            set
            {
                if ((this._iduDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("iduDevolucoes");
                    this.ValidateProperty("iduDevolucoes", value);
                    this._iduDevolucoes = value;
                    this.RaiseDataMemberChanged("iduDevolucoes");
                }
            }
        }
        private string _iduDevolucoes;

        /// <summary>
        /// Limited to 50 characters and not linked to EntradaSaida or idEntradaSaida by any code
        /// here.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduEntradaSaida
        {
            get
            {
                return this._iduEntradaSaida;
            }
            set
            {
                if ((this._iduEntradaSaida != value))
                {
                    this.RaiseDataMemberChanging("iduEntradaSaida");
                    this.ValidateProperty("iduEntradaSaida", value);
                    this._iduEntradaSaida = value;
                    this.RaiseDataMemberChanged("iduEntradaSaida");
                }
            }
        }
        private string _iduEntradaSaida;

        /// <summary>
        /// Limited to 50 characters and independent of idOrdemServico.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOrdemServico
        {
            get
            {
                return this._iduOrdemServico;
            }
            set
            {
                if ((this._iduOrdemServico != value))
                {
                    this.RaiseDataMemberChanging("iduOrdemServico");
                    this.ValidateProperty("iduOrdemServico", value);
                    this._iduOrdemServico = value;
                    this.RaiseDataMemberChanged("iduOrdemServico");
                }
            }
        }
        private string _iduOrdemServico;

        /// <summary>
        /// Limited to 50 characters and independent of idOrdemServicoGenerica.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOrdemServicoGenerica
        {
            get
            {
                return this._iduOrdemServicoGenerica;
            }
            set
            {
                if ((this._iduOrdemServicoGenerica != value))
                {
                    this.RaiseDataMemberChanging("iduOrdemServicoGenerica");
                    this.ValidateProperty("iduOrdemServicoGenerica", value);
                    this._iduOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("iduOrdemServicoGenerica");
                }
            }
        }
        private string _iduOrdemServicoGenerica;

        /// <summary>
        /// Singular in name, unlike idTransferencias and Transferencias. It is limited to 50
        /// characters and is not used by the Transferencias link.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduTransferencia
        {
            get
            {
                return this._iduTransferencia;
            }
            set
            {
                if ((this._iduTransferencia != value))
                {
                    this.RaiseDataMemberChanging("iduTransferencia");
                    this.ValidateProperty("iduTransferencia", value);
                    this._iduTransferencia = value;
                    this.RaiseDataMemberChanged("iduTransferencia");
                }
            }
        }
        private string _iduTransferencia;

        /// <summary>
        /// Non-nullable bool that defaults to false, so a new record reads as false until set.
        /// </summary>
        [DataMember()]
        public bool manual
        {
            get
            {
                return this._manual;
            }
            set
            {
                if ((this._manual != value))
                {
                    this.RaiseDataMemberChanging("manual");
                    this.ValidateProperty("manual", value);
                    this._manual = value;
                    this.RaiseDataMemberChanged("manual");
                }
            }
        }
        private bool _manual;

        /// <summary>
        /// The three margins are stored as given. Nothing here recomputes valorAtacado,
        /// valorPromocional or valorVenda from them, or the reverse.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> margemAtacado
        {
            get
            {
                return this._margemAtacado;
            }
            set
            {
                if ((this._margemAtacado != value))
                {
                    this.RaiseDataMemberChanging("margemAtacado");
                    this.ValidateProperty("margemAtacado", value);
                    this._margemAtacado = value;
                    this.RaiseDataMemberChanged("margemAtacado");
                }
            }
        }
        private Nullable<decimal> _margemAtacado;

        /// <summary>
        /// Nullable, so null means "no value" and stays distinct from 0.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> margemPromocao
        {
            get
            {
                return this._margemPromocao;
            }
            set
            {
                if ((this._margemPromocao != value))
                {
                    this.RaiseDataMemberChanging("margemPromocao");
                    this.ValidateProperty("margemPromocao", value);
                    this._margemPromocao = value;
                    this.RaiseDataMemberChanged("margemPromocao");
                }
            }
        }
        private Nullable<decimal> _margemPromocao;

        /// <summary>
        /// Tracked like the other decimals. Equal values at a different scale, such as 10 and
        /// 10.00, raise no events.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> margemVenda
        {
            get
            {
                return this._margemVenda;
            }
            set
            {
                if ((this._margemVenda != value))
                {
                    this.RaiseDataMemberChanging("margemVenda");
                    this.ValidateProperty("margemVenda", value);
                    this._margemVenda = value;
                    this.RaiseDataMemberChanged("margemVenda");
                }
            }
        }
        private Nullable<decimal> _margemVenda;

        /// <summary>
        /// A nullable expense figure, stored independently of custo and custoSemIPI.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> outrasDespesas
        {
            get
            {
                return this._outrasDespesas;
            }
            set
            {
                if ((this._outrasDespesas != value))
                {
                    this.RaiseDataMemberChanging("outrasDespesas");
                    this.ValidateProperty("outrasDespesas", value);
                    this._outrasDespesas = value;
                    this.RaiseDataMemberChanged("outrasDespesas");
                }
            }
        }
        private Nullable<decimal> _outrasDespesas;

        /// <summary>
        /// Navigation to the parent Produtos, keyed by idProdutos on both sides and excluded from
        /// serialization.
        /// </summary>
        [Association("Produtos_ProdutosHistMudanca", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // Built on first access with FilterProdutos as its predicate.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // The getter call ensures _produtos is not null before it is cleared or set.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        // The old reference is cleared before this record leaves the old product's
                        // collection.
                        this._produtos.Entity = null;
                        previousValue.ProdutosHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the product's key. For example, a product with idProdutos 15 sets
                        // idProdutos here to 15 through its tracked setter.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // Unlinking stores null in idProdutos.
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        // Added to the new product's collection after the id and reference are
                        // both set.
                        value.ProdutosHistMudanca.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        private EntityRef<Produtos> _produtos;

        /// <summary>
        /// Navigation to a Transferencias parent, keyed by idTransferencias on both sides.
        /// </summary>
        [Association("Transferencias_ProdutosHistMudanca", "idTransferencias", "idTransferencias", IsForeignKey=true)]
        [XmlIgnore()]
        public Transferencias Transferencias
        {
            get
            {
                if ((this._transferencias == null))
                {
                    // Built lazily with FilterTransferencias as its predicate.
                    this._transferencias = new EntityRef<Transferencias>(this, "Transferencias", this.FilterTransferencias);
                }
                return this._transferencias.Entity;
            }
            set
            {
                // Reading through the getter guarantees _transferencias exists before it is
                // dereferenced.
                Transferencias previousValue = this.Transferencias;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Transferencias", value);
                    if ((previousValue != null))
                    {
                        // The old reference is cleared before the old parent's collection is
                        // updated.
                        this._transferencias.Entity = null;
                        previousValue.ProdutosHistMudanca.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keeps idTransferencias equal to the new parent's key so that the filter
                        // matches it.
                        this.idTransferencias = value.idTransferencias;
                    }
                    else
                    {
                        // Unlinking stores null in idTransferencias.
                        this.idTransferencias = default(Nullable<int>);
                    }
                    this._transferencias.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new parent's collection only after the id and reference agree.
                        value.ProdutosHistMudanca.Add(this);
                    }
                    this.RaisePropertyChanged("Transferencias");
                }
            }
        }
        private EntityRef<Transferencias> _transferencias;

        /// <summary>
        /// The user name recorded with the change, limited to 200 characters by validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if ((this._usuario != value))
                {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        private string _usuario;

        /// <summary>
        /// One of three stored prices, not derived from the margins or from custo.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> valorAtacado
        {
            get
            {
                return this._valorAtacado;
            }
            set
            {
                if ((this._valorAtacado != value))
                {
                    this.RaiseDataMemberChanging("valorAtacado");
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                }
            }
        }
        private Nullable<decimal> _valorAtacado;

        /// <summary>
        /// Nullable, so a missing promotional price stays null rather than 0.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> valorPromocional
        {
            get
            {
                return this._valorPromocional;
            }
            set
            {
                if ((this._valorPromocional != value))
                {
                    this.RaiseDataMemberChanging("valorPromocional");
                    this.ValidateProperty("valorPromocional", value);
                    this._valorPromocional = value;
                    this.RaiseDataMemberChanged("valorPromocional");
                }
            }
        }
        private Nullable<decimal> _valorPromocional;

        /// <summary>
        /// The last tracked scalar. Like the others, an equal value raises nothing and a different
        /// one raises Changing, validation and Changed in that order.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> valorVenda
        {
            get
            {
                return this._valorVenda;
            }
            set
            {
                if ((this._valorVenda != value))
                {
                    this.RaiseDataMemberChanging("valorVenda");
                    this.ValidateProperty("valorVenda", value);
                    this._valorVenda = value;
                    this.RaiseDataMemberChanged("valorVenda");
                }
            }
        }
        private Nullable<decimal> _valorVenda;
        
        /// <summary>
        /// The predicate given to the Balancos EntityRef. It reads idBalancos each time it runs, so
        /// it follows later changes to that id.
        /// </summary>
        private bool FilterBalancos(Balancos entity)
        {
            return (entity.idBalancos == this.idBalancos);
        }
        
        /// <summary>
        /// Compares the coupon's idCupomFiscalVenda with the local idCupomFiscal, matching the
        /// differently named pair in the Association attribute.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idCupomFiscalVenda == this.idCupomFiscal);
        }
        
        /// <summary>
        /// Reads idDevolucoes at call time, so it matches whichever parent the current id names.
        /// </summary>
        private bool FilterDevolucoes(Devolucoes entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Compares the local idEntradaSaida with the candidate's key each time the EntityRef
        /// evaluates it.
        /// </summary>
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            return (entity.idEntradaSaida == this.idEntradaSaida);
        }
        
        /// <summary>
        /// Compares the local idProdutos with the candidate's key, so the Produtos getter resolves
        /// to the product the id currently names.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idProdutos == this.idProdutos);
        }
        
        /// <summary>
        /// Compares the local idTransferencias with the candidate's key each time the EntityRef
        /// evaluates it.
        /// </summary>
        private bool FilterTransferencias(Transferencias entity)
        {
            return (entity.idTransferencias == this.idTransferencias);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int. Until idProdutosHistMudanca is assigned, the field
            // holds the int default of 0, so this returns 0.
            return this._idProdutosHistMudanca;
        }
    }
}
