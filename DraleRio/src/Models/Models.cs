/*
 * Two Entity Framework entity classes for a WCF RIA Services domain layer. Cedentes holds one
 * record of bank and account data, printed instructions and an acceptance flag, plus navigation
 * properties to Bancos, Pessoa, EspecieDocumentoCedentes, CarteirasCedentes and a collection of
 * CedentesInstrucoes. CedentesInstrucoes holds one instruction row and points back to its Cedentes
 * through the same association, so each side can reach the other. Every scalar setter wraps the
 * store in ReportPropertyChanging and ReportPropertyChanged so the ObjectContext change tracker
 * records the edit. Each class carries a nested metadata class read through MetadataTypeAttribute,
 * which adds RIA attributes such as IncludeAttribute by property name.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Cedentes")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Cedentes.CedentesMetadata))]
    public class Cedentes : EntityObject {
        
        /// <summary>
        /// Backing field of the entity key; it stays 0 until the factory or a setter assigns a real
        /// value.
        /// </summary>
        private int _idCedentes;
        
        /// <summary>
        /// Backing field for idPessoa, non-nullable in the model, so an unset instance carries 0
        /// rather than null.
        /// </summary>
        private int _idPessoa;
        
        /// <summary>
        /// Backing field for idBancos; like the other non-nullable ints it defaults to 0 on a new
        /// instance.
        /// </summary>
        private int _idBancos;
        
        /// <summary>
        /// Backing field for sequencial, a required int that defaults to 0.
        /// </summary>
        private int _sequencial;
        
        /// <summary>
        /// Backing field for especieDocumento, a required int column.
        /// </summary>
        private int _especieDocumento;
        
        /// <summary>
        /// This string and the next six are marked IsNullable=false in the model, and their setters
        /// pass false to SetValidValue, so a null cannot be stored in them.
        /// </summary>
        private string _nossoNumero;
        
        private string _carteira;
        
        private string _agencia;
        
        private string _digitoAgencia;
        
        private string _conta;
        
        private string _digitoConta;
        
        private string _localPagamento;
        
        /// <summary>
        /// The four instruction strings are nullable in the model; their setters pass true to
        /// SetValidValue, so null is kept as an empty column value.
        /// </summary>
        private string _instrucao1;
        
        private string _instrucao2;
        
        private string _instrucaoMulta1;
        
        private string _instrucaoMulta2;
        
        /// <summary>
        /// Required bool; a new instance starts with false until the factory or setter assigns it.
        /// </summary>
        private bool _aceite;
        
        /// <summary>
        /// The nullable ints below map to nullable columns; the factory leaves them null.
        /// </summary>
        private Nullable<int> _cedenteCodigo;
        
        private Nullable<int> _cedenteConvenio;
        
        /// <summary>
        /// Nullable string; its setter accepts null.
        /// </summary>
        private string _operacaoConta;
        
        /// <summary>
        /// Nullable scalar stored beside the EspecieDocumentoCedentes navigation property; the code
        /// shown here does not copy values between the two.
        /// </summary>
        private Nullable<int> _idEspecieDocumentoCedentes;
        
        /// <summary>
        /// Nullable scalar stored beside the CarteirasCedentes navigation property; nothing in this
        /// class keeps the two in step.
        /// </summary>
        private Nullable<int> _idCarteirasCedentes;
        
        /// <summary>
        /// Create a new Cedentes object.
        /// </summary>
        /// <param name="idCedentes">Initial value of the idCedentes property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idBancos">Initial value of the idBancos property.</param>
        /// <param name="sequencial">Initial value of the sequencial property.</param>
        /// <param name="especieDocumento">Initial value of the especieDocumento property.</param>
        /// <param name="nossoNumero">Initial value of the nossoNumero property.</param>
        /// <param name="carteira">Initial value of the carteira property.</param>
        /// <param name="agencia">Initial value of the agencia property.</param>
        /// <param name="digitoAgencia">Initial value of the digitoAgencia property.</param>
        /// <param name="conta">Initial value of the conta property.</param>
        /// <param name="digitoConta">Initial value of the digitoConta property.</param>
        /// <param name="localPagamento">Initial value of the localPagamento property.</param>
        /// <param name="aceite">Initial value of the aceite property.</param>
        public static Cedentes CreateCedentes(int idCedentes, int idPessoa, int idBancos, int sequencial, int especieDocumento, string nossoNumero, string carteira, string agencia, string digitoAgencia, string conta, string digitoConta, string localPagamento, bool aceite) {
            // Builds a detached instance with every non-nullable property set and every nullable
            // one left null; the result is not added to any ObjectContext here, so the caller must
            // add or attach it before it can be saved.
            Cedentes cedentes = new Cedentes();
            // Assigning through the property runs the key setter, which compares with the current
            // 0; passing 0 therefore stores nothing and raises no change notification.
            cedentes.idCedentes = idCedentes;
            cedentes.idPessoa = idPessoa;
            cedentes.idBancos = idBancos;
            cedentes.sequencial = sequencial;
            cedentes.especieDocumento = especieDocumento;
            // From here the required strings go through setters that reject null, so calling the
            // factory with a null nossoNumero, carteira, agencia, digitoAgencia, conta,
            // digitoConta or localPagamento throws before the object is returned.
            cedentes.nossoNumero = nossoNumero;
            cedentes.carteira = carteira;
            cedentes.agencia = agencia;
            cedentes.digitoAgencia = digitoAgencia;
            cedentes.conta = conta;
            cedentes.digitoConta = digitoConta;
            cedentes.localPagamento = localPagamento;
            // Last assignment; the order of these steps does not matter because each setter
            // touches only its own field.
            cedentes.aceite = aceite;
            return cedentes;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idCedentes {
            // Returns the stored key as is; 0 means no key has been assigned yet.
            get {
                return this._idCedentes;
            }
            set {
                // Only the key setter skips equal values; setting idCedentes from 5 to 5 raises no
                // notification, while setting it from 5 to 6 reports both events.
                if ((this._idCedentes != value)) {
                    // Changing must be reported before the field is written so the tracker can
                    // capture the old value; reversing the order would record the new value as the
                    // original.
                    this.ReportPropertyChanging("idCedentes");
                    // For an int, SetValidValue performs no null check and hands the value back
                    // for storage.
                    this._idCedentes = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCedentes");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                // Unlike the key, this setter reports change events even when the new value equals
                // the old one, so assigning the same id still marks the property as modified.
                this.ReportPropertyChanging("idPessoa");
                this._idPessoa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPessoa");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idBancos {
            get {
                return this._idBancos;
            }
            set {
                // Same pattern as idPessoa: notifications are raised on every assignment, with no
                // equality check.
                this.ReportPropertyChanging("idBancos");
                this._idBancos = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idBancos");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int sequencial {
            get {
                return this._sequencial;
            }
            set {
                // Every assignment of sequencial is reported as a change, even when the value is
                // unchanged.
                this.ReportPropertyChanging("sequencial");
                this._sequencial = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sequencial");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int especieDocumento {
            get {
                return this._especieDocumento;
            }
            set {
                // Stores the int through SetValidValue between the two change reports, like the
                // other int setters.
                this.ReportPropertyChanging("especieDocumento");
                this._especieDocumento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("especieDocumento");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string nossoNumero {
            get {
                return this._nossoNumero;
            }
            set {
                this.ReportPropertyChanging("nossoNumero");
                // The false argument marks the property non-nullable, so a null value raises an
                // exception here and the field keeps its previous string.
                this._nossoNumero = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nossoNumero");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string carteira {
            get {
                return this._carteira;
            }
            set {
                this.ReportPropertyChanging("carteira");
                // Non-nullable string setter; a null throws after ReportPropertyChanging has
                // already run, so the tracker saw a change start that never completed.
                this._carteira = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("carteira");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string agencia {
            get {
                return this._agencia;
            }
            set {
                this.ReportPropertyChanging("agencia");
                // Same non-null rule as carteira; an empty string is accepted, only null is
                // refused.
                this._agencia = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("agencia");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string digitoAgencia {
            get {
                return this._digitoAgencia;
            }
            set {
                this.ReportPropertyChanging("digitoAgencia");
                // Non-nullable string; null is refused by SetValidValue.
                this._digitoAgencia = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("digitoAgencia");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string conta {
            get {
                return this._conta;
            }
            set {
                this.ReportPropertyChanging("conta");
                // Non-nullable string; null is refused by SetValidValue.
                this._conta = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("conta");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string digitoConta {
            get {
                return this._digitoConta;
            }
            set {
                this.ReportPropertyChanging("digitoConta");
                // Non-nullable string; null is refused by SetValidValue.
                this._digitoConta = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("digitoConta");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string localPagamento {
            get {
                return this._localPagamento;
            }
            set {
                this.ReportPropertyChanging("localPagamento");
                // Last of the required strings; like the others it refuses null.
                this._localPagamento = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("localPagamento");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string instrucao1 {
            get {
                return this._instrucao1;
            }
            set {
                this.ReportPropertyChanging("instrucao1");
                // The true argument allows null, so clearing an instruction by assigning null is
                // permitted.
                this._instrucao1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("instrucao1");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string instrucao2 {
            get {
                return this._instrucao2;
            }
            set {
                this.ReportPropertyChanging("instrucao2");
                // Nullable string setter; null is stored without error.
                this._instrucao2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("instrucao2");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string instrucaoMulta1 {
            get {
                return this._instrucaoMulta1;
            }
            set {
                this.ReportPropertyChanging("instrucaoMulta1");
                // Nullable string setter; null is stored without error.
                this._instrucaoMulta1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("instrucaoMulta1");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string instrucaoMulta2 {
            get {
                return this._instrucaoMulta2;
            }
            set {
                this.ReportPropertyChanging("instrucaoMulta2");
                // Nullable string setter; null is stored without error.
                this._instrucaoMulta2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("instrucaoMulta2");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aceite {
            get {
                return this._aceite;
            }
            set {
                this.ReportPropertyChanging("aceite");
                // A bool cannot be null, so SetValidValue just returns the value.
                this._aceite = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aceite");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cedenteCodigo {
            get {
                return this._cedenteCodigo;
            }
            set {
                this.ReportPropertyChanging("cedenteCodigo");
                // Nullable<int> setter: null and any int are stored, and the change is reported
                // even when the value is unchanged.
                this._cedenteCodigo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cedenteCodigo");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cedenteConvenio {
            get {
                return this._cedenteConvenio;
            }
            set {
                this.ReportPropertyChanging("cedenteConvenio");
                // Same nullable-int pattern as cedenteCodigo.
                this._cedenteConvenio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cedenteConvenio");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operacaoConta {
            get {
                return this._operacaoConta;
            }
            set {
                this.ReportPropertyChanging("operacaoConta");
                // Nullable string; null is accepted.
                this._operacaoConta = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("operacaoConta");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idEspecieDocumentoCedentes {
            get {
                return this._idEspecieDocumentoCedentes;
            }
            set {
                this.ReportPropertyChanging("idEspecieDocumentoCedentes");
                // Nullable<int> setter. It updates only this scalar and not the related
                // EspecieDocumentoCedentes reference.
                this._idEspecieDocumentoCedentes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEspecieDocumentoCedentes");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCarteirasCedentes {
            get {
                return this._idCarteirasCedentes;
            }
            set {
                this.ReportPropertyChanging("idCarteirasCedentes");
                // Nullable<int> setter; the CarteirasCedentes reference is not touched by this
                // assignment.
                this._idCarteirasCedentes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCarteirasCedentes");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_Bancos", "Bancos")]
        public Bancos Bancos {
            // Reads the related Bancos through the relationship manager. The association and role
            // strings must match the EDM names exactly, or the lookup fails at run time. It
            // returns null when no Bancos is loaded or linked.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_Cedentes_Bancos", "Bancos").Value;
            }
            // Assigning Value on the EntityReference relinks this Cedentes to another Bancos in
            // the relationship manager, or unlinks it when given null.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_Cedentes_Bancos", "Bancos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Bancos> BancosReference {
            // Exposes the EntityReference itself, so callers can check or trigger loading of the
            // related Bancos or read its EntityKey without going through Value.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_Cedentes_Bancos", "Bancos");
            }
            set {
                // A null reference is silently ignored, so the existing reference stays in place;
                // only a non-null one is passed to InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Bancos>("DadosModel.FK_Cedentes_Bancos", "Bancos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CedentesInstrucoes_Cedentes", "CedentesInstrucoes")]
        public EntityCollection<CedentesInstrucoes> CedentesInstrucoes {
            get {
                // Returns the live EntityCollection for the one-to-many association; adding or
                // removing items on it changes the relationship in the context rather than a copy.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CedentesInstrucoes>("DadosModel.FK_CedentesInstrucoes_Cedentes", "CedentesInstrucoes");
            }
            set {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection
                // under the same association and role names used by the getter.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CedentesInstrucoes>("DadosModel.FK_CedentesInstrucoes_Cedentes", "CedentesInstrucoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_EspecieDocumentoCedentes", "EspecieDocumentoCedentes")]
        public EspecieDocumentoCedentes EspecieDocumentoCedentes {
            get {
                // Reads the related EspecieDocumentoCedentes through the relationship manager;
                // returns null when nothing is loaded or linked.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EspecieDocumentoCedentes>("DadosModel.FK_Cedentes_EspecieDocumentoCedentes", "EspecieDocumentoCedentes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EspecieDocumentoCedentes>("DadosModel.FK_Cedentes_EspecieDocumentoCedentes", "EspecieDocumentoCedentes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EspecieDocumentoCedentes> EspecieDocumentoCedentesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EspecieDocumentoCedentes>("DadosModel.FK_Cedentes_EspecieDocumentoCedentes", "EspecieDocumentoCedentes");
            }
            set {
                // Null is ignored; any other reference is used to initialize this association.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<EspecieDocumentoCedentes>("DadosModel.FK_Cedentes_EspecieDocumentoCedentes", "EspecieDocumentoCedentes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_Bancos1", "CarteirasCedentes")]
        public CarteirasCedentes CarteirasCedentes {
            get {
                // The association here is named FK_Cedentes_Bancos1 even though it links to
                // CarteirasCedentes; the string must be kept as written, because it has to match
                // the model.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CarteirasCedentes>("DadosModel.FK_Cedentes_Bancos1", "CarteirasCedentes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CarteirasCedentes>("DadosModel.FK_Cedentes_Bancos1", "CarteirasCedentes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CarteirasCedentes> CarteirasCedentesReference {
            get {
                // Returns the reference object for the CarteirasCedentes association, using the
                // same association and role names as the navigation property above.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CarteirasCedentes>("DadosModel.FK_Cedentes_Bancos1", "CarteirasCedentes");
            }
            set {
                // Null is ignored; a non-null reference initializes the association.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CarteirasCedentes>("DadosModel.FK_Cedentes_Bancos1", "CarteirasCedentes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                // Reads the related Pessoa; returns null when no Pessoa is loaded or linked.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cedentes_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cedentes_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cedentes_Pessoa", "Pessoa");
            }
            set {
                // Null is ignored; a non-null reference initializes the Pessoa association.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Cedentes_Pessoa", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// Buddy class named by MetadataTypeAttribute on Cedentes. Its properties are matched to
        /// the entity's by name only so their attributes can be applied there, and their declared
        /// types play no part in that matching.
        /// </summary>
        internal sealed class CedentesMetadata {
            
            /// <summary>
            /// The private constructor keeps the class from being instantiated; only its attributes
            /// are read.
            /// </summary>
            private CedentesMetadata() {
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [IncludeAttribute()]
            public EntityCollection<CedentesInstrucoes> CedentesInstrucoes {
                // IncludeAttribute asks RIA Services to send the related CedentesInstrucoes along
                // with a Cedentes when a query has loaded them.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string agencia {
                // Declared with no attributes, so this entry adds nothing to the agencia property.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [IncludeAttribute()]
            public Bancos Bancos {
                // Marked with IncludeAttribute so a loaded Bancos travels with the Cedentes to the
                // client.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [IncludeAttribute()]
            public CarteirasCedentes CarteirasCedentes {
                // Marked with IncludeAttribute so a loaded CarteirasCedentes is serialized along
                // with the Cedentes.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [IncludeAttribute()]
            public EspecieDocumentoCedentes EspecieDocumentoCedentes {
                // Marked with IncludeAttribute so a loaded EspecieDocumentoCedentes is serialized
                // along with the Cedentes.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int carteira {
                // No attributes; the entity's carteira property keeps only its own attributes.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string conta {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string digitoConta {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string especieDocumento {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string idBancos {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idCedentes {
                // No attributes, so key handling comes from EdmScalarPropertyAttribute on the
                // entity.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idPessoa {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string instrucao1 {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string instrucao2 {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string instrucaoMulta1 {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string instrucaoMulta2 {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string localPagamento {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string nossoNumero {
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [IncludeAttribute()]
            public Pessoa Pessoa {
                // Marked with IncludeAttribute so a loaded Pessoa is serialized along with the
                // Cedentes.
                get;
                set;
            }
            
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int sequencial {
                // No attributes; this is the last entry, and like the others without
                // IncludeAttribute it changes nothing.
                get;
                set;
            }
        }
    }
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CedentesInstrucoes")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(CedentesInstrucoes.CedentesInstrucoesMetadata))]
    public class CedentesInstrucoes : EntityObject {
        
        /// <summary>
        /// Backing field of this entity's key, 0 until assigned.
        /// </summary>
        private int _idCedentesInstrucoes;
        
        /// <summary>
        /// Nullable&lt;int&gt;; null until set.
        /// </summary>
        private Nullable<int> _codigo;
        
        /// <summary>
        /// Nullable decimal, so an instruction may carry no amount at all.
        /// </summary>
        private Nullable<decimal> _valor;
        
        /// <summary>
        /// Nullable&lt;int&gt;; null until set.
        /// </summary>
        private Nullable<int> _numeroDias;
        
        /// <summary>
        /// Nullable string; null until set.
        /// </summary>
        private string _descricao;
        
        /// <summary>
        /// Required scalar stored beside the Cedentes navigation property; the setters here do not
        /// keep the two in step.
        /// </summary>
        private int _idCedentes;
        
        /// <summary>
        /// Create a new CedentesInstrucoes object.
        /// </summary>
        /// <param name="idCedentesInstrucoes">Initial value of the idCedentesInstrucoes property.</param>
        /// <param name="idCedentes">Initial value of the idCedentes property.</param>
        public static CedentesInstrucoes CreateCedentesInstrucoes(int idCedentesInstrucoes, int idCedentes) {
            // Creates a detached instruction with only its two required ints set; codigo, valor,
            // numeroDias and descricao stay null.
            CedentesInstrucoes cedentesInstrucoes = new CedentesInstrucoes();
            // Goes through the key setter, so passing 0 leaves the default unchanged and raises no
            // notification.
            cedentesInstrucoes.idCedentesInstrucoes = idCedentesInstrucoes;
            cedentesInstrucoes.idCedentes = idCedentes;
            return cedentesInstrucoes;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idCedentesInstrucoes {
            get {
                return this._idCedentesInstrucoes;
            }
            set {
                // The equality check means re-assigning the current key value is a no-op, as in
                // Cedentes.idCedentes.
                if ((this._idCedentesInstrucoes != value)) {
                    this.ReportPropertyChanging("idCedentesInstrucoes");
                    this._idCedentesInstrucoes = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCedentesInstrucoes");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> codigo {
            get {
                return this._codigo;
            }
            set {
                this.ReportPropertyChanging("codigo");
                // Nullable<int>; every assignment is reported, even an unchanged one.
                this._codigo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("codigo");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valor {
            get {
                return this._valor;
            }
            set {
                this.ReportPropertyChanging("valor");
                // Nullable<decimal> passes through SetValidValue unchanged, null included.
                this._valor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valor");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numeroDias {
            get {
                return this._numeroDias;
            }
            set {
                this.ReportPropertyChanging("numeroDias");
                // Same nullable-int pattern as codigo.
                this._numeroDias = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("numeroDias");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                this.ReportPropertyChanging("descricao");
                // Nullable string setter; null is accepted.
                this._descricao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idCedentes {
            get {
                return this._idCedentes;
            }
            set {
                this.ReportPropertyChanging("idCedentes");
                // Non-key int, so no equality check; each assignment is reported as a change.
                this._idCedentes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCedentes");
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CedentesInstrucoes_Cedentes", "Cedentes")]
        public Cedentes Cedentes {
            get {
                // The other end of FK_CedentesInstrucoes_Cedentes: linking an instruction here and
                // adding it to Cedentes.CedentesInstrucoes act on the same relationship. Returns
                // null when the parent is neither loaded nor linked.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Cedentes>("DadosModel.FK_CedentesInstrucoes_Cedentes", "Cedentes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Cedentes>("DadosModel.FK_CedentesInstrucoes_Cedentes", "Cedentes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cedentes> CedentesReference {
            get {
                // Returns the reference object, which gives access to the parent's EntityKey and
                // loading without reading Value.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Cedentes>("DadosModel.FK_CedentesInstrucoes_Cedentes", "Cedentes");
            }
            set {
                // Null is ignored; a non-null reference initializes the association from this
                // side.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Cedentes>("DadosModel.FK_CedentesInstrucoes_Cedentes", "Cedentes", value);
                }
            }
        }
        
        /// <summary>
        /// Empty buddy class, so unlike Cedentes no property here receives IncludeAttribute, and
        /// the parent Cedentes is not marked to travel with an instruction.
        /// </summary>
        internal sealed class CedentesInstrucoesMetadata {
            
            /// <summary>
            /// Private constructor; the class exists only to be named in MetadataTypeAttribute.
            /// </summary>
            private CedentesInstrucoesMetadata() {
            }
        }
    }
}
