namespace DraleRio.Models
{
    #region Entidades
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CuponsDescontos")]
    [global::System.Serializable()]
    public partial class CuponsDescontos : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CuponsDescontos object.
        /// </summary>
        /// <param name="idCuponsDescontos">Initial value of the idCuponsDescontos property.</param>
        /// <param name="dataCriacao">Initial value of the dataCriacao property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        public static CuponsDescontos CreateCuponsDescontos(int idCuponsDescontos, global::System.DateTime dataCriacao, int quantidade, bool ativo)
        {
            CuponsDescontos cuponsDescontos = new CuponsDescontos();
            cuponsDescontos.idCuponsDescontos = idCuponsDescontos;
            cuponsDescontos.dataCriacao = dataCriacao;
            cuponsDescontos.quantidade = quantidade;
            cuponsDescontos.ativo = ativo;
            return cuponsDescontos;
        }
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idCuponsDescontos
        {
            get
            {
                return this._idCuponsDescontos;
            }
            set
            {
                if (this._idCuponsDescontos != value)
                {
                    this.OnidCuponsDescontosChanging(value);
                    this.ReportPropertyChanging("idCuponsDescontos");
                    this._idCuponsDescontos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCuponsDescontos");
                    this.OnidCuponsDescontosChanged();
                }
            }
        }
        private int _idCuponsDescontos;
        partial void OnidCuponsDescontosChanging(int value);
        partial void OnidCuponsDescontosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataCriacao
        {
            get
            {
                return this._dataCriacao;
            }
            set
            {
                this.OndataCriacaoChanging(value);
                this.ReportPropertyChanging("dataCriacao");
                this._dataCriacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataCriacao");
                this.OndataCriacaoChanged();
            }
        }
        private global::System.DateTime _dataCriacao;
        partial void OndataCriacaoChanging(global::System.DateTime value);
        partial void OndataCriacaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.OndescricaoChanging(value);
                this.ReportPropertyChanging("descricao");
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
                this.OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string hashUnico
        {
            get
            {
                return this._hashUnico;
            }
            set
            {
                this.OnhashUnicoChanging(value);
                this.ReportPropertyChanging("hashUnico");
                this._hashUnico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("hashUnico");
                this.OnhashUnicoChanged();
            }
        }
        private string _hashUnico;
        partial void OnhashUnicoChanging(string value);
        partial void OnhashUnicoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                this.OnobsChanging(value);
                this.ReportPropertyChanging("obs");
                this._obs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("obs");
                this.OnobsChanged();
            }
        }
        private string _obs;
        partial void OnobsChanging(string value);
        partial void OnobsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                this.OnidPessoaChanging(value);
                this.ReportPropertyChanging("idPessoa");
                this._idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPessoa");
                this.OnidPessoaChanged();
            }
        }
        private global::System.Nullable<int> _idPessoa;
        partial void OnidPessoaChanging(global::System.Nullable<int> value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                this.OnquantidadeChanging(value);
                this.ReportPropertyChanging("quantidade");
                this._quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidade");
                this.OnquantidadeChanged();
            }
        }
        private int _quantidade;
        partial void OnquantidadeChanging(int value);
        partial void OnquantidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltUso
        {
            get
            {
                return this._dataUltUso;
            }
            set
            {
                this.OndataUltUsoChanging(value);
                this.ReportPropertyChanging("dataUltUso");
                this._dataUltUso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataUltUso");
                this.OndataUltUsoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataUltUso;
        partial void OndataUltUsoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataUltUsoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataValidade
        {
            get
            {
                return this._dataValidade;
            }
            set
            {
                this.OndataValidadeChanging(value);
                this.ReportPropertyChanging("dataValidade");
                this._dataValidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataValidade");
                this.OndataValidadeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataValidade;
        partial void OndataValidadeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataValidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ativo
        {
            get
            {
                return this._ativo;
            }
            set
            {
                this.OnativoChanging(value);
                this.ReportPropertyChanging("ativo");
                this._ativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ativo");
                this.OnativoChanged();
            }
        }
        private bool _ativo;
        partial void OnativoChanging(bool value);
        partial void OnativoChanged();
    
        #endregion
    
        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CuponsDescontos_Pessoa", "Pessoa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CuponsDescontos_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CuponsDescontos_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CuponsDescontos_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_CuponsDescontos_Pessoa", "Pessoa", value);
                }
            }
        }
    
        #endregion
    }

    #endregion
    
}
