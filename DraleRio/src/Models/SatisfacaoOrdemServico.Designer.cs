namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// Não há documentação disponível para esta propriedade no esquema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SatisfacaoOrdemServico")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SatisfacaoOrdemServico : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Crie um novo objeto do tipo SatisfacaoOrdemServico.
        /// </summary>
        /// <param name="idSatisfacaoOrdemServico">Valor inicial da propriedade idSatisfacaoOrdemServico.</param>
        public static SatisfacaoOrdemServico CreateSatisfacaoOrdemServico(global::System.Int32 idSatisfacaoOrdemServico)
        {
            SatisfacaoOrdemServico satisfacaoOrdemServico = new SatisfacaoOrdemServico();
            satisfacaoOrdemServico.idSatisfacaoOrdemServico = idSatisfacaoOrdemServico;
            return satisfacaoOrdemServico;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade no esquema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idSatisfacaoOrdemServico
        {
            get
            {
                return _idSatisfacaoOrdemServico;
            }
            set
            {
                if (_idSatisfacaoOrdemServico != value)
                {
                    OnidSatisfacaoOrdemServicoChanging(value);
                    ReportPropertyChanging("idSatisfacaoOrdemServico");
                    _idSatisfacaoOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSatisfacaoOrdemServico");
                    OnidSatisfacaoOrdemServicoChanged();
                }
            }
        }
        private global::System.Int32 _idSatisfacaoOrdemServico;
        partial void OnidSatisfacaoOrdemServicoChanging(global::System.Int32 value);
        partial void OnidSatisfacaoOrdemServicoChanged();
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade no esquema.
        /// </summary>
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
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade no esquema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade no esquema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();

        #endregion
    
        #region Propriedades de Navegação
        
        /// <summary>
        /// Não há documentação disponível para esta propriedade no esquema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_SatisfacaoOrdemServico", "OrdemServico")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.OrdemServico> OrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.OrdemServico>("DadosModel.FK_OrdemServico_SatisfacaoOrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.OrdemServico>("DadosModel.FK_OrdemServico_SatisfacaoOrdemServico", "OrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "OrdemServicoGenerica")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "OrdemServicoGenerica", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
