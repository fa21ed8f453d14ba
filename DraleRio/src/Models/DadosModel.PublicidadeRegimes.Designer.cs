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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosViews")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProdutosViews : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosViews object.
        /// </summary>
        /// <param name="idProdutosViews">Initial value of the idProdutosViews property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="views">Initial value of the views property.</param>
        /// <param name="likes">Initial value of the likes property.</param>
        /// <param name="dataView">Initial value of the dataView property.</param>
        public static ProdutosViews CreateProdutosViews(global::System.Int32 idProdutosViews, global::System.Int32 idProdutos, global::System.Int64 views, global::System.Int64 likes, global::System.DateTime dataView)
        {
            ProdutosViews produtosViews = new ProdutosViews();
            produtosViews.idProdutosViews = idProdutosViews;
            produtosViews.idProdutos = idProdutos;
            produtosViews.views = views;
            produtosViews.likes = likes;
            produtosViews.dataView = dataView;
            return produtosViews;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutosViews
        {
            get
            {
                return _idProdutosViews;
            }
            set
            {
                if (_idProdutosViews != value)
                {
                    OnidProdutosViewsChanging(value);
                    ReportPropertyChanging("idProdutosViews");
                    _idProdutosViews = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosViews");
                    OnidProdutosViewsChanged();
                }
            }
        }
        private global::System.Int32 _idProdutosViews;
        partial void OnidProdutosViewsChanging(global::System.Int32 value);
        partial void OnidProdutosViewsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private global::System.Int32 _idProdutos;
        partial void OnidProdutosChanging(global::System.Int32 value);
        partial void OnidProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 views
        {
            get
            {
                return _views;
            }
            set
            {
                OnviewsChanging(value);
                ReportPropertyChanging("views");
                _views = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("views");
                OnviewsChanged();
            }
        }
        private global::System.Int64 _views;
        partial void OnviewsChanging(global::System.Int64 value);
        partial void OnviewsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 likes
        {
            get
            {
                return _likes;
            }
            set
            {
                OnlikesChanging(value);
                ReportPropertyChanging("likes");
                _likes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("likes");
                OnlikesChanged();
            }
        }
        private global::System.Int64 _likes;
        partial void OnlikesChanging(global::System.Int64 value);
        partial void OnlikesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataView
        {
            get
            {
                return _dataView;
            }
            set
            {
                OndataViewChanging(value);
                ReportPropertyChanging("dataView");
                _dataView = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataView");
                OndataViewChanged();
            }
        }
        private global::System.DateTime _dataView;
        partial void OndataViewChanging(global::System.DateTime value);
        partial void OndataViewChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosViews_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosViews_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosViews_Produtos", "Produtos").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosViews_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosViews_Produtos", "Produtos", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Publicidade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Publicidade.PublicidadeMetadata))]
    public partial class Publicidade : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Publicidade object.
        /// </summary>
        /// <param name="idPublicidade">Initial value of the idPublicidade property.</param>
        /// <param name="ativa">Initial value of the ativa property.</param>
        /// <param name="opt">Initial value of the opt property.</param>
        public static Publicidade CreatePublicidade(global::System.Int32 idPublicidade, global::System.Boolean ativa, global::System.Int32 opt)
        {
            Publicidade publicidade = new Publicidade();
            publicidade.idPublicidade = idPublicidade;
            publicidade.ativa = ativa;
            publicidade.opt = opt;
            return publicidade;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPublicidade
        {
            get
            {
                return _idPublicidade;
            }
            set
            {
                if (_idPublicidade != value)
                {
                    OnidPublicidadeChanging(value);
                    ReportPropertyChanging("idPublicidade");
                    _idPublicidade = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPublicidade");
                    OnidPublicidadeChanged();
                }
            }
        }
        private global::System.Int32 _idPublicidade;
        partial void OnidPublicidadeChanging(global::System.Int32 value);
        partial void OnidPublicidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] imagemPeq
        {
            get
            {
                return StructuralObject.GetValidValue(_imagemPeq);
            }
            set
            {
                OnimagemPeqChanging(value);
                ReportPropertyChanging("imagemPeq");
                _imagemPeq = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagemPeq");
                OnimagemPeqChanged();
            }
        }
        private global::System.Byte[] _imagemPeq;
        partial void OnimagemPeqChanging(global::System.Byte[] value);
        partial void OnimagemPeqChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] imagem
        {
            get
            {
                return StructuralObject.GetValidValue(_imagem);
            }
            set
            {
                OnimagemChanging(value);
                ReportPropertyChanging("imagem");
                _imagem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
                OnimagemChanged();
            }
        }
        private global::System.Byte[] _imagem;
        partial void OnimagemChanging(global::System.Byte[] value);
        partial void OnimagemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ativa
        {
            get
            {
                return _ativa;
            }
            set
            {
                OnativaChanging(value);
                ReportPropertyChanging("ativa");
                _ativa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativa");
                OnativaChanged();
            }
        }
        private global::System.Boolean _ativa;
        partial void OnativaChanging(global::System.Boolean value);
        partial void OnativaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String url
        {
            get
            {
                return _url;
            }
            set
            {
                OnurlChanging(value);
                ReportPropertyChanging("url");
                _url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("url");
                OnurlChanged();
            }
        }
        private global::System.String _url;
        partial void OnurlChanging(global::System.String value);
        partial void OnurlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 opt
        {
            get
            {
                return _opt;
            }
            set
            {
                OnoptChanging(value);
                ReportPropertyChanging("opt");
                _opt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opt");
                OnoptChanged();
            }
        }
        private global::System.Int32 _opt;
        partial void OnoptChanging(global::System.Int32 value);
        partial void OnoptChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class PublicidadeMetadata
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private PublicidadeMetadata() {}

            public Boolean ativa { get; set; }
    
            public String descricao { get; set; }
    
            public Int32 idPublicidade { get; set; }
    
            public Byte[] imagem { get; set; }
    
            public Byte[] imagemPeq { get; set; }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Racas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Racas.RacasMetadata))]
    public partial class Racas : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Racas object.
        /// </summary>
        /// <param name="idRacas">Initial value of the idRacas property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Racas CreateRacas(global::System.Int32 idRacas, global::System.String nome, global::System.String corFonte, global::System.String corFundo)
        {
            Racas racas = new Racas();
            racas.idRacas = idRacas;
            racas.nome = nome;
            racas.corFonte = corFonte;
            racas.corFundo = corFundo;
            return racas;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRacas
        {
            get
            {
                return _idRacas;
            }
            set
            {
                if (_idRacas != value)
                {
                    OnidRacasChanging(value);
                    ReportPropertyChanging("idRacas");
                    _idRacas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRacas");
                    OnidRacasChanged();
                }
            }
        }
        private global::System.Int32 _idRacas;
        partial void OnidRacasChanging(global::System.Int32 value);
        partial void OnidRacasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Animais_Racas", "Animais")]
        public EntityCollection<Animais> Animais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Animais>("DadosModel.FK_Animais_Racas", "Animais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Animais>("DadosModel.FK_Animais_Racas", "Animais", value);
                }
            }
        }

        #endregion
        #region Metadata

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class RacasMetadata
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private RacasMetadata() {}
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Recorrencia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Recorrencia.RecorrenciaMetadata))]
    public partial class Recorrencia : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Recorrencia object.
        /// </summary>
        /// <param name="idRecorrencia">Initial value of the idRecorrencia property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="dias">Initial value of the dias property.</param>
        /// <param name="meses">Initial value of the meses property.</param>
        /// <param name="anos">Initial value of the anos property.</param>
        public static Recorrencia CreateRecorrencia(global::System.Byte idRecorrencia, global::System.String descricao, global::System.Int32 dias, global::System.Int32 meses, global::System.Int32 anos)
        {
            Recorrencia recorrencia = new Recorrencia();
            recorrencia.idRecorrencia = idRecorrencia;
            recorrencia.descricao = descricao;
            recorrencia.dias = dias;
            recorrencia.meses = meses;
            recorrencia.anos = anos;
            return recorrencia;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte idRecorrencia
        {
            get
            {
                return _idRecorrencia;
            }
            set
            {
                if (_idRecorrencia != value)
                {
                    OnidRecorrenciaChanging(value);
                    ReportPropertyChanging("idRecorrencia");
                    _idRecorrencia = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRecorrencia");
                    OnidRecorrenciaChanged();
                }
            }
        }
        private global::System.Byte _idRecorrencia;
        partial void OnidRecorrenciaChanging(global::System.Byte value);
        partial void OnidRecorrenciaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 dias
        {
            get
            {
                return _dias;
            }
            set
            {
                OndiasChanging(value);
                ReportPropertyChanging("dias");
                _dias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dias");
                OndiasChanged();
            }
        }
        private global::System.Int32 _dias;
        partial void OndiasChanging(global::System.Int32 value);
        partial void OndiasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 meses
        {
            get
            {
                return _meses;
            }
            set
            {
                OnmesesChanging(value);
                ReportPropertyChanging("meses");
                _meses = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("meses");
                OnmesesChanged();
            }
        }
        private global::System.Int32 _meses;
        partial void OnmesesChanging(global::System.Int32 value);
        partial void OnmesesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 anos
        {
            get
            {
                return _anos;
            }
            set
            {
                OnanosChanging(value);
                ReportPropertyChanging("anos");
                _anos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("anos");
                OnanosChanged();
            }
        }
        private global::System.Int32 _anos;
        partial void OnanosChanging(global::System.Int32 value);
        partial void OnanosChanged();
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_Recorrencia", "Contas")]
        public EntityCollection<Contas> Contas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Contas>("DadosModel.FK_Contas_Recorrencia", "Contas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Contas>("DadosModel.FK_Contas_Recorrencia", "Contas", value);
                }
            }
        }

        #endregion
        #region Metadata

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class RecorrenciaMetadata
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private RecorrenciaMetadata() {}
    
            [IncludeAttribute()]
            public EntityCollection<Contas> Contas { get; set; }
    
            public String descricao { get; set; }
    
            public Int32 dias { get; set; }
    
            public Byte idRecorrencia { get; set; }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="RegimeEspecialTributacao")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(RegimeEspecialTributacao.RegimeEspecialTributacaoMetadata))]
    public partial class RegimeEspecialTributacao : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RegimeEspecialTributacao object.
        /// </summary>
        /// <param name="idRegimeEspecialTributacao">Initial value of the idRegimeEspecialTributacao property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static RegimeEspecialTributacao CreateRegimeEspecialTributacao(global::System.Int32 idRegimeEspecialTributacao, global::System.String descricao)
        {
            RegimeEspecialTributacao regimeEspecialTributacao = new RegimeEspecialTributacao();
            regimeEspecialTributacao.idRegimeEspecialTributacao = idRegimeEspecialTributacao;
            regimeEspecialTributacao.descricao = descricao;
            return regimeEspecialTributacao;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRegimeEspecialTributacao
        {
            get
            {
                return _idRegimeEspecialTributacao;
            }
            set
            {
                if (_idRegimeEspecialTributacao != value)
                {
                    OnidRegimeEspecialTributacaoChanging(value);
                    ReportPropertyChanging("idRegimeEspecialTributacao");
                    _idRegimeEspecialTributacao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRegimeEspecialTributacao");
                    OnidRegimeEspecialTributacaoChanged();
                }
            }
        }
        private global::System.Int32 _idRegimeEspecialTributacao;
        partial void OnidRegimeEspecialTributacaoChanging(global::System.Int32 value);
        partial void OnidRegimeEspecialTributacaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_RegimeEspecialTributacao", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_RegimeEspecialTributacao", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_RegimeEspecialTributacao", "NFE", value);
                }
            }
        }

        #endregion
        #region Metadata

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class RegimeEspecialTributacaoMetadata
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private RegimeEspecialTributacaoMetadata() {}
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="RegimeTributario")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(RegimeTributario.RegimeTributarioMetadata))]
    public partial class RegimeTributario : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RegimeTributario object.
        /// </summary>
        /// <param name="codigoRegimeTributario">Initial value of the codigoRegimeTributario property.</param>
        public static RegimeTributario CreateRegimeTributario(global::System.Int32 codigoRegimeTributario)
        {
            RegimeTributario regimeTributario = new RegimeTributario();
            regimeTributario.codigoRegimeTributario = codigoRegimeTributario;
            return regimeTributario;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigoRegimeTributario
        {
            get
            {
                return _codigoRegimeTributario;
            }
            set
            {
                if (_codigoRegimeTributario != value)
                {
                    OncodigoRegimeTributarioChanging(value);
                    ReportPropertyChanging("codigoRegimeTributario");
                    _codigoRegimeTributario = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("codigoRegimeTributario");
                    OncodigoRegimeTributarioChanged();
                }
            }
        }
        private global::System.Int32 _codigoRegimeTributario;
        partial void OncodigoRegimeTributarioChanging(global::System.Int32 value);
        partial void OncodigoRegimeTributarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_RegimeTributario", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_RegimeTributario", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_RegimeTributario", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_RegimeTributario", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_RegimeTributario", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_RegimeTributario", "Pessoa", value);
                }
            }
        }

        #endregion
        #region Metadata

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class RegimeTributarioMetadata
        {
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            private RegimeTributarioMetadata() {}
    
            public Int32 codigoRegimeTributario { get; set; }

            public EntityCollection<Pessoa> Pessoa { get; set; }
    
            public String nome { get; set; }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="RegimeTributarioProd")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RegimeTributarioProd : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RegimeTributarioProd object.
        /// </summary>
        /// <param name="codigoRegimeTributarioProd">Initial value of the codigoRegimeTributarioProd property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static RegimeTributarioProd CreateRegimeTributarioProd(global::System.Int32 codigoRegimeTributarioProd, global::System.String descricao)
        {
            RegimeTributarioProd regimeTributarioProd = new RegimeTributarioProd();
            regimeTributarioProd.codigoRegimeTributarioProd = codigoRegimeTributarioProd;
            regimeTributarioProd.descricao = descricao;
            return regimeTributarioProd;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigoRegimeTributarioProd
        {
            get
            {
                return _codigoRegimeTributarioProd;
            }
            set
            {
                if (_codigoRegimeTributarioProd != value)
                {
                    OncodigoRegimeTributarioProdChanging(value);
                    ReportPropertyChanging("codigoRegimeTributarioProd");
                    _codigoRegimeTributarioProd = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("codigoRegimeTributarioProd");
                    OncodigoRegimeTributarioProdChanged();
                }
            }
        }
        private global::System.Int32 _codigoRegimeTributarioProd;
        partial void OncodigoRegimeTributarioProdChanging(global::System.Int32 value);
        partial void OncodigoRegimeTributarioProdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosICMS_RegimeTributarioProd", "ProdutosICMS")]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_RegimeTributarioProd", "ProdutosICMS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_RegimeTributarioProd", "ProdutosICMS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SituacaoTributariaICMS_RegimeTributarioProd", "SituacaoTributariaICMS")]
        public EntityCollection<SituacaoTributariaICMS> SituacaoTributariaICMS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SituacaoTributariaICMS>("DadosModel.FK_SituacaoTributariaICMS_RegimeTributarioProd", "SituacaoTributariaICMS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SituacaoTributariaICMS>("DadosModel.FK_SituacaoTributariaICMS_RegimeTributarioProd", "SituacaoTributariaICMS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_RegimeTributarioProd", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_RegimeTributarioProd", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_RegimeTributarioProd", "ParametrosGerais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_RegimeTributarioProd", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_RegimeTributarioProd", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_RegimeTributarioProd", "ItensNFE", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
