/*
 * Maps the DadosModel entity Tamanhos onto an Entity Framework EntityObject. It has an integer key
 * and three required text columns: descricao, corFonte and corFundo. The factory fills all four,
 * and each setter runs the partial Changing hook, the tracker's changing notice, SetValidValue,
 * the changed notice and the partial Changed hook in order. Five navigation collections come from
 * the RelationshipManager, keyed by relationship name and target role. Produtos and Produtos1 both
 * hold Produtos entities, but through two different relationships, FK_Produtos_Tamanhos and
 * FK_Produtos_Tamanhos1.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Tamanhos")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Tamanhos.TamanhosMetadata))]
    public partial class Tamanhos : EntityObject
    {
        /// <summary>
        /// Named by MetadataTypeAttribute. An annotation for a Tamanhos property would go on a
        /// same-named property declared inside this class.
        /// </summary>
        internal sealed class TamanhosMetadata
        {
            /// <summary>
            /// Private so the type is used only for attribute lookup.
            /// </summary>
            private TamanhosMetadata()
            {
            }
        }
        #region Factory Method
        
        /// <summary>
        /// Create a new Tamanhos object.
        /// </summary>
        /// <param name="idTamanhos">Initial value of the idTamanhos property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Tamanhos CreateTamanhos(global::System.Int32 idTamanhos, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            // All four columns are non-nullable parameters. A null string makes its setter throw:
            // CreateTamanhos(2, "P", null, "x") fails on corFonte before anything is returned.
            Tamanhos tamanhos = new Tamanhos();
            tamanhos.idTamanhos = idTamanhos;
            tamanhos.descricao = descricao;
            tamanhos.corFonte = corFonte;
            tamanhos.corFundo = corFundo;
            return tamanhos;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idTamanhos in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTamanhos
        {
            get
            {
                return _idTamanhos;
            }
            set
            {
                // The key guard skips same-value assignments. The tracker refuses key changes on
                // an entity it tracks as stored, so change the key only before attaching or while
                // the entity is Added.
                if (_idTamanhos != value)
                {
                    // The hook receives the new key while _idTamanhos still holds the old one.
                    OnidTamanhosChanging(value);
                    ReportPropertyChanging("idTamanhos");
                    _idTamanhos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTamanhos");
                    OnidTamanhosChanged();
                }
            }
        }
        private global::System.Int32 _idTamanhos;
        partial void OnidTamanhosChanging(global::System.Int32 value);
        partial void OnidTamanhosChanged();
    
        /// <summary>
        /// There are no comments for Property descricao in the schema.
        /// </summary>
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
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // false makes null throw a ConstraintException here. The changing notices have
                // already gone out, but the field keeps its previous text.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// There are no comments for Property corFonte in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Same non-null rule for corFonte. Assigning an identical string still sends both
                // notices, since there is no equality check.
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
    
        /// <summary>
        /// There are no comments for Property corFundo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // corFundo follows the same rule, so null throws and the old value remains.
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Tamanhos", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // Returns the EntityCollection for the Produtos role of FK_Produtos_Tamanhos. Its
                // contents are only the products the context has loaded or attached for that
                // relationship, so an empty collection can mean none are loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Tamanhos", "Produtos");
            }
            set
            {
                // A null collection is ignored. A non-null one, such as from deserialization of
                // this DataMember, is wired in with InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Tamanhos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Tamanhos1", "Produtos")]
        public EntityCollection<Produtos> Produtos1
        {
            get
            {
                // Same role name as Produtos but a separate relationship, FK_Produtos_Tamanhos1. A
                // product appears here only through that relationship, and it can appear in both
                // collections if linked through both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Tamanhos1", "Produtos");
            }
            set
            {
                // Null is ignored here as well, leaving the existing collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Tamanhos1", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_Tamanhos", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // Collection end of FK_ItensCupomFiscal_Tamanhos. Adding or removing
                // ItensCupomFiscal entities here changes their link to this Tamanhos row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Tamanhos", "ItensCupomFiscal");
            }
            set
            {
                // Only a non-null collection is initialized; a null assignment leaves the
                // relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Tamanhos", "ItensCupomFiscal", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Tamanhos", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                // Collection end of FK_ItensPreVenda_Tamanhos, with the same loading and change
                // rules as the other collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Tamanhos", "ItensPreVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Tamanhos", "ItensPreVenda", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAV_Tamanhos", "ItensDAV")]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                // Collection end of FK_ItensDAV_Tamanhos. XmlIgnore and SoapIgnore keep it out of
                // XML and SOAP output, while DataMember keeps it in data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_Tamanhos", "ItensDAV");
            }
            set
            {
                // Null is ignored, and a supplied collection is wired in through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_Tamanhos", "ItensDAV", value);
                }
            }
        }

        #endregion

    }
}
