/*
 * Holds one ProdutosIPI row of the DadosModel model as an Entity Framework EntityObject, with its
 * tax-situation id, several optional text codes, an optional aliquota and a last-update date. It
 * also links to one SituacaoTributariaIPI and one Produtos entity. Scalar writes pass through
 * partial hooks and ReportPropertyChanging/Changed, so the object context tracks them. Links are
 * read and written through the RelationshipManager. The nested metadata class adds RIA Services
 * validation and inclusion rules to the entity properties that share its member names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosIPI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ProdutosIPI.ProdutosIPIMetadata))]
    public partial class ProdutosIPI : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosIPI object.
        /// </summary>
        /// <param name="idProdutosIPI">Initial value of the idProdutosIPI property.</param>
        /// <param name="idSituacaoTributariaIPI">Initial value of the idSituacaoTributariaIPI property.</param>
        public static ProdutosIPI CreateProdutosIPI(Int32 idProdutosIPI, Int32 idSituacaoTributariaIPI)
        {
            // Sets only the two non-nullable columns. The text fields, aliquota and dataUltUpdate
            // stay null. As with the other factories, passing 0 as the key leaves the key setter
            // idle because the field already holds 0.
            ProdutosIPI produtosIPI = new ProdutosIPI();
            produtosIPI.idProdutosIPI = idProdutosIPI;
            produtosIPI.idSituacaoTributariaIPI = idSituacaoTributariaIPI;
            return produtosIPI;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idProdutosIPI
        {
            get
            {
                return _idProdutosIPI;
            }
            set
            {
                // Only this key setter checks for equality first, so writing the current key value
                // reports nothing and calls no hooks.
                if (_idProdutosIPI != value)
                {
                    // The hook order keeps the field unchanged if an implementation of the
                    // Changing hook throws. In that case no Changed report is raised either.
                    OnidProdutosIPIChanging(value);
                    ReportPropertyChanging("idProdutosIPI");
                    _idProdutosIPI = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosIPI");
                    OnidProdutosIPIChanged();
                }
            }
        }
        private Int32 _idProdutosIPI;
        partial void OnidProdutosIPIChanging(Int32 value);
        partial void OnidProdutosIPIChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idSituacaoTributariaIPI
        {
            get
            {
                return _idSituacaoTributariaIPI;
            }
            set
            {
                // This non-key setter has no equality check. Writing the same id again still
                // reports a change to the tracker and any listeners.
                OnidSituacaoTributariaIPIChanging(value);
                ReportPropertyChanging("idSituacaoTributariaIPI");
                _idSituacaoTributariaIPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacaoTributariaIPI");
                OnidSituacaoTributariaIPIChanged();
            }
        }
        private Int32 _idSituacaoTributariaIPI;
        partial void OnidSituacaoTributariaIPIChanging(Int32 value);
        partial void OnidSituacaoTributariaIPIChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoEnquadramentoLegal
        {
            get
            {
                return _codigoEnquadramentoLegal;
            }
            set
            {
                OncodigoEnquadramentoLegalChanging(value);
                ReportPropertyChanging("codigoEnquadramentoLegal");
                // The true argument accepts null, matching IsNullable=true. A longer value than
                // the metadata allows is still stored here; the StringLength checks run only where
                // DataAnnotations validation is performed.
                _codigoEnquadramentoLegal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEnquadramentoLegal");
                OncodigoEnquadramentoLegalChanged();
            }
        }
        private global::System.String _codigoEnquadramentoLegal;
        partial void OncodigoEnquadramentoLegalChanging(global::System.String value);
        partial void OncodigoEnquadramentoLegalChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String classeEnquadramento
        {
            get
            {
                return _classeEnquadramento;
            }
            set
            {
                OnclasseEnquadramentoChanging(value);
                ReportPropertyChanging("classeEnquadramento");
                // This value is stored as given. Its length limit of 5 comes only from the
                // metadata class below.
                _classeEnquadramento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("classeEnquadramento");
                OnclasseEnquadramentoChanged();
            }
        }
        private global::System.String _classeEnquadramento;
        partial void OnclasseEnquadramentoChanging(global::System.String value);
        partial void OnclasseEnquadramentoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cnpjProdutor
        {
            get
            {
                return _cnpjProdutor;
            }
            set
            {
                OncnpjProdutorChanging(value);
                ReportPropertyChanging("cnpjProdutor");
                // Null is allowed, and the limit of 14 characters is again enforced only by
                // validation, not by this setter.
                _cnpjProdutor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnpjProdutor");
                OncnpjProdutorChanged();
            }
        }
        private global::System.String _cnpjProdutor;
        partial void OncnpjProdutorChanging(global::System.String value);
        partial void OncnpjProdutorChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> aliquota
        {
            get
            {
                return _aliquota;
            }
            set
            {
                OnaliquotaChanging(value);
                ReportPropertyChanging("aliquota");
                // A nullable decimal, so a product row can exist without an aliquota. Nothing in
                // this class computes it from other columns.
                _aliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
                OnaliquotaChanged();
            }
        }
        private Nullable<global::System.Decimal> _aliquota;
        partial void OnaliquotaChanging(Nullable<global::System.Decimal> value);
        partial void OnaliquotaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoSeloControle
        {
            get
            {
                return _codigoSeloControle;
            }
            set
            {
                OncodigoSeloControleChanging(value);
                ReportPropertyChanging("codigoSeloControle");
                // A plain nullable text column with no metadata entry, so no length or required
                // rule applies to it here.
                _codigoSeloControle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoSeloControle");
                OncodigoSeloControleChanged();
            }
        }
        private global::System.String _codigoSeloControle;
        partial void OncodigoSeloControleChanging(global::System.String value);
        partial void OncodigoSeloControleChanged();
    
        /// <summary>
        /// No Metadata documentation available.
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
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                // Nothing in this class sets this date automatically. Callers must assign it when
                // it should change.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI")]
        public SituacaoTributariaIPI SituacaoTributariaIPI
        {
            get
            {
                // Resolves the FK_ProdutosIPI_SituacaoTributariaIPI reference by role and returns
                // its Value. The result is null if the related entity is neither attached nor
                // loaded. The id column above is a separate field that this getter does not read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI").Value;
            }
            // Assigning through the reference's Value records the new link in the
            // RelationshipManager. A null value detaches the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacaoTributariaIPI> SituacaoTributariaIPIReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI");
            }
            set
            {
                // A null value is ignored, so the existing reference stays. Only a non-null
                // reference initializes the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacaoTributariaIPI>("DadosModel.FK_ProdutosIPI_SituacaoTributariaIPI", "SituacaoTributariaIPI", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosIPI_Produtos1", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // The association string FK_ProdutosIPI_Produtos1 must match the model exactly, or
                // the RelationshipManager cannot find the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosIPI_Produtos1", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosIPI_Produtos1", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosIPI_Produtos1", "Produtos");
            }
            set
            {
                // Same rule as the other Reference setters: a null value leaves the current
                // reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosIPI_Produtos1", "Produtos", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The entity's MetadataTypeAttribute points here. Attributes on each member apply to the
        /// entity property of the same name. The private constructor keeps the class from being
        /// created, and only its members' attributes are read.
        /// </summary>
        internal sealed class ProdutosIPIMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ProdutosIPIMetadata()
            {
            }
    
            /// <summary>
            /// StringLength(5) fails validation for longer text. For example, "ABCDE" passes and
            /// "ABCDEF" fails, with the error message given here.
            /// </summary>
            [StringLength(5, ErrorMessage="Tamanho Máximo da Classe de Enquadramento Atingida")]
            public string classeEnquadramento { get; set; }

            /// <summary>
            /// The limit is 14 characters, so a 14-digit string passes and one with punctuation
            /// that takes it to 18 characters fails.
            /// </summary>
            [StringLength(14, ErrorMessage="Tamanho Máximo do CNPJ do Produtor Atingido")]
            public string cnpjProdutor { get; set; }

            /// <summary>
            /// The limit is 3 characters, so "123" passes and "1234" fails validation.
            /// </summary>
            [StringLength(3, ErrorMessage="Tamanho Máximo da Código de Enquadramento Atingida")]
            public string codigoEnquadramentoLegal { get; set; }

            public int idProdutosIPI { get; set; }
    
            /// <summary>
            /// The Required message shown here is what validation reports when the check on this
            /// property fails.
            /// </summary>
            [Required(ErrorMessage="Situação tributária do IPI é obrigatória")]
            public int idSituacaoTributariaIPI { get; set; }
    
            /// <summary>
            /// [Include] makes WCF RIA Services send the loaded Produtos entity to the client along
            /// with this row.
            /// </summary>
            [Include]
            public Produtos Produtos { get; set; }

            /// <summary>
            /// SituacaoTributariaIPI is included the same way, so clients get the tax-situation
            /// entity when the query has loaded it.
            /// </summary>
            [Include]
            public SituacaoTributariaIPI SituacaoTributariaIPI { get; set; }

        }
    }
}
