/*
 * Maps one payment-method row of the DadosModel conceptual model onto an Entity Framework
 * EntityObject, so the object context can track, persist and serialize it. Every scalar setter
 * runs in the same order: the partial Changing hook, ReportPropertyChanging, the checked write
 * through StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook.
 * This order lets the change tracker see the old value before it is replaced. The two navigation
 * collections hold no data of their own: they ask the entity's RelationshipManager for related
 * rows by relationship name, so they reflect only what the context has attached or loaded.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="DadosModel", Name="FormaPagamentoNFCe")]
    [DataContract(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(FormaPagamentoNFCe.FormaPagamentoNFCeMetadata))]
    public partial class FormaPagamentoNFCe : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FormaPagamentoNFCe object.
        /// </summary>
        /// <param name="idFormaPagamentoNFCe">Initial value of the idFormaPagamentoNFCe property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static FormaPagamentoNFCe CreateFormaPagamentoNFCe(global::System.Int32 idFormaPagamentoNFCe, global::System.String descricao)
        {
            // Builds a detached instance and fills only the members the model marks non-nullable
            // with no default. aPrazo is left at false and codigoFormaPagamentoSAT at null. The
            // assignments go through the property setters, so the same checks apply here as on any
            // later write.
            FormaPagamentoNFCe formaPagamentoNFCe = new FormaPagamentoNFCe();
            formaPagamentoNFCe.idFormaPagamentoNFCe = idFormaPagamentoNFCe;
            // A null descricao fails at this point. Its setter passes false as the nullable flag
            // to SetValidValue, which throws a ConstraintException, so CreateFormaPagamentoNFCe(3,
            // null) never returns an object.
            formaPagamentoNFCe.descricao = descricao;
            return formaPagamentoNFCe;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFormaPagamentoNFCe
        {
            get
            {
                return _idFormaPagamentoNFCe;
            }
            set
            {
                // The key setter does nothing when the value is unchanged. With the field at 5,
                // assigning 5 raises no hooks or notifications, while assigning 7 runs the whole
                // sequence. A new instance starts at 0, so a factory call with id 0 skips this
                // block entirely.
                if (_idFormaPagamentoNFCe != value)
                {
                    OnidFormaPagamentoNFCeChanging(value);
                    // This is reported before the field changes so the tracker can keep the
                    // original value. For an entity the context tracks as already loaded or saved,
                    // Entity Framework refuses a key change at this call with an
                    // InvalidOperationException, so the key is meant to be set before attaching.
                    ReportPropertyChanging("idFormaPagamentoNFCe");
                    _idFormaPagamentoNFCe = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFormaPagamentoNFCe");
                    OnidFormaPagamentoNFCeChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; the getter returns it directly with no lazy work.
        /// </summary>
        private global::System.Int32 _idFormaPagamentoNFCe;
        /// <summary>
        /// Partial hooks that let another part of this partial class react before and after a key
        /// change; without an implementing declaration the calls do nothing.
        /// </summary>
        partial void OnidFormaPagamentoNFCeChanging(global::System.Int32 value);
        partial void OnidFormaPagamentoNFCeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // Unlike the key, this setter and the other non-key setters have no equality
                // check. Assigning the same text again still raises both notifications and both
                // hooks.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The false flag makes SetValidValue reject null, matching IsNullable=false on the
                // attribute, so descricao must always hold a string.
                _descricao = StructuralObject.SetValidValue(value, false);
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
        public global::System.String codigoFormaPagamentoSAT
        {
            get
            {
                return _codigoFormaPagamentoSAT;
            }
            set
            {
                OncodigoFormaPagamentoSATChanging(value);
                ReportPropertyChanging("codigoFormaPagamentoSAT");
                // Passing true lets null through, in line with IsNullable=true on the attribute,
                // so this column may stay empty.
                _codigoFormaPagamentoSAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFormaPagamentoSAT");
                OncodigoFormaPagamentoSATChanged();
            }
        }
        private global::System.String _codigoFormaPagamentoSAT;
        partial void OncodigoFormaPagamentoSATChanging(global::System.String value);
        partial void OncodigoFormaPagamentoSATChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean aPrazo
        {
            get
            {
                return _aPrazo;
            }
            set
            {
                // aPrazo is non-nullable but absent from the factory, so a freshly created
                // instance holds false until it is set.
                OnaPrazoChanging(value);
                ReportPropertyChanging("aPrazo");
                _aPrazo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aPrazo");
                OnaPrazoChanged();
            }
        }
        private global::System.Boolean _aPrazo;
        partial void OnaPrazoChanging(global::System.Boolean value);
        partial void OnaPrazoChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamento")]
        public EntityCollection<FormaPagamento> FormaPagamento
        {
            get
            {
                // Returns the collection the RelationshipManager keeps for this end of
                // FK_FormaPagamento_FormaPagamentoNFCe. It holds only the rows loaded or added in
                // the context, not every matching row in the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamento");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection is registered through InitializeRelatedCollection, the route by which
                // the data contract serializer hands back a collection marked DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_FormaPagamentoNFCe", "FormaPagamento", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentosNFCe_FormaPagamentoNFCe", "PagamentosNFCe")]
        public EntityCollection<PagamentosNFCe> PagamentosNFCe
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosNFCe>("DadosModel.FK_PagamentosNFCe_FormaPagamentoNFCe", "PagamentosNFCe");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosNFCe>("DadosModel.FK_PagamentosNFCe_FormaPagamentoNFCe", "PagamentosNFCe", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class named by the MetadataType attribute on the entity. Data annotations placed
        /// on its members apply to the matching entity properties, and it currently declares none.
        /// </summary>
        internal sealed class FormaPagamentoNFCeMetadata
        {
            /// <summary>
            /// The private constructor means no code outside the class can create one; the class is
            /// used only for its attributes.
            /// </summary>
            private FormaPagamentoNFCeMetadata()
            {
            }
    
        }
    }
}
