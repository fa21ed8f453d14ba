/*
 * Defines the DespesasVeiculos entity for an Entity Framework ObjectContext, plus a metadata class
 * that a RIA Services domain service reads for it. CreateDespesasVeiculos fills every non-nullable
 * scalar and leaves the nullable ones null. Each scalar write runs the same sequence: a partial
 * Changing hook, ReportPropertyChanging, SetValidValue into a private backing field,
 * ReportPropertyChanged, and then a partial Changed hook. This lets the context's change tracker
 * record every edit. Navigation properties have no fields of their own and read and write through
 * the RelationshipManager by association and role name. The nested metadata class marks which of
 * those links go out with the entity.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DespesasVeiculos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(DespesasVeiculos.DespesasVeiculosMetadata))]
    public partial class DespesasVeiculos : EntityObject {
        /// <summary>
        /// Create a new DespesasVeiculos object.
        /// </summary>
        /// <param name="idDespesasVeiculos">Initial value of the idDespesasVeiculos property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idVeiculos">Initial value of the idVeiculos property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="gerarMaloteMovimento">Initial value of the gerarMaloteMovimento property.</param>
        /// <param name="receita">Initial value of the receita property.</param>
        public static DespesasVeiculos CreateDespesasVeiculos(global::System.Int32 idDespesasVeiculos, global::System.DateTime data, global::System.Decimal valor, global::System.Int32 idVeiculos, global::System.Int32 idSituacoesItens, global::System.Boolean gerarMaloteMovimento, global::System.Boolean receita) {
            // Only the seven required values are assigned here. descricao, obs, operador, idECF,
            // idTipoDespesaVeiculo, idMotorista and quilometragem keep their default of null, and
            // none of the navigation links (SituacoesItens, Veiculos, ECF, TipoDespesaVeiculo,
            // Pessoa) is set by this method.
            DespesasVeiculos despesasVeiculos = new DespesasVeiculos();
            // Values are assigned through the property setters rather than the fields, so the
            // partial hooks and change reports fire here just as they do for any later edit.
            despesasVeiculos.idDespesasVeiculos = idDespesasVeiculos;
            despesasVeiculos.data = data;
            despesasVeiculos.valor = valor;
            despesasVeiculos.idVeiculos = idVeiculos;
            despesasVeiculos.idSituacoesItens = idSituacoesItens;
            despesasVeiculos.gerarMaloteMovimento = gerarMaloteMovimento;
            despesasVeiculos.receita = receita;
            return despesasVeiculos;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDespesasVeiculos {
            get {
                return _idDespesasVeiculos;
            }
            set {
                // Only key setters compare first. Assigning the key value it already holds does
                // nothing, while every other setter in this class reports a change on each
                // assignment, even when the value is equal.
                if (_idDespesasVeiculos != value) {
                    // The Changing hook runs before the tracker is told, so an implementation in
                    // another part of the partial class sees the incoming value while the field
                    // still holds the old one. If no part implements the hook, the language drops
                    // the call.
                    OnidDespesasVeiculosChanging(value);
                    // This must come before the field write so the tracker can capture the
                    // original value. The string has to match the property name exactly.
                    ReportPropertyChanging("idDespesasVeiculos");
                    // For a value type, SetValidValue returns the value it is given. It is still
                    // called so that every scalar follows the same path.
                    _idDespesasVeiculos = StructuralObject.SetValidValue(value);
                    // Called after the write so that listeners notified through the entity's
                    // INotifyPropertyChanged read the new value. The Changed hook runs last.
                    ReportPropertyChanged("idDespesasVeiculos");
                    OnidDespesasVeiculosChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. EntityKeyProperty=true on the property marks this as the
        /// value the context uses to identify the entity.
        /// </summary>
        private global::System.Int32 _idDespesasVeiculos;
        partial void OnidDespesasVeiculosChanging(global::System.Int32 value);
        partial void OnidDespesasVeiculosChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data {
            get {
                return _data;
            }
            set {
                // There is no equality guard here, so writing the same date again still raises
                // both change reports.
                OndataChanging(value);
                ReportPropertyChanging("data");
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor {
            get {
                return _valor;
            }
            set {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                // The decimal is stored exactly as given. This setter does no rounding and no
                // range check.
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao {
            get {
                return _descricao;
            }
            set {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The second argument, true, marks the string as nullable, so null is stored as
                // is. With false, SetValidValue would throw on null instead.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obs {
            get {
                return _obs;
            }
            set {
                OnobsChanging(value);
                ReportPropertyChanging("obs");
                // Nullable string, following the same rule as descricao: null passes through.
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private global::System.String _obs;
        partial void OnobsChanging(global::System.String value);
        partial void OnobsChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador {
            get {
                return _operador;
            }
            set {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                // Nullable string. Both null and empty text are accepted unchanged.
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private global::System.String _operador;
        partial void OnoperadorChanging(global::System.String value);
        partial void OnoperadorChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idVeiculos {
            get {
                return _idVeiculos;
            }
            set {
                OnidVeiculosChanging(value);
                ReportPropertyChanging("idVeiculos");
                // Only the scalar value changes here. This setter does not touch the Veiculos
                // navigation property.
                _idVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVeiculos");
                OnidVeiculosChanged();
            }
        }
        private global::System.Int32 _idVeiculos;
        partial void OnidVeiculosChanging(global::System.Int32 value);
        partial void OnidVeiculosChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSituacoesItens {
            get {
                return _idSituacoesItens;
            }
            set {
                OnidSituacoesItensChanging(value);
                ReportPropertyChanging("idSituacoesItens");
                // Only the scalar changes here. The SituacoesItens navigation property is handled
                // separately through the RelationshipManager.
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
                OnidSituacoesItensChanged();
            }
        }
        private global::System.Int32 _idSituacoesItens;
        partial void OnidSituacoesItensChanging(global::System.Int32 value);
        partial void OnidSituacoesItensChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean gerarMaloteMovimento {
            get {
                return _gerarMaloteMovimento;
            }
            set {
                OngerarMaloteMovimentoChanging(value);
                ReportPropertyChanging("gerarMaloteMovimento");
                // Non-nullable bool, so it always holds true or false. The factory requires it.
                _gerarMaloteMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarMaloteMovimento");
                OngerarMaloteMovimentoChanged();
            }
        }
        private global::System.Boolean _gerarMaloteMovimento;
        partial void OngerarMaloteMovimentoChanging(global::System.Boolean value);
        partial void OngerarMaloteMovimentoChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idECF {
            get {
                return _idECF;
            }
            set {
                OnidECFChanging(value);
                ReportPropertyChanging("idECF");
                // Nullable<int> passes through SetValidValue unchanged, and null is a valid value.
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
                OnidECFChanged();
            }
        }
        private Nullable<global::System.Int32> _idECF;
        partial void OnidECFChanging(Nullable<global::System.Int32> value);
        partial void OnidECFChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean receita {
            get {
                return _receita;
            }
            set {
                OnreceitaChanging(value);
                ReportPropertyChanging("receita");
                // Required bool, set by the factory together with gerarMaloteMovimento.
                _receita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("receita");
                OnreceitaChanged();
            }
        }
        private global::System.Boolean _receita;
        partial void OnreceitaChanging(global::System.Boolean value);
        partial void OnreceitaChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoDespesaVeiculo {
            get {
                return _idTipoDespesaVeiculo;
            }
            set {
                OnidTipoDespesaVeiculoChanging(value);
                ReportPropertyChanging("idTipoDespesaVeiculo");
                // Optional id. null is accepted and stored as is.
                _idTipoDespesaVeiculo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDespesaVeiculo");
                OnidTipoDespesaVeiculoChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipoDespesaVeiculo;
        partial void OnidTipoDespesaVeiculoChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoDespesaVeiculoChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idMotorista {
            get {
                return _idMotorista;
            }
            set {
                OnidMotoristaChanging(value);
                ReportPropertyChanging("idMotorista");
                // Optional id. This setter does not touch any navigation property.
                _idMotorista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMotorista");
                OnidMotoristaChanged();
            }
        }
        private Nullable<global::System.Int32> _idMotorista;
        partial void OnidMotoristaChanging(Nullable<global::System.Int32> value);
        partial void OnidMotoristaChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> quilometragem {
            get {
                return _quilometragem;
            }
            set {
                OnquilometragemChanging(value);
                ReportPropertyChanging("quilometragem");
                // Nullable decimal. Both null and any decimal value are stored without checks.
                _quilometragem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quilometragem");
                OnquilometragemChanged();
            }
        }
        private Nullable<global::System.Decimal> _quilometragem;
        partial void OnquilometragemChanging(Nullable<global::System.Decimal> value);
        partial void OnquilometragemChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens {
            get {
                // There is no backing field. The value comes from the RelationshipManager, looked
                // up by the association name "DadosModel.FK_DespesasVeiculos_SituacoesItens" and
                // the role "SituacoesItens", and both strings must match the model exactly. The
                // property returns null when no related entity is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DespesasVeiculos_SituacoesItens", "SituacoesItens").Value;
            }
            // Assigning Value relates the given SituacoesItens, and assigning null removes the
            // current link. Unlike the SituacoesItensReference setter, this one does not ignore
            // null.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DespesasVeiculos_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacoesItens> SituacoesItensReference {
            get {
                // Returns the EntityReference itself rather than its Value, giving callers access
                // to Load, IsLoaded and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DespesasVeiculos_SituacoesItens", "SituacoesItens");
            }
            set {
                // A null assignment is silently ignored, so the existing reference is kept. Only a
                // non-null reference is handed to InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_DespesasVeiculos_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_Veiculos", "Veiculos")]
        public Veiculos Veiculos {
            get {
                // Resolved through the RelationshipManager with the FK_DespesasVeiculos_Veiculos
                // association and the "Veiculos" role. The result is null when nothing is related
                // or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_DespesasVeiculos_Veiculos", "Veiculos").Value;
            }
            // Setting null clears the link to Veiculos, and setting an entity relates it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_DespesasVeiculos_Veiculos", "Veiculos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Veiculos> VeiculosReference {
            get {
                // Exposes the reference object so that callers can load or inspect the related
                // Veiculos explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_DespesasVeiculos_Veiculos", "Veiculos");
            }
            set {
                // Null is ignored, so assigning null leaves the current reference untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Veiculos>("DadosModel.FK_DespesasVeiculos_Veiculos", "Veiculos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_DespesasVeiculos", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // Returns the collection of MaloteMovimentos linked through
                // FK_MaloteMovimentos_DespesasVeiculos. GetRelatedCollection supplies a collection
                // rather than null, and it stays empty until items are added or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_DespesasVeiculos", "MaloteMovimentos");
            }
            set {
                // Null is ignored, so an absent collection leaves the current one in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_DespesasVeiculos", "MaloteMovimentos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_ECF", "ECF")]
        public ECF ECF {
            get {
                // The ECF link is read through its own association, FK_DespesasVeiculos_ECF. It is
                // null when no ECF is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DespesasVeiculos_ECF", "ECF").Value;
            }
            // Assigning null removes the link to the ECF.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DespesasVeiculos_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference {
            get {
                // Gives access to the EntityReference for ECF, for example to check IsLoaded
                // before reading ECF.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DespesasVeiculos_ECF", "ECF");
            }
            set {
                // A null assignment is skipped.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_DespesasVeiculos_ECF", "ECF", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_TipoDespesaVeiculo", "TipoDespesaVeiculo")]
        public TipoDespesaVeiculo TipoDespesaVeiculo {
            get {
                // Resolved by the association FK_DespesasVeiculos_TipoDespesaVeiculo. Like the
                // other references, it returns null when nothing is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDespesaVeiculo>("DadosModel.FK_DespesasVeiculos_TipoDespesaVeiculo", "TipoDespesaVeiculo").Value;
            }
            // Setting null unlinks the current TipoDespesaVeiculo.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDespesaVeiculo>("DadosModel.FK_DespesasVeiculos_TipoDespesaVeiculo", "TipoDespesaVeiculo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoDespesaVeiculo> TipoDespesaVeiculoReference {
            get {
                // Returns the reference object for TipoDespesaVeiculo, not the related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDespesaVeiculo>("DadosModel.FK_DespesasVeiculos_TipoDespesaVeiculo", "TipoDespesaVeiculo");
            }
            set {
                // A null assignment is ignored.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDespesaVeiculo>("DadosModel.FK_DespesasVeiculos_TipoDespesaVeiculo", "TipoDespesaVeiculo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                // Resolved by the association FK_DespesasVeiculos_Pessoa. This getter does not
                // consult idMotorista or any other scalar field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DespesasVeiculos_Pessoa", "Pessoa").Value;
            }
            // Setting null unlinks the current Pessoa.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DespesasVeiculos_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                // Returns the reference object for Pessoa so it can be loaded or inspected.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DespesasVeiculos_Pessoa", "Pessoa");
            }
            set {
                // A null assignment is ignored.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_DespesasVeiculos_Pessoa", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// This class is never instantiated because its only constructor is private. Its properties
        /// serve only as targets for attributes, which MetadataTypeAttribute on DespesasVeiculos
        /// applies to the entity members with the same names, so the names must match those of the
        /// entity.
        /// </summary>
        internal sealed class DespesasVeiculosMetadata {
            private DespesasVeiculosMetadata() { }
        
            /// <summary>
            /// Properties here that carry no attributes add nothing to the entity; they only mirror
            /// its names.
            /// </summary>
            public DateTime data { get; set; }
        
            public string descricao { get; set; }
        
            public int idDespesasVeiculos { get; set; }
        
            public int idVeiculos { get; set; }
        
            public string obs { get; set; }
        
            public string operador { get; set; }
        
            public decimal valor { get; set; }
        
            /// <summary>
            /// [Include] makes the domain service send the related Veiculos along with each
            /// DespesasVeiculos, provided the query has loaded it. ECF and MaloteMovimentos have no
            /// such entry here and are not sent.
            /// </summary>
            [Include()]
            public Veiculos Veiculos { get; set; }
        
            /// <summary>
            /// Sends the related SituacoesItens along with the entity when it is loaded.
            /// </summary>
            [Include()]
            public SituacoesItens SituacoesItens { get; set; }
        
            /// <summary>
            /// Sends the related TipoDespesaVeiculo along with the entity when it is loaded.
            /// Because the link is optional, it may be absent.
            /// </summary>
            [Include()]
            public TipoDespesaVeiculo TipoDespesaVeiculo { get; set; }
        
            /// <summary>
            /// Sends the related Pessoa along with the entity when it is loaded.
            /// </summary>
            [Include()]
            public Pessoa Pessoa { get; set; }
        }
    }
}
