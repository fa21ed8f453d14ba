/*
 * Defines an Entity Framework entity for one row of the ProdutosEstoque type in DadosModel: an
 * integer key and ten non-nullable decimal columns, plus a navigation link to a Produtos entity
 * through the DadosModel.FK_ProdutosEstoque_Produtos association. Every scalar setter wraps its
 * store in ReportPropertyChanging and ReportPropertyChanged. That is how the ObjectContext change
 * tracker and any PropertyChanged listeners learn of edits. Only the key setter skips that pair
 * when the value is unchanged. The navigation properties keep no field and go through the
 * RelationshipManager, so the related Produtos lives in the context's relationship graph.
 * CreateProdutosEstoque builds a detached instance, and the nested metadata class supplies
 * annotations for WCF RIA Services.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    /// <summary>
    /// EdmEntityType maps this class to the ProdutosEstoque entity type of the DadosModel
    /// conceptual model, so its property names must match that model for rows to materialize into
    /// it. DataContract with IsReference=true makes the DataContractSerializer keep object
    /// identity, so objects that refer back to each other are written once instead of looping.
    /// MetadataType points DataAnnotations and RIA Services at the nested ProdutosEstoqueMetadata
    /// class.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "ProdutosEstoque")]
    [DataContractAttribute(IsReference = true)]
    [MetadataType(typeof(ProdutosEstoque.ProdutosEstoqueMetadata))]
    public class ProdutosEstoque : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Backing field for the entity key; it is 0 on a new instance, and EntityKeyProperty=true
        /// makes it the value the context uses to identify the row.
        /// </summary>
        private int _idProdutosEstoque;
        /// <summary>
        /// No Metadata for property idProdutosEstoque.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosEstoque
        {
            get
            {
                return _idProdutosEstoque;
            }
            set
            {
                // The equality guard lets code reassign the current key without side effects. The
                // change tracker throws when a key property of an entity it already tracks is
                // reported as changing. With the guard, only a real change reaches that check. For
                // example, the factory passing 0 to a fresh object raises no notifications at all.
                if (_idProdutosEstoque != value)
                {
                    ReportPropertyChanging("idProdutosEstoque");
                    // For a non-nullable int, SetValidValue returns the value as is; the string
                    // overload used in the other entities is where it actually rejects input.
                    _idProdutosEstoque = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosEstoque");
                }
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueReservado;
        /// <summary>
        /// No Metadata for property estoqueReservado.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueReservado
        {
            get
            {
                return _estoqueReservado;
            }
            set
            {
                // This setter has no equality guard, so assigning the value it already holds still
                // raises the changing/changed pair.
                ReportPropertyChanging("estoqueReservado");
                // IsNullable=false means every row carries a value here; a new instance holds 0
                // until the factory or a caller sets it.
                _estoqueReservado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueReservado");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoque;
        /// <summary>
        /// No Metadata for property estoque.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoque
        {
            get
            {
                return _estoque;
            }
            set
            {
                ReportPropertyChanging("estoque");
                // The changing call must come before the store and the changed call after it: the
                // tracker reads the old value on the first and the new value on the second, so
                // reordering them would record the wrong original.
                _estoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoque");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueImobilizado;
        /// <summary>
        /// No Metadata for property estoqueImobilizado.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueImobilizado
        {
            get
            {
                return _estoqueImobilizado;
            }
            set
            {
                ReportPropertyChanging("estoqueImobilizado");
                _estoqueImobilizado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueImobilizado");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueUsoConsumo;
        /// <summary>
        /// No Metadata for property estoqueUsoConsumo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueUsoConsumo
        {
            get
            {
                return _estoqueUsoConsumo;
            }
            set
            {
                ReportPropertyChanging("estoqueUsoConsumo");
                _estoqueUsoConsumo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueUsoConsumo");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueFiscal;
        /// <summary>
        /// No Metadata for property estoqueFiscal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueFiscal
        {
            get
            {
                return _estoqueFiscal;
            }
            set
            {
                ReportPropertyChanging("estoqueFiscal");
                _estoqueFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueFiscal");
            }
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The properties from here to estoqueFiscalAntes follow the same pattern as the five
        /// above: required decimals, unguarded setters. CreateProdutosEstoque sets each one from
        /// its parameter of the same name.
        /// </summary>
        private decimal _estoqueReservadoAntes;
        /// <summary>
        /// No Metadata for property estoqueReservadoAntes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueReservadoAntes
        {
            get
            {
                return _estoqueReservadoAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueReservadoAntes");
                _estoqueReservadoAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueReservadoAntes");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueAntes;
        /// <summary>
        /// No Metadata for property estoqueAntes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueAntes
        {
            get
            {
                return _estoqueAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueAntes");
                _estoqueAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueAntes");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueImobilizadoAntes;
        /// <summary>
        /// No Metadata for property estoqueImobilizadoAntes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueImobilizadoAntes
        {
            get
            {
                return _estoqueImobilizadoAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueImobilizadoAntes");
                _estoqueImobilizadoAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueImobilizadoAntes");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueUsoConsumoAntes;
        /// <summary>
        /// No Metadata for property estoqueUsoConsumoAntes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueUsoConsumoAntes
        {
            get
            {
                return _estoqueUsoConsumoAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueUsoConsumoAntes");
                _estoqueUsoConsumoAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueUsoConsumoAntes");
            }
        }
        #endregion
        #region Primitive Properties
    
        private decimal _estoqueFiscalAntes;
        /// <summary>
        /// No Metadata for property estoqueFiscalAntes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal estoqueFiscalAntes
        {
            get
            {
                return _estoqueFiscalAntes;
            }
            set
            {
                ReportPropertyChanging("estoqueFiscalAntes");
                _estoqueFiscalAntes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueFiscalAntes");
            }
        }
        #endregion

        #region Association Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosEstoque_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // GetRelatedReference returns the EntityReference for the
                // FK_ProdutosEstoque_Produtos association with the Produtos role. Its Value is the
                // related entity, or null when no Produtos is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosEstoque_Produtos", "Produtos").Value;
            }
            // Assigning writes into the relationship graph rather than a field; assigning null
            // removes the current relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosEstoque_Produtos", "Produtos").Value = value;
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
                // Exposes the EntityReference itself, the same object the Produtos property reads,
                // so callers can use Load or IsLoaded before reading the related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosEstoque_Produtos", "Produtos");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. A non-null one is
                // handed to InitializeRelatedReference, which wires it into this entity's
                // RelationshipManager. That is the path taken when a serializer restores this
                // DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosEstoque_Produtos", "Produtos", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosEstoque object.
        /// </summary>
        /// <param name="idProdutosEstoque">Initial value of the idProdutosEstoque property.</param>
        /// <param name="estoqueReservado">Initial value of the estoqueReservado property.</param>
        /// <param name="estoque">Initial value of the estoque property.</param>
        /// <param name="estoqueImobilizado">Initial value of the estoqueImobilizado property.</param>
        /// <param name="estoqueUsoConsumo">Initial value of the estoqueUsoConsumo property.</param>
        /// <param name="estoqueFiscal">Initial value of the estoqueFiscal property.</param>
        /// <param name="estoqueReservadoAntes">Initial value of the estoqueReservadoAntes property.</param>
        /// <param name="estoqueAntes">Initial value of the estoqueAntes property.</param>
        /// <param name="estoqueImobilizadoAntes">Initial value of the estoqueImobilizadoAntes property.</param>
        /// <param name="estoqueUsoConsumoAntes">Initial value of the estoqueUsoConsumoAntes property.</param>
        /// <param name="estoqueFiscalAntes">Initial value of the estoqueFiscalAntes property.</param>
        public static ProdutosEstoque CreateProdutosEstoque(global::System.Int32 idProdutosEstoque, global::System.Decimal estoqueReservado, global::System.Decimal estoque, global::System.Decimal estoqueImobilizado, global::System.Decimal estoqueUsoConsumo, global::System.Decimal estoqueFiscal, global::System.Decimal estoqueReservadoAntes, global::System.Decimal estoqueAntes, global::System.Decimal estoqueImobilizadoAntes, global::System.Decimal estoqueUsoConsumoAntes, global::System.Decimal estoqueFiscalAntes)
        {
            // A fresh instance holds 0 in every field and belongs to no context. Each assignment
            // below runs the property setter. For example, CreateProdutosEstoque(0, 5m, ...) skips
            // the key setter's body because 0 equals the default, then sets estoqueReservado to 5
            // with a changing/changed pair.
            ProdutosEstoque produtosEstoque = new ProdutosEstoque();
            produtosEstoque.idProdutosEstoque = idProdutosEstoque;
            produtosEstoque.estoqueReservado = estoqueReservado;
            produtosEstoque.estoque = estoque;
            produtosEstoque.estoqueImobilizado = estoqueImobilizado;
            produtosEstoque.estoqueUsoConsumo = estoqueUsoConsumo;
            produtosEstoque.estoqueFiscal = estoqueFiscal;
            produtosEstoque.estoqueReservadoAntes = estoqueReservadoAntes;
            produtosEstoque.estoqueAntes = estoqueAntes;
            produtosEstoque.estoqueImobilizadoAntes = estoqueImobilizadoAntes;
            produtosEstoque.estoqueUsoConsumoAntes = estoqueUsoConsumoAntes;
            produtosEstoque.estoqueFiscalAntes = estoqueFiscalAntes;
            // The returned object is detached and its Produtos reference is empty; it is tracked
            // only once added to a context.
            return produtosEstoque;
        }
        #endregion
        /// <summary>
        /// Buddy class named by MetadataType on ProdutosEstoque; its members match entity
        /// properties by name and serve only to carry annotations. It lists the key, estoque and
        /// four other decimals, and Produtos. The ...Antes properties have no entry, so no
        /// annotation can be attached to them here.
        /// </summary>
        internal sealed class ProdutosEstoqueMetadata
        {
            // Metadata classes are not meant to be instantiated. 
            private ProdutosEstoqueMetadata()
            {
            }
            public decimal estoque { get; set; }
            public decimal estoqueFiscal { get; set; }
            public decimal estoqueImobilizado { get; set; }
            public decimal estoqueReservado { get; set; }
            public decimal estoqueUsoConsumo { get; set; }
            public int idProdutosEstoque { get; set; }
            /// <summary>
            /// Produtos has no IncludeAttribute here, unlike the associations in
            /// ProdutosFornecedoresMetadata, so RIA Services does not serialize the related
            /// Produtos with a ProdutosEstoque sent to the client.
            /// </summary>
            public Produtos Produtos { get; set; }
        }
    }
}
