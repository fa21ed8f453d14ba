/*
 * Maps one row of the DadosModel entity type ProdutosHistMudanca onto an Entity Framework
 * EntityObject so an object context can track, save and serialize it. Every scalar column is a
 * private field behind a public property whose setter brackets the store with
 * ReportPropertyChanging and ReportPropertyChanged, so the state manager sees the old and new
 * value. Five optional links to other entities are not stored here; each is reached through the
 * relationship manager by a named association and exposed twice, as the related object and as its
 * EntityReference. A nested metadata class, attached through MetadataTypeAttribute, adds RIA
 * Services attributes without touching the generated members. CreateProdutosHistMudanca fills only
 * the columns that cannot be null, so callers set everything else afterwards.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosHistMudanca")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ProdutosHistMudanca.ProdutosHistMudancaMetadata))]
    public class ProdutosHistMudanca : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosHistMudanca object.
        /// </summary>
        /// <param name="idProdutosHistMudanca">Initial value of the idProdutosHistMudanca property.</param>
        /// <param name="acaoBalanco">Initial value of the acaoBalanco property.</param>
        /// <param name="custosValores">Initial value of the custosValores property.</param>
        /// <param name="manual">Initial value of the manual property.</param>
        public static ProdutosHistMudanca CreateProdutosHistMudanca(int idProdutosHistMudanca, int acaoBalanco, bool custosValores, bool manual)
        {
            // The new instance starts detached from any context, so the assignments below raise
            // change notifications but nothing records them until the object is added or attached.
            ProdutosHistMudanca produtosHistMudanca = new ProdutosHistMudanca();
            // Goes through the property setter rather than the field, so the key's equality guard
            // and notification pair apply here too; on a fresh object the field is 0, so any value
            // other than 0 reports a change.
            produtosHistMudanca.idProdutosHistMudanca = idProdutosHistMudanca;
            // Only the four columns marked IsNullable=false are taken as parameters; every
            // nullable column keeps its default null and the two string-free flags get their
            // explicit values.
            produtosHistMudanca.acaoBalanco = acaoBalanco;
            produtosHistMudanca.custosValores = custosValores;
            produtosHistMudanca.manual = manual;
            // Nothing checks the key for uniqueness here; a duplicate only surfaces when the
            // context attaches or saves the object.
            return produtosHistMudanca;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosHistMudanca
        {
            // Entity key, as EntityKeyProperty=true on the attribute declares; the context uses it
            // to identify this row in its cache.
            get
            {
                return _idProdutosHistMudanca;
            }
            set
            {
                // Assigning the value already held skips both notifications, so writing 7 over 7
                // leaves the state manager untouched, while writing 8 over 7 goes through the full
                // changing, store, changed sequence.
                if (_idProdutosHistMudanca != value)
                {
                    // The name passed must match the EDM property name exactly, because the state
                    // manager looks the member up by this string; Changing comes first so the
                    // original value can be captured before the field is overwritten.
                    ReportPropertyChanging("idProdutosHistMudanca");
                    // For a non-nullable int this returns the value as given; it exists so every
                    // setter follows the same validation path.
                    _idProdutosHistMudanca = StructuralObject.SetValidValue(value);
                    // Raised only after the field holds the new value, so listeners that read the
                    // property back see the update.
                    ReportPropertyChanged("idProdutosHistMudanca");
                }
            }
        }
        /// <summary>
        /// Backing store for the key; 0 until set, since int fields default to zero.
        /// </summary>
        private int _idProdutosHistMudanca;
        /// <summary>
        /// Nullable, so an unset product id is null rather than 0; it is declared here, next to the
        /// key field, instead of just above its own property.
        /// </summary>
        private global::System.Nullable<int> _idProdutos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idProdutos
        {
            get
            {
                // Returns null when no product id was ever assigned or the column was null in the
                // database.
                return _idProdutos;
            }
            set
            {
                // Unlike the key setter there is no equality check, so every assignment, including
                // one with an unchanged value, raises both notifications.
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        /// <summary>
        /// String columns here are all nullable, so their backing fields stay null until assigned.
        /// </summary>
        private string _codigo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                ReportPropertyChanging("codigo");
                // The true argument marks the column as nullable, so null is stored as is; with
                // false the same call would reject null with a constraint exception.
                _codigo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo");
            }
        }
        /// <summary>
        /// Holds the change description; like every string field here it accepts null through the
        /// setter.
        /// </summary>
        private string _descricao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                // Same nullable string validation as codigo; an empty string is stored unchanged,
                // distinct from null.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        /// <summary>
        /// Nullable DateTime, so a row can exist without a recorded change moment; the metadata
        /// class below declares this member as a plain DateTime, which only affects how attributes
        /// are matched by name.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _dataMudanca;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataMudanca
        {
            get
            {
                return _dataMudanca;
            }
            set
            {
                ReportPropertyChanging("dataMudanca");
                // SetValidValue on a nullable value type passes both null and any DateTime through
                // unchanged.
                _dataMudanca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMudanca");
            }
        }
        /// <summary>
        /// First of three price columns; all are nullable decimal, so "no price recorded" (null)
        /// stays distinct from a price of 0.
        /// </summary>
        private global::System.Nullable<decimal> _valorVenda;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> valorVenda
        {
            get
            {
                return _valorVenda;
            }
            set
            {
                ReportPropertyChanging("valorVenda");
                // Decimal keeps exact base-ten digits, so a value such as 19.90 round-trips
                // without floating point drift.
                _valorVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorVenda");
            }
        }
        /// <summary>
        /// Nullable decimal backing the wholesale value; default null.
        /// </summary>
        private global::System.Nullable<decimal> _valorAtacado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> valorAtacado
        {
            get
            {
                return _valorAtacado;
            }
            set
            {
                ReportPropertyChanging("valorAtacado");
                // Same unconditional notify, store, notify sequence as the other non-key setters.
                _valorAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorAtacado");
            }
        }
        /// <summary>
        /// Backing store for the promotional value; null until set.
        /// </summary>
        private global::System.Nullable<decimal> _valorPromocional;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> valorPromocional
        {
            get
            {
                return _valorPromocional;
            }
            set
            {
                ReportPropertyChanging("valorPromocional");
                _valorPromocional = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPromocional");
            }
        }
        /// <summary>
        /// First of three margin columns that parallel the three value columns above; nothing in
        /// this class computes one from the other, so any relation between them is kept by callers.
        /// </summary>
        private global::System.Nullable<decimal> _margemVenda;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> margemVenda
        {
            get
            {
                return _margemVenda;
            }
            set
            {
                ReportPropertyChanging("margemVenda");
                // Stores exactly what the caller passes; no range check, so negative margins or
                // values over 100 are accepted.
                _margemVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemVenda");
            }
        }
        /// <summary>
        /// Nullable margin for the wholesale value; default null.
        /// </summary>
        private global::System.Nullable<decimal> _margemAtacado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> margemAtacado
        {
            get
            {
                return _margemAtacado;
            }
            set
            {
                ReportPropertyChanging("margemAtacado");
                _margemAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemAtacado");
            }
        }
        /// <summary>
        /// Nullable margin for the promotional value; default null.
        /// </summary>
        private global::System.Nullable<decimal> _margemPromocao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> margemPromocao
        {
            get
            {
                return _margemPromocao;
            }
            set
            {
                ReportPropertyChanging("margemPromocao");
                _margemPromocao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemPromocao");
            }
        }
        /// <summary>
        /// Stock figures come in before and after pairs; this class stores each independently and
        /// never checks one against the other.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueAntes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueAntes
        {
            get
            {
                return _estoqueAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueAntes");
                // Null is accepted, so a history row may carry the resulting stock without the
                // earlier figure or the reverse.
                _estoqueAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueAntes");
            }
        }
        /// <summary>
        /// Backing field for the stock figure after the change; nullable decimal, so fractional
        /// quantities can be stored.
        /// </summary>
        private global::System.Nullable<decimal> _estoque;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoque
        {
            get
            {
                return _estoque;
            }
            set
            {
                ReportPropertyChanging("estoque");
                _estoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoque");
            }
        }
        /// <summary>
        /// Reserved stock mirrors the plain stock pair with its own before and after fields.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueReservadoAntes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueReservadoAntes
        {
            get
            {
                return _estoqueReservadoAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueReservadoAntes");
                _estoqueReservadoAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueReservadoAntes");
            }
        }
        /// <summary>
        /// Backing field for the reserved stock after the change.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueReservado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueReservado
        {
            get
            {
                return _estoqueReservado;
            }
            set
            {
                ReportPropertyChanging("estoqueReservado");
                // As with the other decimals, no rounding or scale is applied here; any limit
                // comes from the database column when saved.
                _estoqueReservado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueReservado");
            }
        }
        /// <summary>
        /// Scalar id for a fiscal receipt; the CupomFiscalVenda navigation property below reaches
        /// the related entity through the relationship manager, not through this field.
        /// </summary>
        private global::System.Nullable<int> _idCupomFiscal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idCupomFiscal
        {
            get
            {
                return _idCupomFiscal;
            }
            set
            {
                ReportPropertyChanging("idCupomFiscal");
                _idCupomFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscal");
            }
        }
        /// <summary>
        /// Two identifiers are kept for service orders: this nullable int and the string
        /// iduOrdemServico below; they are set separately and nothing here keeps them in step.
        /// </summary>
        private global::System.Nullable<int> _idOrdemServico;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idOrdemServico
        {
            get
            {
                return _idOrdemServico;
            }
            set
            {
                ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
            }
        }
        /// <summary>
        /// String counterpart to idOrdemServico, accepted as null.
        /// </summary>
        private string _iduOrdemServico;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduOrdemServico
        {
            get
            {
                return _iduOrdemServico;
            }
            set
            {
                ReportPropertyChanging("iduOrdemServico");
                _iduOrdemServico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOrdemServico");
            }
        }
        /// <summary>
        /// Nullable int id for an NFe record; the chaveNFe string further down is a separate
        /// column.
        /// </summary>
        private global::System.Nullable<int> _idNFe;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idNFe
        {
            get
            {
                return _idNFe;
            }
            set
            {
                ReportPropertyChanging("idNFe");
                _idNFe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFe");
            }
        }
        /// <summary>
        /// Separate from descricao: this one holds product text, the other the change text, and
        /// each has its own notification name.
        /// </summary>
        private string _descricaoProduto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoProduto
        {
            get
            {
                return _descricaoProduto;
            }
            set
            {
                ReportPropertyChanging("descricaoProduto");
                _descricaoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoProduto");
            }
        }
        /// <summary>
        /// Cost columns start here; all are nullable decimals with no computation between them in
        /// this class.
        /// </summary>
        private global::System.Nullable<decimal> _custo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> custo
        {
            get
            {
                return _custo;
            }
            set
            {
                ReportPropertyChanging("custo");
                _custo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custo");
            }
        }
        /// <summary>
        /// Holds cost excluding IPI as supplied by the caller; it is not derived from custo and
        /// aliquotaIPI here.
        /// </summary>
        private global::System.Nullable<decimal> _custoSemIPI;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> custoSemIPI
        {
            get
            {
                return _custoSemIPI;
            }
            set
            {
                ReportPropertyChanging("custoSemIPI");
                _custoSemIPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoSemIPI");
            }
        }
        /// <summary>
        /// Nullable decimal for other expenses; null and 0 remain distinguishable.
        /// </summary>
        private global::System.Nullable<decimal> _outrasDespesas;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> outrasDespesas
        {
            get
            {
                return _outrasDespesas;
            }
            set
            {
                ReportPropertyChanging("outrasDespesas");
                _outrasDespesas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outrasDespesas");
            }
        }
        /// <summary>
        /// The rate is stored as given, so whether 10 or 0.10 means ten percent is decided by the
        /// code that writes it.
        /// </summary>
        private global::System.Nullable<decimal> _aliquotaIPI;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> aliquotaIPI
        {
            get
            {
                return _aliquotaIPI;
            }
            set
            {
                ReportPropertyChanging("aliquotaIPI");
                _aliquotaIPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaIPI");
            }
        }
        /// <summary>
        /// Nullable string for the user column; stored without trimming or length checks.
        /// </summary>
        private string _usuario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
        /// <summary>
        /// The string iduDevolucoes and the int idDevolucoes are independent columns; the
        /// Devolucoes navigation property uses its own association.
        /// </summary>
        private string _iduDevolucoes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduDevolucoes
        {
            get
            {
                return _iduDevolucoes;
            }
            set
            {
                ReportPropertyChanging("iduDevolucoes");
                _iduDevolucoes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduDevolucoes");
            }
        }
        /// <summary>
        /// Nullable int id for a return record; default null.
        /// </summary>
        private global::System.Nullable<int> _idDevolucoes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idDevolucoes
        {
            get
            {
                return _idDevolucoes;
            }
            set
            {
                ReportPropertyChanging("idDevolucoes");
                _idDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
            }
        }
        /// <summary>
        /// Nullable int id for a transfer; the Transferencias navigation property is reached
        /// separately.
        /// </summary>
        private global::System.Nullable<int> _idTransferencias;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idTransferencias
        {
            get
            {
                return _idTransferencias;
            }
            set
            {
                ReportPropertyChanging("idTransferencias");
                _idTransferencias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTransferencias");
            }
        }
        /// <summary>
        /// String counterpart to idTransferencias; note the singular name, which must be used as is
        /// in the notification strings.
        /// </summary>
        private string _iduTransferencia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduTransferencia
        {
            get
            {
                return _iduTransferencia;
            }
            set
            {
                ReportPropertyChanging("iduTransferencia");
                _iduTransferencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduTransferencia");
            }
        }
        /// <summary>
        /// Nullable int id for an entry or exit record; the EntradaSaida navigation property is a
        /// separate path.
        /// </summary>
        private global::System.Nullable<int> _idEntradaSaida;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idEntradaSaida
        {
            get
            {
                return _idEntradaSaida;
            }
            set
            {
                ReportPropertyChanging("idEntradaSaida");
                _idEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEntradaSaida");
            }
        }
        /// <summary>
        /// String counterpart to idEntradaSaida.
        /// </summary>
        private string _iduEntradaSaida;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduEntradaSaida
        {
            get
            {
                return _iduEntradaSaida;
            }
            set
            {
                ReportPropertyChanging("iduEntradaSaida");
                _iduEntradaSaida = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduEntradaSaida");
            }
        }
        /// <summary>
        /// Quantity columns paired with the stock figures; stored independently, with no check that
        /// before plus quantity equals after.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueQuant;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueQuant
        {
            get
            {
                return _estoqueQuant;
            }
            set
            {
                ReportPropertyChanging("estoqueQuant");
                _estoqueQuant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueQuant");
            }
        }
        /// <summary>
        /// Quantity paired with the reserved stock figures; nullable decimal.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueReservadoQuant;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueReservadoQuant
        {
            get
            {
                return _estoqueReservadoQuant;
            }
            set
            {
                ReportPropertyChanging("estoqueReservadoQuant");
                _estoqueReservadoQuant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueReservadoQuant");
            }
        }
        /// <summary>
        /// String counterpart to idOrdemServicoGenerica below.
        /// </summary>
        private string _iduOrdemServicoGenerica;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduOrdemServicoGenerica
        {
            get
            {
                return _iduOrdemServicoGenerica;
            }
            set
            {
                ReportPropertyChanging("iduOrdemServicoGenerica");
                _iduOrdemServicoGenerica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOrdemServicoGenerica");
            }
        }
        /// <summary>
        /// Nullable int id for a generic service order.
        /// </summary>
        private global::System.Nullable<int> _idOrdemServicoGenerica;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idOrdemServicoGenerica
        {
            get
            {
                return _idOrdemServicoGenerica;
            }
            set
            {
                ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
            }
        }
        /// <summary>
        /// Nullable int id for a balance record; the Balancos navigation property reaches the
        /// related entity through its own association.
        /// </summary>
        private global::System.Nullable<int> _idBalancos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> idBalancos
        {
            get
            {
                return _idBalancos;
            }
            set
            {
                ReportPropertyChanging("idBalancos");
                _idBalancos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBalancos");
            }
        }
        /// <summary>
        /// Non-nullable int, so it is one of the four values the factory method requires; it
        /// defaults to 0 when the object is built directly.
        /// </summary>
        private int _acaoBalanco;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int acaoBalanco
        {
            get
            {
                return _acaoBalanco;
            }
            set
            {
                ReportPropertyChanging("acaoBalanco");
                // No range check: any int, including negatives, is stored.
                _acaoBalanco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acaoBalanco");
            }
        }
        /// <summary>
        /// Nullable bool, so the column has three states: true, false and null.
        /// </summary>
        private global::System.Nullable<bool> _fiscal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> fiscal
        {
            get
            {
                return _fiscal;
            }
            set
            {
                ReportPropertyChanging("fiscal");
                _fiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fiscal");
            }
        }
        /// <summary>
        /// Fiscal stock has its own before, after and quantity triple, parallel to the plain stock
        /// fields.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueFiscal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueFiscal
        {
            get
            {
                return _estoqueFiscal;
            }
            set
            {
                ReportPropertyChanging("estoqueFiscal");
                _estoqueFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueFiscal");
            }
        }
        /// <summary>
        /// Backing field for the fiscal stock before the change.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueFiscalAntes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueFiscalAntes
        {
            get
            {
                return _estoqueFiscalAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueFiscalAntes");
                _estoqueFiscalAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueFiscalAntes");
            }
        }
        /// <summary>
        /// Backing field for the fiscal stock quantity.
        /// </summary>
        private global::System.Nullable<decimal> _estoqueFiscalQuant;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> estoqueFiscalQuant
        {
            get
            {
                return _estoqueFiscalQuant;
            }
            set
            {
                ReportPropertyChanging("estoqueFiscalQuant");
                _estoqueFiscalQuant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueFiscalQuant");
            }
        }
        /// <summary>
        /// String product code kept on the history row itself, separate from codigo and from the
        /// related Produtos entity.
        /// </summary>
        private string _codigoProduto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoProduto
        {
            get
            {
                return _codigoProduto;
            }
            set
            {
                ReportPropertyChanging("codigoProduto");
                _codigoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProduto");
            }
        }
        /// <summary>
        /// NFe key as a string; stored verbatim with no format or length check.
        /// </summary>
        private string _chaveNFe;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string chaveNFe
        {
            get
            {
                return _chaveNFe;
            }
            set
            {
                ReportPropertyChanging("chaveNFe");
                _chaveNFe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNFe");
            }
        }
        /// <summary>
        /// Non-nullable bool required by the factory method; defaults to false when the object is
        /// built directly.
        /// </summary>
        private bool _custosValores;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool custosValores
        {
            get
            {
                return _custosValores;
            }
            set
            {
                ReportPropertyChanging("custosValores");
                _custosValores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custosValores");
            }
        }
        /// <summary>
        /// Non-nullable bool required by the factory method; the last scalar column of the entity.
        /// </summary>
        private bool _manual;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool manual
        {
            get
            {
                return _manual;
            }
            set
            {
                ReportPropertyChanging("manual");
                // A bool passes through SetValidValue unchanged; the notifications are what let
                // the context mark the column modified.
                _manual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manual");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Balancos", "Balancos")]
        public Balancos Balancos
        {
            // Value is null when the related Balancos row is not loaded or not linked; reading it
            // does not query the database by itself.
            get
            {
                // The association name must match the model's relationship name exactly, and the
                // role name selects which end of it this reference points at.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Balancos>("DadosModel.FK_ProdutosHistMudanca_Balancos", "Balancos").Value;
            }
            // Assigning Value links or, with null, unlinks the related entity in the relationship
            // manager, which the context then saves as a relationship change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Balancos>("DadosModel.FK_ProdutosHistMudanca_Balancos", "Balancos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Balancos> BalancosReference
        {
            // Returns the EntityReference itself so callers can check IsLoaded, call Load or read
            // the EntityKey without touching Value.
            get
            {
                // Uses the same association and role strings as the Balancos property, so both
                // views share one reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Balancos>("DadosModel.FK_ProdutosHistMudanca_Balancos", "Balancos");
            }
            set
            {
                // A null assignment is ignored, so the existing reference survives; this lets
                // serializers that write null leave the relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Balancos>("DadosModel.FK_ProdutosHistMudanca_Balancos", "Balancos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                // Same pattern as Balancos: null unless the related receipt is attached and
                // linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosHistMudanca_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            // Setting Value to another CupomFiscalVenda replaces the link; setting null removes
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosHistMudanca_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference
        {
            get
            {
                // DataMemberAttribute on this reference lets data contract serialization carry the
                // reference, including its key, along with the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosHistMudanca_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set
            {
                // Null is skipped; a non-null reference is handed to InitializeRelatedReference
                // under the receipt association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosHistMudanca_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Devolucoes1", "Devolucoes")]
        public Devolucoes Devolucoes
        {
            get
            {
                // The association string carries a numeric suffix; it has to be kept exactly as
                // written, since the relationship manager resolves the reference by this name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_ProdutosHistMudanca_Devolucoes1", "Devolucoes").Value;
            }
            // Linking or unlinking a Devolucoes entity goes through the same association string as
            // the getter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_ProdutosHistMudanca_Devolucoes1", "Devolucoes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devolucoes> DevolucoesReference
        {
            get
            {
                // Same association and role as the Devolucoes property above, so both return views
                // of a single reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_ProdutosHistMudanca_Devolucoes1", "Devolucoes");
            }
            set
            {
                // Null assignments are dropped without effect.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_ProdutosHistMudanca_Devolucoes1", "Devolucoes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_EntradaSaida", "EntradaSaida")]
        public EntradaSaida EntradaSaida
        {
            get
            {
                // XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this link,
                // while DataMember still includes it for data contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosHistMudanca_EntradaSaida", "EntradaSaida").Value;
            }
            // Same association string as the getter; changing one without the other would split
            // the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosHistMudanca_EntradaSaida", "EntradaSaida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EntradaSaida> EntradaSaidaReference
        {
            get
            {
                // Returns the EntityReference for the EntradaSaida association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosHistMudanca_EntradaSaida", "EntradaSaida");
            }
            set
            {
                // Non-null values are initialized into the relationship manager; null leaves the
                // current reference as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosHistMudanca_EntradaSaida", "EntradaSaida", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // Product link for the history row; null unless the Produtos entity is loaded or
                // attached and related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosHistMudanca_Produtos", "Produtos").Value;
            }
            // Linking here and the scalar idProdutos are separate members of this class, set
            // through different paths.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosHistMudanca_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                // Hidden from designers by BrowsableAttribute(false) but still serialized through
                // DataMember.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosHistMudanca_Produtos", "Produtos");
            }
            set
            {
                // Null is ignored, consistent with the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosHistMudanca_Produtos", "Produtos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Transferencias", "Transferencias")]
        public Transferencias Transferencias
        {
            get
            {
                // Transfer link; null when not loaded or not linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transferencias>("DadosModel.FK_ProdutosHistMudanca_Transferencias", "Transferencias").Value;
            }
            // Uses the same association and role strings as the getter above.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transferencias>("DadosModel.FK_ProdutosHistMudanca_Transferencias", "Transferencias").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transferencias> TransferenciasReference
        {
            get
            {
                // Returns the shared EntityReference for the Transferencias association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transferencias>("DadosModel.FK_ProdutosHistMudanca_Transferencias", "Transferencias");
            }
            set
            {
                // The last reference setter follows the same rule: null is skipped, any other
                // value initializes the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transferencias>("DadosModel.FK_ProdutosHistMudanca_Transferencias", "Transferencias", value);
                }
            }
        }

        #endregion
        #region Extension Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class ProdutosHistMudancaMetadata
        {
            /// <summary>
            /// The private constructor prevents instances; the class exists only to carry
            /// attributes that MetadataTypeAttribute on the entity maps onto members with the same
            /// names.
            /// </summary>
            private ProdutosHistMudancaMetadata()
            {
            }
        
            /// <summary>
            /// Members here carry no data; matching is by name, so a member without attributes,
            /// like this one, adds nothing to the entity.
            /// </summary>
            public string codigo { get; set; }
        
            /// <summary>
            /// Declared as a non-nullable DateTime although the entity property is nullable; only
            /// the name is used to pair attributes.
            /// </summary>
            public System.DateTime dataMudanca { get; set; }
        
            public string descricao { get; set; }
        
            /// <summary>
            /// Declared as int against the entity's nullable int, again only relevant for name
            /// matching.
            /// </summary>
            public int idProdutos { get; set; }
        
            public int idProdutosHistMudanca { get; set; }
        
            /// <summary>
            /// Margin members mirror the entity names; without attributes they leave the entity's
            /// behaviour unchanged.
            /// </summary>
            public Nullable<decimal> margemAtacado { get; set; }
        
            public Nullable<decimal> margemPromocao { get; set; }
        
            public Nullable<decimal> margemVenda { get; set; }
        
            /// <summary>
            /// IncludeAttribute tells RIA Services to send the related Produtos entity to the
            /// client along with this one when a query loads it; it is the only attribute in this
            /// class.
            /// </summary>
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }
        
            /// <summary>
            /// The value members are typed as decimal here and as nullable decimal on the entity;
            /// the name alone ties them together.
            /// </summary>
            public decimal valorAtacado { get; set; }
        
            public decimal valorPromocional { get; set; }
        
            /// <summary>
            /// Last entry; members of the entity not listed here, such as the stock and cost
            /// columns, carry no extra metadata.
            /// </summary>
            public decimal valorVenda { get; set; }
        }
        #endregion
    }
}
