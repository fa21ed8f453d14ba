using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

 namespace DraleRio.Models {
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="UF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(UF.UFMetadata))]
    public partial class UF : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new UF object.
        /// </summary>
        /// <param name="codigoUF">Initial value of the codigoUF property.</param>
        public static UF CreateUF(string codigoUF) {
            UF uF = new UF();
            uF.codigoUF = codigoUF;
            return uF;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string codigoUF {
            get {
                return _codigoUF;
            }
            set {
                if (_codigoUF != value) {
                    OncodigoUFChanging(value);
                    ReportPropertyChanging("codigoUF");
                    _codigoUF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoUF");
                    OncodigoUFChanged();
                }
            }
        }
        private string _codigoUF;
        partial void OncodigoUFChanging(string value);
        partial void OncodigoUFChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome {
            get {
                return _nome;
            }
            set {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private string _nome;
        partial void OnnomeChanging(string value);
        partial void OnnomeChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoPais {
            get {
                return _codigoPais;
            }
            set {
                OncodigoPaisChanging(value);
                ReportPropertyChanging("codigoPais");
                _codigoPais = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoPais");
                OncodigoPaisChanged();
            }
        }
        private string _codigoPais;
        partial void OncodigoPaisChanging(string value);
        partial void OncodigoPaisChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigo {
            get {
                return _codigo;
            }
            set {
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                _codigo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo");
                OncodigoChanged();
            }
        }
        private string _codigo;
        partial void OncodigoChanging(string value);
        partial void OncodigoChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> fcp {
            get {
                return _fcp;
            }
            set {
                OnfcpChanging(value);
                ReportPropertyChanging("fcp");
                _fcp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fcp");
                OnfcpChanged();
            }
        }
        private Nullable<decimal> _fcp;
        partial void OnfcpChanging(Nullable<decimal> value);
        partial void OnfcpChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaInterna {
            get {
                return _aliquotaInterna;
            }
            set {
                OnaliquotaInternaChanging(value);
                ReportPropertyChanging("aliquotaInterna");
                _aliquotaInterna = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaInterna");
                OnaliquotaInternaChanged();
            }
        }
        private Nullable<decimal> _aliquotaInterna;
        partial void OnaliquotaInternaChanging(Nullable<decimal> value);
        partial void OnaliquotaInternaChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> aliquotaInterestadual {
            get {
                return _aliquotaInterestadual;
            }
            set {
                OnaliquotaInterestadualChanging(value);
                ReportPropertyChanging("aliquotaInterestadual");
                _aliquotaInterestadual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaInterestadual");
                OnaliquotaInterestadualChanged();
            }
        }
        private Nullable<decimal> _aliquotaInterestadual;
        partial void OnaliquotaInterestadualChanging(Nullable<decimal> value);
        partial void OnaliquotaInterestadualChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_municipios_uf", "Municipios")]
        public EntityCollection<Municipios> Municipios {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Municipios>("DadosModel.FK_municipios_uf", "Municipios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Municipios>("DadosModel.FK_municipios_uf", "Municipios", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_UF", "NFE")]
        public EntityCollection<NFE> NFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_UF", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_UF", "NFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_UF", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_UF", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_UF", "OrdemServico", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_UF", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_UF", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_UF", "OrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_uf_paises", "Paises")]
        public Paises Paises {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paises>("DadosModel.FK_uf_paises", "Paises").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paises>("DadosModel.FK_uf_paises", "Paises").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Paises> PaisesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paises>("DadosModel.FK_uf_paises", "Paises");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Paises>("DadosModel.FK_uf_paises", "Paises", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosICMS_UF", "ProdutosICMS")]
        public EntityCollection<ProdutosICMS> ProdutosICMS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_UF", "ProdutosICMS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_UF", "ProdutosICMS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Veiculos_UF", "Veiculos")]
        public EntityCollection<Veiculos> Veiculos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Veiculos>("DadosModel.FK_Veiculos_UF", "Veiculos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Veiculos>("DadosModel.FK_Veiculos_UF", "Veiculos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_UF", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_UF", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_UF", "ItensNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Enderecos_UF", "Enderecos")]
        public EntityCollection<Enderecos> Enderecos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Enderecos>("DadosModel.FK_Enderecos_UF", "Enderecos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Enderecos>("DadosModel.FK_Enderecos_UF", "Enderecos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_uf", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_uf", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_uf", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_UF1", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_UF1", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_UF1", "OrdemServico", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_UF1", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_UF1", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_UF1", "OrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_UF1", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_UF1", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_UF1", "ItensNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_UF2", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_UF2", "ItensNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_UF2", "ItensNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_UF1", "NFE")]
        public EntityCollection<NFE> NFE1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_UF1", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_UF1", "NFE", value);
                }
            }
        }

        #endregion

        #region Metadata

         /// <summary>
         /// No Metadata Documentation available.
         /// </summary>
        internal sealed class UFMetadata {
            #region Constructor
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private UFMetadata() {
            }

            #endregion
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string codigoPais { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string codigoUF { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<Municipios> Municipios { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string nome { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Paises Paises { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<Pessoa> Pessoa { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<ProdutosICMS> ProdutosICMS { get; set; }
        }

        #endregion 
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="UnidadeMedida")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(UnidadeMedida.UnidadeMedidaMetadata))]
    public partial class UnidadeMedida : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new UnidadeMedida object.
        /// </summary>
        /// <param name="codigoUnidade">Initial value of the codigoUnidade property.</param>
        /// <param name="fracionada">Initial value of the fracionada property.</param>
        public static UnidadeMedida CreateUnidadeMedida(string codigoUnidade, Boolean fracionada) {
            UnidadeMedida unidadeMedida = new UnidadeMedida();
            unidadeMedida.codigoUnidade = codigoUnidade;
            unidadeMedida.fracionada = fracionada;
            return unidadeMedida;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string codigoUnidade {
            get {
                return _codigoUnidade;
            }
            set {
                if (_codigoUnidade != value) {
                    OncodigoUnidadeChanging(value);
                    ReportPropertyChanging("codigoUnidade");
                    _codigoUnidade = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoUnidade");
                    OncodigoUnidadeChanged();
                }
            }
        }
        private string _codigoUnidade;
        partial void OncodigoUnidadeChanging(string value);
        partial void OncodigoUnidadeChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean fracionada {
            get {
                return _fracionada;
            }
            set {
                OnfracionadaChanging(value);
                ReportPropertyChanging("fracionada");
                _fracionada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fracionada");
                OnfracionadaChanged();
            }
        }
        private Boolean _fracionada;
        partial void OnfracionadaChanging(Boolean value);
        partial void OnfracionadaChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_UnidadeMedida", "ProdutosBase")]
        public EntityCollection<ProdutosBase> ProdutosBase {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_UnidadeMedida", "ProdutosBase");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_UnidadeMedida", "ProdutosBase", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_UnidadeMedida1", "ProdutosBase")]
        public EntityCollection<ProdutosBase> ProdutosBase1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_UnidadeMedida1", "ProdutosBase");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_UnidadeMedida1", "ProdutosBase", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_UnidadeMedida2", "ProdutosBase")]
        public EntityCollection<ProdutosBase> ProdutosBase2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_UnidadeMedida2", "ProdutosBase");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_UnidadeMedida2", "ProdutosBase", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_UnidadeMedida", "ItensMultiTransf")]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_UnidadeMedida", "ItensMultiTransf");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_UnidadeMedida", "ItensMultiTransf", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensBalancos_UnidadeMedida", "ItensBalancos")]
        public EntityCollection<ItensBalancos> ItensBalancos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensBalancos>("DadosModel.FK_ItensBalancos_UnidadeMedida", "ItensBalancos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensBalancos>("DadosModel.FK_ItensBalancos_UnidadeMedida", "ItensBalancos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAV_UnidadeMedida", "ItensDAV")]
        public EntityCollection<ItensDAV> ItensDAV {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_UnidadeMedida", "ItensDAV");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_UnidadeMedida", "ItensDAV", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_UnidadeMedida", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_UnidadeMedida", "ParametrosGerais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_UnidadeMedida", "ParametrosGerais", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_UnidadeMedida", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_UnidadeMedida", "ItensCupomFiscal");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_UnidadeMedida", "ItensCupomFiscal", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_UnidadeMedida", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_UnidadeMedida", "ItensPreVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_UnidadeMedida", "ItensPreVenda", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_UnidadeMedida", "Cte")]
        public EntityCollection<Cte> Cte {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_UnidadeMedida", "Cte");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_UnidadeMedida", "Cte", value);
                }
            }
        }

        #endregion

        #region Metadata

         /// <summary>
         /// No Metadata Documentation available.
         /// </summary>
        internal sealed class UnidadeMedidaMetadata {
            #region Constructor
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private UnidadeMedidaMetadata() {
            }

            #endregion
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Required(ErrorMessage="Código da Unidade é obrigatório")]
            public string codigoUnidade { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Required(ErrorMessage="Descrição é obrigatório")]
            public string descricao { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<ItensPreVenda> ItensPreVenda { get; set; }
        
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<ProdutosBase> ProdutosBase { get; set; }
        }

        #endregion 
    }

    #endregion

    
}
