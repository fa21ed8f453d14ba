using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoDevolucoes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TipoDevolucoes.TipoDevolucoesMetadata))]
    public class TipoDevolucoes : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoDevolucoes object.
        /// </summary>
        /// <param name="idTipoDevolucoes">Initial value of the idTipoDevolucoes property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static TipoDevolucoes CreateTipoDevolucoes(global::System.Int32 idTipoDevolucoes, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            TipoDevolucoes tipoDevolucoes = new TipoDevolucoes();
            tipoDevolucoes.idTipoDevolucoes = idTipoDevolucoes;
            tipoDevolucoes.descricao = descricao;
            tipoDevolucoes.corFonte = corFonte;
            tipoDevolucoes.corFundo = corFundo;
            return tipoDevolucoes;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoDevolucoes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoDevolucoes
        {
            get
            {
                return _idTipoDevolucoes;
            }
            set
            {
                if (_idTipoDevolucoes != value)
                {
                    ReportPropertyChanging("idTipoDevolucoes");
                    _idTipoDevolucoes = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoDevolucoes");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _corFonte;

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
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFundo;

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
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _obs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obs
        {
            get
            {
                return _obs;
            }
            set
            {
                ReportPropertyChanging("obs");
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_TipoDevolucoes", "Devolucoes")]
        public EntityCollection<Devolucoes> Devolucoes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_TipoDevolucoes", "Devolucoes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_TipoDevolucoes", "Devolucoes", value);
                }
            }
        }

        #endregion

        internal sealed class TipoDevolucoesMetadata
        {
            private TipoDevolucoesMetadata()
            {
            }

            public string corFonte {get;set;}

            public string corFundo {get;set;}

            public string descricao {get;set;}

            public EntityCollection<Devolucoes> Devolucoes {get;set;}

            public int idTipoDevolucoes {get;set;}
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoDocumentoNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TipoDocumentoNFE.TipoDocumentoNFEMetadata))]
    public class TipoDocumentoNFE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoDocumentoNFE object.
        /// </summary>
        /// <param name="idTipoDocumentoNFE">Initial value of the idTipoDocumentoNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static TipoDocumentoNFE CreateTipoDocumentoNFE(global::System.Int32 idTipoDocumentoNFE, global::System.String descricao)
        {
            TipoDocumentoNFE tipoDocumentoNFE = new TipoDocumentoNFE();
            tipoDocumentoNFE.idTipoDocumentoNFE = idTipoDocumentoNFE;
            tipoDocumentoNFE.descricao = descricao;
            return tipoDocumentoNFE;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoDocumentoNFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoDocumentoNFE
        {
            get
            {
                return _idTipoDocumentoNFE;
            }
            set
            {
                if (_idTipoDocumentoNFE != value)
                {
                    ReportPropertyChanging("idTipoDocumentoNFE");
                    _idTipoDocumentoNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoDocumentoNFE");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "NaturezaOperacaoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoDocumentoNFE", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_TipoDocumentoNFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_TipoDocumentoNFE", "NFE", value);
                }
            }
        }

        #endregion

        internal sealed class TipoDocumentoNFEMetadata
        {
            private TipoDocumentoNFEMetadata()
            {
            }

            public string descricao {get;set;}

            public int idTipoDocumentoNFE {get;set;}

            public EntityCollection<NFE> NFE {get;set;}
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoDuplicata")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TipoDuplicata : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoDuplicata object.
        /// </summary>
        /// <param name="idTipoDuplicata">Initial value of the idTipoDuplicata property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="semClassificacao">Initial value of the semClassificacao property.</param>
        /// <param name="variavel">Initial value of the variavel property.</param>
        /// <param name="fixa">Initial value of the fixa property.</param>
        public static TipoDuplicata CreateTipoDuplicata(global::System.Int32 idTipoDuplicata, global::System.String descricao, global::System.String corFonte, global::System.String corFundo, global::System.Boolean semClassificacao, global::System.Boolean variavel, global::System.Boolean fixa)
        {
            TipoDuplicata tipoDuplicata = new TipoDuplicata();
            tipoDuplicata.idTipoDuplicata = idTipoDuplicata;
            tipoDuplicata.descricao = descricao;
            tipoDuplicata.corFonte = corFonte;
            tipoDuplicata.corFundo = corFundo;
            tipoDuplicata.semClassificacao = semClassificacao;
            tipoDuplicata.variavel = variavel;
            tipoDuplicata.fixa = fixa;
            return tipoDuplicata;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoDuplicata;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoDuplicata
        {
            get
            {
                return _idTipoDuplicata;
            }
            set
            {
                if (_idTipoDuplicata != value)
                {
                    ReportPropertyChanging("idTipoDuplicata");
                    _idTipoDuplicata = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoDuplicata");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _corFonte;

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
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFundo;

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
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _perfil;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String perfil
        {
            get
            {
                return _perfil;
            }
            set
            {
                ReportPropertyChanging("perfil");
                _perfil = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("perfil");
            }
        }
        private global::System.Boolean _semClassificacao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean semClassificacao
        {
            get
            {
                return _semClassificacao;
            }
            set
            {
                ReportPropertyChanging("semClassificacao");
                _semClassificacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semClassificacao");
            }
        }
        private global::System.Boolean _variavel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean variavel
        {
            get
            {
                return _variavel;
            }
            set
            {
                ReportPropertyChanging("variavel");
                _variavel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("variavel");
            }
        }
        private global::System.Boolean _fixa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean fixa
        {
            get
            {
                return _fixa;
            }
            set
            {
                ReportPropertyChanging("fixa");
                _fixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fixa");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_TipoDuplicata", "DuplicatasNFE")]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_TipoDuplicata", "DuplicatasNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_TipoDuplicata", "DuplicatasNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_TipoDuplicata", "DuplicatasRecebimento")]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_TipoDuplicata", "DuplicatasRecebimento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_TipoDuplicata", "DuplicatasRecebimento", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoEntrada")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TipoEntrada.TipoEntradaMetadata))]
    public class TipoEntrada : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoEntrada object.
        /// </summary>
        /// <param name="idTipoEntrada">Initial value of the idTipoEntrada property.</param>
        public static TipoEntrada CreateTipoEntrada(global::System.Int32 idTipoEntrada)
        {
            TipoEntrada tipoEntrada = new TipoEntrada();
            tipoEntrada.idTipoEntrada = idTipoEntrada;
            return tipoEntrada;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoEntrada;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoEntrada
        {
            get
            {
                return _idTipoEntrada;
            }
            set
            {
                if (_idTipoEntrada != value)
                {
                    ReportPropertyChanging("idTipoEntrada");
                    _idTipoEntrada = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoEntrada");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }

        #endregion

        internal sealed class TipoEntradaMetadata
        {
            private TipoEntradaMetadata()
            {
            }

            public string descricao {get;set;}

            public int idTipoEntrada {get;set;}
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoErroAlerta")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TipoErroAlerta : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoErroAlerta object.
        /// </summary>
        /// <param name="idTipoErroAlerta">Initial value of the idTipoErroAlerta property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static TipoErroAlerta CreateTipoErroAlerta(global::System.Int32 idTipoErroAlerta, global::System.String descricao)
        {
            TipoErroAlerta tipoErroAlerta = new TipoErroAlerta();
            tipoErroAlerta.idTipoErroAlerta = idTipoErroAlerta;
            tipoErroAlerta.descricao = descricao;
            return tipoErroAlerta;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoErroAlerta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoErroAlerta
        {
            get
            {
                return _idTipoErroAlerta;
            }
            set
            {
                if (_idTipoErroAlerta != value)
                {
                    ReportPropertyChanging("idTipoErroAlerta");
                    _idTipoErroAlerta = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoErroAlerta");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogErrosAlertas_TipoErroAlerta", "LogErrosAlertas")]
        public EntityCollection<LogErrosAlertas> LogErrosAlertas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogErrosAlertas>("DadosModel.FK_LogErrosAlertas_TipoErroAlerta", "LogErrosAlertas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogErrosAlertas>("DadosModel.FK_LogErrosAlertas_TipoErroAlerta", "LogErrosAlertas", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoEventosAnimais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TipoEventosAnimais.TipoEventosAnimaisMetadata))]
    public class TipoEventosAnimais : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoEventosAnimais object.
        /// </summary>
        /// <param name="idTipoEventosAnimais">Initial value of the idTipoEventosAnimais property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static TipoEventosAnimais CreateTipoEventosAnimais(global::System.Int32 idTipoEventosAnimais, global::System.String corFonte, global::System.String corFundo)
        {
            TipoEventosAnimais tipoEventosAnimais = new TipoEventosAnimais();
            tipoEventosAnimais.idTipoEventosAnimais = idTipoEventosAnimais;
            tipoEventosAnimais.corFonte = corFonte;
            tipoEventosAnimais.corFundo = corFundo;
            return tipoEventosAnimais;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoEventosAnimais;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoEventosAnimais
        {
            get
            {
                return _idTipoEventosAnimais;
            }
            set
            {
                if (_idTipoEventosAnimais != value)
                {
                    ReportPropertyChanging("idTipoEventosAnimais");
                    _idTipoEventosAnimais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoEventosAnimais");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _corFonte;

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
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFundo;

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
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }

        #endregion

        internal sealed class TipoEventosAnimaisMetadata
        {
            private TipoEventosAnimaisMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoExcursao")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TipoExcursao.TipoExcursaoMetadata))]
    public class TipoExcursao : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TipoExcursao object.
        /// </summary>
        /// <param name="idTipoExcursao">Initial value of the idTipoExcursao property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="comVeiculos">Initial value of the comVeiculos property.</param>
        /// <param name="comAereo">Initial value of the comAereo property.</param>
        /// <param name="comissaoVeiculos">Initial value of the comissaoVeiculos property.</param>
        /// <param name="comissaoAereo">Initial value of the comissaoAereo property.</param>
        public static TipoExcursao CreateTipoExcursao(global::System.Int32 idTipoExcursao, global::System.String descricao, global::System.String corFonte, global::System.String corFundo, global::System.Boolean comVeiculos, global::System.Boolean comAereo, global::System.Decimal comissaoVeiculos, global::System.Decimal comissaoAereo)
        {
            TipoExcursao tipoExcursao = new TipoExcursao();
            tipoExcursao.idTipoExcursao = idTipoExcursao;
            tipoExcursao.descricao = descricao;
            tipoExcursao.corFonte = corFonte;
            tipoExcursao.corFundo = corFundo;
            tipoExcursao.comVeiculos = comVeiculos;
            tipoExcursao.comAereo = comAereo;
            tipoExcursao.comissaoVeiculos = comissaoVeiculos;
            tipoExcursao.comissaoAereo = comissaoAereo;
            return tipoExcursao;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int32 _idTipoExcursao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoExcursao
        {
            get
            {
                return _idTipoExcursao;
            }
            set
            {
                if (_idTipoExcursao != value)
                {
                    ReportPropertyChanging("idTipoExcursao");
                    _idTipoExcursao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoExcursao");
                }
            }
        }
        private global::System.String _descricao;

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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _corFonte;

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
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFundo;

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
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.Boolean _comVeiculos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean comVeiculos
        {
            get
            {
                return _comVeiculos;
            }
            set
            {
                ReportPropertyChanging("comVeiculos");
                _comVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comVeiculos");
            }
        }
        private global::System.Boolean _comAereo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean comAereo
        {
            get
            {
                return _comAereo;
            }
            set
            {
                ReportPropertyChanging("comAereo");
                _comAereo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comAereo");
            }
        }
        private global::System.Decimal _comissaoVeiculos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal comissaoVeiculos
        {
            get
            {
                return _comissaoVeiculos;
            }
            set
            {
                ReportPropertyChanging("comissaoVeiculos");
                _comissaoVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissaoVeiculos");
            }
        }
        private global::System.Decimal _comissaoAereo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal comissaoAereo
        {
            get
            {
                return _comissaoAereo;
            }
            set
            {
                ReportPropertyChanging("comissaoAereo");
                _comissaoAereo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissaoAereo");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Excursao_TipoExcursao", "Excursao")]
        public EntityCollection<Excursao> Excursao
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Excursao>("DadosModel.FK_Excursao_TipoExcursao", "Excursao");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Excursao>("DadosModel.FK_Excursao_TipoExcursao", "Excursao", value);
                }
            }
        }

        #endregion

        internal sealed class TipoExcursaoMetadata
        {
            private TipoExcursaoMetadata()
            {
            }
        }
    }

    #endregion

}
