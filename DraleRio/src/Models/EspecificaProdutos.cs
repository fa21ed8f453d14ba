/*
 * Defines the Entity Framework entity EspecificaProdutos, which ties one Produtos row to an
 * optional EspecificaGruposProd. It carries an ativo flag and three optional text fields, info1 to
 * info3. Scalars follow one setter sequence: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, partial Changed hook. Only the key setter skips unchanged
 * values. Two navigation pairs, a target property plus its EntityReference, reach the related
 * objects through the RelationshipManager: FK_EspecificaProdutos_EspecificaGruposProd for the
 * group and FK_EspecificaProdutos_EspecificaProdutos for the product. The scalar foreign keys
 * idProdutos and idEspecificaGruposProd are stored apart from those navigation properties.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EspecificaProdutos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EspecificaProdutos.EspecificaProdutosMetadata))]
    public partial class EspecificaProdutos : EntityObject
    {
        /// <summary>
        /// Create a new EspecificaProdutos object.
        /// </summary>
        /// <param name="idEspecificaProdutos">Initial value of the idEspecificaProdutos property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        public static EspecificaProdutos CreateEspecificaProdutos(global::System.Int32 idEspecificaProdutos, global::System.Int32 idProdutos, global::System.Boolean ativo)
        {
            // Only the non-nullable scalars are set. info1, info2, info3 and
            // idEspecificaGruposProd start as null, so a new item belongs to no group until one is
            // assigned.
            EspecificaProdutos especificaProdutos = new EspecificaProdutos();
            // Goes through the guarded key setter. Passing 0, the default of a new object, leaves
            // the key untouched and raises no notifications.
            especificaProdutos.idEspecificaProdutos = idEspecificaProdutos;
            especificaProdutos.idProdutos = idProdutos;
            especificaProdutos.ativo = ativo;
            return especificaProdutos;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEspecificaProdutos
        {
            get
            {
                return _idEspecificaProdutos;
            }
            set
            {
                // Equality guard used only on the key. When the value is unchanged, the hooks and
                // both Report calls are skipped.
                if (_idEspecificaProdutos != value)
                {
                    // The Changing hook runs first, with the field still holding the old key, so a
                    // partial implementation can compare the old and new values.
                    OnidEspecificaProdutosChanging(value);
                    ReportPropertyChanging("idEspecificaProdutos");
                    // SetValidValue returns an Int32 as given, so the whole int range is accepted
                    // as a key.
                    _idEspecificaProdutos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEspecificaProdutos");
                    OnidEspecificaProdutosChanged();
                }
            }
        }
        private global::System.Int32 _idEspecificaProdutos;
        partial void OnidEspecificaProdutosChanging(global::System.Int32 value);
        partial void OnidEspecificaProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                // idProdutos is required (IsNullable=false) but has no guard, so every assignment,
                // including the same id, raises both change notifications.
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private global::System.Int32 _idProdutos;
        partial void OnidProdutosChanging(global::System.Int32 value);
        partial void OnidProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                // A Boolean cannot be null, so SetValidValue only passes it through. Setting ativo
                // to its current value still reports a change.
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        /// <summary>
        /// Backing field for ativo. It defaults to false until the factory or the setter assigns
        /// it.
        /// </summary>
        private global::System.Boolean _ativo;
        partial void OnativoChanging(global::System.Boolean value);
        partial void OnativoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info1
        {
            get
            {
                return _info1;
            }
            set
            {
                Oninfo1Changing(value);
                ReportPropertyChanging("info1");
                // True marks info1 as nullable, so null is stored without error. The same holds
                // for info2 and info3.
                _info1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info1");
                Oninfo1Changed();
            }
        }
        private global::System.String _info1;
        partial void Oninfo1Changing(global::System.String value);
        partial void Oninfo1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info2
        {
            get
            {
                return _info2;
            }
            set
            {
                Oninfo2Changing(value);
                ReportPropertyChanging("info2");
                // Same nullable-string handling as info1. There is no length check in this setter.
                _info2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info2");
                Oninfo2Changed();
            }
        }
        private global::System.String _info2;
        partial void Oninfo2Changing(global::System.String value);
        partial void Oninfo2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info3
        {
            get
            {
                return _info3;
            }
            set
            {
                Oninfo3Changing(value);
                ReportPropertyChanging("info3");
                // Same nullable-string handling as info1 and info2.
                _info3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info3");
                Oninfo3Changed();
            }
        }
        private global::System.String _info3;
        partial void Oninfo3Changing(global::System.String value);
        partial void Oninfo3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEspecificaGruposProd
        {
            get
            {
                return _idEspecificaGruposProd;
            }
            set
            {
                OnidEspecificaGruposProdChanging(value);
                ReportPropertyChanging("idEspecificaGruposProd");
                // Nullable int foreign key: null means no group, and any int is accepted
                // otherwise. The setter always reports the change, even from null to null.
                _idEspecificaGruposProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEspecificaGruposProd");
                OnidEspecificaGruposProdChanged();
            }
        }
        /// <summary>
        /// Backing field for the optional group id. It defaults to null, which matches the factory
        /// leaving it unset.
        /// </summary>
        private Nullable<global::System.Int32> _idEspecificaGruposProd;
        /// <summary>
        /// The hook takes a Nullable&lt;int&gt;, so a partial implementation must handle the null
        /// case.
        /// </summary>
        partial void OnidEspecificaGruposProdChanging(Nullable<global::System.Int32> value);
        partial void OnidEspecificaGruposProdChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaGruposProd")]
        public EspecificaGruposProd EspecificaGruposProd
        {
            get
            {
                // Returns the related group through the RelationshipManager, or null when none is
                // loaded or attached. A null here can mean either that idEspecificaGruposProd is
                // null or that the group was not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EspecificaGruposProd>("DadosModel.FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaGruposProd").Value;
            }
            // Assigning Value changes the relationship in the RelationshipManager. Assigning null
            // clears this end of the association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EspecificaGruposProd>("DadosModel.FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaGruposProd").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EspecificaGruposProd> EspecificaGruposProdReference
        {
            get
            {
                // Gives the EntityReference wrapper for the group end, which callers use when they
                // need the reference object itself, for example to load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EspecificaGruposProd>("DadosModel.FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaGruposProd");
            }
            set
            {
                // Null is ignored. A non-null reference is attached through
                // InitializeRelatedReference, using the relationship and role names the getter
                // reads.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EspecificaGruposProd>("DadosModel.FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaGruposProd", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EspecificaProdutos_EspecificaProdutos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // Reads the Produtos end over FK_EspecificaProdutos_EspecificaProdutos. It returns
                // null when the product is not loaded, even though idProdutos is required.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_EspecificaProdutos_EspecificaProdutos", "Produtos").Value;
            }
            // Setting Produtos changes the relationship only. This setter does not touch the
            // idProdutos backing field.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_EspecificaProdutos_EspecificaProdutos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                // Returns the EntityReference wrapper for the Produtos end, using the same
                // relationship name as the Produtos property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_EspecificaProdutos_EspecificaProdutos", "Produtos");
            }
            set
            {
                // A null reference is ignored. A non-null one is attached through
                // InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_EspecificaProdutos_EspecificaProdutos", "Produtos", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class for MetadataTypeAttribute. With no members, it adds no annotations, and the
        /// private constructor prevents instances.
        /// </summary>
        internal sealed class EspecificaProdutosMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private EspecificaProdutosMetadata()
            {
            }
        }
    }
}
