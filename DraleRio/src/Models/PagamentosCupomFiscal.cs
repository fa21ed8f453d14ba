/*
 * Maps one PagamentosCupomFiscal entity of the DadosModel conceptual model onto an Entity
 * Framework EntityObject, with scalar values, relationship navigation and serialization metadata.
 * Private fields hold the scalar column values. Each public scalar property wraps its field
 * between ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext sees
 * every assignment. Related entities are never stored in fields: each navigation property asks the
 * RelationshipManager, on every access, for the reference or collection of a named association
 * such as FK_PagamentosCupomFiscal_CupomFiscalVenda. CreatePagamentosCupomFiscal builds an
 * instance through those same setters, and the nested metadata class, linked by
 * MetadataTypeAttribute, adds domain-service attributes to selected members by name.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Serializable allows formatter-based serialization of the whole object.
    /// DataContract(IsReference=true) makes DataContractSerializer write each instance once and
    /// refer back to it by id. A graph that reaches the same entity twice through the navigation
    /// properties therefore serializes as references instead of recursing.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="DadosModel", Name="PagamentosCupomFiscal")]
    [DataContract(IsReference=true)]
    [MetadataTypeAttribute(typeof(PagamentosCupomFiscal.PagamentosCupomFiscalMetadata))]
    public class PagamentosCupomFiscal : EntityObject {
        /// <summary>
        /// These fields are written only by the property setters in this class. An edit made
        /// through a setter is announced to the change tracker, and nothing else here writes them.
        /// </summary>
        private int _idPagamentosCupomFiscal;
        private int _idCupomFiscalVenda;
        /// <summary>
        /// Nullable fields such as this one back properties marked IsNullable=true in the model.
        /// They start as null, and CreatePagamentosCupomFiscal never assigns them, so they stay
        /// null until set.
        /// </summary>
        private Nullable<int> _GNF;
        /// <summary>
        /// The string fields start as null even though their properties are non-nullable in the
        /// model. The null check happens only in the setter, so a bare new PagamentosCupomFiscal()
        /// still reads null here until a value is assigned.
        /// </summary>
        private string _meioPagamento;
        private decimal _valorPago;
        private string _indicadorEstorno;
        private decimal _valorEstornado;
        private int _idFormaPagamento;
        private Nullable<int> _idTEFDial;
        private Nullable<int> _idSITEF;
        private int _parcelas;
        private Nullable<int> _idConfigTef;
        private Nullable<global::System.DateTime> _dataReferencia;
        private decimal _saqueCartao;
        /// <summary>
        /// The plain bool fields default to false. A property that CreatePagamentosCupomFiscal does
        /// not receive keeps false rather than null.
        /// </summary>
        private bool _creditoDevolucao;
        private decimal _descontoOperadora;
        private bool _creditoVenda;
        private bool _gerarCupomFiscal;
        private Nullable<int> _idTipoContaPessoa;
        private bool _creditarOutraOS;
        private Nullable<bool> _capturaData;
        private Nullable<bool> _permite_parcelamento;
        private Nullable<bool> _cartao;
        private Nullable<bool> _boleto;
        private Nullable<bool> _debito;
        private Nullable<bool> _creditoAVista;
        private Nullable<bool> _dinheiro;
        private Nullable<bool> _cheque;
        private Nullable<bool> _bol;
        private Nullable<decimal> _percentualDesconto;
        private Nullable<int> _viasImpressao;
        private bool _debCreditoPessoa;
        private bool _apenasCalcularOutraOS;
        private Nullable<decimal> _descontoMaximo;
        /// <summary>
        /// The maq fields are non-nullable, yet none of them is a factory parameter. A
        /// factory-built instance therefore carries false in each of them until a setter runs.
        /// </summary>
        private bool _maqCielo;
        private bool _maqOutra;
        private bool _maqRede;
        private bool _maqStone;
        private bool _maqSumup;

        /// <summary>
        /// Assigns through the public setters rather than the fields, so every value passes
        /// StructuralObject.SetValidValue and raises change notifications. A null meioPagamento or
        /// indicadorEstorno throws inside the setter, and no object is returned. Trace:
        /// CreatePagamentosCupomFiscal(0, 7, "X", 10m, "N", 0m, 3, 1, 0m, false, 0m, false, true,
        /// false, false, false) yields idCupomFiscalVenda 7, idFormaPagamento 3 and parcelas 1. It
        /// leaves GNF, idTEFDial, idSITEF, idConfigTef, dataReferencia and the nullable flags null,
        /// and every maq flag false.
        /// </summary>
        public static PagamentosCupomFiscal CreatePagamentosCupomFiscal(int idPagamentosCupomFiscal, int idCupomFiscalVenda, string meioPagamento, decimal valorPago, string indicadorEstorno, decimal valorEstornado, int idFormaPagamento, int parcelas, decimal saqueCartao, bool creditoDevolucao, decimal descontoOperadora, bool creditoVenda, bool gerarCupomFiscal, bool creditarOutraOS, bool debCreditoPessoa, bool apenasCalcularOutraOS) {
            // The instance starts detached, with no relationships. The navigation properties below
            // return nothing until the instance is attached or related entities are assigned.
            PagamentosCupomFiscal pagamentosCupomFiscal = new PagamentosCupomFiscal();
            pagamentosCupomFiscal.idPagamentosCupomFiscal = idPagamentosCupomFiscal;
            pagamentosCupomFiscal.idCupomFiscalVenda = idCupomFiscalVenda;
            pagamentosCupomFiscal.meioPagamento = meioPagamento;
            pagamentosCupomFiscal.valorPago = valorPago;
            pagamentosCupomFiscal.indicadorEstorno = indicadorEstorno;
            pagamentosCupomFiscal.valorEstornado = valorEstornado;
            pagamentosCupomFiscal.idFormaPagamento = idFormaPagamento;
            pagamentosCupomFiscal.parcelas = parcelas;
            pagamentosCupomFiscal.saqueCartao = saqueCartao;
            pagamentosCupomFiscal.creditoDevolucao = creditoDevolucao;
            pagamentosCupomFiscal.descontoOperadora = descontoOperadora;
            pagamentosCupomFiscal.creditoVenda = creditoVenda;
            pagamentosCupomFiscal.gerarCupomFiscal = gerarCupomFiscal;
            pagamentosCupomFiscal.creditarOutraOS = creditarOutraOS;
            pagamentosCupomFiscal.debCreditoPessoa = debCreditoPessoa;
            pagamentosCupomFiscal.apenasCalcularOutraOS = apenasCalcularOutraOS;
            return pagamentosCupomFiscal;
        }
        /// <summary>
        /// idPagamentosCupomFiscal is the entity's only EntityKeyProperty. ObjectContext identity
        /// for this entity rests on this value alone.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idPagamentosCupomFiscal {
            get {
                return _idPagamentosCupomFiscal;
            }
            set {
                // Only the key setter compares before notifying. Reassigning the current key
                // raises neither event, while every other scalar setter in this class reports a
                // change even when the new value equals the old one.
                if (_idPagamentosCupomFiscal != value) {
                    ReportPropertyChanging("idPagamentosCupomFiscal");
                    _idPagamentosCupomFiscal = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPagamentosCupomFiscal");
                }
            }
        }
        /// <summary>
        /// idCupomFiscalVenda carries the same link as the CupomFiscalVenda navigation property
        /// further down, as a plain int. This setter only updates the field and notifies; it makes
        /// no RelationshipManager call.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idCupomFiscalVenda {
            get {
                return _idCupomFiscalVenda;
            }
            set {
                ReportPropertyChanging("idCupomFiscalVenda");
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
            }
        }
        /// <summary>
        /// GNF can be null, so callers must handle a missing value. SetValidValue passes a nullable
        /// int through unchanged, null included.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> GNF {
            get {
                return _GNF;
            }
            set {
                ReportPropertyChanging("GNF");
                _GNF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GNF");
            }
        }
        /// <summary>
        /// SetValidValue(value, false) throws a ConstraintException when value is null.
        /// meioPagamento therefore never becomes null through this setter once an instance has been
        /// built by the factory.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string meioPagamento {
            get {
                return _meioPagamento;
            }
            set {
                ReportPropertyChanging("meioPagamento");
                _meioPagamento = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("meioPagamento");
            }
        }
        /// <summary>
        /// For decimals, SetValidValue returns its argument unchanged. No sign or range check
        /// happens here, so a negative or zero amount is stored exactly as given, and so is any
        /// amount in valorEstornado, saqueCartao or descontoOperadora.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal valorPago {
            get {
                return _valorPago;
            }
            set {
                ReportPropertyChanging("valorPago");
                _valorPago = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPago");
            }
        }
        /// <summary>
        /// indicadorEstorno follows the same null rule as meioPagamento. Only null is rejected, and
        /// the content of the string is not checked.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string indicadorEstorno {
            get {
                return _indicadorEstorno;
            }
            set {
                ReportPropertyChanging("indicadorEstorno");
                _indicadorEstorno = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("indicadorEstorno");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal valorEstornado {
            get {
                return _valorEstornado;
            }
            set {
                ReportPropertyChanging("valorEstornado");
                _valorEstornado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorEstornado");
            }
        }
        /// <summary>
        /// idFormaPagamento parallels the FormaPagamento navigation property below. Changing one
        /// here does not update the other in this class's code.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idFormaPagamento {
            get {
                return _idFormaPagamento;
            }
            set {
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
            }
        }
        /// <summary>
        /// idTEFDial, idSITEF and idConfigTef are nullable, unlike idCupomFiscalVenda and
        /// idFormaPagamento. These three links may be left unset, and the factory leaves them null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idTEFDial {
            get {
                return _idTEFDial;
            }
            set {
                ReportPropertyChanging("idTEFDial");
                _idTEFDial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTEFDial");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idSITEF {
            get {
                return _idSITEF;
            }
            set {
                ReportPropertyChanging("idSITEF");
                _idSITEF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSITEF");
            }
        }
        /// <summary>
        /// parcelas has no lower or upper bound. Zero or a negative count is stored as given,
        /// because SetValidValue on an int simply returns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int parcelas {
            get {
                return _parcelas;
            }
            set {
                ReportPropertyChanging("parcelas");
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idConfigTef {
            get {
                return _idConfigTef;
            }
            set {
                ReportPropertyChanging("idConfigTef");
                _idConfigTef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConfigTef");
            }
        }
        /// <summary>
        /// dataReferencia is a nullable DateTime passed through SetValidValue unchanged. Neither a
        /// time-zone kind nor a range is enforced here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataReferencia {
            get {
                return _dataReferencia;
            }
            set {
                ReportPropertyChanging("dataReferencia");
                _dataReferencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataReferencia");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal saqueCartao {
            get {
                return _saqueCartao;
            }
            set {
                ReportPropertyChanging("saqueCartao");
                _saqueCartao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saqueCartao");
            }
        }
        /// <summary>
        /// creditoDevolucao is a plain bool, not nullable, so it always reads true or false. The
        /// factory sets it explicitly.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool creditoDevolucao {
            get {
                return _creditoDevolucao;
            }
            set {
                ReportPropertyChanging("creditoDevolucao");
                _creditoDevolucao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoDevolucao");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal descontoOperadora {
            get {
                return _descontoOperadora;
            }
            set {
                ReportPropertyChanging("descontoOperadora");
                _descontoOperadora = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoOperadora");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool creditoVenda {
            get {
                return _creditoVenda;
            }
            set {
                ReportPropertyChanging("creditoVenda");
                _creditoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoVenda");
            }
        }
        /// <summary>
        /// gerarCupomFiscal is one of the required bool parameters of CreatePagamentosCupomFiscal.
        /// A factory-built instance always has it set deliberately rather than left at the default.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool gerarCupomFiscal {
            get {
                return _gerarCupomFiscal;
            }
            set {
                ReportPropertyChanging("gerarCupomFiscal");
                _gerarCupomFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarCupomFiscal");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idTipoContaPessoa {
            get {
                return _idTipoContaPessoa;
            }
            set {
                ReportPropertyChanging("idTipoContaPessoa");
                _idTipoContaPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContaPessoa");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool creditarOutraOS {
            get {
                return _creditarOutraOS;
            }
            set {
                ReportPropertyChanging("creditarOutraOS");
                _creditarOutraOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditarOutraOS");
            }
        }
        /// <summary>
        /// The nullable bool flags from capturaData through bol are three-state: null, false and
        /// true are distinct stored values. Code that tests them needs GetValueOrDefault or an
        /// explicit == true, since a plain if on a bool? does not compile.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> capturaData {
            get {
                return _capturaData;
            }
            set {
                ReportPropertyChanging("capturaData");
                _capturaData = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("capturaData");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> permite_parcelamento {
            get {
                return _permite_parcelamento;
            }
            set {
                ReportPropertyChanging("permite_parcelamento");
                _permite_parcelamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permite_parcelamento");
            }
        }
        /// <summary>
        /// cartao, like the other nullable flags, is not constrained against its siblings. Several
        /// of these flags can be true on the same row at once.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> cartao {
            get {
                return _cartao;
            }
            set {
                ReportPropertyChanging("cartao");
                _cartao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartao");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> boleto {
            get {
                return _boleto;
            }
            set {
                ReportPropertyChanging("boleto");
                _boleto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("boleto");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> debito {
            get {
                return _debito;
            }
            set {
                ReportPropertyChanging("debito");
                _debito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("debito");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> creditoAVista {
            get {
                return _creditoAVista;
            }
            set {
                ReportPropertyChanging("creditoAVista");
                _creditoAVista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoAVista");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> dinheiro {
            get {
                return _dinheiro;
            }
            set {
                ReportPropertyChanging("dinheiro");
                _dinheiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dinheiro");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> cheque {
            get {
                return _cheque;
            }
            set {
                ReportPropertyChanging("cheque");
                _cheque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cheque");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> bol {
            get {
                return _bol;
            }
            set {
                ReportPropertyChanging("bol");
                _bol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bol");
            }
        }
        /// <summary>
        /// percentualDesconto is stored exactly as assigned, with no range check. A null value is
        /// distinct from zero.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> percentualDesconto {
            get {
                return _percentualDesconto;
            }
            set {
                ReportPropertyChanging("percentualDesconto");
                _percentualDesconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("percentualDesconto");
            }
        }
        /// <summary>
        /// viasImpressao is nullable and unchecked. Zero, negative values and null are all stored
        /// as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> viasImpressao {
            get {
                return _viasImpressao;
            }
            set {
                ReportPropertyChanging("viasImpressao");
                _viasImpressao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasImpressao");
            }
        }
        /// <summary>
        /// debCreditoPessoa is a required factory parameter. It is non-nullable, so it is always a
        /// definite true or false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool debCreditoPessoa {
            get {
                return _debCreditoPessoa;
            }
            set {
                ReportPropertyChanging("debCreditoPessoa");
                _debCreditoPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("debCreditoPessoa");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool apenasCalcularOutraOS {
            get {
                return _apenasCalcularOutraOS;
            }
            set {
                ReportPropertyChanging("apenasCalcularOutraOS");
                _apenasCalcularOutraOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("apenasCalcularOutraOS");
            }
        }
        /// <summary>
        /// descontoMaximo is nullable, unlike descontoOperadora, which is a required decimal. Null
        /// and zero therefore differ here but cannot differ there.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> descontoMaximo {
            get {
                return _descontoMaximo;
            }
            set {
                ReportPropertyChanging("descontoMaximo");
                _descontoMaximo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMaximo");
            }
        }
        /// <summary>
        /// Each maq flag is an independent non-nullable bool. Nothing in this class stops more than
        /// one from being true on the same row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool maqCielo {
            get {
                return _maqCielo;
            }
            set {
                ReportPropertyChanging("maqCielo");
                _maqCielo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maqCielo");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool maqOutra {
            get {
                return _maqOutra;
            }
            set {
                ReportPropertyChanging("maqOutra");
                _maqOutra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maqOutra");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool maqRede {
            get {
                return _maqRede;
            }
            set {
                ReportPropertyChanging("maqRede");
                _maqRede = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maqRede");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool maqStone {
            get {
                return _maqStone;
            }
            set {
                ReportPropertyChanging("maqStone");
                _maqStone = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maqStone");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool maqSumup {
            get {
                return _maqSumup;
            }
            set {
                ReportPropertyChanging("maqSumup");
                _maqSumup = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maqSumup");
            }
        }

        /// <summary>
        /// No field caches this navigation; every read and write goes to the RelationshipManager
        /// reference for the named association. XmlIgnore and SoapIgnore keep XmlSerializer and
        /// SOAP output from following it, while DataMember keeps it in data-contract output.
        /// Assigning null sets the reference's Value to null, which removes the relationship.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_ConfigTef", "ConfigTef")]
        public ConfigTef ConfigTef {
            get {
                // The getter returns the reference's current Value, which is null when the
                // reference holds no entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_PagamentosCupomFiscal_ConfigTef", "ConfigTef").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_PagamentosCupomFiscal_ConfigTef", "ConfigTef").Value = value;
            }
        }
        /// <summary>
        /// ConfigTefReference exposes the EntityReference object itself, for example for Load or
        /// EntityKey access. Browsable(false) hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ConfigTef> ConfigTefReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ConfigTef>("DadosModel.FK_PagamentosCupomFiscal_ConfigTef", "ConfigTef");
            }
            set {
                // Only a non-null value reaches InitializeRelatedReference, so assigning null to
                // ConfigTefReference silently keeps the existing reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ConfigTef>("DadosModel.FK_PagamentosCupomFiscal_ConfigTef", "ConfigTef", value);
                }
            }
        }

        /// <summary>
        /// CupomFiscalVenda uses the same pattern as ConfigTef. Unlike ConfigTef, it has an
        /// IncludeAttribute counterpart in the metadata class below.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set {
                // Only a non-null value is passed on here as well; a null assignment is ignored.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_PagamentosCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }

        /// <summary>
        /// FormaPagamento resolves through FK_PagamentosCupomFiscal_FormaPagamento on every access.
        /// Its metadata counterpart carries IncludeAttribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosCupomFiscal_FormaPagamento", "FormaPagamento").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosCupomFiscal_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<FormaPagamento> FormaPagamentoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosCupomFiscal_FormaPagamento", "FormaPagamento");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_PagamentosCupomFiscal_FormaPagamento", "FormaPagamento", value);
                }
            }
        }

        /// <summary>
        /// MovimentoContaPessoa returns the live EntityCollection held by the RelationshipManager.
        /// Calling Add or Remove on it changes relationships of the
        /// FK_MovimentoContaPessoa_PagamentosCupomFiscal association, with this entity on the
        /// single side. An empty collection is returned rather than null when nothing is related.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_PagamentosCupomFiscal", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_PagamentosCupomFiscal", "MovimentoContaPessoa");
            }
            set {
                // Only a non-null collection is passed to InitializeRelatedCollection; assigning
                // null leaves the current collection untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_PagamentosCupomFiscal", "MovimentoContaPessoa", value);
                }
            }
        }

        /// <summary>
        /// SITEF is a single reference resolved on every access. Its metadata counterpart carries
        /// IncludeAttribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_SITEF", "SITEF")]
        public SITEF SITEF {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SITEF>("DadosModel.FK_PagamentosCupomFiscal_SITEF", "SITEF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SITEF>("DadosModel.FK_PagamentosCupomFiscal_SITEF", "SITEF").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<SITEF> SITEFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SITEF>("DadosModel.FK_PagamentosCupomFiscal_SITEF", "SITEF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SITEF>("DadosModel.FK_PagamentosCupomFiscal_SITEF", "SITEF", value);
                }
            }
        }

        /// <summary>
        /// TEFDial follows the same single-reference pattern as SITEF, and its metadata counterpart
        /// is likewise marked with IncludeAttribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_TEFDial", "TEFDial")]
        public TEFDial TEFDial {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TEFDial>("DadosModel.FK_PagamentosCupomFiscal_TEFDial", "TEFDial").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TEFDial>("DadosModel.FK_PagamentosCupomFiscal_TEFDial", "TEFDial").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<TEFDial> TEFDialReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TEFDial>("DadosModel.FK_PagamentosCupomFiscal_TEFDial", "TEFDial");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TEFDial>("DadosModel.FK_PagamentosCupomFiscal_TEFDial", "TEFDial", value);
                }
            }
        }

        /// <summary>
        /// PagamentosAdm is a collection on the FK_PagamentosAdm_PagamentosCupomFiscal association.
        /// The metadata class gives it no IncludeAttribute, unlike MovimentoContaPessoa.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosAdm")]
        public EntityCollection<PagamentosAdm> PagamentosAdm {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosAdm>("DadosModel.FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosAdm");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosAdm>("DadosModel.FK_PagamentosAdm_PagamentosCupomFiscal", "PagamentosAdm", value);
                }
            }
        }

        /// <summary>
        /// PagamentosCartaoToken, like PagamentosAdm and ConfigTef, has no IncludeAttribute in the
        /// metadata class. Only the navigations listed there carry that marker.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCartaoToken")]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCartaoToken");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_PagamentosCupomFiscal", "PagamentosCartaoToken", value);
                }
            }
        }
        /// <summary>
        /// Only the attributes on this class's members matter. They are matched to the entity's
        /// properties by name, so the types declared here are never used for the entity's values,
        /// and members without attributes add nothing.
        /// </summary>
        internal sealed class PagamentosCupomFiscalMetadata {

            /// <summary>
            /// The private constructor prevents instances from being created; the class exists only
            /// to carry attributes.
            /// </summary>
            private PagamentosCupomFiscalMetadata() {
            }

            /// <summary>
            /// IncludeAttribute makes the domain service serialize the associated CupomFiscalVenda
            /// alongside each payment it returns, provided the server query has loaded it.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public CupomFiscalVenda CupomFiscalVenda {
                get;
                set;
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public FormaPagamento FormaPagamento {
                get;
                set;
            }

            /// <summary>
            /// The included MovimentoContaPessoa collection travels with the payment from the
            /// domain service when it has been loaded on the server.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
                get;
                set;
            }

            /// <summary>
            /// The members from GNF through valorPago carry no attributes, so they contribute no
            /// metadata. Declaring GNF as int and parcelas as byte here leaves the entity's
            /// Nullable&lt;int&gt; and int properties as they are.
            /// </summary>
            public int GNF {
                get;
                set;
            }

            public int idCupomFiscalVenda {
                get;
                set;
            }

            public int idFormaPagamento {
                get;
                set;
            }

            public int idPagamentosCupomFiscal {
                get;
                set;
            }

            public Nullable<int> idSITEF {
                get;
                set;
            }

            public Nullable<int> idTEFDial {
                get;
                set;
            }

            public string indicadorEstorno {
                get;
                set;
            }

            public string meioPagamento {
                get;
                set;
            }

            public byte parcelas {
                get;
                set;
            }

            /// <summary>
            /// SITEF is marked for inclusion the same way as CupomFiscalVenda, so a loaded SITEF is
            /// sent with the payment.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public SITEF SITEF {
                get;
                set;
            }

            /// <summary>
            /// TEFDial is also marked for inclusion, so a loaded TEFDial is sent with the payment.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public TEFDial TEFDial {
                get;
                set;
            }

            public decimal valorEstornado {
                get;
                set;
            }

            /// <summary>
            /// A DataAnnotations validation attribute, such as Range, placed on one of these mirror
            /// properties would apply to the entity's property of the same name. Until then these
            /// mirrors change no behaviour.
            /// </summary>
            public decimal valorPago {
                get;
                set;
            }
        }
    }
}
