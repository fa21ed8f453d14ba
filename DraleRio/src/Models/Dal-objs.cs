/*
 * Defines three Entity Framework entity classes (TransporteInternacional, TributacaoISSQN and
 * Turmas) for the DadosModel conceptual model, each derived from EntityObject so the object
 * context can track and save it. Each class has a static factory that fills the columns the model
 * marks non-nullable, and scalar setters that all follow one sequence: partial Changing hook,
 * change-tracker notice, SetValidValue with its null check, second notice, partial Changed hook.
 * Navigation properties have no fields of their own. They read and write related entities through
 * the RelationshipManager by association name and role, so those strings must match the model. Two
 * classes name a nested metadata class through MetadataTypeAttribute, which is where data
 * annotation rules attach.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TransporteInternacional")]
    [DataContractAttribute(IsReference=true)]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TransporteInternacional.TransporteInternacionalMetadata))]
    public partial class TransporteInternacional : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TransporteInternacional object.
        /// </summary>
        /// <param name="idTransporteInternacional">Initial value of the idTransporteInternacional property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static TransporteInternacional CreateTransporteInternacional(global::System.Int32 idTransporteInternacional, global::System.String descricao)
        {
            // The factory assigns through the public setters rather than the backing fields, so
            // each value passes the same hooks and null checks as a later assignment; a null
            // descricao is rejected here just as it would be by a direct set.
            TransporteInternacional transporteInternacional = new TransporteInternacional();
            transporteInternacional.idTransporteInternacional = idTransporteInternacional;
            transporteInternacional.descricao = descricao;
            return transporteInternacional;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Marked as the entity key and non-nullable in the model; the context identifies the row
        /// by this value, so it must be unique among TransporteInternacional entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTransporteInternacional
        {
            get
            {
                return _idTransporteInternacional;
            }
            set
            {
                // Only a real change goes through the notification sequence, and assigning the
                // current value again does nothing. This matters for a key, since the change
                // tracker refuses a key change on an entity the context is already tracking.
                if (_idTransporteInternacional != value)
                {
                    // The order is fixed. The Changing hook sees the new value before anything
                    // changes, the tracker is told a change is coming, the field is written, the
                    // tracker is told it finished, and the Changed hook runs with the field
                    // already updated.
                    OnidTransporteInternacionalChanging(value);
                    ReportPropertyChanging("idTransporteInternacional");
                    // For a value type SetValidValue returns the value as given; it is called so
                    // that every setter takes the same path.
                    _idTransporteInternacional = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTransporteInternacional");
                    OnidTransporteInternacionalChanged();
                }
            }
        }
        private global::System.Int32 _idTransporteInternacional;
        /// <summary>
        /// If no other part of the partial class implements these hooks, calls to them do nothing,
        /// so validation or reactions can be added without editing this class.
        /// </summary>
        partial void OnidTransporteInternacionalChanging(global::System.Int32 value);
        partial void OnidTransporteInternacionalChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // Unlike the key setter, this one does not compare with the old value, so even an
                // identical assignment raises the changing and changed notifications.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The false flag declares the column non-nullable, so assigning null throws
                // instead of storing it; the flag must agree with IsNullable in the attribute
                // above.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related items out of XML and SOAP serialization, while
        /// DataMember still includes them in data contract serialization, where IsReference on the
        /// class writes shared or cyclic references once each.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_CFOP1", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                // The collection comes from the relationship manager by association name and role
                // rather than from a field, and it holds only the related items the context has
                // loaded or that were added to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_CFOP1", "ItensNFE");
            }
            set
            {
                // A null assignment is ignored, so the relationship cannot be cleared by setting
                // null; a non-null collection is attached in its place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_CFOP1", "ItensNFE", value);
                }
            }
        }

        #endregion

        #region Validacao
    
        /// <summary>
        /// This is the buddy class named by MetadataTypeAttribute on the entity. Attributes on
        /// properties here apply to entity properties of the same name during data annotation
        /// validation. With no members it adds no rules.
        /// </summary>
        internal sealed class TransporteInternacionalMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being created; it serves only as a
            /// carrier for attributes.
            /// </summary>
            private TransporteInternacionalMetadata()
            {
            }
        }

        #endregion

    }
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TributacaoISSQN")]
    [DataContractAttribute(IsReference=true)]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TributacaoISSQN.TributacaoISSQNMetadata))]
    public partial class TributacaoISSQN : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new TributacaoISSQN object.
        /// </summary>
        /// <param name="codigoTributacaoISSQN">Initial value of the codigoTributacaoISSQN property.</param>
        public static TributacaoISSQN CreateTributacaoISSQN(global::System.String codigoTributacaoISSQN)
        {
            // Only the key is required; descricao is nullable in the model and stays null until
            // set.
            TributacaoISSQN tributacaoISSQN = new TributacaoISSQN();
            tributacaoISSQN.codigoTributacaoISSQN = codigoTributacaoISSQN;
            return tributacaoISSQN;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigoTributacaoISSQN
        {
            get
            {
                return _codigoTributacaoISSQN;
            }
            set
            {
                // The key is a string, so != compares contents, not references. Null to null
                // counts as unchanged, so a fresh entity's null key is never reported as changed
                // by assigning null.
                if (_codigoTributacaoISSQN != value)
                {
                    OncodigoTributacaoISSQNChanging(value);
                    ReportPropertyChanging("codigoTributacaoISSQN");
                    // The false flag makes a null key throw, so the key cannot be cleared to null
                    // through this setter.
                    _codigoTributacaoISSQN = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoTributacaoISSQN");
                    OncodigoTributacaoISSQNChanged();
                }
            }
        }
        private global::System.String _codigoTributacaoISSQN;
        partial void OncodigoTributacaoISSQNChanging(global::System.String value);
        partial void OncodigoTributacaoISSQNChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The true flag accepts null, matching IsNullable=true above; a non-null value is
                // stored as given.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// TributacaoISSQN is the one side of two separate associations, each with its own
        /// collection, so adding an item to ProdutosISSQN does not touch ItensNFE or the reverse.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosISSQN_TributacaoISSQN", "ProdutosISSQN")]
        public EntityCollection<ProdutosISSQN> ProdutosISSQN
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosISSQN>("DadosModel.FK_ProdutosISSQN_TributacaoISSQN", "ProdutosISSQN");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosISSQN>("DadosModel.FK_ProdutosISSQN_TributacaoISSQN", "ProdutosISSQN", value);
                }
            }
        }
    
        /// <summary>
        /// This is the same association pattern as ProdutosISSQN, using a different association
        /// name; null assignments are ignored here too.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_TributacaoISSQN", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_TributacaoISSQN", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_TributacaoISSQN", "ItensNFE", value);
                }
            }
        }

        #endregion

        #region Validacao
    
        /// <summary>
        /// Properties here are never stored; only their names and the attributes placed on them
        /// matter. A name with no matching entity property is rejected when the metadata is read.
        /// It mirrors codigoTributacaoISSQN, descricao and ProdutosISSQN but not ItensNFE, so no
        /// annotation reaches ItensNFE through it.
        /// </summary>
        internal sealed class TributacaoISSQNMetadata
        {
            /// <summary>
            /// The private constructor keeps this attribute carrier from being created.
            /// </summary>
            private TributacaoISSQNMetadata()
            {
            }

            public string codigoTributacaoISSQN { get; set; }
            public string descricao { get; set; }

            public EntityCollection<ProdutosISSQN> ProdutosISSQN { get; set; }
        }

        #endregion

    }
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Turmas")]
    [DataContractAttribute(IsReference=true)]
    public partial class Turmas : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Turmas object.
        /// </summary>
        /// <param name="idTurmas">Initial value of the idTurmas property.</param>
        /// <param name="dataCriacao">Initial value of the dataCriacao property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="qtdMaximaAlunos">Initial value of the qtdMaximaAlunos property.</param>
        /// <param name="ativa">Initial value of the ativa property.</param>
        public static Turmas CreateTurmas(global::System.Int32 idTurmas, global::System.DateTime dataCriacao, global::System.String nome, global::System.Int32 qtdMaximaAlunos, global::System.Boolean ativa)
        {
            // The factory takes every non-nullable column (idTurmas, dataCriacao, nome,
            // qtdMaximaAlunos and ativa); descricao, sala, idProfessor, diaHorario and usuario
            // stay null.
            Turmas turmas = new Turmas();
            turmas.idTurmas = idTurmas;
            turmas.dataCriacao = dataCriacao;
            turmas.nome = nome;
            turmas.qtdMaximaAlunos = qtdMaximaAlunos;
            turmas.ativa = ativa;
            return turmas;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the same compare-first key pattern as the other entities; an unchanged idTurmas
        /// raises no notification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTurmas
        {
            get
            {
                return _idTurmas;
            }
            set
            {
                if (_idTurmas != value)
                {
                    OnidTurmasChanging(value);
                    ReportPropertyChanging("idTurmas");
                    _idTurmas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTurmas");
                    OnidTurmasChanged();
                }
            }
        }
        private global::System.Int32 _idTurmas;
        partial void OnidTurmasChanging(global::System.Int32 value);
        partial void OnidTurmasChanged();
    
        /// <summary>
        /// A DateTime cannot be null, so the type itself enforces IsNullable=false; if left unset
        /// it holds default(DateTime).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataCriacao
        {
            get
            {
                return _dataCriacao;
            }
            set
            {
                OndataCriacaoChanging(value);
                ReportPropertyChanging("dataCriacao");
                _dataCriacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCriacao");
                OndataCriacaoChanged();
            }
        }
        private global::System.DateTime _dataCriacao;
        partial void OndataCriacaoChanging(global::System.DateTime value);
        partial void OndataCriacaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                // The false flag rejects a null nome with an exception, so a Turmas cannot be
                // built or updated with a null nome.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sala
        {
            get
            {
                return _sala;
            }
            set
            {
                OnsalaChanging(value);
                ReportPropertyChanging("sala");
                _sala = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sala");
                OnsalaChanged();
            }
        }
        private global::System.String _sala;
        partial void OnsalaChanging(global::System.String value);
        partial void OnsalaChanged();
    
        /// <summary>
        /// This is a nullable int, so null is accepted and stored; SetValidValue passes the value
        /// through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idProfessor
        {
            get
            {
                return _idProfessor;
            }
            set
            {
                OnidProfessorChanging(value);
                ReportPropertyChanging("idProfessor");
                _idProfessor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProfessor");
                OnidProfessorChanged();
            }
        }
        private Nullable<global::System.Int32> _idProfessor;
        partial void OnidProfessorChanging(Nullable<global::System.Int32> value);
        partial void OnidProfessorChanged();
    
        /// <summary>
        /// Only the int type constrains this value, and no range check runs here, so zero or
        /// negative numbers are stored unless an OnqtdMaximaAlunosChanging implementation rejects
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 qtdMaximaAlunos
        {
            get
            {
                return _qtdMaximaAlunos;
            }
            set
            {
                OnqtdMaximaAlunosChanging(value);
                ReportPropertyChanging("qtdMaximaAlunos");
                _qtdMaximaAlunos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdMaximaAlunos");
                OnqtdMaximaAlunosChanged();
            }
        }
        private global::System.Int32 _qtdMaximaAlunos;
        partial void OnqtdMaximaAlunosChanging(global::System.Int32 value);
        partial void OnqtdMaximaAlunosChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String diaHorario
        {
            get
            {
                return _diaHorario;
            }
            set
            {
                OndiaHorarioChanging(value);
                ReportPropertyChanging("diaHorario");
                _diaHorario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("diaHorario");
                OndiaHorarioChanged();
            }
        }
        private global::System.String _diaHorario;
        partial void OndiaHorarioChanging(global::System.String value);
        partial void OndiaHorarioChanged();
    
        /// <summary>
        /// A bool cannot be null, so the non-null rule needs no runtime check; the setter still
        /// raises notifications on every assignment, including false over false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ativa
        {
            get
            {
                return _ativa;
            }
            set
            {
                OnativaChanging(value);
                ReportPropertyChanging("ativa");
                _ativa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativa");
                OnativaChanged();
            }
        }
        private global::System.Boolean _ativa;
        partial void OnativaChanging(global::System.Boolean value);
        partial void OnativaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// This collection lists the PessoasTurmas rows on the many side of
        /// FK_PessoasTurmas_Turmas; as with the other collections, assigning null does nothing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasTurmas_Turmas", "PessoasTurmas")]
        public EntityCollection<PessoasTurmas> PessoasTurmas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoasTurmas>("DadosModel.FK_PessoasTurmas_Turmas", "PessoasTurmas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoasTurmas>("DadosModel.FK_PessoasTurmas_Turmas", "PessoasTurmas", value);
                }
            }
        }
    
        /// <summary>
        /// This is a single-valued navigation: Pessoa and PessoaReference both read the same
        /// EntityReference from the relationship manager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Turmas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // It returns the reference's Value, which is null when no Pessoa is related or
                // when the related Pessoa has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Turmas_Pessoa", "Pessoa").Value;
            }
            // Unlike the collection setters, null is passed on here, so assigning null removes
            // this Turmas's relationship to its Pessoa.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Turmas_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this from designer property grids. The EntityReference exposes
        /// loading state and Load for the same relationship that Pessoa reads.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Turmas_Pessoa", "Pessoa");
            }
            set
            {
                // A null assignment is ignored; a non-null reference is put in place through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Turmas_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
    }
}
