/*
 * Defines an Entity Framework entity that links an item of the receipt-item table to one
 * ProdutosSeriais row, and optionally to one Produtos row through the nullable idProdutos column.
 * Each scalar setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged so
 * the owning ObjectContext can record the change. Each navigation property reads and writes its
 * related entity through the RelationshipManager, found by relationship name and target role. The
 * nested metadata class marks those navigation properties with IncludeAttribute so that WCF RIA
 * Services can send the related entities with this one.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    /// <summary>
    /// IsReference = true makes DataContract serialization keep object identity, so an entity
    /// reached again through a navigation property is written once as a reference rather than
    /// looped over. The EDM attribute binds the class to the ItensCupomFiscalSeriais type in the
    /// DadosModel conceptual model.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensCupomFiscalSeriais")]
    [MetadataTypeAttribute(typeof(DraleRio.Models.ItensCupomFiscalSeriais.ItensCupomFiscalSeriaisMetadata))]
    public class ItensCupomFiscalSeriais : EntityObject
    {
        /// <summary>
        /// Fills only the three non-nullable scalar columns; idProdutos stays null and no
        /// navigation property is set. The object it returns is not attached to any context.
        /// </summary>
        public static ItensCupomFiscalSeriais CreateItensCupomFiscalSeriais(int idItensCupomFiscalSeriais, int idItensCupomFiscal, int idProdutosSeriais)
        {
            ItensCupomFiscalSeriais itensCupomFiscalSeriais = new ItensCupomFiscalSeriais();
            itensCupomFiscalSeriais.idItensCupomFiscalSeriais = idItensCupomFiscalSeriais;
            itensCupomFiscalSeriais.idItensCupomFiscal = idItensCupomFiscal;
            itensCupomFiscalSeriais.idProdutosSeriais = idProdutosSeriais;
            return itensCupomFiscalSeriais;
        }
        
        /// <summary>
        /// Backing field for the entity key, the only property with EntityKeyProperty=true.
        /// </summary>
        private int _idItensCupomFiscalSeriais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idItensCupomFiscalSeriais
        {
            get
            {
                return this._idItensCupomFiscalSeriais;
            }
            set
            {
                // Only the key setter compares before reporting, so assigning the value it already
                // holds raises no change notifications.
                if (this._idItensCupomFiscalSeriais != value)
                {
                    this.ReportPropertyChanging("idItensCupomFiscalSeriais");
                    this._idItensCupomFiscalSeriais = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idItensCupomFiscalSeriais");
                }
            }
        }
        
        /// <summary>
        /// Holds the foreign key for the receipt-item relationship; it is kept separately from the
        /// ItensCupomFiscal navigation property below.
        /// </summary>
        private int _idItensCupomFiscal;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idItensCupomFiscal
        {
            get
            {
                return this._idItensCupomFiscal;
            }
            set
            {
                // Unlike the key setter, this always reports a change, even when the new value
                // equals the old one.
                this.ReportPropertyChanging("idItensCupomFiscal");
                this._idItensCupomFiscal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idItensCupomFiscal");
            }
        }
        
        private int _idProdutosSeriais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosSeriais
        {
            get
            {
                return this._idProdutosSeriais;
            }
            set
            {
                this.ReportPropertyChanging("idProdutosSeriais");
                this._idProdutosSeriais = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutosSeriais");
            }
        }
        
        /// <summary>
        /// The only nullable scalar column, so a row can exist with no product id.
        /// </summary>
        private Nullable<int> _idProdutos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
            }
        }
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this navigation property out of XML and SOAP output, while
        /// DataMember still includes it in DataContract serialization. The getter returns the
        /// reference's Value, which is null until the related entity is loaded or assigned.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItemsCupomFiscalSeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItemsCupomFiscalSeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItemsCupomFiscalSeriais_Produtos", "Produtos").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, which can be used to load the related Produtos or to
        /// read its key. Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItemsCupomFiscalSeriais_Produtos", "Produtos");
            }
            set
            {
                // A null assignment is ignored, so the existing reference is never cleared through
                // this setter. InitializeRelatedReference attaches a reference object supplied
                // from outside, for example during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItemsCupomFiscalSeriais_Produtos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation property for the relationship that backs idProdutosSeriais, using the same
        /// serialization attributes as Produtos above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        
        /// <summary>
        /// Reference-level access to the ProdutosSeriais relationship; like ProdutosReference, it
        /// ignores null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensCupomFiscalSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation property to the parent receipt item, using the relationship that pairs with
        /// idItensCupomFiscal.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscal")]
        public ItensCupomFiscal ItensCupomFiscal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensCupomFiscal>("DadosModel.FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensCupomFiscal>("DadosModel.FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscal").Value = value;
            }
        }
        
        /// <summary>
        /// Reference-level access to the ItensCupomFiscal relationship; assigning null leaves the
        /// current reference in place.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ItensCupomFiscal> ItensCupomFiscalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensCupomFiscal>("DadosModel.FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensCupomFiscal>("DadosModel.FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscal", value);
                }
            }
        }
        
        #region Metadata
        
        /// <summary>
        /// Holds attributes only; its private constructor keeps it from being created. Adding or
        /// removing an IncludeAttribute here changes which related entities a RIA Services domain
        /// service returns together with this entity.
        /// </summary>
        internal sealed class ItensCupomFiscalSeriaisMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private ItensCupomFiscalSeriaisMetadata()
            {
            }
            
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }
            
            [IncludeAttribute()]
            public ItensCupomFiscal ItensCupomFiscal { get; set; }
            
            [IncludeAttribute()]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }
        #endregion
    }
}
