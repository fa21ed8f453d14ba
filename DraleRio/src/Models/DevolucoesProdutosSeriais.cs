/*
 * Maps one row of the DevolucoesProdutosSeriais entity set for Entity Framework, following the
 * same setter and RelationshipManager pattern as DevolucoesProdutos. Each row joins one
 * DevolucoesProdutos entry to one ProdutosSeriais entry and may also carry a Produtos link. Its
 * DevolucoesProdutos reference and the DevolucoesProdutosSeriais collection on DevolucoesProdutos
 * are the two ends of the same association, so changing either side changes that relationship. The
 * nested metadata class marks all three references with [Include] for RIA Services.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DevolucoesProdutosSeriais")]
    [DataContractAttribute(IsReference=true)]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DevolucoesProdutosSeriais.DevolucoesProdutosSeriaisMetadata))]
    public class DevolucoesProdutosSeriais : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new DevolucoesProdutosSeriais object.
        /// </summary>
        /// <param name="idDevolucoesProdutosSeriais">Initial value of the idDevolucoesProdutosSeriais property.</param>
        /// <param name="idDevolucoesProdutos">Initial value of the idDevolucoesProdutos property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static DevolucoesProdutosSeriais CreateDevolucoesProdutosSeriais(int idDevolucoesProdutosSeriais, int idDevolucoesProdutos, int idProdutosSeriais) {
            // The new instance is detached, and only the three non-nullable ids are set.
            // idProdutos stays null.
            DevolucoesProdutosSeriais devolucoesProdutosSeriais = new DevolucoesProdutosSeriais();
            devolucoesProdutosSeriais.idDevolucoesProdutosSeriais = idDevolucoesProdutosSeriais;
            devolucoesProdutosSeriais.idDevolucoesProdutos = idDevolucoesProdutos;
            devolucoesProdutosSeriais.idProdutosSeriais = idProdutosSeriais;
            return devolucoesProdutosSeriais;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDevolucoesProdutosSeriais {
            get {
                return _idDevolucoesProdutosSeriais;
            }
            set {
                // Key setter: it only reports Changing and Changed when the new key differs from
                // the stored one.
                if (_idDevolucoesProdutosSeriais != value) {
                    ReportPropertyChanging("idDevolucoesProdutosSeriais");
                    _idDevolucoesProdutosSeriais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDevolucoesProdutosSeriais");
                }
            }
        }
        private int _idDevolucoesProdutosSeriais;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDevolucoesProdutos {
            get {
                return _idDevolucoesProdutos;
            }
            set {
                // This stored number is separate from the DevolucoesProdutos navigation property
                // below, which resolves the parent through the RelationshipManager. The setter
                // reports every assignment, even when the value is unchanged.
                ReportPropertyChanging("idDevolucoesProdutos");
                _idDevolucoesProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoesProdutos");
            }
        }
        private int _idDevolucoesProdutos;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosSeriais {
            get {
                return _idProdutosSeriais;
            }
            set {
                ReportPropertyChanging("idProdutosSeriais");
                _idProdutosSeriais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosSeriais");
            }
        }
        private int _idProdutosSeriais;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idProdutos {
            get {
                return _idProdutos;
            }
            set {
                // Nullable id; null is stored as is and means no value was given for this column.
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        private Nullable<int> _idProdutos;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos")]
        public DevolucoesProdutos DevolucoesProdutos {
            get {
                // Uses FK_DevolucoesProdutosSeriais_DevolucoesProdutos, the same association as
                // the DevolucoesProdutosSeriais collection on DevolucoesProdutos. Setting a parent
                // here therefore also places this row in that parent's collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DevolucoesProdutos> DevolucoesProdutosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos");
            }
            set {
                // A null assignment is ignored, so the parent reference cannot be cleared through
                // this property; use DevolucoesProdutos = null for that.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutosSeriais_Produtos", "Produtos")]
        public Produtos Produtos {
            get {
                // The result is null until the related Produtos is loaded or attached, whatever
                // idProdutos holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutosSeriais_Produtos", "Produtos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutosSeriais_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutosSeriais_Produtos", "Produtos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutosSeriais_Produtos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutosSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais {
            get {
                // Reads the linked ProdutosSeriais through
                // FK_DevolucoesProdutosSeriais_ProdutosSeriais. This is a different association
                // from the ProdutosSeriais collection on DevolucoesProdutos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosSeriais> ProdutosSeriaisReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }

        /// <summary>
        /// Buddy class read through MetadataTypeAttribute and never instantiated. It only adds
        /// attributes to the matching entity members.
        /// </summary>
        internal sealed class DevolucoesProdutosSeriaisMetadata
        {
            private DevolucoesProdutosSeriaisMetadata()
            {
            }

            /// <summary>
            /// [Include] makes RIA Services send the loaded Produtos along with each row.
            /// </summary>
            [Include]
            public DraleRio.Models.Produtos Produtos { get; set; }


            /// <summary>
            /// Including the parent as well as the parent's DevolucoesProdutosSeriais collection
            /// lets either side be reached after serialization. The DataContract IsReference
            /// setting keeps this two-way link from being written out endlessly.
            /// </summary>
            [Include]
            public DraleRio.Models.DevolucoesProdutos DevolucoesProdutos { get; set; }
            
            /// <summary>
            /// Includes the linked ProdutosSeriais, so it arrives together with this row.
            /// </summary>
            [Include]
            public DraleRio.Models.ProdutosSeriais ProdutosSeriais { get; set; }
        }
        #endregion
    }
}
