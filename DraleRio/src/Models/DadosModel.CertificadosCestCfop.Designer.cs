using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data.EntityClient;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;


[assembly: EdmSchemaAttribute()]
namespace DraleRio.Models {
    #region Entidades
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CertificadosDigitais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(CertificadosDigitais.CertificadosDigitaisMetadata))]
    public class CertificadosDigitais : EntityObject {
        #region Metadados
        
        internal sealed class CertificadosDigitaisMetadata {
            
            #region Construtores
            private CertificadosDigitaisMetadata() {}
            #endregion
        }
        
        #endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new CertificadosDigitais object.
        /// </summary>
        /// <param name="idCertificadosDigitais">Initial value of the idCertificadosDigitais property.</param>
        public static CertificadosDigitais CreateCertificadosDigitais(global::System.Int32 idCertificadosDigitais) {
            CertificadosDigitais certificadosDigitais = new CertificadosDigitais();
            certificadosDigitais.idCertificadosDigitais = idCertificadosDigitais;
            return certificadosDigitais;
        }
        #endregion
        #region Scalar Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idCertificadosDigitais {
            get {
                return _idCertificadosDigitais;
            }
            set {
                if (_idCertificadosDigitais != value) {
                    ReportPropertyChanging("idCertificadosDigitais");
                    _idCertificadosDigitais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCertificadosDigitais");
                }
            }
        }
        private global::System.Int32 _idCertificadosDigitais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoa {
            get {
                return _idPessoa;
            }
            set {
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }
        private Nullable<global::System.Int32> _idPessoa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String senhaCertificado {
            get {
                return _senhaCertificado;
            }
            set {
                ReportPropertyChanging("senhaCertificado");
                _senhaCertificado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("senhaCertificado");
            }
        }
        private global::System.String _senhaCertificado;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> validadeCertificadoDigital {
            get {
                return _validadeCertificadoDigital;
            }
            set {
                ReportPropertyChanging("validadeCertificadoDigital");
                _validadeCertificadoDigital = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validadeCertificadoDigital");
            }
        }
        private Nullable<global::System.DateTime> _validadeCertificadoDigital;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] certificadoDigital {
            get {
                return StructuralObject.GetValidValue(_certificadoDigital);
            }
            set {
                ReportPropertyChanging("certificadoDigital");
                _certificadoDigital = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("certificadoDigital");
            }
        }
        private global::System.Byte[] _certificadoDigital;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String certificado {
            get {
                return _certificado;
            }
            set {
                ReportPropertyChanging("certificado");
                _certificado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("certificado");
            }
        }
        private global::System.String _certificado;
        #endregion
        #region Navigation Properties
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CertificadosDigitais_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CertificadosDigitais_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CertificadosDigitais_Pessoa", "Pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CertificadosDigitais_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_CertificadosDigitais_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
    }
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CEST")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(CEST.CESTMetadata))]
    public class CEST : EntityObject {
        #region Metadados
        
        internal sealed class CESTMetadata {
            
            #region Construtores
            private CESTMetadata() {}
            #endregion
        }
        
        #endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new CEST object.
        /// </summary>
        /// <param name="idCEST">Initial value of the idCEST property.</param>
        public static CEST CreateCEST(global::System.Int32 idCEST) {
            CEST CEST = new CEST();
            CEST.idCEST = idCEST;
            return CEST;
        }
        #endregion
        #region Scalar Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idCEST {
            get {
                return _idCEST;
            }
            set {
                if (_idCEST != value) {
                    ReportPropertyChanging("idCEST");
                    _idCEST = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCEST");
                }
            }
        }
        private global::System.Int32 _idCEST;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cest1 {
            get {
                return _cest1;
            }
            set {
                ReportPropertyChanging("cest1");
                _cest1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cest1");
            }
        }
        private global::System.String _cest1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ncm {
            get {
                return _ncm;
            }
            set {
                ReportPropertyChanging("ncm");
                _ncm = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ncm");
            }
        }
        private global::System.String _ncm;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
        #endregion
    }
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CFOP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(CFOP.CFOPMetadata))]
    public class CFOP : EntityObject {
        #region Metadados
        
        internal sealed class CFOPMetadata {
            
            #region Construtores
            private CFOPMetadata() {}
            #endregion
            [Required(ErrorMessage="Informe o Código")]
            public string codigoCFOP { get; set; }
            public string descricao { get; set; }
            public EntityCollection<ItensNFE> ItensNFE { get; set; }
            public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE { get; set; }
            public string nome { get; set; }
        }
        
        #endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new CFOP object.
        /// </summary>
        /// <param name="codigoCFOP">Initial value of the codigoCFOP property.</param>
        public static CFOP CreateCFOP(global::System.String codigoCFOP) {
            CFOP cFOP = new CFOP();
            cFOP.codigoCFOP = codigoCFOP;
            return cFOP;
        }
        #endregion
        #region Scalar Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigoCFOP {
            get {
                return _codigoCFOP;
            }
            set {
                if (_codigoCFOP != value) {
                    ReportPropertyChanging("codigoCFOP");
                    _codigoCFOP = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoCFOP");
                }
            }
        }
        private global::System.String _codigoCFOP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome {
            get {
                return _nome;
            }
            set {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return _dataUltUpdate;
            }
            set {
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        #endregion
        #region Navigation Properties
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_CFOP", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_CFOP", "NaturezaOperacaoNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_CFOP", "NaturezaOperacaoNFE", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_CFOP", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_CFOP", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_CFOP", "ItensNFE", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_CFOP1", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_CFOP1", "NaturezaOperacaoNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_CFOP1", "NaturezaOperacaoNFE", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_CFOP", "Cte")]
        public EntityCollection<Cte> Cte {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_CFOP", "Cte");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_CFOP", "Cte", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_CFOP2", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_CFOP2", "NaturezaOperacaoNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_CFOP2", "NaturezaOperacaoNFE", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
