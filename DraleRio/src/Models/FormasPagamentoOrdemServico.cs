/*
 * Represents a payment option for service orders as a tracked Entity Framework object: text and
 * colour fields, two non-nullable flags and two nullable id values. Scalar setters run the
 * Changing hook, ReportPropertyChanging, a SetValidValue write, ReportPropertyChanged and the
 * Changed hook, in that order, so the context sees every change. FormaPagamento and
 * TipoContaCliente are single references resolved through the RelationshipManager, each paired
 * with a Reference property that exposes the underlying EntityReference. PagamentoOrdemServico and
 * PagamentoOrdemServicoGenerica are collection ends. The nested metadata class marks
 * FormaPagamento for WCF RIA Services to send along with this entity.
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
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="DadosModel", Name="FormasPagamentoOrdemServico")]
    [DataContract(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(FormasPagamentoOrdemServico.FormasPagamentoOrdemServicoMetadata))]
    public partial class FormasPagamentoOrdemServico : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FormasPagamentoOrdemServico object.
        /// </summary>
        /// <param name="idFormasPagamentoOrdemServico">Initial value of the idFormasPagamentoOrdemServico property.</param>
        /// <param name="addMaloteMovimento">Initial value of the addMaloteMovimento property.</param>
        /// <param name="addBoletoReceber">Initial value of the addBoletoReceber property.</param>
        public static FormasPagamentoOrdemServico CreateFormasPagamentoOrdemServico(global::System.Int32 idFormasPagamentoOrdemServico, global::System.Boolean addMaloteMovimento, global::System.Boolean addBoletoReceber)
        {
            // Sets the key and the two booleans the model marks non-nullable. descricao, both
            // colours and both nullable ids stay null. Left out, the booleans would keep false, so
            // taking them as parameters makes every caller state them.
            FormasPagamentoOrdemServico formasPagamentoOrdemServico = new FormasPagamentoOrdemServico();
            formasPagamentoOrdemServico.idFormasPagamentoOrdemServico = idFormasPagamentoOrdemServico;
            formasPagamentoOrdemServico.addMaloteMovimento = addMaloteMovimento;
            formasPagamentoOrdemServico.addBoletoReceber = addBoletoReceber;
            return formasPagamentoOrdemServico;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFormasPagamentoOrdemServico
        {
            get
            {
                return _idFormasPagamentoOrdemServico;
            }
            set
            {
                // Key setter guard. Reassigning the current value, for example 12 over 12, skips
                // hooks and notifications; any other value runs the full sequence. For an entity
                // tracked as already persisted, the context rejects a key change at
                // ReportPropertyChanging.
                if (_idFormasPagamentoOrdemServico != value)
                {
                    OnidFormasPagamentoOrdemServicoChanging(value);
                    ReportPropertyChanging("idFormasPagamentoOrdemServico");
                    _idFormasPagamentoOrdemServico = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFormasPagamentoOrdemServico");
                    OnidFormasPagamentoOrdemServicoChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it stays 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _idFormasPagamentoOrdemServico;
        /// <summary>
        /// Partial hooks around a key change; without an implementing declaration in another part
        /// of the partial class, these calls have no effect.
        /// </summary>
        partial void OnidFormasPagamentoOrdemServicoChanging(global::System.Int32 value);
        partial void OnidFormasPagamentoOrdemServicoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // No equality check here. Every assignment, even of the same string, is reported
                // to the change tracker and raises PropertyChanging and PropertyChanged.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The true flag lets null through, in line with IsNullable=true. Unlike descricao
                // on FormaPagamentoNFCe, this descricao may be left empty.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                // The colour fields are free strings. This setter checks no format, so any text,
                // including null, is stored exactly as given; corFundo below behaves the same way.
                _corFonte = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean addMaloteMovimento
        {
            get
            {
                return _addMaloteMovimento;
            }
            set
            {
                // addMaloteMovimento and addBoletoReceber are plain non-nullable booleans. For
                // value types SetValidValue returns the value unchanged, so the call adds no check
                // here.
                OnaddMaloteMovimentoChanging(value);
                ReportPropertyChanging("addMaloteMovimento");
                _addMaloteMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("addMaloteMovimento");
                OnaddMaloteMovimentoChanged();
            }
        }
        private global::System.Boolean _addMaloteMovimento;
        partial void OnaddMaloteMovimentoChanging(global::System.Boolean value);
        partial void OnaddMaloteMovimentoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idFormaPagamento
        {
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                // Nullable scalar that sits beside the FormaPagamento reference below. Null passes
                // SetValidValue for a Nullable<int>, and this class has no code that copies a
                // value between the scalar and the reference.
                OnidFormaPagamentoChanging(value);
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
                OnidFormaPagamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idFormaPagamento;
        partial void OnidFormaPagamentoChanging(Nullable<global::System.Int32> value);
        partial void OnidFormaPagamentoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean addBoletoReceber
        {
            get
            {
                return _addBoletoReceber;
            }
            set
            {
                OnaddBoletoReceberChanging(value);
                ReportPropertyChanging("addBoletoReceber");
                _addBoletoReceber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("addBoletoReceber");
                OnaddBoletoReceberChanged();
            }
        }
        private global::System.Boolean _addBoletoReceber;
        partial void OnaddBoletoReceberChanging(global::System.Boolean value);
        partial void OnaddBoletoReceberChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idTipoContaCliente
        {
            get
            {
                return _idTipoContaCliente;
            }
            set
            {
                // Same nullable id pattern as idFormaPagamento, here beside the TipoContaCliente
                // reference. Assigning null is accepted, and nothing in this class syncs it with
                // that reference.
                OnidTipoContaClienteChanging(value);
                ReportPropertyChanging("idTipoContaCliente");
                _idTipoContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContaCliente");
                OnidTipoContaClienteChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipoContaCliente;
        partial void OnidTipoContaClienteChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoContaClienteChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_FormasPagamentoOrdemServico_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            get
            {
                // Reads the Value of the EntityReference for
                // FK_FormasPagamentoOrdemServico_FormaPagamento. It is null when no related entity
                // is attached or loaded, even if a matching row exists in the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_FormasPagamentoOrdemServico_FormaPagamento", "FormaPagamento").Value;
            }
            // Assigning through Value relinks the relationship in the RelationshipManager, and
            // assigning null removes the current link. Unlike the Reference setter, there is no
            // null guard here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_FormasPagamentoOrdemServico_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                // Exposes the EntityReference itself. Callers need this to call Load, check
                // IsLoaded or read the EntityKey without materializing the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_FormasPagamentoOrdemServico_FormaPagamento", "FormaPagamento");
            }
            set
            {
                // Null is ignored. A non-null reference is registered through
                // InitializeRelatedReference; because the property is a DataMember, this is where
                // the data contract serializer delivers a deserialized reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_FormasPagamentoOrdemServico_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_FormasPagamentoOrdemServico_TipoContaCliente", "TipoContaCliente")]
        public TipoContaCliente TipoContaCliente
        {
            get
            {
                // Same pattern as FormaPagamento, but for
                // FK_FormasPagamentoOrdemServico_TipoContaCliente. It yields null until the
                // related TipoContaCliente is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_FormasPagamentoOrdemServico_TipoContaCliente", "TipoContaCliente").Value;
            }
            // Assigning null here drops the link to TipoContaCliente in the RelationshipManager.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_FormasPagamentoOrdemServico_TipoContaCliente", "TipoContaCliente").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<TipoContaCliente> TipoContaClienteReference
        {
            get
            {
                // Returns the EntityReference for the TipoContaCliente end, for Load, IsLoaded or
                // EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_FormasPagamentoOrdemServico_TipoContaCliente", "TipoContaCliente");
            }
            set
            {
                // As with FormaPagamentoReference, a null assignment leaves the current reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoContaCliente>("DadosModel.FK_FormasPagamentoOrdemServico_TipoContaCliente", "TipoContaCliente", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "PagamentoOrdemServico")]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico
        {
            get
            {
                // Collection end of FK_PagamentoOrdemServico_FormasPagamentoOrdemServico. It lists
                // only the payments loaded or added in the current context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "PagamentoOrdemServico");
            }
            set
            {
                // A null assignment is skipped; only a real collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "PagamentoOrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "PagamentoOrdemServicoGenerica")]
        public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica
        {
            get
            {
                // A separate collection end for
                // FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico. It belongs to a
                // different relationship from PagamentoOrdemServico, so the two never share rows
                // through this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "PagamentoOrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_FormasPagamentoOrdemServico", "PagamentoOrdemServicoGenerica", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class named by the MetadataType attribute. WCF RIA Services reads attributes from
        /// its members as if they were on the entity's properties with the same names.
        /// </summary>
        internal sealed class FormasPagamentoOrdemServicoMetadata
        {
            private FormasPagamentoOrdemServicoMetadata()
            {
            }
            /// <summary>
            /// Include tells WCF RIA Services to serialize the related FormaPagamento together with
            /// this entity when the server has loaded it. Without it, the reference would not
            /// travel to the client with the entity.
            /// </summary>
            [Include()]
            public FormaPagamento FormaPagamento { get; set; }
            /// <summary>
            /// These members carry no attributes, so they add no annotation. TipoContaCliente,
            /// PagamentoOrdemServicoGenerica and the boolean and nullable id members are not
            /// listed, so this class gives them no Include.
            /// </summary>
            public string corFonte { get; set; }
            public string corFundo { get; set; }
            public string descricao { get; set; }
            public int idFormasPagamentoOrdemServico { get; set; }
            /// <summary>
            /// The collection is listed without Include, so this buddy class does not mark payments
            /// to be sent along with the entity.
            /// </summary>
            public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico { get; set; }
        }
    }
}
