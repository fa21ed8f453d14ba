using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MaloteValoresInformados")]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(MaloteValoresInformados.MaloteValoresInformadosMetadata))]
    public class MaloteValoresInformados : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MaloteValoresInformados object.
        /// </summary>
        /// <param name="idMaloteValoresInformados">Initial value of the idMaloteValoresInformados property.</param>
        /// <param name="idFormaPagamento">Initial value of the idFormaPagamento property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="idECF">Initial value of the idECF property.</param>
        public static MaloteValoresInformados CreateMaloteValoresInformados(global::System.Int32 idMaloteValoresInformados, global::System.Int32 idFormaPagamento, global::System.Decimal valor, global::System.Int32 idSituacoesItens, global::System.Int32 idECF)
        {
            MaloteValoresInformados maloteValoresInformados = new MaloteValoresInformados();
            maloteValoresInformados.idMaloteValoresInformados = idMaloteValoresInformados;
            maloteValoresInformados.idFormaPagamento = idFormaPagamento;
            maloteValoresInformados.valor = valor;
            maloteValoresInformados.idSituacoesItens = idSituacoesItens;
            maloteValoresInformados.idECF = idECF;
            return maloteValoresInformados;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idMaloteValoresInformados
        {
            get
            {
                return _idMaloteValoresInformados;
            }
            set
            {
                if (_idMaloteValoresInformados != value)
                {
                    ReportPropertyChanging("idMaloteValoresInformados");
                    _idMaloteValoresInformados = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMaloteValoresInformados");
                }
            }
        }
        private global::System.Int32 _idMaloteValoresInformados;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFormaPagamento
        {
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
            }
        }
        private global::System.Int32 _idFormaPagamento;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private global::System.Decimal _valor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idSituacoesItens
        {
            get
            {
                return _idSituacoesItens;
            }
            set
            {
                ReportPropertyChanging("idSituacoesItens");
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
            }
        }
        private global::System.Int32 _idSituacoesItens;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idMaloteCuponsFiscais
        {
            get
            {
                return _idMaloteCuponsFiscais;
            }
            set
            {
                ReportPropertyChanging("idMaloteCuponsFiscais");
                _idMaloteCuponsFiscais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaloteCuponsFiscais");
            }
        }
        private Nullable<global::System.Int32> _idMaloteCuponsFiscais;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
            }
        }
        private global::System.Int32 _idECF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> dinheiro
        {
            get
            {
                return _dinheiro;
            }
            set
            {
                ReportPropertyChanging("dinheiro");
                _dinheiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dinheiro");
            }
        }
        private Nullable<global::System.Boolean> _dinheiro;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteValoresInformados_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteValoresInformados_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteValoresInformados_ECF", "ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_MaloteValoresInformados_ECF", "ECF", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MaloteValoresInformados_FormaPagamento", "FormaPagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MaloteValoresInformados_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MaloteValoresInformados_FormaPagamento", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_MaloteValoresInformados_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteCuponsFiscais")]
        public MaloteCuponsFiscais MaloteCuponsFiscais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteCuponsFiscais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteCuponsFiscais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MaloteCuponsFiscais> MaloteCuponsFiscaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteCuponsFiscais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteCuponsFiscais", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_MaloteValoresInformados_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_MaloteValoresInformados_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_MaloteValoresInformados_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_MaloteValoresInformados_SituacoesItens", "SituacoesItens", value);
                }
            }
        }

        #endregion

        #region Metadata

        internal sealed class MaloteValoresInformadosMetadata
        {
            private MaloteValoresInformadosMetadata()
            {
            }

            [Include]
            public ECF ECF { get; set; }

            [Include]
            public FormaPagamento FormaPagamento { get; set; }

            public int idECF { get; set; }

            public int idFormaPagamento { get; set; }

            public Nullable<int> idMaloteCuponsFiscais { get; set; }

            public int idMaloteValoresInformados { get; set; }

            public int idSituacoesItens { get; set; }

            [Include]
            public MaloteCuponsFiscais MaloteCuponsFiscais { get; set; }

            [Include]
            public SituacoesItens SituacoesItens { get; set; }

            public decimal valor { get; set; }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ManifestacaoNFE")]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(ManifestacaoNFE.ManifestacaoNFEMetadata))]
    public class ManifestacaoNFE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ManifestacaoNFE object.
        /// </summary>
        /// <param name="idManifestacaoNFE">Initial value of the idManifestacaoNFE property.</param>
        /// <param name="vinculado">Initial value of the vinculado property.</param>
        public static ManifestacaoNFE CreateManifestacaoNFE(global::System.Int32 idManifestacaoNFE, global::System.Boolean vinculado)
        {
            ManifestacaoNFE manifestacaoNFE = new ManifestacaoNFE();
            manifestacaoNFE.idManifestacaoNFE = idManifestacaoNFE;
            manifestacaoNFE.vinculado = vinculado;
            return manifestacaoNFE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idManifestacaoNFE
        {
            get
            {
                return _idManifestacaoNFE;
            }
            set
            {
                if (_idManifestacaoNFE != value)
                {
                    ReportPropertyChanging("idManifestacaoNFE");
                    _idManifestacaoNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idManifestacaoNFE");
                }
            }
        }
        private global::System.Int32 _idManifestacaoNFE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String versao
        {
            get
            {
                return _versao;
            }
            set
            {
                ReportPropertyChanging("versao");
                _versao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versao");
            }
        }
        private global::System.String _versao;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String idLote
        {
            get
            {
                return _idLote;
            }
            set
            {
                ReportPropertyChanging("idLote");
                _idLote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idLote");
            }
        }
        private global::System.String _idLote;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String uf
        {
            get
            {
                return _uf;
            }
            set
            {
                ReportPropertyChanging("uf");
                _uf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("uf");
            }
        }
        private global::System.String _uf;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ambiente
        {
            get
            {
                return _ambiente;
            }
            set
            {
                ReportPropertyChanging("ambiente");
                _ambiente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ambiente");
            }
        }
        private global::System.String _ambiente;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String cnpj
        {
            get
            {
                return _cnpj;
            }
            set
            {
                ReportPropertyChanging("cnpj");
                _cnpj = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnpj");
            }
        }
        private global::System.String _cnpj;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                ReportPropertyChanging("cpf");
                _cpf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cpf");
            }
        }
        private global::System.String _cpf;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String chaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }
            set
            {
                ReportPropertyChanging("chaveAcesso");
                _chaveAcesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveAcesso");
            }
        }
        private global::System.String _chaveAcesso;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataEvento
        {
            get
            {
                return _dataEvento;
            }
            set
            {
                ReportPropertyChanging("dataEvento");
                _dataEvento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEvento");
            }
        }
        private Nullable<global::System.DateTime> _dataEvento;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String tipoEvento
        {
            get
            {
                return _tipoEvento;
            }
            set
            {
                ReportPropertyChanging("tipoEvento");
                _tipoEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoEvento");
            }
        }
        private global::System.String _tipoEvento;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String sequencial
        {
            get
            {
                return _sequencial;
            }
            set
            {
                ReportPropertyChanging("sequencial");
                _sequencial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sequencial");
            }
        }
        private global::System.String _sequencial;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String descricaoEvento
        {
            get
            {
                return _descricaoEvento;
            }
            set
            {
                ReportPropertyChanging("descricaoEvento");
                _descricaoEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoEvento");
            }
        }
        private global::System.String _descricaoEvento;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String justificativa
        {
            get
            {
                return _justificativa;
            }
            set
            {
                ReportPropertyChanging("justificativa");
                _justificativa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("justificativa");
            }
        }
        private global::System.String _justificativa;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> codigoResposta
        {
            get
            {
                return _codigoResposta;
            }
            set
            {
                ReportPropertyChanging("codigoResposta");
                _codigoResposta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoResposta");
            }
        }
        private Nullable<global::System.Int32> _codigoResposta;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String descricaoResposta
        {
            get
            {
                return _descricaoResposta;
            }
            set
            {
                ReportPropertyChanging("descricaoResposta");
                _descricaoResposta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoResposta");
            }
        }
        private global::System.String _descricaoResposta;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String protocolo
        {
            get
            {
                return _protocolo;
            }
            set
            {
                ReportPropertyChanging("protocolo");
                _protocolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocolo");
            }
        }
        private global::System.String _protocolo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean vinculado
        {
            get
            {
                return _vinculado;
            }
            set
            {
                ReportPropertyChanging("vinculado");
                _vinculado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vinculado");
            }
        }
        private global::System.Boolean _vinculado;
        #endregion

        #region Metadata

        internal sealed class ManifestacaoNFEMetadata
        {
            private ManifestacaoNFEMetadata()
            {
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Marcas")]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(Marcas.MarcasMetadata))]
    public partial class Marcas : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Marcas object.
        /// </summary>
        /// <param name="idMarcas">Initial value of the idMarcas property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Marcas CreateMarcas(global::System.Int32 idMarcas, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            Marcas marcas = new Marcas();
            marcas.idMarcas = idMarcas;
            marcas.descricao = descricao;
            marcas.corFonte = corFonte;
            marcas.corFundo = corFundo;
            return marcas;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idMarcas
        {
            get
            {
                return _idMarcas;
            }
            set
            {
                if (_idMarcas != value)
                {
                    ReportPropertyChanging("idMarcas");
                    _idMarcas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMarcas");
                }
            }
        }
        private global::System.Int32 _idMarcas;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _corFundo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String iduImg
        {
            get
            {
                return _iduImg;
            }
            set
            {
                ReportPropertyChanging("iduImg");
                _iduImg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduImg");
            }
        }
        private global::System.String _iduImg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Byte[] imagem
        {
            get
            {
                return _imagem;
            }
            set
            {
                ReportPropertyChanging("imagem");
                _imagem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
            }
        }
        private global::System.Byte[] _imagem;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Marcas", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Marcas", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Marcas", "Produtos", value);
                }
            }
        }

        #endregion

        #region Metadata

        internal sealed class MarcasMetadata
        {
            private MarcasMetadata()
            {
            }
        }

        #endregion
    }

    #endregion

}
