/*
 * Maps one row of the DadosModel FormaPagamento entity set onto an Entity Framework EntityObject,
 * which records changes, and attaches the validation and serialization rules that RIA domain
 * services read. Each scalar property keeps its value in a private backing field. Every write is
 * wrapped in ReportPropertyChanging and ReportPropertyChanged so that an ObjectContext tracking
 * the instance learns what changed. Navigation properties hold no state of their own: every read
 * and write goes to the RelationshipManager, looked up by association name and role.
 * CreateFormaPagamento builds a detached instance from the non-nullable columns and leaves the
 * nullable ones null. The nested metadata class, linked through MetadataType, adds Required
 * messages and marks which related entities are sent to the client.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models {
    
    
    /// <summary>
    /// The Edm attribute binds the class to the FormaPagamento type of the DadosModel conceptual
    /// model, so the property names and types must keep matching that model. DataContract with
    /// IsReference=true makes the data-contract serializer write each object once and refer back to
    /// it afterwards. Without that, graphs that loop would recurse without end, for example this
    /// entity holding a related entity whose collection points back here. Inheriting EntityObject
    /// supplies the change-tracking hooks and the RelationshipManager used by every property below.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FormaPagamento")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(FormaPagamentoMetadata))]
    public class FormaPagamento : global::System.Data.Objects.DataClasses.EntityObject {

        /// <summary>
        /// Takes exactly the 25 scalar columns that the model marks IsNullable=false, one parameter
        /// each, in declaration order. Every nullable column stays null: descricaoPagECF, the TEF
        /// fields, the group and NFCe ids, the numbered parcIni, parcFim and taxaAdmParc columns,
        /// viasImpressao and descontoMaximo. Each value goes through its public setter, so the same
        /// checks apply as for any later assignment. A null descricao makes the method throw
        /// ConstraintException partway through, and no instance is returned.
        /// </summary>
        public static FormaPagamento CreateFormaPagamento(int idFormaPagamento, string descricao, bool ativo, bool permite_parcelamento, bool usaParcelaMinima, byte maxParcelamento, decimal valorParcelaMinima, bool dinheiro, int idTipoContaCliente, decimal taxaAdm, bool capturaData, bool creditoDevolucao, bool creditoVenda, bool gerarCupomFiscal, bool creditarOutraOS, bool cartao, bool boleto, bool debito, bool creditoAVista, bool cheque, bool bol, int diasCiclo, decimal percentualDesconto, bool debCreditoPessoa, bool apenasCalcularOutraOS) {
            // The implicit parameterless constructor leaves every field at its CLR default (0,
            // false or null). The instance has no context behind it yet, so the notifications
            // raised by the assignments below reach no change tracker and mark nothing as
            // modified.
            FormaPagamento formaPagamento = new FormaPagamento();
            // Goes through the key setter, which compares before writing. Passing 0 matches the
            // field's default, so no notification is raised at all. Any other number is reported
            // and stored.
            formaPagamento.idFormaPagamento = idFormaPagamento;
            // This is the only string parameter, and the only argument that can make the factory
            // throw: a null reaches SetValidValue with the non-nullable flag. An empty string
            // passes, because only null is rejected here.
            formaPagamento.descricao = descricao;
            formaPagamento.ativo = ativo;
            formaPagamento.permite_parcelamento = permite_parcelamento;
            formaPagamento.usaParcelaMinima = usaParcelaMinima;
            // maxParcelamento is a byte, so a caller holding an int must cast, and the value is
            // limited to 0..255. In an unchecked context, casting 300 wraps to 44 (300 − 256)
            // without any error, and 44 is what gets stored.
            formaPagamento.maxParcelamento = maxParcelamento;
            formaPagamento.valorParcelaMinima = valorParcelaMinima;
            formaPagamento.dinheiro = dinheiro;
            // idTipoContaCliente is non-nullable, so every instance built here carries a number
            // for it. The TipoContaCliente navigation property still returns null on the fresh
            // object, because nothing has set that reference.
            formaPagamento.idTipoContaCliente = idTipoContaCliente;
            // taxaAdm and the other decimals are stored exactly as passed. No scale, sign or range
            // is enforced, so a negative rate or one with many decimal places is kept unchanged in
            // memory.
            formaPagamento.taxaAdm = taxaAdm;
            formaPagamento.capturaData = capturaData;
            formaPagamento.creditoDevolucao = creditoDevolucao;
            formaPagamento.creditoVenda = creditoVenda;
            formaPagamento.gerarCupomFiscal = gerarCupomFiscal;
            formaPagamento.creditarOutraOS = creditarOutraOS;
            formaPagamento.cartao = cartao;
            formaPagamento.boleto = boleto;
            formaPagamento.debito = debito;
            formaPagamento.creditoAVista = creditoAVista;
            formaPagamento.cheque = cheque;
            formaPagamento.bol = bol;
            formaPagamento.diasCiclo = diasCiclo;
            formaPagamento.percentualDesconto = percentualDesconto;
            formaPagamento.debCreditoPessoa = debCreditoPessoa;
            formaPagamento.apenasCalcularOutraOS = apenasCalcularOutraOS;
            // The instance is returned detached. Adding it to an ObjectContext puts it in the
            // Added state, and only a later SaveChanges inserts the row.
            return formaPagamento;
        }
        
        /// <summary>
        /// There are no comments for Property idFormaPagamento in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idFormaPagamento {
            // idFormaPagamento is the entity key (EntityKeyProperty=true). Together with the
            // entity set, it is what the ObjectContext uses to tell this instance apart from
            // others it tracks.
            get {
                return this._idFormaPagamento;
            }
            set {
                // Only this setter checks for equality before writing. Reassigning the current
                // key, for example 5 to 5, raises no notifications at all. A different value, 5 to
                // 6, is reported, and the change tracker decides whether a key change is allowed
                // for an instance in the state this one is in.
                if ((this._idFormaPagamento != value)) {
                    // ReportPropertyChanging runs before the field is overwritten. The tracker can
                    // then capture the original value, and PropertyChanging subscribers still see
                    // the old number when they read the property.
                    this.ReportPropertyChanging("idFormaPagamento");
                    // For a value type, SetValidValue returns its argument unchanged. The call
                    // keeps this setter on the same pattern as the string setters, where it does
                    // validate.
                    this._idFormaPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged follows the write. It marks the member modified on a
                    // tracked entity and raises PropertyChanged. It expects the matching
                    // ReportPropertyChanging call to have come first, so the two calls must stay
                    // in this order around the assignment.
                    this.ReportPropertyChanged("idFormaPagamento");
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly. Writes should go through the property, because
        /// assigning the field bypasses both notifications and the tracker would never learn of the
        /// change.
        /// </summary>
        private int _idFormaPagamento;
        
        /// <summary>
        /// There are no comments for Property descricao in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return this._descricao;
            }
            // Unlike the key setter, this one has no equality check. Assigning the same text again
            // still raises both notifications and, on a tracked entity, reports the column as
            // changed.
            set {
                this.ReportPropertyChanging("descricao");
                // The false argument declares the column non-nullable. A null value throws
                // ConstraintException and the field keeps its previous text. Any non-null string,
                // empty included, is stored as given; length is not checked here.
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        /// <summary>
        /// Null only on an instance created with new and never assigned. Any successful write
        /// through the setter leaves a non-null string here.
        /// </summary>
        private string _descricao;
        
        /// <summary>
        /// There are no comments for Property ativo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                // A boolean column has no null state here. A new instance starts false until the
                // factory or a setter assigns it, so reading false cannot tell a deliberate false
                // from a value nobody set.
                this.ReportPropertyChanging("ativo");
                this._ativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ativo");
            }
        }
        private bool _ativo;
        
        /// <summary>
        /// There are no comments for Property descricaoPagECF in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoPagECF {
            get {
                return this._descricaoPagECF;
            }
            set {
                this.ReportPropertyChanging("descricaoPagECF");
                // Passing true lets null through, so the entity and its column accept a missing
                // value. The metadata class marks this same member Required, so annotation-based
                // validation still rejects null or empty text with its own message.
                this._descricaoPagECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoPagECF");
            }
        }
        /// <summary>
        /// Null on every instance from CreateFormaPagamento, because the factory takes no parameter
        /// for it. An entity built that way fails the Required rule until a text is assigned.
        /// </summary>
        private string _descricaoPagECF;
        
        /// <summary>
        /// There are no comments for Property idConfigTef in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idConfigTef {
            get {
                return this._idConfigTef;
            }
            set {
                this.ReportPropertyChanging("idConfigTef");
                // A Nullable<int> passes through SetValidValue unchanged. Null is a value of its
                // own and is stored as such, separate from 0.
                this._idConfigTef = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idConfigTef");
            }
        }
        /// <summary>
        /// Holds only the scalar column. The ConfigTef navigation property reads the
        /// RelationshipManager, not this field, so the two are read through different paths.
        /// </summary>
        private Nullable<int> _idConfigTef;
        
        /// <summary>
        /// There are no comments for Property permite_parcelamento in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool permite_parcelamento {
            get {
                return this._permite_parcelamento;
            }
            set {
                // Nothing in this class ties this flag to maxParcelamento, usaParcelaMinima or the
                // numbered parcIni and parcFim columns. Each is stored independently, and any rule
                // linking them is up to calling code.
                this.ReportPropertyChanging("permite_parcelamento");
                this._permite_parcelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("permite_parcelamento");
            }
        }
        private bool _permite_parcelamento;
        
        /// <summary>
        /// There are no comments for Property usaParcelaMinima in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool usaParcelaMinima {
            get {
                return this._usaParcelaMinima;
            }
            set {
                // Changing this flag neither requires nor clears valorParcelaMinima. The amount
                // keeps whatever was last assigned, whichever way the flag is set.
                this.ReportPropertyChanging("usaParcelaMinima");
                this._usaParcelaMinima = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("usaParcelaMinima");
            }
        }
        private bool _usaParcelaMinima;
        
        /// <summary>
        /// There are no comments for Property maxParcelamento in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte maxParcelamento {
            get {
                return this._maxParcelamento;
            }
            set {
                // The byte type itself limits the column to 0..255. SetValidValue adds no further
                // bound, so 0 is accepted like any other value.
                this.ReportPropertyChanging("maxParcelamento");
                this._maxParcelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("maxParcelamento");
            }
        }
        private byte _maxParcelamento;
        
        /// <summary>
        /// There are no comments for Property valorParcelaMinima in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorParcelaMinima {
            get {
                return this._valorParcelaMinima;
            }
            set {
                this.ReportPropertyChanging("valorParcelaMinima");
                // A decimal with no range check: zero or a negative amount is stored as given.
                this._valorParcelaMinima = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorParcelaMinima");
            }
        }
        private decimal _valorParcelaMinima;
        
        /// <summary>
        /// There are no comments for Property paramTef1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string paramTef1 {
            get {
                return this._paramTef1;
            }
            set {
                this.ReportPropertyChanging("paramTef1");
                // The true argument lets null through. Non-null content is stored without any
                // length or format check.
                this._paramTef1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("paramTef1");
            }
        }
        private string _paramTef1;
        
        /// <summary>
        /// There are no comments for Property paramTef2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string paramTef2 {
            get {
                return this._paramTef2;
            }
            set {
                this.ReportPropertyChanging("paramTef2");
                // Follows the same rules as paramTef1. The two are separate columns, and no setter
                // keeps them consistent with each other or with idConfigTef.
                this._paramTef2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("paramTef2");
            }
        }
        private string _paramTef2;
        
        /// <summary>
        /// There are no comments for Property dinheiro in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool dinheiro {
            get {
                return this._dinheiro;
            }
            set {
                this.ReportPropertyChanging("dinheiro");
                // Stored as an independent flag. No setter clears cartao, cheque or the other kind
                // flags when this one is set, so several may be true at once.
                this._dinheiro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dinheiro");
            }
        }
        private bool _dinheiro;
        
        /// <summary>
        /// There are no comments for Property idGrupoFormaPagamento in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idGrupoFormaPagamento {
            get {
                return this._idGrupoFormaPagamento;
            }
            set {
                this.ReportPropertyChanging("idGrupoFormaPagamento");
                // Nullable, unlike idTipoContaCliente, so a row can carry no group at all. The
                // factory leaves it null, and the GrupoFormaPagamento navigation is read through
                // the RelationshipManager rather than from this field.
                this._idGrupoFormaPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idGrupoFormaPagamento");
            }
        }
        /// <summary>
        /// Null until assigned on any instance from the factory or from new.
        /// </summary>
        private Nullable<int> _idGrupoFormaPagamento;
        
        /// <summary>
        /// There are no comments for Property idTipoContaCliente in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoContaCliente {
            get {
                return this._idTipoContaCliente;
            }
            set {
                this.ReportPropertyChanging("idTipoContaCliente");
                // Non-nullable int. An instance created with new holds 0 until something assigns
                // it, and that 0 is a real value here, not an absence.
                this._idTipoContaCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoContaCliente");
            }
        }
        /// <summary>
        /// Filled by the factory from its idTipoContaCliente argument. Afterwards it changes only
        /// through the setter above.
        /// </summary>
        private int _idTipoContaCliente;
        
        /// <summary>
        /// There are no comments for Property taxaAdm in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal taxaAdm {
            get {
                return this._taxaAdm;
            }
            set {
                this.ReportPropertyChanging("taxaAdm");
                // Non-nullable decimal with no bounds check. It is stored apart from the nullable
                // taxaAdmParc1..5, and this class never substitutes one for the other when either
                // is read.
                this._taxaAdm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("taxaAdm");
            }
        }
        private decimal _taxaAdm;
        
        /// <summary>
        /// There are no comments for Property capturaData in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool capturaData {
            get {
                return this._capturaData;
            }
            set {
                // capturaData, creditoDevolucao, creditoVenda, gerarCupomFiscal and
                // creditarOutraOS each follow the same unguarded pattern. Every write raises both
                // notifications, and a new instance starts false.
                this.ReportPropertyChanging("capturaData");
                this._capturaData = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("capturaData");
            }
        }
        private bool _capturaData;
        
        /// <summary>
        /// There are no comments for Property creditoDevolucao in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditoDevolucao {
            get {
                return this._creditoDevolucao;
            }
            set {
                // Stored independently of creditoVenda. Both flags may be true or false together,
                // because no setter in this class reads the other.
                this.ReportPropertyChanging("creditoDevolucao");
                this._creditoDevolucao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("creditoDevolucao");
            }
        }
        private bool _creditoDevolucao;
        
        /// <summary>
        /// There are no comments for Property creditoVenda in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditoVenda {
            get {
                return this._creditoVenda;
            }
            set {
                // Same unguarded flag pattern. Assigning the current value is still reported as a
                // change on a tracked entity.
                this.ReportPropertyChanging("creditoVenda");
                this._creditoVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("creditoVenda");
            }
        }
        private bool _creditoVenda;
        
        /// <summary>
        /// There are no comments for Property gerarCupomFiscal in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool gerarCupomFiscal {
            get {
                return this._gerarCupomFiscal;
            }
            set {
                // A plain flag that the factory requires. Nothing in this class reacts to it when
                // it is set.
                this.ReportPropertyChanging("gerarCupomFiscal");
                this._gerarCupomFiscal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gerarCupomFiscal");
            }
        }
        private bool _gerarCupomFiscal;
        
        /// <summary>
        /// There are no comments for Property creditarOutraOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditarOutraOS {
            get {
                return this._creditarOutraOS;
            }
            set {
                // Kept separately from apenasCalcularOutraOS. No setter keeps the two flags
                // consistent, so any combination can be stored.
                this.ReportPropertyChanging("creditarOutraOS");
                this._creditarOutraOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("creditarOutraOS");
            }
        }
        private bool _creditarOutraOS;
        
        /// <summary>
        /// There are no comments for Property idFormaPagamentoNFCe in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idFormaPagamentoNFCe {
            get {
                return this._idFormaPagamentoNFCe;
            }
            set {
                // A nullable scalar column. The related FormaPagamentoNFCe object is reached
                // through its own navigation property, which reads the RelationshipManager rather
                // than this field.
                this.ReportPropertyChanging("idFormaPagamentoNFCe");
                this._idFormaPagamentoNFCe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idFormaPagamentoNFCe");
            }
        }
        private Nullable<int> _idFormaPagamentoNFCe;
        
        /// <summary>
        /// There are no comments for Property idBandeiraNFCe in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idBandeiraNFCe {
            get {
                return this._idBandeiraNFCe;
            }
            set {
                // Same relationship between the scalar and its navigation as idFormaPagamentoNFCe,
                // here for BandeiraNFCe. Null means no value is stored.
                this.ReportPropertyChanging("idBandeiraNFCe");
                this._idBandeiraNFCe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idBandeiraNFCe");
            }
        }
        private Nullable<int> _idBandeiraNFCe;
        
        /// <summary>
        /// There are no comments for Property parcIni1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcIni1 {
            get {
                return this._parcIni1;
            }
            set {
                this.ReportPropertyChanging("parcIni1");
                // parcIni1 is the first of five numbered sets, parcIniN, parcFimN and
                // taxaAdmParcN, stored as fifteen independent nullable columns. No pairing,
                // ordering or overlap check exists here. A set whose start is above its end, or a
                // start with no end, is stored exactly as given.
                this._parcIni1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcIni1");
            }
        }
        private Nullable<int> _parcIni1;
        
        /// <summary>
        /// There are no comments for Property parcIni2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcIni2 {
            get {
                return this._parcIni2;
            }
            set {
                this.ReportPropertyChanging("parcIni2");
                // Same pattern as parcIni1. The numeric suffix is the only thing that links this
                // column to parcFim2 and taxaAdmParc2.
                this._parcIni2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcIni2");
            }
        }
        private Nullable<int> _parcIni2;
        
        /// <summary>
        /// There are no comments for Property parcIni3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcIni3 {
            get {
                return this._parcIni3;
            }
            set {
                this.ReportPropertyChanging("parcIni3");
                // The third start column. Leaving it null while parcFim3 has a value is accepted.
                this._parcIni3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcIni3");
            }
        }
        private Nullable<int> _parcIni3;
        
        /// <summary>
        /// There are no comments for Property parcIni4 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcIni4 {
            get {
                return this._parcIni4;
            }
            set {
                this.ReportPropertyChanging("parcIni4");
                // The fourth start column, nullable. No setter reads the third or the fifth set.
                this._parcIni4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcIni4");
            }
        }
        private Nullable<int> _parcIni4;
        
        /// <summary>
        /// There are no comments for Property parcIni5 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcIni5 {
            get {
                return this._parcIni5;
            }
            set {
                this.ReportPropertyChanging("parcIni5");
                // The fifth and last start column. The class defines no sixth set, so callers
                // needing more sets have no column to store them in.
                this._parcIni5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcIni5");
            }
        }
        private Nullable<int> _parcIni5;
        
        /// <summary>
        /// There are no comments for Property parcFim1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcFim1 {
            get {
                return this._parcFim1;
            }
            set {
                this.ReportPropertyChanging("parcFim1");
                // Nullable: null and 0 are distinct here. Code reading these sets has to handle a
                // missing end separately from an end equal to 0.
                this._parcFim1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcFim1");
            }
        }
        private Nullable<int> _parcFim1;
        
        /// <summary>
        /// There are no comments for Property parcFim2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcFim2 {
            get {
                return this._parcFim2;
            }
            set {
                this.ReportPropertyChanging("parcFim2");
                // The end column of the second set. It is written without comparing it to
                // parcIni2.
                this._parcFim2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcFim2");
            }
        }
        private Nullable<int> _parcFim2;
        
        /// <summary>
        /// There are no comments for Property parcFim3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcFim3 {
            get {
                return this._parcFim3;
            }
            set {
                this.ReportPropertyChanging("parcFim3");
                // The end column of the third set. Like the others, it is independent of every
                // other column.
                this._parcFim3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcFim3");
            }
        }
        private Nullable<int> _parcFim3;
        
        /// <summary>
        /// There are no comments for Property parcFim4 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcFim4 {
            get {
                return this._parcFim4;
            }
            set {
                this.ReportPropertyChanging("parcFim4");
                // The end column of the fourth set, nullable and unchecked.
                this._parcFim4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcFim4");
            }
        }
        private Nullable<int> _parcFim4;
        
        /// <summary>
        /// There are no comments for Property parcFim5 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcFim5 {
            get {
                return this._parcFim5;
            }
            set {
                this.ReportPropertyChanging("parcFim5");
                // The end column of the fifth set. It is left null by CreateFormaPagamento, like
                // all fifteen numbered columns.
                this._parcFim5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcFim5");
            }
        }
        private Nullable<int> _parcFim5;
        
        /// <summary>
        /// There are no comments for Property taxaAdmParc1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> taxaAdmParc1 {
            get {
                return this._taxaAdmParc1;
            }
            set {
                this.ReportPropertyChanging("taxaAdmParc1");
                // A Nullable<decimal> separate from the non-nullable taxaAdm. A null here stays
                // null when read; no default rate is filled in.
                this._taxaAdmParc1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("taxaAdmParc1");
            }
        }
        private Nullable<decimal> _taxaAdmParc1;
        
        /// <summary>
        /// There are no comments for Property taxaAdmParc2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> taxaAdmParc2 {
            get {
                return this._taxaAdmParc2;
            }
            set {
                this.ReportPropertyChanging("taxaAdmParc2");
                // The rate for the second set. Any decimal, negative included, is accepted.
                this._taxaAdmParc2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("taxaAdmParc2");
            }
        }
        private Nullable<decimal> _taxaAdmParc2;
        
        /// <summary>
        /// There are no comments for Property taxaAdmParc3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> taxaAdmParc3 {
            get {
                return this._taxaAdmParc3;
            }
            set {
                this.ReportPropertyChanging("taxaAdmParc3");
                // The rate for the third set. It is stored without checking that parcIni3 or
                // parcFim3 have values.
                this._taxaAdmParc3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("taxaAdmParc3");
            }
        }
        private Nullable<decimal> _taxaAdmParc3;
        
        /// <summary>
        /// There are no comments for Property taxaAdmParc4 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> taxaAdmParc4 {
            get {
                return this._taxaAdmParc4;
            }
            set {
                this.ReportPropertyChanging("taxaAdmParc4");
                // The rate for the fourth set, following the same nullable pattern.
                this._taxaAdmParc4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("taxaAdmParc4");
            }
        }
        private Nullable<decimal> _taxaAdmParc4;
        
        /// <summary>
        /// There are no comments for Property taxaAdmParc5 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> taxaAdmParc5 {
            get {
                return this._taxaAdmParc5;
            }
            set {
                this.ReportPropertyChanging("taxaAdmParc5");
                // The rate for the fifth set. This is the last of the fifteen numbered columns.
                this._taxaAdmParc5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("taxaAdmParc5");
            }
        }
        private Nullable<decimal> _taxaAdmParc5;
        
        /// <summary>
        /// There are no comments for Property cartao in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool cartao {
            get {
                return this._cartao;
            }
            set {
                this.ReportPropertyChanging("cartao");
                // cartao, boleto, debito, creditoAVista, cheque, bol and dinheiro are independent
                // flags. No setter clears the others, so several may be true at once or all may be
                // false, and code that needs a single kind must decide among them itself.
                this._cartao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cartao");
            }
        }
        private bool _cartao;
        
        /// <summary>
        /// There are no comments for Property boleto in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool boleto {
            get {
                return this._boleto;
            }
            set {
                this.ReportPropertyChanging("boleto");
                // Another independent kind flag. Setting it true leaves cartao and the rest
                // unchanged.
                this._boleto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("boleto");
            }
        }
        private bool _boleto;
        
        /// <summary>
        /// There are no comments for Property debito in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool debito {
            get {
                return this._debito;
            }
            set {
                this.ReportPropertyChanging("debito");
                // Stored without reference to creditoAVista or cartao. Any combination of the
                // three is accepted.
                this._debito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("debito");
            }
        }
        private bool _debito;
        
        /// <summary>
        /// There are no comments for Property creditoAVista in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditoAVista {
            get {
                return this._creditoAVista;
            }
            set {
                this.ReportPropertyChanging("creditoAVista");
                // Same unguarded flag pattern. A new instance starts false until the factory
                // assigns its argument.
                this._creditoAVista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("creditoAVista");
            }
        }
        private bool _creditoAVista;
        
        /// <summary>
        /// There are no comments for Property cheque in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool cheque {
            get {
                return this._cheque;
            }
            set {
                this.ReportPropertyChanging("cheque");
                // Independent of boleto and the other kind flags. It follows the usual notify,
                // write, notify order.
                this._cheque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cheque");
            }
        }
        private bool _cheque;
        
        /// <summary>
        /// There are no comments for Property bol in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool bol {
            get {
                return this._bol;
            }
            set {
                this.ReportPropertyChanging("bol");
                // The name is used as it stands. Like the other kind flags it is a required
                // boolean that the factory sets and no setter validates.
                this._bol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bol");
            }
        }
        private bool _bol;
        
        /// <summary>
        /// There are no comments for Property diasCiclo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int diasCiclo {
            get {
                return this._diasCiclo;
            }
            set {
                this.ReportPropertyChanging("diasCiclo");
                // An int with no range check. Zero and negative values are stored as given.
                this._diasCiclo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("diasCiclo");
            }
        }
        private int _diasCiclo;
        
        /// <summary>
        /// There are no comments for Property percentualDesconto in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal percentualDesconto {
            get {
                return this._percentualDesconto;
            }
            set {
                this.ReportPropertyChanging("percentualDesconto");
                // A non-nullable decimal stored as given. It sits beside the nullable
                // descontoMaximo, and neither setter compares the two values.
                this._percentualDesconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("percentualDesconto");
            }
        }
        private decimal _percentualDesconto;
        
        /// <summary>
        /// There are no comments for Property viasImpressao in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> viasImpressao {
            get {
                return this._viasImpressao;
            }
            set {
                this.ReportPropertyChanging("viasImpressao");
                // Nullable int left null by the factory. A freshly built instance has no value
                // here until one is assigned, and 0 would be a different, explicit value.
                this._viasImpressao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("viasImpressao");
            }
        }
        private Nullable<int> _viasImpressao;
        
        /// <summary>
        /// There are no comments for Property debCreditoPessoa in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool debCreditoPessoa {
            get {
                return this._debCreditoPessoa;
            }
            set {
                this.ReportPropertyChanging("debCreditoPessoa");
                // A plain required flag. Like the others, it is reported to the tracker on every
                // assignment, even one that repeats the current value.
                this._debCreditoPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("debCreditoPessoa");
            }
        }
        private bool _debCreditoPessoa;
        
        /// <summary>
        /// There are no comments for Property apenasCalcularOutraOS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool apenasCalcularOutraOS {
            get {
                return this._apenasCalcularOutraOS;
            }
            set {
                this.ReportPropertyChanging("apenasCalcularOutraOS");
                // Stored apart from creditarOutraOS. Setting this flag changes nothing else on the
                // entity.
                this._apenasCalcularOutraOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("apenasCalcularOutraOS");
            }
        }
        private bool _apenasCalcularOutraOS;
        
        /// <summary>
        /// There are no comments for Property descontoMaximo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> descontoMaximo {
            get {
                return this._descontoMaximo;
            }
            set {
                this.ReportPropertyChanging("descontoMaximo");
                // Nullable<decimal>: null means no value, which differs from 0. Callers comparing
                // a discount against it must handle null first.
                this._descontoMaximo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("descontoMaximo");
            }
        }
        private Nullable<decimal> _descontoMaximo;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related object out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization, where IsReference on the class
        /// handles the back-references. The association and role strings must match the model
        /// exactly, or the RelationshipManager lookup fails at run time.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_ConfigTef", "ConfigTef")]
        public ConfigTef ConfigTef {
            get {
                // Returns the reference's Value. It is null when no ConfigTef is linked, or when
                // the link has not been loaded, for example through Include in the query or
                // ConfigTefReference.Load().
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_FormaPagamento_ConfigTef", "ConfigTef").Value;
            }
            // Assigning Value changes the relationship through the manager. Assigning null removes
            // the link; it does not leave the old one in place.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_FormaPagamento_ConfigTef", "ConfigTef").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ConfigTef in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ConfigTef> ConfigTefReference {
            // Exposes the EntityReference itself, with Load, IsLoaded and EntityKey, for code that
            // works with the link without touching the object. Browsable(false) hides it from
            // designer property grids.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_FormaPagamento_ConfigTef", "ConfigTef");
            }
            set {
                // A null assignment is ignored, so the existing reference stays. A non-null one
                // goes to InitializeRelatedReference, which installs that EntityReference as this
                // end of the association; this is the path a data-contract deserializer takes when
                // it sets the property.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ConfigTef>("DadosModel.FK_FormaPagamento_ConfigTef", "ConfigTef", value);
                }
            }
        }

        /// <summary>
        /// A navigation to the group, on association FK_FormaPagamento_GrupoFormaPagamento. It
        /// follows the same serialization rules as ConfigTef: it is left out of XML and SOAP output
        /// and kept in data-contract output.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_GrupoFormaPagamento", "GrupoFormaPagamento")]
        public GrupoFormaPagamento GrupoFormaPagamento {
            get {
                // Null when idGrupoFormaPagamento has no matching related object linked, or when
                // the related group has not been loaded into this instance's graph.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<GrupoFormaPagamento>("DadosModel.FK_FormaPagamento_GrupoFormaPagamento", "GrupoFormaPagamento").Value;
            }
            // Setting a group, or null, goes through the reference's Value. This replaces or
            // removes the link in the RelationshipManager.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<GrupoFormaPagamento>("DadosModel.FK_FormaPagamento_GrupoFormaPagamento", "GrupoFormaPagamento").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for GrupoFormaPagamento in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GrupoFormaPagamento> GrupoFormaPagamentoReference {
            // Returns the underlying reference, so callers can check IsLoaded before calling Load
            // and avoid a second query.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<GrupoFormaPagamento>("DadosModel.FK_FormaPagamento_GrupoFormaPagamento", "GrupoFormaPagamento");
            }
            set {
                // Ignores null to keep the current reference. Otherwise it hands the supplied
                // EntityReference to the manager as this relationship's end.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<GrupoFormaPagamento>("DadosModel.FK_FormaPagamento_GrupoFormaPagamento", "GrupoFormaPagamento", value);
                }
            }
        }

        /// <summary>
        /// A navigation to TipoContaCliente. Unlike the group, the matching scalar
        /// idTipoContaCliente is non-nullable, so every stored row has a value for this link.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_TipoContaCliente", "TipoContaCliente")]
        public TipoContaCliente TipoContaCliente {
            get {
                // Even though the scalar is always set, the object here is null until it is loaded
                // or assigned. A non-zero idTipoContaCliente does not by itself make this property
                // return anything.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_FormaPagamento_TipoContaCliente", "TipoContaCliente").Value;
            }
            // Assigning through Value updates the relationship. Assigning null removes it, even
            // though the column behind this link is non-nullable.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_FormaPagamento_TipoContaCliente", "TipoContaCliente").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for TipoContaCliente in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoContaCliente> TipoContaClienteReference {
            get {
                // The EntityReference for TipoContaCliente. Its EntityKey lets code see the linked
                // key without loading the related row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_FormaPagamento_TipoContaCliente", "TipoContaCliente");
            }
            set {
                // Null is skipped. A non-null reference is installed through
                // InitializeRelatedReference under the same association and role names as the
                // getter.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TipoContaCliente>("DadosModel.FK_FormaPagamento_TipoContaCliente", "TipoContaCliente", value);
                }
            }
        }

        /// <summary>
        /// The many side of FK_MaloteValoresInformados_FormaPagamento: each row in this collection
        /// refers to this payment method.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_FormaPagamento", "MaloteValoresInformados")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MaloteValoresInformados> MaloteValoresInformados {
            get {
                // GetRelatedCollection returns the collection the manager keeps for this
                // association, so the getter does not return null. The collection stays empty
                // until its rows are loaded or added.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_FormaPagamento", "MaloteValoresInformados");
            }
            set {
                // Null is ignored. A non-null collection is handed to InitializeRelatedCollection
                // as this end, which is how a deserializer installs the collection it built.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_FormaPagamento", "MaloteValoresInformados", value);
                }
            }
        }

        /// <summary>
        /// Lists the MovimentoContaPessoa rows linked through their own foreign key to this payment
        /// method. This end is also serialized only through the data contract.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_FormaPagamento", "MovimentoContaPessoa")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                // The same collection object backs every read. Adding an item here sets that
                // item's side of the relationship in the manager.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_FormaPagamento", "MovimentoContaPessoa");
            }
            set {
                // Null is skipped, so assigning null does not clear the collection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_FormaPagamento", "MovimentoContaPessoa", value);
                }
            }
        }

        /// <summary>
        /// PontoVenda rows that point to this payment method. The collection is read and written
        /// only through the RelationshipManager.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_FormaPagamento", "PontoVenda")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PontoVenda> PontoVenda {
            get {
                // Empty, not null, when nothing is loaded. An empty collection therefore does not
                // prove that no related rows exist in the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_FormaPagamento", "PontoVenda");
            }
            set {
                // Non-null values are installed as this association's collection. Null leaves the
                // current one untouched.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_FormaPagamento", "PontoVenda", value);
                }
            }
        }

        /// <summary>
        /// MaloteMovimentos linked by FK_MaloteMovimentos_FormaPagamento. It is distinct from
        /// MaloteValoresInformados, which uses its own association.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_FormaPagamento", "MaloteMovimentos")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // Returns the tracked collection for this association. Load() on it fetches the
                // related rows when they have not been fetched already.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_FormaPagamento", "MaloteMovimentos");
            }
            set {
                // Only non-null collections are passed to InitializeRelatedCollection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_FormaPagamento", "MaloteMovimentos", value);
                }
            }
        }

        /// <summary>
        /// FormasPagamentoOrdemServico rows referring to this payment method. Association and role
        /// strings must stay identical in the getter and the setter.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormasPagamentoOrdemServico_FormaPagamento", "FormasPagamentoOrdemServico")]
        public global::System.Data.Objects.DataClasses.EntityCollection<FormasPagamentoOrdemServico> FormasPagamentoOrdemServico {
            get {
                // Always returns the collection for FK_FormasPagamentoOrdemServico_FormaPagamento.
                // It stays empty until it is loaded or filled.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FormasPagamentoOrdemServico>("DadosModel.FK_FormasPagamentoOrdemServico_FormaPagamento", "FormasPagamentoOrdemServico");
            }
            set {
                // Null is ignored. Otherwise the given collection becomes this end.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FormasPagamentoOrdemServico>("DadosModel.FK_FormasPagamentoOrdemServico_FormaPagamento", "FormasPagamentoOrdemServico", value);
                }
            }
        }

        /// <summary>
        /// PagamentoExcursao rows linked to this payment method.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoExcursao_FormaPagamento", "PagamentoExcursao")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentoExcursao> PagamentoExcursao {
            get {
                // The collection is kept by the RelationshipManager, not by a field of this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PagamentoExcursao>("DadosModel.FK_PagamentoExcursao_FormaPagamento", "PagamentoExcursao");
            }
            set {
                // Null is ignored, matching every other collection setter in the class.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PagamentoExcursao>("DadosModel.FK_PagamentoExcursao_FormaPagamento", "PagamentoExcursao", value);
                }
            }
        }

        /// <summary>
        /// PagamentosCupomFiscal rows that reference this payment method.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_FormaPagamento", "PagamentosCupomFiscal")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal {
            get {
                // Returns the manager's collection for this association. Iterating it does not
                // query the database unless the context loads it lazily.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_FormaPagamento", "PagamentosCupomFiscal");
            }
            set {
                // A non-null collection replaces this end through InitializeRelatedCollection.
                // Null is dropped.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_FormaPagamento", "PagamentosCupomFiscal", value);
                }
            }
        }

        /// <summary>
        /// DAV rows linked by FK_DAV_FormaPagamento. The property name DAV is used as it stands.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_FormaPagamento", "DAV")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DAV> DAV {
            get {
                // Empty until loaded. The same instance is returned on each read.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_FormaPagamento", "DAV");
            }
            set {
                // Null is skipped.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_FormaPagamento", "DAV", value);
                }
            }
        }

        /// <summary>
        /// A navigation to FormaPagamentoNFCe, paired with the nullable idFormaPagamentoNFCe
        /// column. Like the other references, it is left out of XML and SOAP output.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamentoNFCe")]
        public FormaPagamentoNFCe FormaPagamentoNFCe {
            get {
                // Null when no related object is linked or loaded. A non-null idFormaPagamentoNFCe
                // alone does not populate it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamentoNFCe").Value;
            }
            // Assigning through Value sets or clears the link in the manager.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamentoNFCe").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for FormaPagamentoNFCe in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FormaPagamentoNFCe> FormaPagamentoNFCeReference {
            get {
                // The EntityReference for FormaPagamentoNFCe, useful for Load or for reading
                // EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamentoNFCe");
            }
            set {
                // Null is ignored. Non-null values are installed as this end.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FormaPagamentoNFCe>("DadosModel.FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamentoNFCe", value);
                }
            }
        }

        /// <summary>
        /// The first of two PreVendas collections. This one covers only rows linked through
        /// FK_PreVendas_FormaPagamento; PreVendas1 covers the second association between the same
        /// two types.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_FormaPagamento", "PreVendas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PreVendas> PreVendas {
            get {
                // Returns only PreVendas linked through the first association. A row that refers
                // here only through the second association does not appear in this collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_FormaPagamento", "PreVendas");
            }
            set {
                // Null is ignored; non-null collections are installed for
                // FK_PreVendas_FormaPagamento only.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_FormaPagamento", "PreVendas", value);
                }
            }
        }

        /// <summary>
        /// A navigation to BandeiraNFCe, paired with the nullable idBandeiraNFCe column.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_BandeiraNFCe", "BandeiraNFCe")]
        public BandeiraNFCe BandeiraNFCe {
            get {
                // Null when unlinked or not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BandeiraNFCe>("DadosModel.FK_FormaPagamento_BandeiraNFCe", "BandeiraNFCe").Value;
            }
            // Assigning null removes the BandeiraNFCe link; any other value replaces it.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BandeiraNFCe>("DadosModel.FK_FormaPagamento_BandeiraNFCe", "BandeiraNFCe").Value = value;
            }
        }
        
        /// <summary>
        /// There are no comments for BandeiraNFCe in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BandeiraNFCe> BandeiraNFCeReference {
            get {
                // Exposes the EntityReference for BandeiraNFCe. It is hidden from designers by
                // Browsable(false).
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BandeiraNFCe>("DadosModel.FK_FormaPagamento_BandeiraNFCe", "BandeiraNFCe");
            }
            set {
                // Only non-null references are passed on to InitializeRelatedReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BandeiraNFCe>("DadosModel.FK_FormaPagamento_BandeiraNFCe", "BandeiraNFCe", value);
                }
            }
        }

        /// <summary>
        /// PagamentosAdm rows that reference this payment method.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosAdm_FormaPagamento", "PagamentosAdm")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentosAdm> PagamentosAdm {
            get {
                // The collection for FK_PagamentosAdm_FormaPagamento. It is empty, never null,
                // until it is filled.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PagamentosAdm>("DadosModel.FK_PagamentosAdm_FormaPagamento", "PagamentosAdm");
            }
            set {
                // Null is ignored.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PagamentosAdm>("DadosModel.FK_PagamentosAdm_FormaPagamento", "PagamentosAdm", value);
                }
            }
        }

        /// <summary>
        /// OrdemServico rows linked directly to this payment method. This is separate from
        /// FormasPagamentoOrdemServico, which is another association.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_FormaPagamento", "OrdemServico")]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrdemServico> OrdemServico {
            get {
                // Returns the manager's collection for FK_OrdemServico_FormaPagamento.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_FormaPagamento", "OrdemServico");
            }
            set {
                // Null is skipped; non-null collections become this end.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_FormaPagamento", "OrdemServico", value);
                }
            }
        }

        /// <summary>
        /// OrdemServicoGenerica rows linked to this payment method by their own association.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_FormaPagamento", "OrdemServicoGenerica")]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                // Empty until it is loaded or added to.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_FormaPagamento", "OrdemServicoGenerica");
            }
            set {
                // Null is ignored.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_FormaPagamento", "OrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// The second PreVendas collection, over FK_PreVendas_FormaPagamento1. PreVendas has two
        /// separate associations to FormaPagamento. A row that uses this payment method through
        /// both links appears in both PreVendas and PreVendas1.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_FormaPagamento1", "PreVendas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PreVendas> PreVendas1 {
            get {
                // Uses association FK_PreVendas_FormaPagamento1. Copying code from PreVendas
                // without changing this name would merge the two collections.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_FormaPagamento1", "PreVendas");
            }
            set {
                // Null is skipped; otherwise the collection is installed under the second
                // association.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_FormaPagamento1", "PreVendas", value);
                }
            }
        }
        /// <summary>
        /// This is the class MetadataType points to. The metadata providers match its properties to
        /// the entity's by name and apply their attributes to the entity; the property types
        /// declared here hold no data. A property renamed here without renaming the entity member
        /// loses its attributes.
        /// </summary>
        internal sealed class FormaPagamentoMetadata {

            /// <summary>
            /// The private constructor prevents instances. The class is only read through
            /// reflection for its attributes.
            /// </summary>
            private FormaPagamentoMetadata() {
            }

            /// <summary>
            /// Required rejects null and, by default, empty strings. Validation therefore fails
            /// with this message even though the entity column and its setter accept null.
            /// </summary>
            [Required(ErrorMessage = "Informe a Descrição de Pagamento ECF")]
            public string descricaoPagECF { get; set; }

            /// <summary>
            /// Adds an empty-string rule on top of the setter's null check. The setter throws only
            /// for null, while Required also fails "", with this message.
            /// </summary>
            [Required(ErrorMessage = "Informe a Descrição")]
            public string descricao { get; set; }

            /// <summary>
            /// Include makes the RIA domain service send a loaded ConfigTef to the client together
            /// with this entity. Without it, the association is not serialized to the client.
            /// </summary>
            [Include]
            public ConfigTef ConfigTef { get; set; }

            /// <summary>
            /// Sends GrupoFormaPagamento along with the entity when the query has loaded it.
            /// </summary>
            [Include]
            public GrupoFormaPagamento GrupoFormaPagamento { get; set; }

            /// <summary>
            /// Sends TipoContaCliente along with the entity when it has been loaded.
            /// </summary>
            [Include]
            public TipoContaCliente TipoContaCliente { get; set; }

            /// <summary>
            /// Carries no attribute, so it adds no validation and no include rule for
            /// valorParcelaMinima.
            /// </summary>
            public decimal valorParcelaMinima { get; set; }
        }
    }
}
