namespace DraleRio.Models {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacaoTributariaIPI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(SituacaoTributariaIPI.SituacaoTributariaIPIMetadata))]
    public class SituacaoTributariaIPI : EntityObject {
        private int _idSituacaoTributariaIPI;
        private string _descricao;
        private string _info;
        /// <summary>
        /// Create a new SituacaoTributariaIPI object.
        /// </summary>
        /// <param name="idSituacaoTributariaIPI">Initial value of the idSituacaoTributariaIPI property.</param>
        public static SituacaoTributariaIPI CreateSituacaoTributariaIPI(int idSituacaoTributariaIPI) {
            SituacaoTributariaIPI situacaoTributariaIPI = new SituacaoTributariaIPI();
            situacaoTributariaIPI.idSituacaoTributariaIPI = idSituacaoTributariaIPI;
            return situacaoTributariaIPI;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idSituacaoTributariaIPI {
            get {
                return this._idSituacaoTributariaIPI;
            }
            set {
                if ((this._idSituacaoTributariaIPI != value)) {
                    this.ReportPropertyChanging("idSituacaoTributariaIPI");
                    this._idSituacaoTributariaIPI = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSituacaoTributariaIPI");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                this.ReportPropertyChanging("descricao");
                this._descricao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string info {
            get {
                return this._info;
            }
            set {
                this.ReportPropertyChanging("info");
                this._info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "ProdutosFornecedorIPI")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ProdutosFornecedorIPI> ProdutosFornecedorIPI {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ProdutosFornecedorIPI>("DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "ProdutosFornecedorIPI");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ProdutosFornecedorIPI>("DadosModel.FK_ProdutosFornecedorIPI_SituacaoTributariaIPI", "ProdutosFornecedorIPI", value);
                }
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosIPI_SituacaoTributariaIPI", "ProdutosIPI")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ProdutosIPI> ProdutosIPI {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ProdutosIPI>("DadosModel.FK_ProdutosIPI_SituacaoTributariaIPI", "ProdutosIPI");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ProdutosIPI>("DadosModel.FK_ProdutosIPI_SituacaoTributariaIPI", "ProdutosIPI", value);
                }
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaIPI", "ItensNFE")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaIPI", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaIPI", "ItensNFE", value);
                }
            }
        }
        internal sealed class SituacaoTributariaIPIMetadata {
            // Metadata classes are not meant to be instantiated.
            private SituacaoTributariaIPIMetadata() {
            }
            
            public int idSituacaoTributariaIPI {
                get;
                set;
            }
            
            [Include()]
            public EntityCollection<ProdutosIPI> ProdutosIPI {
                get;
                set;
            }
        }
    }
}
