namespace DraleRio.Models {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacaoTributariaPIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SituacaoTributariaPIS : EntityObject {
        private int _codigoSituacaoTributariaPIS;
        private string _descricao;
        private string _info;
        /// <summary>
        /// Create a new SituacaoTributariaPIS object.
        /// </summary>
        /// <param name="codigoSituacaoTributariaPIS">Initial value of the codigoSituacaoTributariaPIS property.</param>
        public static SituacaoTributariaPIS CreateSituacaoTributariaPIS(int codigoSituacaoTributariaPIS) {
            SituacaoTributariaPIS situacaoTributariaPIS = new SituacaoTributariaPIS();
            situacaoTributariaPIS.codigoSituacaoTributariaPIS = codigoSituacaoTributariaPIS;
            return situacaoTributariaPIS;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int codigoSituacaoTributariaPIS {
            get {
                return this._codigoSituacaoTributariaPIS;
            }
            set {
                if ((this._codigoSituacaoTributariaPIS != value)) {
                    this.ReportPropertyChanging("codigoSituacaoTributariaPIS");
                    this._codigoSituacaoTributariaPIS = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("codigoSituacaoTributariaPIS");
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "NaturezaOperacaoNFE")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "NaturezaOperacaoNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "NaturezaOperacaoNFE", value);
                }
            }
        }
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaPIS", "ItensNFE")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaPIS", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaPIS", "ItensNFE", value);
                }
            }
        }
    }
}
