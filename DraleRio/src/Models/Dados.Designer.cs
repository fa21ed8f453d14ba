#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_ArquivosAppFiles_ArquivosApp", "ArquivosApp", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DraleRio.Models.ArquivosApp), "ArquivosAppFiles", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.ArquivosAppFiles))]

#endregion

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ArquivosApp")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public class ArquivosApp : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ArquivosApp object.
        /// </summary>
        /// <param name="idArquivosApp">Initial value of the idArquivosApp property.</param>
        /// <param name="dataAtualizacao">Initial value of the dataAtualizacao property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        public static ArquivosApp CreateArquivosApp(global::System.Int32 idArquivosApp, global::System.DateTime dataAtualizacao, global::System.Boolean ativo)
        {
            ArquivosApp arquivosApp = new ArquivosApp();
            arquivosApp.idArquivosApp = idArquivosApp;
            arquivosApp.dataAtualizacao = dataAtualizacao;
            arquivosApp.ativo = ativo;
            return arquivosApp;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idArquivosApp
        {
            get
            {
                return this._idArquivosApp;
            }
            set
            {
                if (this._idArquivosApp != value)
                {
                    this.ReportPropertyChanging("idArquivosApp");
                    this._idArquivosApp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idArquivosApp");
                }
            }
        }
        private global::System.Int32 _idArquivosApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataAtualizacao
        {
            get
            {
                return this._dataAtualizacao;
            }
            set
            {
                this.ReportPropertyChanging("dataAtualizacao");
                this._dataAtualizacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataAtualizacao");
            }
        }
        private global::System.DateTime _dataAtualizacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return this._ativo;
            }
            set
            {
                this.ReportPropertyChanging("ativo");
                this._ativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ativo");
            }
        }
        private global::System.Boolean _ativo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comandoExecucao
        {
            get
            {
                return this._comandoExecucao;
            }
            set
            {
                this.ReportPropertyChanging("comandoExecucao");
                this._comandoExecucao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("comandoExecucao");
            }
        }
        private global::System.String _comandoExecucao;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosAppFiles_ArquivosApp", "ArquivosAppFiles")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.ArquivosAppFiles> ArquivosAppFiles
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.ArquivosAppFiles>("DadosModel.FK_ArquivosAppFiles_ArquivosApp", "ArquivosAppFiles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.ArquivosAppFiles>("DadosModel.FK_ArquivosAppFiles_ArquivosApp", "ArquivosAppFiles", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ArquivosAppFiles")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public class ArquivosAppFiles : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ArquivosAppFiles object.
        /// </summary>
        /// <param name="idArquivosAppFiles">Initial value of the idArquivosAppFiles property.</param>
        /// <param name="idArquivosApp">Initial value of the idArquivosApp property.</param>
        /// <param name="arquivo">Initial value of the arquivo property.</param>
        public static ArquivosAppFiles CreateArquivosAppFiles(global::System.Int32 idArquivosAppFiles, global::System.Int32 idArquivosApp, global::System.Byte[] arquivo)
        {
            ArquivosAppFiles arquivosAppFiles = new ArquivosAppFiles();
            arquivosAppFiles.idArquivosAppFiles = idArquivosAppFiles;
            arquivosAppFiles.idArquivosApp = idArquivosApp;
            arquivosAppFiles.arquivo = arquivo;
            return arquivosAppFiles;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idArquivosAppFiles
        {
            get
            {
                return this._idArquivosAppFiles;
            }
            set
            {
                if (this._idArquivosAppFiles != value)
                {
                    this.ReportPropertyChanging("idArquivosAppFiles");
                    this._idArquivosAppFiles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idArquivosAppFiles");
                }
            }
        }
        private global::System.Int32 _idArquivosAppFiles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idArquivosApp
        {
            get
            {
                return this._idArquivosApp;
            }
            set
            {
                this.ReportPropertyChanging("idArquivosApp");
                this._idArquivosApp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArquivosApp");
            }
        }
        private global::System.Int32 _idArquivosApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] arquivo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._arquivo);
            }
            set
            {
                this.ReportPropertyChanging("arquivo");
                this._arquivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("arquivo");
            }
        }
        private global::System.Byte[] _arquivo;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosAppFiles_ArquivosApp", "ArquivosApp")]
        public global::DraleRio.Models.ArquivosApp ArquivosApp
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ArquivosApp>("DadosModel.FK_ArquivosAppFiles_ArquivosApp", "ArquivosApp").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ArquivosApp>("DadosModel.FK_ArquivosAppFiles_ArquivosApp", "ArquivosApp").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ArquivosApp> ArquivosAppReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ArquivosApp>("DadosModel.FK_ArquivosAppFiles_ArquivosApp", "ArquivosApp");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ArquivosApp>("DadosModel.FK_ArquivosAppFiles_ArquivosApp", "ArquivosApp", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataType(typeof(ArquivosNFE.ArquivosNFEMetadata))]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ArquivosNFE")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public class ArquivosNFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metadata class

        internal sealed class ArquivosNFEMetadata
        {
            private ArquivosNFEMetadata()
            {
            }

            public byte[] anexo { get; set; }
            public string descricao { get; set; }
            public int idArquivosNFE { get; set; }
            public int idNFE { get; set; }
            public NFE NFE { get; set; }
            public string obs { get; set; }
        }

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new ArquivosNFE object.
        /// </summary>
        /// <param name="idArquivosNFE">Initial value of the idArquivosNFE property.</param>
        /// <param name="idNFE">Initial value of the idNFE property.</param>
        public static ArquivosNFE CreateArquivosNFE(global::System.Int32 idArquivosNFE, global::System.Int32 idNFE)
        {
            ArquivosNFE arquivosNFE = new ArquivosNFE();
            arquivosNFE.idArquivosNFE = idArquivosNFE;
            arquivosNFE.idNFE = idNFE;
            return arquivosNFE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idArquivosNFE
        {
            get
            {
                return this._idArquivosNFE;
            }
            set
            {
                if (this._idArquivosNFE != value)
                {
                    this.ReportPropertyChanging("idArquivosNFE");
                    this._idArquivosNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idArquivosNFE");
                }
            }
        }
        private global::System.Int32 _idArquivosNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] anexo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._anexo);
            }
            set
            {
                this.ReportPropertyChanging("anexo");
                this._anexo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("anexo");
            }
        }
        private global::System.Byte[] _anexo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                this.ReportPropertyChanging("obs");
                this._obs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("obs");
            }
        }
        private global::System.String _obs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idNFE
        {
            get
            {
                return this._idNFE;
            }
            set
            {
                this.ReportPropertyChanging("idNFE");
                this._idNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNFE");
            }
        }
        private global::System.Int32 _idNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                this.ReportPropertyChanging("modelo");
                this._modelo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("modelo");
            }
        }
        private global::System.String _modelo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                this.ReportPropertyChanging("serie");
                this._serie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("serie");
            }
        }
        private global::System.Nullable<global::System.Int32> _serie;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                this.ReportPropertyChanging("numero");
                this._numero = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("numero");
            }
        }
        private global::System.Nullable<global::System.Int32> _numero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String documento
        {
            get
            {
                return this._documento;
            }
            set
            {
                this.ReportPropertyChanging("documento");
                this._documento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("documento");
            }
        }
        private global::System.String _documento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ano
        {
            get
            {
                return this._ano;
            }
            set
            {
                this.ReportPropertyChanging("ano");
                this._ano = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ano");
            }
        }
        private global::System.Nullable<global::System.Int32> _ano;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> mes
        {
            get
            {
                return this._mes;
            }
            set
            {
                this.ReportPropertyChanging("mes");
                this._mes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mes");
            }
        }
        private global::System.Nullable<global::System.Int32> _mes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                this.ReportPropertyChanging("codigoUF");
                this._codigoUF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoUF");
            }
        }
        private global::System.String _codigoUF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ie
        {
            get
            {
                return this._ie;
            }
            set
            {
                this.ReportPropertyChanging("ie");
                this._ie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ie");
            }
        }
        private global::System.String _ie;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveAcessoCTe
        {
            get
            {
                return this._chaveAcessoCTe;
            }
            set
            {
                this.ReportPropertyChanging("chaveAcessoCTe");
                this._chaveAcessoCTe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chaveAcessoCTe");
            }
        }
        private global::System.String _chaveAcessoCTe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveAcessoNFe
        {
            get
            {
                return this._chaveAcessoNFe;
            }
            set
            {
                this.ReportPropertyChanging("chaveAcessoNFe");
                this._chaveAcessoNFe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chaveAcessoNFe");
            }
        }
        private global::System.String _chaveAcessoNFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String modeloECF
        {
            get
            {
                return this._modeloECF;
            }
            set
            {
                this.ReportPropertyChanging("modeloECF");
                this._modeloECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("modeloECF");
            }
        }
        private global::System.String _modeloECF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String numeroECF
        {
            get
            {
                return this._numeroECF;
            }
            set
            {
                this.ReportPropertyChanging("numeroECF");
                this._numeroECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("numeroECF");
            }
        }
        private global::System.String _numeroECF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String coo
        {
            get
            {
                return this._coo;
            }
            set
            {
                this.ReportPropertyChanging("coo");
                this._coo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("coo");
            }
        }
        private global::System.String _coo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                this.ReportPropertyChanging("tipo");
                this._tipo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipo");
            }
        }
        private global::System.Nullable<global::System.Int32> _tipo;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosNFE_NFE", "NFE")]
        public global::DraleRio.Models.NFE NFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ArquivosNFE_NFE", "NFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ArquivosNFE_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.NFE> NFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ArquivosNFE_NFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ArquivosNFE_NFE", "NFE", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ArquivosPontoVenda")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public class ArquivosPontoVenda : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ArquivosPontoVenda object.
        /// </summary>
        /// <param name="idArquivosPontoVenda">Initial value of the idArquivosPontoVenda property.</param>
        /// <param name="idPontoVenda">Initial value of the idPontoVenda property.</param>
        public static ArquivosPontoVenda CreateArquivosPontoVenda(global::System.Int32 idArquivosPontoVenda, global::System.Int32 idPontoVenda)
        {
            ArquivosPontoVenda arquivosPontoVenda = new ArquivosPontoVenda();
            arquivosPontoVenda.idArquivosPontoVenda = idArquivosPontoVenda;
            arquivosPontoVenda.idPontoVenda = idPontoVenda;
            return arquivosPontoVenda;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idArquivosPontoVenda
        {
            get
            {
                return this._idArquivosPontoVenda;
            }
            set
            {
                if (this._idArquivosPontoVenda != value)
                {
                    this.ReportPropertyChanging("idArquivosPontoVenda");
                    this._idArquivosPontoVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idArquivosPontoVenda");
                }
            }
        }
        private global::System.Int32 _idArquivosPontoVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String arquivo
        {
            get
            {
                return this._arquivo;
            }
            set
            {
                this.ReportPropertyChanging("arquivo");
                this._arquivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("arquivo");
            }
        }
        private global::System.String _arquivo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String md5
        {
            get
            {
                return this._md5;
            }
            set
            {
                this.ReportPropertyChanging("md5");
                this._md5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("md5");
            }
        }
        private global::System.String _md5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> checar
        {
            get
            {
                return this._checar;
            }
            set
            {
                this.ReportPropertyChanging("checar");
                this._checar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("checar");
            }
        }
        private global::System.Nullable<global::System.Boolean> _checar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPontoVenda
        {
            get
            {
                return this._idPontoVenda;
            }
            set
            {
                this.ReportPropertyChanging("idPontoVenda");
                this._idPontoVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPontoVenda");
            }
        }
        private global::System.Int32 _idPontoVenda;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosPontoVenda_PontoVenda", "PontoVenda")]
        public global::DraleRio.Models.PontoVenda PontoVenda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.PontoVenda>("DadosModel.FK_ArquivosPontoVenda_PontoVenda", "PontoVenda").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.PontoVenda>("DadosModel.FK_ArquivosPontoVenda_PontoVenda", "PontoVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.PontoVenda> PontoVendaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.PontoVenda>("DadosModel.FK_ArquivosPontoVenda_PontoVenda", "PontoVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.PontoVenda>("DadosModel.FK_ArquivosPontoVenda_PontoVenda", "PontoVenda", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
#pragma warning restore 1591
