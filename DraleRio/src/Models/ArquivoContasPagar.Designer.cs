#pragma warning disable 1591

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ArquivoContasPagar")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ArquivoContasPagar.ArquivoContasPagarMetadata))]
    public partial class ArquivoContasPagar : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Classe para Indicar o Nome dos Campos da Entidade ArquivoContasPagar
        /// </summary>
        internal sealed partial class ArquivoContasPagarMetadata
        {
            /// <summary>
            /// Construtor
            /// </summary>
            private ArquivoContasPagarMetadata()
            {
            }
    
            public global::System.Byte[] arquivo { get; set; }
    
            public ContasPagar ContasPagar { get; set; }
    
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Descrição do Arquivo é Obrigatório")]
            public global::System.String descricao { get; set; }
    
            public global::System.Int32 idArquivoEstoque { get; set; }
    
            public global::System.Int32 idContasPagar { get; set; }
    
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Nome do Arquivo é Obrigatório")]
            public global::System.String nome { get; set; }
        }

    
    
        #region Factory Method
        
        /// <summary>
        /// Create a new ArquivoContasPagar object.
        /// </summary>
        /// <param name="idArquivoEstoque">Initial value of the idArquivoEstoque property.</param>
        /// <param name="arquivo">Initial value of the arquivo property.</param>
        /// <param name="idContasPagar">Initial value of the idContasPagar property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        public static ArquivoContasPagar CreateArquivoContasPagar(global::System.Int32 idArquivoEstoque, global::System.Byte[] arquivo, global::System.Int32 idContasPagar, global::System.String nome)
        {
            ArquivoContasPagar arquivoContasPagar = new ArquivoContasPagar();
            arquivoContasPagar.idArquivoEstoque = idArquivoEstoque;
            arquivoContasPagar.arquivo = arquivo;
            arquivoContasPagar.idContasPagar = idContasPagar;
            arquivoContasPagar.nome = nome;
            return arquivoContasPagar;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idArquivoEstoque
        {
            get
            {
                return _idArquivoEstoque;
            }
            set
            {
                if (_idArquivoEstoque != value)
                {
                    OnidArquivoEstoqueChanging(value);
                    ReportPropertyChanging("idArquivoEstoque");
                    _idArquivoEstoque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idArquivoEstoque");
                    OnidArquivoEstoqueChanged();
                }
            }
        }
        private global::System.Int32 _idArquivoEstoque;
        partial void OnidArquivoEstoqueChanging(global::System.Int32 value);
        partial void OnidArquivoEstoqueChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] arquivo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_arquivo);
            }
            set
            {
                OnarquivoChanging(value);
                ReportPropertyChanging("arquivo");
                _arquivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("arquivo");
                OnarquivoChanged();
            }
        }
        private global::System.Byte[] _arquivo;
        partial void OnarquivoChanging(global::System.Byte[] value);
        partial void OnarquivoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idContasPagar
        {
            get
            {
                return _idContasPagar;
            }
            set
            {
                OnidContasPagarChanging(value);
                ReportPropertyChanging("idContasPagar");
                _idContasPagar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idContasPagar");
                OnidContasPagarChanged();
            }
        }
        private global::System.Int32 _idContasPagar;
        partial void OnidContasPagarChanging(global::System.Int32 value);
        partial void OnidContasPagarChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();

        #endregion

    	#region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivoContasPagar_ContasPagar", "ContasPagar")]
        public ContasPagar ContasPagar
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContasPagar>("DadosModel.FK_ArquivoContasPagar_ContasPagar", "ContasPagar").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContasPagar>("DadosModel.FK_ArquivoContasPagar_ContasPagar", "ContasPagar").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ContasPagar> ContasPagarReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContasPagar>("DadosModel.FK_ArquivoContasPagar_ContasPagar", "ContasPagar");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContasPagar>("DadosModel.FK_ArquivoContasPagar_ContasPagar", "ContasPagar", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
