namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    


    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Contas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Contas.ContasMetadata))]
    public class Contas : EntityObject
    {
        /// <summary>
        /// Create a new Contas object.
        /// </summary>
        /// <param name="idRecorrencia">Initial value of the idRecorrencia property.</param>
        /// <param name="valorReferencia">Initial value of the valorReferencia property.</param>
        /// <param name="domingo">Initial value of the domingo property.</param>
        /// <param name="segunda">Initial value of the segunda property.</param>
        /// <param name="terca">Initial value of the terca property.</param>
        /// <param name="quarta">Initial value of the quarta property.</param>
        /// <param name="quinta">Initial value of the quinta property.</param>
        /// <param name="sexta">Initial value of the sexta property.</param>
        /// <param name="sabado">Initial value of the sabado property.</param>
        /// <param name="dataInicio">Initial value of the dataInicio property.</param>
        /// <param name="idContas">Initial value of the idContas property.</param>
        /// <param name="dataCadastro">Initial value of the dataCadastro property.</param>
        /// <param name="idGrupoContas">Initial value of the idGrupoContas property.</param>
        /// <param name="idEspecificacaoContas">Initial value of the idEspecificacaoContas property.</param>
        /// <param name="idNomeContas">Initial value of the idNomeContas property.</param>
        /// <param name="cancelado">Initial value of the cancelado property.</param>
#pragma warning disable 612, 618
        public static Contas CreateContas(byte idRecorrencia, global::System.Decimal valorReferencia, global::System.Boolean domingo, global::System.Boolean segunda, global::System.Boolean terca, global::System.Boolean quarta, global::System.Boolean quinta, global::System.Boolean sexta, global::System.Boolean sabado, global::System.DateTime dataInicio, global::System.Int32 idContas, global::System.DateTime dataCadastro, global::System.Int16 idGrupoContas, global::System.Int16 idEspecificacaoContas, global::System.Int16 idNomeContas, global::System.Boolean cancelado)
        {
            // Only the non-nullable members are set here. dataFim, observacao, idFuncionarios and
            // idPessoa stay null, so a bill built this way has no end date, note, employee or
            // person until they are assigned. Because each value goes through the property setter,
            // the change notices fire on a new, untracked object, which has no effect yet. The
            // idContas value given here becomes the key once the object is attached.
            Contas contas = new Contas();
            contas.idRecorrencia = idRecorrencia;
            contas.valorReferencia = valorReferencia;
            contas.domingo = domingo;
            contas.segunda = segunda;
            contas.terca = terca;
            contas.quarta = quarta;
            contas.quinta = quinta;
            contas.sexta = sexta;
            contas.sabado = sabado;
            contas.dataInicio = dataInicio;
            contas.idContas = idContas;
            contas.dataCadastro = dataCadastro;
            contas.idGrupoContas = idGrupoContas;
            contas.idEspecificacaoContas = idEspecificacaoContas;
            contas.idNomeContas = idNomeContas;
            contas.cancelado = cancelado;
            return contas;
        }
#pragma warning restore 612, 618
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte idRecorrencia
        {
            get
            {
                return _idRecorrencia;
            }
            set
            {
                this.ReportPropertyChanging("idRecorrencia");
                this._idRecorrencia = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idRecorrencia");
            }
        }
        /// <summary>
        /// The byte type bounds the recurrence key to 0 to 255. Widening it requires the same
        /// change in the Recorrencia key and in the factory parameter.
        /// </summary>
        private byte _idRecorrencia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorReferencia
        {
            get
            {
                return _valorReferencia;
            }
            set
            {
                this.ReportPropertyChanging("valorReferencia");
                this._valorReferencia = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorReferencia");
            }
        }
        /// <summary>
        /// The reference amount is stored as decimal, so sums of many instalments keep exact cents.
        /// For example, 3 × 33.33 gives exactly 99.99 rather than a rounded binary fraction.
        /// </summary>
        private decimal _valorReferencia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool domingo
        {
            get
            {
                return _domingo;
            }
            set
            {
                this.ReportPropertyChanging("domingo");
                this._domingo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("domingo");
            }
        }
        /// <summary>
        /// The seven weekday flags are independent booleans. This class enforces no rule among
        /// them, so all false and all true are both storable values.
        /// </summary>
        private bool _domingo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool segunda
        {
            get
            {
                return _segunda;
            }
            set
            {
                this.ReportPropertyChanging("segunda");
                this._segunda = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("segunda");
            }
        }
        private bool _segunda;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool terca
        {
            get
            {
                return _terca;
            }
            set
            {
                this.ReportPropertyChanging("terca");
                this._terca = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("terca");
            }
        }
        private bool _terca;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool quarta
        {
            get
            {
                return _quarta;
            }
            set
            {
                this.ReportPropertyChanging("quarta");
                this._quarta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quarta");
            }
        }
        private bool _quarta;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool quinta
        {
            get
            {
                return _quinta;
            }
            set
            {
                this.ReportPropertyChanging("quinta");
                this._quinta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quinta");
            }
        }
        private bool _quinta;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sexta
        {
            get
            {
                return _sexta;
            }
            set
            {
                this.ReportPropertyChanging("sexta");
                this._sexta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sexta");
            }
        }
        private bool _sexta;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sabado
        {
            get
            {
                return _sabado;
            }
            set
            {
                this.ReportPropertyChanging("sabado");
                this._sabado = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sabado");
            }
        }
        private bool _sabado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataInicio
        {
            get
            {
                return _dataInicio;
            }
            set
            {
                this.ReportPropertyChanging("dataInicio");
                this._dataInicio = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataInicio");
            }
        }
        /// <summary>
        /// The start date is required by the schema, and the factory takes it as an argument. An
        /// entity created with new and never assigned keeps DateTime.MinValue. Many database date
        /// columns cannot store that value, so the save would fail.
        /// </summary>
        private global::System.DateTime _dataInicio;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFim
        {
            get
            {
                return _dataFim;
            }
            set
            {
                this.ReportPropertyChanging("dataFim");
                this._dataFim = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataFim");
            }
        }
        /// <summary>
        /// A null dataFim means the bill has no end date. Nothing in this class checks that dataFim
        /// falls on or after dataInicio.
        /// </summary>
        private Nullable<global::System.DateTime> _dataFim;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                this.ReportPropertyChanging("observacao");
                // The second argument true lets observacao be null. That matches IsNullable=true
                // on the column, so clearing the note stores a database null rather than throwing.
                // Without that flag, SetValidValue rejects a null string.
                this._observacao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("observacao");
            }
        }
        private string _observacao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFuncionarios
        {
            get
            {
                return _idFuncionarios;
            }
            set
            {
                this.ReportPropertyChanging("idFuncionarios");
                this._idFuncionarios = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idFuncionarios");
            }
        }
        /// <summary>
        /// A null idFuncionarios means no employee is linked. This scalar and the Funcionarios
        /// reference describe the same foreign key, so changing one on a tracked entity changes
        /// what the other reports after the context synchronizes them.
        /// </summary>
        private Nullable<global::System.Int32> _idFuncionarios;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idContas
        {
            get
            {
                return _idContas;
            }
            set
            {
                // idContas is the entity key, so this setter compares before it reports. The
                // Entity Framework object context rejects a change notification on a key property
                // once the entity is tracked, even when the new value is the same. Skipping the
                // report when the value is equal lets callers and serializers assign the current
                // key again without an exception. A different value on a tracked entity still
                // reaches ReportPropertyChanging and fails there, so change keys only on detached
                // or newly added objects.
                if (_idContas != value)
                {
                    // The changing notice must come before the field is written and the changed
                    // notice after it. The state manager reads the old value on the first call and
                    // records the new one on the second. Reversing the order, or writing the field
                    // directly, would leave the entity unmarked and the update would not be saved.
                    this.ReportPropertyChanging("idContas");
                    this._idContas = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idContas");
                }
            }
        }
        private global::System.Int32 _idContas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataCadastro
        {
            get
            {
                return _dataCadastro;
            }
            set
            {
                this.ReportPropertyChanging("dataCadastro");
                this._dataCadastro = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataCadastro");
            }
        }
        /// <summary>
        /// The registration date is required and the factory sets it. Like dataInicio, it stays
        /// DateTime.MinValue when an object is built with new and the date is never assigned.
        /// </summary>
        private global::System.DateTime _dataCadastro;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 idGrupoContas
        {
            get
            {
                return _idGrupoContas;
            }
            set
            {
                this.ReportPropertyChanging("idGrupoContas");
                this._idGrupoContas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idGrupoContas");
            }
        }
        /// <summary>
        /// The group, specification and name keys are Int16, so each can hold only values from
        /// -32768 to 32767. These fields must keep the same type as the keys of the referenced
        /// tables.
        /// </summary>
        private global::System.Int16 _idGrupoContas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 idEspecificacaoContas
        {
            get
            {
                return _idEspecificacaoContas;
            }
            set
            {
                this.ReportPropertyChanging("idEspecificacaoContas");
                this._idEspecificacaoContas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEspecificacaoContas");
            }
        }
        private global::System.Int16 _idEspecificacaoContas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 idNomeContas
        {
            get
            {
                return _idNomeContas;
            }
            set
            {
                this.ReportPropertyChanging("idNomeContas");
                this._idNomeContas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNomeContas");
            }
        }
        private global::System.Int16 _idNomeContas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cancelado
        {
            get
            {
                return _cancelado;
            }
            set
            {
                this.ReportPropertyChanging("cancelado");
                this._cancelado = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cancelado");
            }
        }
        /// <summary>
        /// Cancelling a bill is a flag, not a deletion, so a cancelled bill keeps its instalments
        /// and links. Queries for active bills have to filter on it.
        /// </summary>
        private global::System.Boolean _cancelado;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                this.ReportPropertyChanging("idPessoa");
                this._idPessoa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPessoa");
            }
        }
        /// <summary>
        /// A null idPessoa means no person is linked. It describes the same foreign key as the
        /// Pessoa navigation member.
        /// </summary>
        private Nullable<global::System.Int32> _idPessoa;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_EspecificacaoContas", "EspecificacaoContas")]
        public EspecificacaoContas EspecificacaoContas
        {
            get
            {
                // The getter reads Value, which is null when the related row has not been loaded,
                // even if idEspecificacaoContas holds a key. Load the reference or include it in
                // the query before relying on it. Assigning null through the setter below removes
                // the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EspecificacaoContas>("DadosModel.FK_Contas_EspecificacaoContas", "EspecificacaoContas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EspecificacaoContas>("DadosModel.FK_Contas_EspecificacaoContas", "EspecificacaoContas").Value = value;
            }
        }
    
        /// <summary>
        /// <para>For information about how to use the CLR property created for a navigation property that returns an EntityReference, see .</para>
        /// <para>Documentation is not currently available.</para>
        /// <para>For more information about navigation properties, see the topic Defining Relationships Between Conceptual Entities (Entity Framework).</para>
        /// <para> To edit structured type documentation, do so in the conceptual model. To learn more, see Documenting the Mapping Layer (Entity Framework). </para>
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EspecificacaoContas> EspecificacaoContasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EspecificacaoContas>("DadosModel.FK_Contas_EspecificacaoContas", "EspecificacaoContas");
            }
            set
            {
                // A null assignment is ignored here, so setting EspecificacaoContasReference to
                // null never detaches the relationship. To clear the link, assign null to the
                // EspecificacaoContas property instead, which sets the reference Value.
                // InitializeRelatedReference only succeeds while the reference is not yet attached
                // to another owner, which is how deserialization uses this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EspecificacaoContas>("DadosModel.FK_Contas_EspecificacaoContas", "EspecificacaoContas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_Funcionarios", "Funcionarios")]
        public Funcionarios Funcionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_Contas_Funcionarios", "Funcionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_Contas_Funcionarios", "Funcionarios").Value = value;
            }
        }
    
        /// <summary>
        /// <para>For information about how to use the CLR property created for a navigation property that returns an EntityReference, see .</para>
        /// <para>Documentation is not currently available.</para>
        /// <para>For more information about navigation properties, see the topic Defining Relationships Between Conceptual Entities (Entity Framework).</para>
        /// <para> To edit structured type documentation, do so in the conceptual model. To learn more, see Documenting the Mapping Layer (Entity Framework). </para>
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_Contas_Funcionarios", "Funcionarios");
            }
            set
            {
                // This setter ignores null in the same way, so an absent employee reference in
                // incoming data leaves the current one in place. idFuncionarios is nullable, so a
                // bill without an employee has a null Funcionarios value, not a missing reference
                // object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_Contas_Funcionarios", "Funcionarios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_GrupoContas", "GrupoContas")]
        public GrupoContas GrupoContas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GrupoContas>("DadosModel.FK_Contas_GrupoContas", "GrupoContas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GrupoContas>("DadosModel.FK_Contas_GrupoContas", "GrupoContas").Value = value;
            }
        }
    
        /// <summary>
        /// <para>For information about how to use the CLR property created for a navigation property that returns an EntityReference, see .</para>
        /// <para>Documentation is not currently available.</para>
        /// <para>For more information about navigation properties, see the topic Defining Relationships Between Conceptual Entities (Entity Framework).</para>
        /// <para> To edit structured type documentation, do so in the conceptual model. To learn more, see Documenting the Mapping Layer (Entity Framework). </para>
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GrupoContas> GrupoContasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GrupoContas>("DadosModel.FK_Contas_GrupoContas", "GrupoContas");
            }
            set
            {
                // This setter ignores null, so a reference that is not sent keeps the one already
                // held. idGrupoContas is not nullable, so a saved bill always points at a group.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GrupoContas>("DadosModel.FK_Contas_GrupoContas", "GrupoContas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_NomeContas", "NomeContas")]
        public NomeContas NomeContas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NomeContas>("DadosModel.FK_Contas_NomeContas", "NomeContas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NomeContas>("DadosModel.FK_Contas_NomeContas", "NomeContas").Value = value;
            }
        }
    
        /// <summary>
        /// <para>For information about how to use the CLR property created for a navigation property that returns an EntityReference, see .</para>
        /// <para>Documentation is not currently available.</para>
        /// <para>For more information about navigation properties, see the topic Defining Relationships Between Conceptual Entities (Entity Framework).</para>
        /// <para> To edit structured type documentation, do so in the conceptual model. To learn more, see Documenting the Mapping Layer (Entity Framework). </para>
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NomeContas> NomeContasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NomeContas>("DadosModel.FK_Contas_NomeContas", "NomeContas");
            }
            set
            {
                // This setter ignores null and only initializes a reference that is not yet bound.
                // The name link is required, because idNomeContas is a non-nullable Int16.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NomeContas>("DadosModel.FK_Contas_NomeContas", "NomeContas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_Recorrencia", "Recorrencia")]
        public Recorrencia Recorrencia
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recorrencia>("DadosModel.FK_Contas_Recorrencia", "Recorrencia").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recorrencia>("DadosModel.FK_Contas_Recorrencia", "Recorrencia").Value = value;
            }
        }
    
        /// <summary>
        /// <para>For information about how to use the CLR property created for a navigation property that returns an EntityReference, see .</para>
        /// <para>Documentation is not currently available.</para>
        /// <para>For more information about navigation properties, see the topic Defining Relationships Between Conceptual Entities (Entity Framework).</para>
        /// <para> To edit structured type documentation, do so in the conceptual model. To learn more, see Documenting the Mapping Layer (Entity Framework). </para>
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Recorrencia> RecorrenciaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recorrencia>("DadosModel.FK_Contas_Recorrencia", "Recorrencia");
            }
            set
            {
                // This setter ignores null. The recurrence key is a byte, so it can only hold 0 to
                // 255. The factory and the foreign key both assume a Recorrencia row with a key in
                // that range.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Recorrencia>("DadosModel.FK_Contas_Recorrencia", "Recorrencia", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ContasPagar_Contas", "ContasPagar")]
        public EntityCollection<ContasPagar> ContasPagar
        {
            get
            {
                // The collection is empty until it is loaded or included in the query. An empty
                // result therefore does not prove the bill has no instalments stored.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContasPagar>("DadosModel.FK_ContasPagar_Contas", "ContasPagar");
            }
            set
            {
                // A null collection is ignored, so the existing ContasPagar collection object
                // stays attached. A non-null collection can only be used to initialize the
                // relationship while it is unbound. To add or remove instalments, use the
                // collection the getter returns rather than assigning a new one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContasPagar>("DadosModel.FK_ContasPagar_Contas", "ContasPagar", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Contas_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Contas_Pessoa", "Pessoa").Value = value;
            }
        }
    
        /// <summary>
        /// <para>For information about how to use the CLR property created for a navigation property that returns an EntityReference, see .</para>
        /// <para>Documentation is not currently available.</para>
        /// <para>For more information about navigation properties, see the topic Defining Relationships Between Conceptual Entities (Entity Framework).</para>
        /// <para> To edit structured type documentation, do so in the conceptual model. To learn more, see Documenting the Mapping Layer (Entity Framework). </para>
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Contas_Pessoa", "Pessoa");
            }
            set
            {
                // This setter ignores null, as the others do. idPessoa is nullable, so a bill with
                // no person simply has Pessoa equal to null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Contas_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        #region Metadata
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class ContasMetadata
        {
            // Metadata classes are not meant to be instanciated.
            private ContasMetadata()
            {
            }
        
            /// <summary>
            /// Include on a navigation member makes WCF RIA Services send the related entities to
            /// the client along with this one, when the domain query loads them. Members without it
            /// are left behind even if they were loaded on the server.
            /// </summary>
            [Include]
            public EntityCollection<DraleRio.Models.ContasPagar> ContasPagar { get; set; }
        
            public global::System.DateTime dataCadastro { get; set; }
        
            public Nullable<global::System.DateTime> dataFim { get; set; }
        
            /// <summary>
            /// This message is the validation text shown for dataInicio. The member is a
            /// non-nullable DateTime, so the value itself can never be null. The check acts on what
            /// the client supplies.
            /// </summary>
            [Required(ErrorMessage="Data de Início é obrigatório")]
            public global::System.DateTime dataInicio { get; set; }
        
            public global::System.Boolean domingo { get; set; }
        
            [Include]
            public DraleRio.Models.EspecificacaoContas EspecificacaoContas { get; set; }
        
            [Include]
            public DraleRio.Models.Funcionarios Funcionarios { get; set; }
        
            [Include]
            public DraleRio.Models.GrupoContas GrupoContas { get; set; }
        
            /// <summary>
            /// Members here carry only annotations for the matching entity properties. Their names
            /// must stay identical to those of Contas, or the attributes are silently not applied.
            /// </summary>
            public global::System.Int32 idContas { get; set; }
        
            public global::System.Int16 idEspecificacaoContas { get; set; }
        
            public Nullable<global::System.Int32> idFuncionarios { get; set; }
        
            public global::System.Int16 idGrupoContas { get; set; }
        
            public global::System.Int16 idNomeContas { get; set; }
        
            public global::System.Byte idRecorrencia { get; set; }
        
            [Include]
            public DraleRio.Models.NomeContas NomeContas { get; set; }
        
            public string observacao { get; set; }
        
            public global::System.Boolean quarta { get; set; }
        
            public global::System.Boolean quinta { get; set; }
        
            [Include]
            public DraleRio.Models.Recorrencia Recorrencia { get; set; }
        
            public global::System.Boolean sabado { get; set; }
        
            public global::System.Boolean segunda { get; set; }
        
            public global::System.Boolean sexta { get; set; }
        
            public global::System.Boolean terca { get; set; }
        
            public global::System.Decimal valorReferencia { get; set; }
        
            public Nullable<global::System.Int32> idPessoa { get; set; }
        
            /// <summary>
            /// Pessoa has no Include attribute, unlike the other navigation members. The related
            /// person is therefore not sent to the client with the bill, although the idPessoa key
            /// is still sent.
            /// </summary>
            public DraleRio.Models.Pessoa Pessoa { get; set; }
        }

        #endregion
    
    }
}
