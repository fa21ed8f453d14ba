/*
 * Maps the DadosModel entity type ContasPagar onto an EntityObject, so the ObjectContext change
 * tracker sees every write to it. Scalar properties wrap private backing fields and report each
 * change to the tracker just before and just after the field is assigned. Navigation properties
 * have no fields of their own. They resolve the related ArquivoContasPagar, Contas, Funcionarios
 * and StatusContasPagar objects through the entity's RelationshipManager, by relationship name and
 * role name. The static factory fills only the non-nullable scalars. The nested metadata class is
 * linked through MetadataTypeAttribute and marks the three reference navigations with
 * IncludeAttribute for the RIA Services domain layer.
 */
namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ContasPagar.ContasPagarMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ContasPagar")]
    public class ContasPagar : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ContasPagar object.
        /// </summary>
        /// <param name="idContasPagar">Initial value of the idContasPagar property.</param>
        /// <param name="vencimento">Initial value of the vencimento property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idStatusContasPagar">Initial value of the idStatusContasPagar property.</param>
        /// <param name="idContas">Initial value of the idContas property.</param>
        public static ContasPagar CreateContasPagar(global::System.Int32 idContasPagar, global::System.DateTime vencimento, global::System.Decimal valor, global::System.Int16 idStatusContasPagar, global::System.Int32 idContas)
        {
            // Only the five non-nullable scalars are parameters. dataPagamento, observacao,
            // idFuncionarios, codBarras and geracaoAutomatica stay null until set, and no
            // navigation is assigned, so the new object is not yet related to any Contas or
            // StatusContasPagar object.
            ContasPagar contasPagar = new ContasPagar();
            // Each assignment goes through its public setter, so change notifications fire even
            // during construction. For the key, passing 0 matches the field's default, and the
            // equality guard then skips notification entirely.
            contasPagar.idContasPagar = idContasPagar;
            contasPagar.vencimento = vencimento;
            contasPagar.valor = valor;
            contasPagar.idStatusContasPagar = idStatusContasPagar;
            contasPagar.idContas = idContas;
            return contasPagar;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idContasPagar
        {
            get
            {
                return _idContasPagar;
            }
            set
            {
                // Only the key setter compares before notifying, so writing the key it already
                // holds raises no events. A real key change on an entity already tracked by a
                // context is rejected by the change tracker.
                if (_idContasPagar != value)
                {
                    // Changing is reported before the field is overwritten so the tracker can read
                    // the original value while it still exists. Changed is reported after the
                    // assignment so the new value is recorded.
                    ReportPropertyChanging("idContasPagar");
                    _idContasPagar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idContasPagar");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _idContasPagar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime vencimento
        {
            get
            {
                return _vencimento;
            }
            set
            {
                // Non-key setters notify on every assignment, even when the new value equals the
                // old one, so writing the same date still passes through the tracker.
                ReportPropertyChanging("vencimento");
                _vencimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vencimento");
            }
        }
        private global::System.DateTime _vencimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                // SetValidValue passes a decimal through unchanged, with no rounding, sign or
                // range check here, so negative amounts or extra precision are kept in the field
                // exactly as given.
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private global::System.Decimal _valor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataPagamento
        {
            get
            {
                return _dataPagamento;
            }
            set
            {
                // The Nullable<DateTime> type matches IsNullable=true in the attribute above, so
                // null is a valid value and is stored without complaint.
                ReportPropertyChanging("dataPagamento");
                _dataPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPagamento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataPagamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                ReportPropertyChanging("observacao");
                // The second argument true lets null through. With false, SetValidValue throws a
                // ConstraintException on null. Neither length nor content is checked here.
                _observacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        private global::System.String _observacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 idStatusContasPagar
        {
            get
            {
                return _idStatusContasPagar;
            }
            set
            {
                // Required Int16 scalar, so the factory takes it as a parameter; an instance built
                // with new instead of the factory holds 0 here.
                ReportPropertyChanging("idStatusContasPagar");
                _idStatusContasPagar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusContasPagar");
            }
        }
        private global::System.Int16 _idStatusContasPagar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idFuncionarios
        {
            get
            {
                return _idFuncionarios;
            }
            set
            {
                ReportPropertyChanging("idFuncionarios");
                // Null is allowed here, unlike idContas and idStatusContasPagar, which is why the
                // factory omits it.
                _idFuncionarios = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncionarios");
            }
        }
        private global::System.Nullable<global::System.Int32> _idFuncionarios;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codBarras
        {
            get
            {
                return _codBarras;
            }
            set
            {
                ReportPropertyChanging("codBarras");
                // Nullable string, so like observacao it accepts null and is not length-checked.
                _codBarras = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codBarras");
            }
        }
        private global::System.String _codBarras;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idContas
        {
            get
            {
                return _idContas;
            }
            set
            {
                ReportPropertyChanging("idContas");
                // Required Int32; an instance created with new rather than the factory keeps 0
                // here until assigned.
                _idContas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idContas");
            }
        }
        private global::System.Int32 _idContas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> geracaoAutomatica
        {
            get
            {
                return _geracaoAutomatica;
            }
            set
            {
                ReportPropertyChanging("geracaoAutomatica");
                // Three-state flag (true, false or null); the factory leaves it null.
                _geracaoAutomatica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geracaoAutomatica");
            }
        }
        private global::System.Nullable<global::System.Boolean> _geracaoAutomatica;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivoContasPagar_ContasPagar", "ArquivoContasPagar")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ArquivoContasPagar> ArquivoContasPagar
        {
            get
            {
                // No field backs the collection. Each get asks the RelationshipManager for the
                // collection of relationship DadosModel.FK_ArquivoContasPagar_ContasPagar at role
                // ArquivoContasPagar, so both strings must match the names declared in the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ArquivoContasPagar>("DadosModel.FK_ArquivoContasPagar_ContasPagar", "ArquivoContasPagar");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null one is handed to InitializeRelatedCollection, the route by which a
                // serializer restores this DataMember-marked collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ArquivoContasPagar>("DadosModel.FK_ArquivoContasPagar_ContasPagar", "ArquivoContasPagar", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ContasPagar_Contas", "Contas")]
        public Contas Contas
        {
            get
            {
                // Value is whatever Contas is currently attached or loaded for this relationship.
                // It can be null when the related object has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contas>("DadosModel.FK_ContasPagar_Contas", "Contas").Value;
            }
            // Assigning Value re-points the relationship to the given Contas; assigning null
            // removes the current link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contas>("DadosModel.FK_ContasPagar_Contas", "Contas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Contas> ContasReference
        {
            get
            {
                // Exposes the EntityReference itself, which carries the related key and a Load
                // method, so callers can inspect or load the relationship without going through
                // Value. BrowsableAttribute(false) keeps it out of designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contas>("DadosModel.FK_ContasPagar_Contas", "Contas");
            }
            set
            {
                // Null is ignored here as well; a non-null reference is installed through
                // InitializeRelatedReference, mirroring the collection setter above.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Contas>("DadosModel.FK_ContasPagar_Contas", "Contas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ContasPagar_Funcionarios", "Funcionarios")]
        public Funcionarios Funcionarios
        {
            get
            {
                // Same lookup pattern as Contas, on relationship FK_ContasPagar_Funcionarios and
                // role Funcionarios.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_ContasPagar_Funcionarios", "Funcionarios").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_ContasPagar_Funcionarios", "Funcionarios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Funcionarios> FuncionariosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_ContasPagar_Funcionarios", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_ContasPagar_Funcionarios", "Funcionarios", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ContasPagar_StatusContasPagar", "StatusContasPagar")]
        public StatusContasPagar StatusContasPagar
        {
            get
            {
                // Resolves the StatusContasPagar end of FK_ContasPagar_StatusContasPagar the same
                // way as Contas and Funcionarios.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusContasPagar>("DadosModel.FK_ContasPagar_StatusContasPagar", "StatusContasPagar").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusContasPagar>("DadosModel.FK_ContasPagar_StatusContasPagar", "StatusContasPagar").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<StatusContasPagar> StatusContasPagarReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusContasPagar>("DadosModel.FK_ContasPagar_StatusContasPagar", "StatusContasPagar");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusContasPagar>("DadosModel.FK_ContasPagar_StatusContasPagar", "StatusContasPagar", value);
                }
            }
        }

        #endregion
    
        #region Nested type: ContasPagarMetadata
        /// <summary>
        /// Buddy class named by the MetadataTypeAttribute on ContasPagar. Its members are matched
        /// to the entity's members by name, and attributes placed on them are treated as if
        /// declared on the entity; its own property types play no part in the mapping.
        /// </summary>
        internal sealed class ContasPagarMetadata
        {
            /// <summary>
            /// The private constructor keeps the buddy class from being instantiated, since it
            /// exists only to carry attributes.
            /// </summary>
            private ContasPagarMetadata()
            {
            }
			
            public global::System.Data.Objects.DataClasses.EntityCollection<ArquivoContasPagar> ArquivoContasPagar { get; set; }

            public string codBarras { get; set; }
			
			/// <summary>
			/// IncludeAttribute tells the RIA Services domain layer to send the related Contas
			/// along with a ContasPagar when the query has loaded it; without the attribute the
			/// related object is not sent.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Contas Contas { get; set; }

            public global::System.Nullable<global::System.DateTime> dataPagamento { get; set; }
			
			/// <summary>
			/// Funcionarios and StatusContasPagar are included the same way. ArquivoContasPagar
			/// carries no IncludeAttribute, so that collection is not sent with the entity.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Funcionarios Funcionarios { get; set; }

            public int idContas { get; set; }

            public int idContasPagar { get; set; }

            public global::System.Nullable<int> idFuncionarios { get; set; }

            public byte idStatusContasPagar { get; set; }

            public string observacao { get; set; }
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public StatusContasPagar StatusContasPagar { get; set; }

            public decimal valor { get; set; }

            public global::System.DateTime vencimento { get; set; }
        }
        #endregion
    }
}
