/*
 * Maps one ItensDespesasFuncionarios entity of the DadosModel model onto an Entity Framework
 * EntityObject, holding an integer key, three Decimal amounts, a nullable text column and three
 * integer ids. It also holds single-valued links to DespesasFuncionarios, TipoDespesasFuncionarios
 * and Pessoa. Scalar writes pass through partial Changing and Changed hooks around a
 * ReportPropertyChanging/ReportPropertyChanged pair, so the owning context's change tracker sees
 * the old value before the field is replaced and the new one afterwards. Navigation properties
 * keep no fields; they go through the RelationshipManager by relationship name and role. A nested
 * metadata class adds RIA Services attributes that are matched to those links by name.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    [MetadataTypeAttribute(typeof(ItensDespesasFuncionarios.ItensDespesasFuncionariosMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensDespesasFuncionarios")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ItensDespesasFuncionarios : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ItensDespesasFuncionarios object.
        /// </summary>
        /// <param name="idItensDespesasFuncionarios">Initial value of the idItensDespesasFuncionarios property.</param>
        /// <param name="quant">Initial value of the quant property.</param>
        /// <param name="valorUnit">Initial value of the valorUnit property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idFuncionario">Initial value of the idFuncionario property.</param>
        /// <param name="idDespesasFuncionarios">Initial value of the idDespesasFuncionarios property.</param>
        /// <param name="idTipoDespesasFuncionarios">Initial value of the idTipoDespesasFuncionarios property.</param>
        public static ItensDespesasFuncionarios CreateItensDespesasFuncionarios(global::System.Int32 idItensDespesasFuncionarios, global::System.Decimal quant, global::System.Decimal valorUnit, global::System.Decimal valor, global::System.Int32 idFuncionario, global::System.Int32 idDespesasFuncionarios, global::System.Int32 idTipoDespesasFuncionarios)
        {
            // Creates a detached instance through the parameterless constructor; nothing here
            // attaches it to a context, so it stays untracked until added elsewhere.
            ItensDespesasFuncionarios itensDespesasFuncionarios = new ItensDespesasFuncionarios();
            // The assignments go through the public setters rather than the fields, so every one
            // raises its notifications and hooks just like a later edit.
            itensDespesasFuncionarios.idItensDespesasFuncionarios = idItensDespesasFuncionarios;
            // The Decimal amounts are stored exactly as passed; neither the factory nor the
            // setters relate quant, valorUnit and valor, so CreateItensDespesasFuncionarios(0, 2m,
            // 10m, 15m, 1, 1, 1) keeps valor at 15 and not 20.
            itensDespesasFuncionarios.quant = quant;
            itensDespesasFuncionarios.valorUnit = valorUnit;
            itensDespesasFuncionarios.valor = valor;
            itensDespesasFuncionarios.idFuncionario = idFuncionario;
            itensDespesasFuncionarios.idDespesasFuncionarios = idDespesasFuncionarios;
            itensDespesasFuncionarios.idTipoDespesasFuncionarios = idTipoDespesasFuncionarios;
            // observacao is not a parameter because it is nullable, so an instance from this
            // factory returns null for it until it is assigned.
            return itensDespesasFuncionarios;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the type (EntityKeyProperty=true); the setter below compares first because
        /// it is the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensDespesasFuncionarios
        {
            get
            {
                return _idItensDespesasFuncionarios;
            }
            set
            {
                // Entity Framework rejects a reported change to a key property of an entity
                // already tracked by a context, so writing the value already held must not reach
                // ReportPropertyChanging; with the field at 7, assigning 7 does nothing, while
                // assigning 8 runs the full sequence.
                if (_idItensDespesasFuncionarios != value)
                {
                    OnidItensDespesasFuncionariosChanging(value);
                    // Must come before the field write: the tracker records the original value at
                    // this point, and moving it after the assignment would record the new value as
                    // the old one.
                    ReportPropertyChanging("idItensDespesasFuncionarios");
                    // For Int32 and Decimal SetValidValue returns its argument unchanged; only the
                    // string overload further down has a null rule to enforce.
                    _idItensDespesasFuncionarios = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensDespesasFuncionarios");
                    // An implementation of this partial hook runs after PropertyChanged has been
                    // raised, so listeners already see the new key when it executes.
                    OnidItensDespesasFuncionariosChanged();
                }
            }
        }
        private global::System.Int32 _idItensDespesasFuncionarios;
        /// <summary>
        /// Partial method declarations; with no implementation in another part of the class, calls
        /// to them do nothing, and the Changing variant receives the incoming value before the
        /// field changes.
        /// </summary>
        partial void OnidItensDespesasFuncionariosChanging(global::System.Int32 value);
        partial void OnidItensDespesasFuncionariosChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quant
        {
            get
            {
                return _quant;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the same quant again still
                // raises both notifications and both hooks.
                OnquantChanging(value);
                ReportPropertyChanging("quant");
                _quant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quant");
                OnquantChanged();
            }
        }
        private global::System.Decimal _quant;
        partial void OnquantChanging(global::System.Decimal value);
        partial void OnquantChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorUnit
        {
            get
            {
                return _valorUnit;
            }
            set
            {
                OnvalorUnitChanging(value);
                ReportPropertyChanging("valorUnit");
                _valorUnit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnit");
                OnvalorUnitChanged();
            }
        }
        private global::System.Decimal _valorUnit;
        partial void OnvalorUnitChanging(global::System.Decimal value);
        partial void OnvalorUnitChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// Only nullable scalar in this type (IsNullable=true), and the only one left out of the
        /// factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                // The second argument true lets SetValidValue accept null, so assigning null
                // stores null; an empty string is kept as an empty string.
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idFuncionario
        {
            get
            {
                return _idFuncionario;
            }
            set
            {
                OnidFuncionarioChanging(value);
                ReportPropertyChanging("idFuncionario");
                _idFuncionario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncionario");
                OnidFuncionarioChanged();
            }
        }
        private global::System.Int32 _idFuncionario;
        partial void OnidFuncionarioChanging(global::System.Int32 value);
        partial void OnidFuncionarioChanged();
    
        /// <summary>
        /// Non-nullable Int32, so the field defaults to 0 on an instance that was constructed
        /// directly rather than built by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDespesasFuncionarios
        {
            get
            {
                return _idDespesasFuncionarios;
            }
            set
            {
                OnidDespesasFuncionariosChanging(value);
                ReportPropertyChanging("idDespesasFuncionarios");
                _idDespesasFuncionarios = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDespesasFuncionarios");
                OnidDespesasFuncionariosChanged();
            }
        }
        private global::System.Int32 _idDespesasFuncionarios;
        partial void OnidDespesasFuncionariosChanging(global::System.Int32 value);
        partial void OnidDespesasFuncionariosChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoDespesasFuncionarios
        {
            get
            {
                return _idTipoDespesasFuncionarios;
            }
            set
            {
                OnidTipoDespesasFuncionariosChanging(value);
                ReportPropertyChanging("idTipoDespesasFuncionarios");
                _idTipoDespesasFuncionarios = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDespesasFuncionarios");
                OnidTipoDespesasFuncionariosChanged();
            }
        }
        private global::System.Int32 _idTipoDespesasFuncionarios;
        partial void OnidTipoDespesasFuncionariosChanging(global::System.Int32 value);
        partial void OnidTipoDespesasFuncionariosChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// DataMember keeps this link in DataContractSerializer output, where IsReference=true on
        /// the class writes an object reached twice only once, while XmlIgnore and SoapIgnore leave
        /// it out of XML and SOAP serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDespesasFuncionarios_DespesasFuncionarios", "DespesasFuncionarios")]
        public DespesasFuncionarios DespesasFuncionarios
        {
            get
            {
                // Reads Value of the EntityReference held for the
                // FK_ItensDespesasFuncionarios_DespesasFuncionarios relationship and its
                // DespesasFuncionarios role; the result is null while that reference holds no
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_DespesasFuncionarios", "DespesasFuncionarios").Value;
            }
            // Assigns Value on that same EntityReference instance, so
            // DespesasFuncionariosReference.Value reflects the change at once.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_DespesasFuncionarios", "DespesasFuncionarios").Value = value;
            }
        }
        /// <summary>
        /// Returns the EntityReference itself, for callers that need its Load method or its
        /// EntityKey rather than the related object; Browsable(false) hides it from designers and
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DespesasFuncionarios> DespesasFuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_DespesasFuncionarios", "DespesasFuncionarios");
            }
            set
            {
                // null is silently ignored, so this setter cannot remove a link; a non-null
                // reference goes to InitializeRelatedReference under the same relationship and
                // role names as the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_DespesasFuncionarios", "DespesasFuncionarios", value);
                }
            }
        }
        
        /// <summary>
        /// Same shape as DespesasFuncionarios, bound to
        /// FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios and the TipoDespesasFuncionarios
        /// role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "TipoDespesasFuncionarios")]
        public TipoDespesasFuncionarios TipoDespesasFuncionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "TipoDespesasFuncionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "TipoDespesasFuncionarios").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoDespesasFuncionarios> TipoDespesasFuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "TipoDespesasFuncionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "TipoDespesasFuncionarios", value);
                }
            }
        }
        
        /// <summary>
        /// Third link, bound to FK_ItensDespesasFuncionarios_Pessoa and the Pessoa role, with the
        /// same access and serialization rules as the two above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDespesasFuncionarios_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ItensDespesasFuncionarios_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ItensDespesasFuncionarios_Pessoa", "Pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ItensDespesasFuncionarios_Pessoa", "Pessoa");
            }
            set
            {
                // As with the other reference setters, only a non-null value has any effect here.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_ItensDespesasFuncionarios_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        #region Buddy classes

        /// <summary>
        /// Buddy class named by MetadataTypeAttribute on the entity; its properties carry no data,
        /// only attributes matched by name to the entity's properties, and the private constructor
        /// keeps it from being created.
        /// </summary>
        internal sealed class ItensDespesasFuncionariosMetadata
        {
            private ItensDespesasFuncionariosMetadata()
            {
            }
            /// <summary>
            /// IncludeAttribute from WCF RIA Services makes a domain service send the related
            /// DespesasFuncionarios, Pessoa and TipoDespesasFuncionarios entities with an
            /// ItensDespesasFuncionarios when they are present.
            /// </summary>
            [IncludeAttribute()]
            public DespesasFuncionarios DespesasFuncionarios { get; set; }[IncludeAttribute()]
            public Pessoa Pessoa { get; set; }[IncludeAttribute()]
            public TipoDespesasFuncionarios TipoDespesasFuncionarios { get; set; }
        }

        #endregion
    }
}
