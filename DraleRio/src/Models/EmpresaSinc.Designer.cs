#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EmpresaSinc")]
    [global::System.Serializable()]
    public partial class EmpresaSinc : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EmpresaSinc object.
        /// </summary>
        /// <param name="idEmpresaSinc">Initial value of the idEmpresaSinc property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="sincPessoas">Initial value of the sincPessoas property.</param>
        /// <param name="sincProdutos">Initial value of the sincProdutos property.</param>
        /// <param name="sincHome">Initial value of the sincHome property.</param>
        /// <param name="sincDicas">Initial value of the sincDicas property.</param>
        /// <param name="sincSuporte">Initial value of the sincSuporte property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        /// <param name="tabelaProdutosImpressao">Initial value of the tabelaProdutosImpressao property.</param>
        /// <param name="armazenaBonus">Initial value of the armazenaBonus property.</param>
        /// <param name="naoAlterarPrecoDestino">Initial value of the naoAlterarPrecoDestino property.</param>
        /// <param name="permitirDefinirAlterarPrecoDestino">Initial value of the permitirDefinirAlterarPrecoDestino property.</param>
        /// <param name="naoAlterarCustoDestino">Initial value of the naoAlterarCustoDestino property.</param>
        public static EmpresaSinc CreateEmpresaSinc(global::System.Int32 idEmpresaSinc, global::System.String descricao, global::System.Boolean sincPessoas, global::System.Boolean sincProdutos, global::System.Boolean sincHome, global::System.Boolean sincDicas, global::System.Boolean sincSuporte, global::System.Boolean ativo, global::System.String tabelaProdutosImpressao, global::System.Boolean armazenaBonus, global::System.Boolean naoAlterarPrecoDestino, global::System.Boolean permitirDefinirAlterarPrecoDestino, global::System.Boolean naoAlterarCustoDestino)
        {
            EmpresaSinc empresaSinc = new EmpresaSinc();
            empresaSinc.idEmpresaSinc = idEmpresaSinc;
            empresaSinc.descricao = descricao;
            empresaSinc.sincPessoas = sincPessoas;
            empresaSinc.sincProdutos = sincProdutos;
            empresaSinc.sincHome = sincHome;
            empresaSinc.sincDicas = sincDicas;
            empresaSinc.sincSuporte = sincSuporte;
            empresaSinc.ativo = ativo;
            empresaSinc.tabelaProdutosImpressao = tabelaProdutosImpressao;
            empresaSinc.armazenaBonus = armazenaBonus;
            empresaSinc.naoAlterarPrecoDestino = naoAlterarPrecoDestino;
            empresaSinc.permitirDefinirAlterarPrecoDestino = permitirDefinirAlterarPrecoDestino;
            empresaSinc.naoAlterarCustoDestino = naoAlterarCustoDestino;
            return empresaSinc;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idEmpresaSinc
        {
            get
            {
                return _idEmpresaSinc;
            }
            set
            {
                if (_idEmpresaSinc != value)
                {
                    OnidEmpresaSincChanging(value);
                    ReportPropertyChanging("idEmpresaSinc");
                    _idEmpresaSinc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEmpresaSinc");
                    OnidEmpresaSincChanged();
                }
            }
        }
        private global::System.Int32 _idEmpresaSinc;
        partial void OnidEmpresaSincChanging(global::System.Int32 value);
        partial void OnidEmpresaSincChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String stringConexao
        {
            get
            {
                return _stringConexao;
            }
            set
            {
                OnstringConexaoChanging(value);
                ReportPropertyChanging("stringConexao");
                _stringConexao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("stringConexao");
                OnstringConexaoChanged();
            }
        }
        private global::System.String _stringConexao;
        partial void OnstringConexaoChanging(global::System.String value);
        partial void OnstringConexaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sincPessoas
        {
            get
            {
                return _sincPessoas;
            }
            set
            {
                OnsincPessoasChanging(value);
                ReportPropertyChanging("sincPessoas");
                _sincPessoas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincPessoas");
                OnsincPessoasChanged();
            }
        }
        private global::System.Boolean _sincPessoas;
        partial void OnsincPessoasChanging(global::System.Boolean value);
        partial void OnsincPessoasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sincProdutos
        {
            get
            {
                return _sincProdutos;
            }
            set
            {
                OnsincProdutosChanging(value);
                ReportPropertyChanging("sincProdutos");
                _sincProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincProdutos");
                OnsincProdutosChanged();
            }
        }
        private global::System.Boolean _sincProdutos;
        partial void OnsincProdutosChanging(global::System.Boolean value);
        partial void OnsincProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sincHome
        {
            get
            {
                return _sincHome;
            }
            set
            {
                OnsincHomeChanging(value);
                ReportPropertyChanging("sincHome");
                _sincHome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincHome");
                OnsincHomeChanged();
            }
        }
        private global::System.Boolean _sincHome;
        partial void OnsincHomeChanging(global::System.Boolean value);
        partial void OnsincHomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sincDicas
        {
            get
            {
                return _sincDicas;
            }
            set
            {
                OnsincDicasChanging(value);
                ReportPropertyChanging("sincDicas");
                _sincDicas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincDicas");
                OnsincDicasChanged();
            }
        }
        private global::System.Boolean _sincDicas;
        partial void OnsincDicasChanging(global::System.Boolean value);
        partial void OnsincDicasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sincSuporte
        {
            get
            {
                return _sincSuporte;
            }
            set
            {
                OnsincSuporteChanging(value);
                ReportPropertyChanging("sincSuporte");
                _sincSuporte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sincSuporte");
                OnsincSuporteChanged();
            }
        }
        private global::System.Boolean _sincSuporte;
        partial void OnsincSuporteChanging(global::System.Boolean value);
        partial void OnsincSuporteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                _ativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        private global::System.Boolean _ativo;
        partial void OnativoChanging(global::System.Boolean value);
        partial void OnativoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tabelaProdutosImpressao
        {
            get
            {
                return _tabelaProdutosImpressao;
            }
            set
            {
                OntabelaProdutosImpressaoChanging(value);
                ReportPropertyChanging("tabelaProdutosImpressao");
                _tabelaProdutosImpressao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tabelaProdutosImpressao");
                OntabelaProdutosImpressaoChanged();
            }
        }
        private global::System.String _tabelaProdutosImpressao;
        partial void OntabelaProdutosImpressaoChanging(global::System.String value);
        partial void OntabelaProdutosImpressaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean armazenaBonus
        {
            get
            {
                return _armazenaBonus;
            }
            set
            {
                OnarmazenaBonusChanging(value);
                ReportPropertyChanging("armazenaBonus");
                _armazenaBonus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("armazenaBonus");
                OnarmazenaBonusChanged();
            }
        }
        private global::System.Boolean _armazenaBonus;
        partial void OnarmazenaBonusChanging(global::System.Boolean value);
        partial void OnarmazenaBonusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nomeStringConexao
        {
            get
            {
                return _nomeStringConexao;
            }
            set
            {
                OnnomeStringConexaoChanging(value);
                ReportPropertyChanging("nomeStringConexao");
                _nomeStringConexao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeStringConexao");
                OnnomeStringConexaoChanged();
            }
        }
        private global::System.String _nomeStringConexao;
        partial void OnnomeStringConexaoChanging(global::System.String value);
        partial void OnnomeStringConexaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoAlterarPrecoDestino
        {
            get
            {
                return _naoAlterarPrecoDestino;
            }
            set
            {
                OnnaoAlterarPrecoDestinoChanging(value);
                ReportPropertyChanging("naoAlterarPrecoDestino");
                _naoAlterarPrecoDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAlterarPrecoDestino");
                OnnaoAlterarPrecoDestinoChanged();
            }
        }
        private global::System.Boolean _naoAlterarPrecoDestino;
        partial void OnnaoAlterarPrecoDestinoChanging(global::System.Boolean value);
        partial void OnnaoAlterarPrecoDestinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean permitirDefinirAlterarPrecoDestino
        {
            get
            {
                return _permitirDefinirAlterarPrecoDestino;
            }
            set
            {
                OnpermitirDefinirAlterarPrecoDestinoChanging(value);
                ReportPropertyChanging("permitirDefinirAlterarPrecoDestino");
                _permitirDefinirAlterarPrecoDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permitirDefinirAlterarPrecoDestino");
                OnpermitirDefinirAlterarPrecoDestinoChanged();
            }
        }
        private global::System.Boolean _permitirDefinirAlterarPrecoDestino;
        partial void OnpermitirDefinirAlterarPrecoDestinoChanging(global::System.Boolean value);
        partial void OnpermitirDefinirAlterarPrecoDestinoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoAlterarCustoDestino
        {
            get
            {
                return _naoAlterarCustoDestino;
            }
            set
            {
                OnnaoAlterarCustoDestinoChanging(value);
                ReportPropertyChanging("naoAlterarCustoDestino");
                _naoAlterarCustoDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAlterarCustoDestino");
                OnnaoAlterarCustoDestinoChanged();
            }
        }
        private global::System.Boolean _naoAlterarCustoDestino;
        partial void OnnaoAlterarCustoDestinoChanging(global::System.Boolean value);
        partial void OnnaoAlterarCustoDestinoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_HistoricoSinc_EmpresaSinc", "HistoricoSinc")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<HistoricoSinc> HistoricoSinc
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HistoricoSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc", "HistoricoSinc");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HistoricoSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc", "HistoricoSinc", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_HistoricoSinc_EmpresaSinc1", "HistoricoSinc")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<HistoricoSinc> HistoricoSinc1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HistoricoSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc1", "HistoricoSinc");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HistoricoSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc1", "HistoricoSinc", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_EmpresaSinc", "Transferencias")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Transferencias> Transferencias
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Transferencias>("DadosModel.FK_Transferencias_EmpresaSinc", "Transferencias");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Transferencias>("DadosModel.FK_Transferencias_EmpresaSinc", "Transferencias", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_EmpresaSinc1", "Transferencias")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Transferencias> Transferencias1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Transferencias>("DadosModel.FK_Transferencias_EmpresaSinc1", "Transferencias");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Transferencias>("DadosModel.FK_Transferencias_EmpresaSinc1", "Transferencias", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_EmpresaSinc", "ItensMultiTransf")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_EmpresaSinc", "ItensMultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_EmpresaSinc", "ItensMultiTransf", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_EmpresaSinc1", "ItensMultiTransf")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensMultiTransf> ItensMultiTransf1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_EmpresaSinc1", "ItensMultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_EmpresaSinc1", "ItensMultiTransf", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoBonusPessoa_EmpresaSinc", "MovimentoBonusPessoa")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoBonusPessoa> MovimentoBonusPessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoBonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_EmpresaSinc", "MovimentoBonusPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoBonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_EmpresaSinc", "MovimentoBonusPessoa", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
#pragma warning restore 1591
