namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacaoTributariaICMS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(SituacaoTributariaICMS.SituacaoTributariaICMSMetadata))]
    public class SituacaoTributariaICMS : EntityObject {
        private string _codigoSituacaoTributariaICMS;
        private string _descricao;
        private string _info;
        private int _codigoRegimeTributarioProd;
        private string _descricaoRegime;
        /// <summary>
        /// Create a new SituacaoTributariaICMS object.
        /// </summary>
        /// <param name="codigoSituacaoTributariaICMS">Initial value of the codigoSituacaoTributariaICMS property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="codigoRegimeTributarioProd">Initial value of the codigoRegimeTributarioProd property.</param>
        public static SituacaoTributariaICMS CreateSituacaoTributariaICMS(string codigoSituacaoTributariaICMS, string descricao, int codigoRegimeTributarioProd) {
            SituacaoTributariaICMS situacaoTributariaICMS = new SituacaoTributariaICMS();
            situacaoTributariaICMS.codigoSituacaoTributariaICMS = codigoSituacaoTributariaICMS;
            situacaoTributariaICMS.descricao = descricao;
            situacaoTributariaICMS.codigoRegimeTributarioProd = codigoRegimeTributarioProd;
            return situacaoTributariaICMS;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string codigoSituacaoTributariaICMS {
            get {
                return this._codigoSituacaoTributariaICMS;
            }
            set {
                if ((this._codigoSituacaoTributariaICMS != value)) {
                    this.ReportPropertyChanging("codigoSituacaoTributariaICMS");
                    this._codigoSituacaoTributariaICMS = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("codigoSituacaoTributariaICMS");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                this.ReportPropertyChanging("descricao");
                this._descricao = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int codigoRegimeTributarioProd {
            get {
                return this._codigoRegimeTributarioProd;
            }
            set {
                this.ReportPropertyChanging("codigoRegimeTributarioProd");
                this._codigoRegimeTributarioProd = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("codigoRegimeTributarioProd");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string descricaoRegime {
            get {
                return this._descricaoRegime;
            }
            set {
                this.ReportPropertyChanging("descricaoRegime");
                this._descricaoRegime = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoRegime");
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosICMS_SituacaoTributariaICMS", "ProdutosICMS")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ProdutosICMS> ProdutosICMS {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_SituacaoTributariaICMS", "ProdutosICMS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_SituacaoTributariaICMS", "ProdutosICMS", value);
                }
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SituacaoTributariaICMS_RegimeTributarioProd", "RegimeTributarioProd")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public RegimeTributarioProd RegimeTributarioProd {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RegimeTributarioProd>("DadosModel.FK_SituacaoTributariaICMS_RegimeTributarioProd", "RegimeTributarioProd").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RegimeTributarioProd>("DadosModel.FK_SituacaoTributariaICMS_RegimeTributarioProd", "RegimeTributarioProd").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RegimeTributarioProd> RegimeTributarioProdReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RegimeTributarioProd>("DadosModel.FK_SituacaoTributariaICMS_RegimeTributarioProd", "RegimeTributarioProd");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RegimeTributarioProd>("DadosModel.FK_SituacaoTributariaICMS_RegimeTributarioProd", "RegimeTributarioProd", value);
                }
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_SituacaoTributariaICMS", "ParametrosGerais")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ParametrosGerais> ParametrosGerais {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_SituacaoTributariaICMS", "ParametrosGerais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_SituacaoTributariaICMS", "ParametrosGerais", value);
                }
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaICMS", "ItensNFE")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaICMS", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaICMS", "ItensNFE", value);
                }
            }
        }
        internal sealed class SituacaoTributariaICMSMetadata {
            // Metadata classes are not meant to be instantiated.
            private SituacaoTributariaICMSMetadata() {
            }
            
            public int codigoSituacaoTributariaICMS {
                get;
                set;
            }
            
            [Include()]
            public EntityCollection<ProdutosICMS> ProdutosICMS {
                get;
                set;
            }
        }
    }
}
