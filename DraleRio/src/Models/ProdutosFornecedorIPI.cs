/*
 * Defines an Entity Framework entity for the ProdutosFornecedorIPI type of DadosModel. It has an
 * integer key, a required idSituacaoTributariaIPI, four nullable strings, a nullable decimal
 * aliquota and a nullable dataUltUpdate. It also has two navigation references, to
 * SituacaoTributariaIPI and to Produtos, each through its own association. Scalar setters report
 * every store to the change tracker; only the key setter skips an unchanged value.
 * CreateProdutosFornecedorIPI fills just the two non-nullable integers and leaves everything else
 * null or empty.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DraleRio.Models
{
    /// <summary>
    /// No MetadataType attribute is applied, so no buddy class adds annotations for this entity.
    /// The EdmEntityType name and namespace must match the conceptual model for the context to
    /// materialize rows into this class.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "ProdutosFornecedorIPI")]
    [DataContractAttribute(IsReference = true)]
    public class ProdutosFornecedorIPI : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        private int _idProdutosFornecedorIPI;
        /// <summary>
        /// No Metadata for property idProdutosFornecedorIPI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosFornecedorIPI
        {
            get
            {
                return _idProdutosFornecedorIPI;
            }
            set
            {
                // Same guard as the other entity keys: an equal value returns without notifying,
                // so only a real key change reaches the tracker, which refuses it for an entity it
                // already tracks.
                if (_idProdutosFornecedorIPI != value)
                {
                    ReportPropertyChanging("idProdutosFornecedorIPI");
                    _idProdutosFornecedorIPI = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosFornecedorIPI");
                }
            }
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Non-nullable int, so a new instance holds 0 until the factory or a caller assigns it.
        /// </summary>
        private int _idSituacaoTributariaIPI;
        /// <summary>
        /// No Metadata for property idSituacaoTributariaIPI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSituacaoTributariaIPI
        {
            get
            {
                return _idSituacaoTributariaIPI;
            }
            set
            {
                // No equality guard, so reassigning the current value still raises the
                // changing/changed pair.
                ReportPropertyChanging("idSituacaoTributariaIPI");
                _idSituacaoTributariaIPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacaoTributariaIPI");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _codigoEnquadramentoLegal;
        /// <summary>
        /// No Metadata for property codigoEnquadramentoLegal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoEnquadramentoLegal
        {
            get
            {
                return _codigoEnquadramentoLegal;
            }
            set
            {
                ReportPropertyChanging("codigoEnquadramentoLegal");
                // The second argument true tells SetValidValue that null is allowed, matching
                // IsNullable=true on the attribute, so null is stored without error.
                _codigoEnquadramentoLegal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEnquadramentoLegal");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _classeEnquadramento;
        /// <summary>
        /// No Metadata for property classeEnquadramento.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string classeEnquadramento
        {
            get
            {
                return _classeEnquadramento;
            }
            set
            {
                ReportPropertyChanging("classeEnquadramento");
                _classeEnquadramento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("classeEnquadramento");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _cnpjProdutor;
        /// <summary>
        /// No Metadata for property cnpjProdutor.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cnpjProdutor
        {
            get
            {
                return _cnpjProdutor;
            }
            set
            {
                ReportPropertyChanging("cnpjProdutor");
                // The setter applies no format or length check, only the null allowance; whatever
                // string is passed is what gets stored.
                _cnpjProdutor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnpjProdutor");
            }
        }
        #endregion
        #region Primitive Properties
    
        private Nullable<decimal> _aliquota;
        /// <summary>
        /// No Metadata for property aliquota.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquota
        {
            get
            {
                return _aliquota;
            }
            set
            {
                ReportPropertyChanging("aliquota");
                // The nullable overload of SetValidValue returns the value unchanged, so null is a
                // valid stored state and is what a new instance starts with.
                _aliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _codigoSeloControle;
        /// <summary>
        /// No Metadata for property codigoSeloControle.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoSeloControle
        {
            get
            {
                return _codigoSeloControle;
            }
            set
            {
                ReportPropertyChanging("codigoSeloControle");
                _codigoSeloControle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoSeloControle");
            }
        }
        #endregion
        #region Primitive Properties
    
        private Nullable<global::System.DateTime> _dataUltUpdate;
        /// <summary>
        /// No Metadata for property dataUltUpdate.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                ReportPropertyChanging("dataUltUpdate");
                // Nothing in this class assigns dataUltUpdate on its own; it changes only when a
                // caller sets it, and the factory leaves it null.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI")]
        public SituacaoTributariaIPI SituacaoTributariaIPI
        {
            get
            {
                // Looks up the reference by association name
                // DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI and role
                // SituacaoTributariaIPI. Both strings must match the model's association and end
                // names, or GetRelatedReference throws at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI").Value;
            }
            // Assigning sets the relationship in the graph; assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacaoTributariaIPI> SituacaoTributariaIPIReference
        {
            get
            {
                // Returns the EntityReference for the same association, for Load or IsLoaded
                // checks; its Value is what the SituacaoTributariaIPI property returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI");
            }
            set
            {
                // A null assignment is ignored. Only a non-null reference is passed to
                // InitializeRelatedReference, as happens when a serializer restores this
                // DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosFornecedorIPI_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // Produtos uses a different association, FK_ProdutosFornecedorIPI_Produtos, so
                // this entity holds two independent references, each with its own EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedorIPI_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedorIPI_Produtos", "Produtos").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedorIPI_Produtos", "Produtos");
            }
            set
            {
                // Same rule as SituacaoTributariaIPIReference: null leaves the current reference
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedorIPI_Produtos", "Produtos", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosFornecedorIPI object.
        /// </summary>
        /// <param name="idProdutosFornecedorIPI">Initial value of the idProdutosFornecedorIPI property.</param>
        /// <param name="idSituacaoTributariaIPI">Initial value of the idSituacaoTributariaIPI property.</param>
        public static ProdutosFornecedorIPI CreateProdutosFornecedorIPI(global::System.Int32 idProdutosFornecedorIPI, global::System.Int32 idSituacaoTributariaIPI)
        {
            // Only the two non-nullable integers are set. The four strings, aliquota and
            // dataUltUpdate stay null, and both references stay empty. For example,
            // CreateProdutosFornecedorIPI(0, 3) leaves the key at 0 without notifications and sets
            // idSituacaoTributariaIPI to 3 with a changing/changed pair.
            ProdutosFornecedorIPI produtosFornecedorIPI = new ProdutosFornecedorIPI();
            produtosFornecedorIPI.idProdutosFornecedorIPI = idProdutosFornecedorIPI;
            produtosFornecedorIPI.idSituacaoTributariaIPI = idSituacaoTributariaIPI;
            return produtosFornecedorIPI;
        }
        #endregion

    }
}
