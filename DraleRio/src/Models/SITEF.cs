/*
 * Defines the SITEF entity of the DadosModel conceptual model as an Entity Framework EntityObject.
 * Each public scalar property wraps a private field and writes it in three steps:
 * ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged, so the
 * object context's change tracker sees the change announced before and confirmed after the field
 * moves. CreateSITEF fills the members mapped as non-nullable, and the nullable ones start as
 * null. The ECF and ECFReference members reach the related ECF through the FK_SITEF_ECF
 * relationship, and PagamentosCupomFiscal exposes the rows tied by FK_PagamentosCupomFiscal_SITEF.
 * These three navigation members keep no fields of their own and read and write through the
 * entity's RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    /// <summary>
    /// With DataContract and IsReference set to true, DataContractSerializer writes each instance
    /// once and refers back to it afterwards. A graph where this entity and its related rows point
    /// at each other therefore serializes without looping.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(SITEF.SITEFMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SITEF")]
    public class SITEF : EntityObject {
        
        /// <summary>
        /// Buddy class named by MetadataTypeAttribute, where DataAnnotations validation looks for
        /// attributes on members whose names match the entity's. It declares no members, so it adds
        /// no validation rules. The private constructor together with sealed keeps it from being
        /// instantiated or derived outside the class.
        /// </summary>
        internal sealed class SITEFMetadata {
            
            private SITEFMetadata() {
            }
        }
        
        /// <summary>
        /// Builds a detached instance with every non-nullable member set, while the string, date,
        /// long and int? members stay null until assigned. Each value goes through the public
        /// setters, so change notifications are raised here too, before any context tracks the
        /// object. For example, CreateSITEF(0, ...) skips the idSITEF setter's body because the
        /// field already holds 0.
        /// </summary>
        public static SITEF CreateSITEF(int idSITEF, bool japassou, int parcelas, decimal valor, int coo, decimal saqueCartao, decimal descontoOperadora) {
            SITEF sITEF = new SITEF();
            sITEF.idSITEF = idSITEF;
            sITEF.japassou = japassou;
            sITEF.parcelas = parcelas;
            sITEF.valor = valor;
            sITEF.coo = coo;
            sITEF.saqueCartao = saqueCartao;
            sITEF.descontoOperadora = descontoOperadora;
            return sITEF;
        }
        
        /// <summary>
        /// Backing field for the entity key; 0 on a fresh instance.
        /// </summary>
        private int _idSITEF;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSITEF {
            get {
                return this._idSITEF;
            }
            set {
                // The equality guard is only on the key. The change tracker rejects a changed key
                // on an entity it already tracks, so writing back the same id must not reach
                // ReportPropertyChanging. A different value on an attached entity still reaches
                // that call and is refused there.
                if (this._idSITEF != value) {
                    this.ReportPropertyChanging("idSITEF");
                    this._idSITEF = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSITEF");
                }
            }
        }
        
        private Nullable<global::System.DateTime> _dataTransacao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataTransacao {
            get {
                return this._dataTransacao;
            }
            set {
                // Non-key setters have no equality check, so assigning the current value again
                // still raises both notifications.
                this.ReportPropertyChanging("dataTransacao");
                this._dataTransacao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataTransacao");
            }
        }
        
        private string _modalidadePagamento;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string modalidadePagamento {
            get {
                return this._modalidadePagamento;
            }
            set {
                this.ReportPropertyChanging("modalidadePagamento");
                // Passing true to SetValidValue lets null through because the member is mapped as
                // nullable. Passing false, as the required strings of Sitef_Erro and Situacao do,
                // makes it throw a ConstraintException on null.
                this._modalidadePagamento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("modalidadePagamento");
            }
        }
        
        private string _tipoCartao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tipoCartao {
            get {
                return this._tipoCartao;
            }
            set {
                this.ReportPropertyChanging("tipoCartao");
                this._tipoCartao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipoCartao");
            }
        }
        
        private Nullable<long> _NSUHost;

        /// <summary>
        /// Nullable long, so it is left null by CreateSITEF and can be set back to null later.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NSUHost {
            get {
                return this._NSUHost;
            }
            set {
                this.ReportPropertyChanging("NSUHost");
                this._NSUHost = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NSUHost");
            }
        }
        
        private Nullable<long> _NSU;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NSU {
            get {
                return this._NSU;
            }
            set {
                this.ReportPropertyChanging("NSU");
                this._NSU = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NSU");
            }
        }
        
        private string _autorizacao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string autorizacao {
            get {
                return this._autorizacao;
            }
            set {
                this.ReportPropertyChanging("autorizacao");
                this._autorizacao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("autorizacao");
            }
        }
        
        private string _cartao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cartao {
            get {
                return this._cartao;
            }
            set {
                this.ReportPropertyChanging("cartao");
                this._cartao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cartao");
            }
        }
        
        private string _autenticacaoCheque;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string autenticacaoCheque {
            get {
                return this._autenticacaoCheque;
            }
            set {
                this.ReportPropertyChanging("autenticacaoCheque");
                this._autenticacaoCheque = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("autenticacaoCheque");
            }
        }
        
        private string _instituicao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string instituicao {
            get {
                return this._instituicao;
            }
            set {
                this.ReportPropertyChanging("instituicao");
                this._instituicao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("instituicao");
            }
        }
        
        private string _pagECF;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pagECF {
            get {
                return this._pagECF;
            }
            set {
                this.ReportPropertyChanging("pagECF");
                this._pagECF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("pagECF");
            }
        }
        
        private string _dataTransacaoStr;

        /// <summary>
        /// Stored as a separate nullable string. No setter converts between this and dataTransacao,
        /// so this class does not keep the two in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dataTransacaoStr {
            get {
                return this._dataTransacaoStr;
            }
            set {
                this.ReportPropertyChanging("dataTransacaoStr");
                this._dataTransacaoStr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("dataTransacaoStr");
            }
        }
        
        private bool _japassou;

        /// <summary>
        /// Non-nullable flag that CreateSITEF always sets; a bare new SITEF() holds false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool japassou {
            get {
                return this._japassou;
            }
            set {
                this.ReportPropertyChanging("japassou");
                this._japassou = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("japassou");
            }
        }
        
        private int _parcelas;

        /// <summary>
        /// The setter enforces no range, so zero or negative values pass SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int parcelas {
            get {
                return this._parcelas;
            }
            set {
                this.ReportPropertyChanging("parcelas");
                this._parcelas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcelas");
            }
        }
        
        private string _idu;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idu {
            get {
                return this._idu;
            }
            set {
                this.ReportPropertyChanging("idu");
                this._idu = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("idu");
            }
        }
        
        private decimal _valor;

        /// <summary>
        /// The setter applies no rounding, scale or sign check to the decimal it stores.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                this.ReportPropertyChanging("valor");
                this._valor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valor");
            }
        }
        
        private int _coo;

        /// <summary>
        /// Plain non-nullable int set by CreateSITEF; it carries no relationship of its own in this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int coo {
            get {
                return this._coo;
            }
            set {
                this.ReportPropertyChanging("coo");
                this._coo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("coo");
            }
        }
        
        private Nullable<global::System.DateTime> _dataFiscal;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFiscal {
            get {
                return this._dataFiscal;
            }
            set {
                this.ReportPropertyChanging("dataFiscal");
                this._dataFiscal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataFiscal");
            }
        }
        
        private Nullable<int> _idECF;

        /// <summary>
        /// Nullable int that CreateSITEF leaves null; it is a plain scalar with its own
        /// notifications, separate from the ECF navigation members below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idECF {
            get {
                return this._idECF;
            }
            set {
                this.ReportPropertyChanging("idECF");
                this._idECF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idECF");
            }
        }
        
        private decimal _saqueCartao;

        /// <summary>
        /// saqueCartao and descontoOperadora both default to 0 on a bare instance. They are still
        /// arguments of CreateSITEF, so callers of the factory must supply them, even when the
        /// value is 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal saqueCartao {
            get {
                return this._saqueCartao;
            }
            set {
                this.ReportPropertyChanging("saqueCartao");
                this._saqueCartao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("saqueCartao");
            }
        }
        
        private decimal _descontoOperadora;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal descontoOperadora {
            get {
                return this._descontoOperadora;
            }
            set {
                this.ReportPropertyChanging("descontoOperadora");
                this._descontoOperadora = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("descontoOperadora");
            }
        }

        /// <summary>
        /// Reads and writes the Value of the FK_SITEF_ECF reference, so assigning null removes the
        /// link. XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while DataMember
        /// keeps it in data-contract output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SITEF_ECF", "ECF")]
        public ECF ECF {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_SITEF_ECF", "ECF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_SITEF_ECF", "ECF").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself rather than the related object, for calls such as
        /// Load or IsLoaded. BrowsableAttribute(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_SITEF_ECF", "ECF");
            }
            set {
                // A null assignment is ignored. A non-null reference is installed with
                // InitializeRelatedReference, which is how a reference read back by a
                // data-contract serializer is attached.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_SITEF_ECF", "ECF", value);
                }
            }
        }

        /// <summary>
        /// Collection side of FK_PagamentosCupomFiscal_SITEF. The getter returns the relationship
        /// manager's live collection, so adding a PagamentosCupomFiscal to it links that row to
        /// this SITEF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCupomFiscal_SITEF", "PagamentosCupomFiscal")]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_SITEF", "PagamentosCupomFiscal");
            }
            set {
                // A null assignment leaves the current collection in place. A non-null one is
                // installed through InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCupomFiscal>("DadosModel.FK_PagamentosCupomFiscal_SITEF", "PagamentosCupomFiscal", value);
                }
            }
        }
    }
}
