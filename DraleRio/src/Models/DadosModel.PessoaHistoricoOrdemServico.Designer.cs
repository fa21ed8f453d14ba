#pragma warning disable 1591

using System;

namespace DraleRio.Models
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaHistMudanca")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PessoaHistMudanca.PessoaHistMudancaMetadata))]
    public partial class PessoaHistMudanca : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PessoaHistMudanca object.
        /// </summary>
        /// <param name="idPessoaHistMudanca">Initial value of the idPessoaHistMudanca property.</param>
        public static PessoaHistMudanca CreatePessoaHistMudanca(global::System.Int32 idPessoaHistMudanca)
        {
            PessoaHistMudanca pessoaHistMudanca = new PessoaHistMudanca();
            pessoaHistMudanca.idPessoaHistMudanca = idPessoaHistMudanca;
            return pessoaHistMudanca;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPessoaHistMudanca
        {
            get
            {
                return _idPessoaHistMudanca;
            }
            set
            {
                if (_idPessoaHistMudanca != value)
                {
                    OnidPessoaHistMudancaChanging(value);
                    ReportPropertyChanging("idPessoaHistMudanca");
                    _idPessoaHistMudanca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaHistMudanca");
                    OnidPessoaHistMudancaChanged();
                }
            }
        }
        private global::System.Int32 _idPessoaHistMudanca;
        partial void OnidPessoaHistMudancaChanging(global::System.Int32 value);
        partial void OnidPessoaHistMudancaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private Nullable<global::System.Int32> _idPessoa;
        partial void OnidPessoaChanging(Nullable<global::System.Int32> value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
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
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataMudanca
        {
            get
            {
                return _dataMudanca;
            }
            set
            {
                OndataMudancaChanging(value);
                ReportPropertyChanging("dataMudanca");
                _dataMudanca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMudanca");
                OndataMudancaChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataMudanca;
        partial void OndataMudancaChanging(Nullable<global::System.DateTime> value);
        partial void OndataMudancaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string mudancas
        {
            get
            {
                return _mudancas;
            }
            set
            {
                OnmudancasChanging(value);
                ReportPropertyChanging("mudancas");
                _mudancas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mudancas");
                OnmudancasChanged();
            }
        }
        private string _mudancas;
        partial void OnmudancasChanging(string value);
        partial void OnmudancasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private string _usuario;
        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaHistMudanca_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaHistMudanca_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaHistMudanca_Pessoa", "Pessoa").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaHistMudanca_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaHistMudanca_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
        internal sealed class PessoaHistMudancaMetadata
        {
            private PessoaHistMudancaMetadata()
            {
            }
    
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoasOrdemServico")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PessoasOrdemServico.PessoasOrdemServicoMetadata))]
    public partial class PessoasOrdemServico : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PessoasOrdemServico object.
        /// </summary>
        /// <param name="idPessoasOrdemServico">Initial value of the idPessoasOrdemServico property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idOrdemServico">Initial value of the idOrdemServico property.</param>
        /// <param name="naoParticipou">Initial value of the naoParticipou property.</param>
        /// <param name="auto">Initial value of the auto property.</param>
        /// <param name="sendSMS">Initial value of the sendSMS property.</param>
        /// <param name="sendEMail">Initial value of the sendEMail property.</param>
        public static PessoasOrdemServico CreatePessoasOrdemServico(global::System.Int32 idPessoasOrdemServico, global::System.Int32 idPessoa, global::System.Int32 idOrdemServico, global::System.Boolean naoParticipou, global::System.Boolean auto, global::System.Boolean sendSMS, global::System.Boolean sendEMail)
        {
            PessoasOrdemServico pessoasOrdemServico = new PessoasOrdemServico();
            pessoasOrdemServico.idPessoasOrdemServico = idPessoasOrdemServico;
            pessoasOrdemServico.idPessoa = idPessoa;
            pessoasOrdemServico.idOrdemServico = idOrdemServico;
            pessoasOrdemServico.naoParticipou = naoParticipou;
            pessoasOrdemServico.auto = auto;
            pessoasOrdemServico.sendSMS = sendSMS;
            pessoasOrdemServico.sendEMail = sendEMail;
            return pessoasOrdemServico;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPessoasOrdemServico
        {
            get
            {
                return _idPessoasOrdemServico;
            }
            set
            {
                if (_idPessoasOrdemServico != value)
                {
                    OnidPessoasOrdemServicoChanging(value);
                    ReportPropertyChanging("idPessoasOrdemServico");
                    _idPessoasOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoasOrdemServico");
                    OnidPessoasOrdemServicoChanged();
                }
            }
        }
        private global::System.Int32 _idPessoasOrdemServico;
        partial void OnidPessoasOrdemServicoChanging(global::System.Int32 value);
        partial void OnidPessoasOrdemServicoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private global::System.Int32 _idPessoa;
        partial void OnidPessoaChanging(global::System.Int32 value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obs
        {
            get
            {
                return _obs;
            }
            set
            {
                OnobsChanging(value);
                ReportPropertyChanging("obs");
                _obs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private string _obs;
        partial void OnobsChanging(string value);
        partial void OnobsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idOrdemServico
        {
            get
            {
                return _idOrdemServico;
            }
            set
            {
                OnidOrdemServicoChanging(value);
                ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
                OnidOrdemServicoChanged();
            }
        }
        private global::System.Int32 _idOrdemServico;
        partial void OnidOrdemServicoChanging(global::System.Int32 value);
        partial void OnidOrdemServicoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoParticipou
        {
            get
            {
                return _naoParticipou;
            }
            set
            {
                OnnaoParticipouChanging(value);
                ReportPropertyChanging("naoParticipou");
                _naoParticipou = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoParticipou");
                OnnaoParticipouChanged();
            }
        }
        private global::System.Boolean _naoParticipou;
        partial void OnnaoParticipouChanging(global::System.Boolean value);
        partial void OnnaoParticipouChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string setor
        {
            get
            {
                return _setor;
            }
            set
            {
                OnsetorChanging(value);
                ReportPropertyChanging("setor");
                _setor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("setor");
                OnsetorChanged();
            }
        }
        private string _setor;
        partial void OnsetorChanging(string value);
        partial void OnsetorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private string _usuario;
        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> percentual
        {
            get
            {
                return _percentual;
            }
            set
            {
                OnpercentualChanging(value);
                ReportPropertyChanging("percentual");
                _percentual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("percentual");
                OnpercentualChanged();
            }
        }
        private Nullable<global::System.Decimal> _percentual;
        partial void OnpercentualChanging(Nullable<global::System.Decimal> value);
        partial void OnpercentualChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean auto
        {
            get
            {
                return _auto;
            }
            set
            {
                OnautoChanging(value);
                ReportPropertyChanging("auto");
                _auto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("auto");
                OnautoChanged();
            }
        }
        private global::System.Boolean _auto;
        partial void OnautoChanging(global::System.Boolean value);
        partial void OnautoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sendSMS
        {
            get
            {
                return _sendSMS;
            }
            set
            {
                OnsendSMSChanging(value);
                ReportPropertyChanging("sendSMS");
                _sendSMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sendSMS");
                OnsendSMSChanged();
            }
        }
        private global::System.Boolean _sendSMS;
        partial void OnsendSMSChanging(global::System.Boolean value);
        partial void OnsendSMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean sendEMail
        {
            get
            {
                return _sendEMail;
            }
            set
            {
                OnsendEMailChanging(value);
                ReportPropertyChanging("sendEMail");
                _sendEMail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sendEMail");
                OnsendEMailChanged();
            }
        }
        private global::System.Boolean _sendEMail;
        partial void OnsendEMailChanging(global::System.Boolean value);
        partial void OnsendEMailChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServico_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_PessoasOrdemServico_OrdemServico", "OrdemServico").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_PessoasOrdemServico_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServico> OrdemServicoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_PessoasOrdemServico_OrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_PessoasOrdemServico_OrdemServico", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServico_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServico_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServico_Pessoa", "Pessoa").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServico_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServico_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
        internal sealed class PessoasOrdemServicoMetadata
        {
            private PessoasOrdemServicoMetadata()
            {
            }
            
            public OrdemServico OrdemServico { get; set; }
        }
    }

    #endregion
    
}

#pragma warning restore 1591
