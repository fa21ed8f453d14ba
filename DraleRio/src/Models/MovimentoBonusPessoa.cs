/*
 * Defines an Entity Framework entity, mapped to the DadosModel type MovimentoBonusPessoa, that
 * holds one movement row: an integer key, a date, a decimal amount, two required flags, several
 * optional ids and texts, and references to an EmpresaSinc and a BonusPessoa. Every scalar setter
 * runs the same steps in the same order: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The
 * navigation properties store nothing themselves and read and write through the
 * RelationshipManager, keyed by association and role names. A nested metadata class, linked
 * through MetadataTypeAttribute, adds WCF RIA Services attributes that decide which related
 * entities travel with the entity.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MovimentoBonusPessoa")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(MovimentoBonusPessoa.MovimentoBonusPessoaMetadata))]
    public partial class MovimentoBonusPessoa : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MovimentoBonusPessoa object.
        /// </summary>
        /// <param name="idMovimentoBonusPessoa">Initial value of the idMovimentoBonusPessoa property.</param>
        /// <param name="dataMovimento">Initial value of the dataMovimento property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="credito">Initial value of the credito property.</param>
        /// <param name="manual">Initial value of the manual property.</param>
        public static MovimentoBonusPessoa CreateMovimentoBonusPessoa(global::System.Int32 idMovimentoBonusPessoa, global::System.DateTime dataMovimento, global::System.Decimal valor, global::System.Boolean credito, global::System.Boolean manual)
        {
            // Values are assigned through the public properties, not the backing fields, so each
            // one passes through its setter and its change reporting. Nullable members are not
            // parameters and stay null: CreateMovimentoBonusPessoa(5, d, 10m, true, false) leaves
            // idEmpresaSinc, iduCupomFiscalVenda, operador, obsservacao, idBonusPessoa and
            // valorCupomFiscalVenda all null, and both references empty.
            MovimentoBonusPessoa movimentoBonusPessoa = new MovimentoBonusPessoa();
            // A new object's key field starts at 0, so passing 0 here hits the setter's equality
            // guard and raises no change notifications at all.
            movimentoBonusPessoa.idMovimentoBonusPessoa = idMovimentoBonusPessoa;
            movimentoBonusPessoa.dataMovimento = dataMovimento;
            movimentoBonusPessoa.valor = valor;
            movimentoBonusPessoa.credito = credito;
            movimentoBonusPessoa.manual = manual;
            return movimentoBonusPessoa;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks this as the entity key, so the object state manager uses it
        /// to identify the row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idMovimentoBonusPessoa
        {
            get
            {
                return _idMovimentoBonusPessoa;
            }
            set
            {
                // This key setter is the only one that compares old and new values; the other
                // setters report a change even when the same value is assigned again.
                if (_idMovimentoBonusPessoa != value)
                {
                    // Partial-method calls with no implementing declaration are removed, so these
                    // hooks do nothing unless another part of this partial class implements them.
                    OnidMovimentoBonusPessoaChanging(value);
                    ReportPropertyChanging("idMovimentoBonusPessoa");
                    // SetValidValue for a non-nullable value type returns the value as it is; the
                    // call keeps every setter in the same shape.
                    _idMovimentoBonusPessoa = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMovimentoBonusPessoa");
                    OnidMovimentoBonusPessoaChanged();
                }
            }
        }
        private Int32 _idMovimentoBonusPessoa;
        partial void OnidMovimentoBonusPessoaChanging(Int32 value);
        partial void OnidMovimentoBonusPessoaChanged();
    
        /// <summary>
        /// Required DateTime; being a value type it can never be null, and the model marks it
        /// IsNullable=false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataMovimento
        {
            get
            {
                return _dataMovimento;
            }
            set
            {
                // The Changing hook sees the new value while the field still holds the old one;
                // the Changed hook runs only after the field is updated and the change is
                // reported.
                OndataMovimentoChanging(value);
                ReportPropertyChanging("dataMovimento");
                _dataMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMovimento");
                OndataMovimentoChanged();
            }
        }
        private global::System.DateTime _dataMovimento;
        partial void OndataMovimentoChanging(global::System.DateTime value);
        partial void OndataMovimentoChanged();
    
        /// <summary>
        /// Required decimal amount; it has no range check here, so any decimal, including zero or
        /// negative, is stored as given.
        /// </summary>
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
        /// Optional integer kept as a scalar next to the EmpresaSinc reference below; nothing in
        /// this class copies values between the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> idEmpresaSinc
        {
            get
            {
                return _idEmpresaSinc;
            }
            set
            {
                OnidEmpresaSincChanging(value);
                ReportPropertyChanging("idEmpresaSinc");
                _idEmpresaSinc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEmpresaSinc");
                OnidEmpresaSincChanged();
            }
        }
        private Nullable<Int32> _idEmpresaSinc;
        partial void OnidEmpresaSincChanging(Nullable<Int32> value);
        partial void OnidEmpresaSincChanged();
    
        /// <summary>
        /// Optional string column; null is accepted because the model marks it IsNullable=true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduCupomFiscalVenda
        {
            get
            {
                return _iduCupomFiscalVenda;
            }
            set
            {
                OniduCupomFiscalVendaChanging(value);
                ReportPropertyChanging("iduCupomFiscalVenda");
                // The true argument tells SetValidValue the value may be null; with false, a null
                // string would raise a ConstraintException instead of being stored.
                _iduCupomFiscalVenda = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduCupomFiscalVenda");
                OniduCupomFiscalVendaChanged();
            }
        }
        private global::System.String _iduCupomFiscalVenda;
        partial void OniduCupomFiscalVendaChanging(global::System.String value);
        partial void OniduCupomFiscalVendaChanged();
    
        /// <summary>
        /// Required flag; a bool can never be null, so the factory has to supply it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean credito
        {
            get
            {
                return _credito;
            }
            set
            {
                OncreditoChanging(value);
                ReportPropertyChanging("credito");
                _credito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("credito");
                OncreditoChanged();
            }
        }
        private global::System.Boolean _credito;
        partial void OncreditoChanging(global::System.Boolean value);
        partial void OncreditoChanged();
    
        /// <summary>
        /// Required flag, set through the factory like credito.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean manual
        {
            get
            {
                return _manual;
            }
            set
            {
                OnmanualChanging(value);
                ReportPropertyChanging("manual");
                _manual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manual");
                OnmanualChanged();
            }
        }
        private global::System.Boolean _manual;
        partial void OnmanualChanging(global::System.Boolean value);
        partial void OnmanualChanged();
    
        /// <summary>
        /// Optional string; accepts null through SetValidValue(value, true) just like
        /// iduCupomFiscalVenda.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private global::System.String _operador;
        partial void OnoperadorChanging(global::System.String value);
        partial void OnoperadorChanged();
    
        /// <summary>
        /// Optional string, stored under the name obsservacao exactly as the model's property name
        /// is written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obsservacao
        {
            get
            {
                return _obsservacao;
            }
            set
            {
                OnobsservacaoChanging(value);
                ReportPropertyChanging("obsservacao");
                _obsservacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsservacao");
                OnobsservacaoChanged();
            }
        }
        private global::System.String _obsservacao;
        partial void OnobsservacaoChanging(global::System.String value);
        partial void OnobsservacaoChanged();
    
        /// <summary>
        /// Optional integer kept as a scalar beside the BonusPessoa reference; like idEmpresaSinc
        /// it is set separately from that reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> idBonusPessoa
        {
            get
            {
                return _idBonusPessoa;
            }
            set
            {
                OnidBonusPessoaChanging(value);
                ReportPropertyChanging("idBonusPessoa");
                _idBonusPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBonusPessoa");
                OnidBonusPessoaChanged();
            }
        }
        private Nullable<Int32> _idBonusPessoa;
        partial void OnidBonusPessoaChanging(Nullable<Int32> value);
        partial void OnidBonusPessoaChanged();
    
        /// <summary>
        /// Optional decimal; it is not a factory parameter and has no member in the metadata class,
        /// which gives it no extra attributes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorCupomFiscalVenda
        {
            get
            {
                return _valorCupomFiscalVenda;
            }
            set
            {
                OnvalorCupomFiscalVendaChanging(value);
                ReportPropertyChanging("valorCupomFiscalVenda");
                _valorCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCupomFiscalVenda");
                OnvalorCupomFiscalVendaChanged();
            }
        }
        private Nullable<global::System.Decimal> _valorCupomFiscalVenda;
        partial void OnvalorCupomFiscalVendaChanging(Nullable<global::System.Decimal> value);
        partial void OnvalorCupomFiscalVendaChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following the reference
        /// into the related graph, while DataMember keeps it in data-contract serialization, where
        /// IsReference=true lets shared or cyclic objects be written once and referenced by id.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoBonusPessoa_EmpresaSinc", "EmpresaSinc")]
        public EmpresaSinc EmpresaSinc
        {
            get
            {
                // Looks up the EntityReference by the association name and role and returns its
                // current Value, which is null when no EmpresaSinc is attached to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_MovimentoBonusPessoa_EmpresaSinc", "EmpresaSinc").Value;
            }
            // Assigning Value changes the relationship in the RelationshipManager; assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_MovimentoBonusPessoa_EmpresaSinc", "EmpresaSinc").Value = value;
            }
        }
    
        /// <summary>
        /// Exposes the EntityReference itself so callers can Load it or check IsLoaded;
        /// Browsable(false) keeps it out of designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmpresaSinc> EmpresaSincReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_MovimentoBonusPessoa_EmpresaSinc", "EmpresaSinc");
            }
            set
            {
                // A null assignment is ignored, so this setter can never clear the relationship;
                // clearing has to go through the EmpresaSinc property. A non-null reference is
                // attached with InitializeRelatedReference, which is how a deserialized reference
                // is joined to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_MovimentoBonusPessoa_EmpresaSinc", "EmpresaSinc", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as EmpresaSinc, over the FK_MovimentoBonusPessoa_BonusPessoa association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoBonusPessoa_BonusPessoa", "BonusPessoa")]
        public BonusPessoa BonusPessoa
        {
            get
            {
                // Returns null when no BonusPessoa is attached to the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_BonusPessoa", "BonusPessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_BonusPessoa", "BonusPessoa").Value = value;
            }
        }
    
        /// <summary>
        /// Same pattern as EmpresaSincReference: returns the EntityReference for BonusPessoa and
        /// hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BonusPessoa> BonusPessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_BonusPessoa", "BonusPessoa");
            }
            set
            {
                // As with EmpresaSincReference, null is ignored and only a non-null reference is
                // attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_BonusPessoa", "BonusPessoa", value);
                }
            }
        }

        #endregion


        /// <summary>
        /// Never instantiated; RIA Services reads its members by name through reflection and
        /// applies their attributes to the matching entity members. Members that carry no
        /// attributes add nothing beyond the entity's own definition.
        /// </summary>
        internal sealed class MovimentoBonusPessoaMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being created, since only its member
            /// declarations are used.
            /// </summary>
            private MovimentoBonusPessoaMetadata()
            {
            }
    
            /// <summary>
            /// Include makes RIA Services send the related BonusPessoa with this entity to the
            /// client when the query has loaded it; without it, the association is left out.
            /// </summary>
            [Include()]
            public BonusPessoa BonusPessoa { get; set; }
    
            public bool credito { get; set; }
    
            public System.DateTime dataMovimento { get; set; }
    
            /// <summary>
            /// Include does the same for the EmpresaSinc reference.
            /// </summary>
            [Include()]
            public EmpresaSinc EmpresaSinc { get; set; }
    
            public Nullable<int> idBonusPessoa { get; set; }
    
            public int idMovimentoBonusPessoa { get; set; }
    
            public string iduCupomFiscalVenda { get; set; }
    
            public bool manual { get; set; }
    
            public string obsservacao { get; set; }
    
            public string operador { get; set; }
    
            public decimal valor { get; set; }
        }
    }
}
