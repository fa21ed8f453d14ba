namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoasOrdemServicoGenerica")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PessoasOrdemServicoGenerica.PessoasOrdemServicoGenericaMetadata))]
    public partial class PessoasOrdemServicoGenerica : EntityObject
    {    
        internal sealed class PessoasOrdemServicoGenericaMetadata
        {
            private PessoasOrdemServicoGenericaMetadata()
            {
            }

            public OrdemServicoGenerica OrdemServicoGenerica { get; set; }
        }
        #region Factory Method
    	
        /// <summary>
        /// Create a new PessoasOrdemServicoGenerica object.
        /// </summary>
        /// <param name="idPessoasOrdemServicoGenerica">Initial value of the idPessoasOrdemServicoGenerica property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idOrdemServicoGenerica">Initial value of the idOrdemServicoGenerica property.</param>
        /// <param name="naoParticipou">Initial value of the naoParticipou property.</param>
        /// <param name="auto">Initial value of the auto property.</param>
        public static PessoasOrdemServicoGenerica CreatePessoasOrdemServicoGenerica(global::System.Int32 idPessoasOrdemServicoGenerica, global::System.Int32 idPessoa, global::System.Int32 idOrdemServicoGenerica, global::System.Boolean naoParticipou, global::System.Boolean auto)
        {
            PessoasOrdemServicoGenerica pessoasOrdemServicoGenerica = new PessoasOrdemServicoGenerica();
            pessoasOrdemServicoGenerica.idPessoasOrdemServicoGenerica = idPessoasOrdemServicoGenerica;
            pessoasOrdemServicoGenerica.idPessoa = idPessoa;
            pessoasOrdemServicoGenerica.idOrdemServicoGenerica = idOrdemServicoGenerica;
            pessoasOrdemServicoGenerica.naoParticipou = naoParticipou;
            pessoasOrdemServicoGenerica.auto = auto;
            return pessoasOrdemServicoGenerica;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoasOrdemServicoGenerica
        {
            get
            {
                return _idPessoasOrdemServicoGenerica;
            }
            set
            {
                if (_idPessoasOrdemServicoGenerica != value)
                {
                    OnidPessoasOrdemServicoGenericaChanging(value);
                    ReportPropertyChanging("idPessoasOrdemServicoGenerica");
                    _idPessoasOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoasOrdemServicoGenerica");
                    OnidPessoasOrdemServicoGenericaChanged();
                }
            }
        }
        private global::System.Int32 _idPessoasOrdemServicoGenerica;
        partial void OnidPessoasOrdemServicoGenericaChanging(global::System.Int32 value);
        partial void OnidPessoasOrdemServicoGenericaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _idPessoa = StructuralObject.SetValidValue(value);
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
                OnobsChanging(value);
                ReportPropertyChanging("obs");
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private global::System.String _obs;
        partial void OnobsChanging(global::System.String value);
        partial void OnobsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idOrdemServicoGenerica
        {
            get
            {
                return _idOrdemServicoGenerica;
            }
            set
            {
                OnidOrdemServicoGenericaChanging(value);
                ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
                OnidOrdemServicoGenericaChanged();
            }
        }
        private global::System.Int32 _idOrdemServicoGenerica;
        partial void OnidOrdemServicoGenericaChanging(global::System.Int32 value);
        partial void OnidOrdemServicoGenericaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _naoParticipou = StructuralObject.SetValidValue(value);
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String setor
        {
            get
            {
                return _setor;
            }
            set
            {
                OnsetorChanging(value);
                ReportPropertyChanging("setor");
                _setor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("setor");
                OnsetorChanged();
            }
        }
        private global::System.String _setor;
        partial void OnsetorChanging(global::System.String value);
        partial void OnsetorChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _percentual = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _auto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("auto");
                OnautoChanged();
            }
        }
        private global::System.Boolean _auto;
        partial void OnautoChanging(global::System.Boolean value);
        partial void OnautoChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServicoGenerica_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServicoGenerica_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServicoGenerica_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServicoGenerica_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoasOrdemServicoGenerica_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoasTurmas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PessoasTurmas : EntityObject
    {    
        #region Factory Method
    	
        /// <summary>
        /// Create a new PessoasTurmas object.
        /// </summary>
        /// <param name="idPessoasTurmas">Initial value of the idPessoasTurmas property.</param>
        /// <param name="dataInclusao">Initial value of the dataInclusao property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idTurmas">Initial value of the idTurmas property.</param>
        public static PessoasTurmas CreatePessoasTurmas(global::System.Int32 idPessoasTurmas, global::System.DateTime dataInclusao, global::System.Int32 idPessoa, global::System.Int32 idTurmas)
        {
            PessoasTurmas pessoasTurmas = new PessoasTurmas();
            pessoasTurmas.idPessoasTurmas = idPessoasTurmas;
            pessoasTurmas.dataInclusao = dataInclusao;
            pessoasTurmas.idPessoa = idPessoa;
            pessoasTurmas.idTurmas = idTurmas;
            return pessoasTurmas;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoasTurmas
        {
            get
            {
                return _idPessoasTurmas;
            }
            set
            {
                if (_idPessoasTurmas != value)
                {
                    OnidPessoasTurmasChanging(value);
                    ReportPropertyChanging("idPessoasTurmas");
                    _idPessoasTurmas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoasTurmas");
                    OnidPessoasTurmasChanged();
                }
            }
        }
        private global::System.Int32 _idPessoasTurmas;
        partial void OnidPessoasTurmasChanging(global::System.Int32 value);
        partial void OnidPessoasTurmasChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataInclusao
        {
            get
            {
                return _dataInclusao;
            }
            set
            {
                OndataInclusaoChanging(value);
                ReportPropertyChanging("dataInclusao");
                _dataInclusao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInclusao");
                OndataInclusaoChanged();
            }
        }
        private global::System.DateTime _dataInclusao;
        partial void OndataInclusaoChanging(global::System.DateTime value);
        partial void OndataInclusaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _idPessoa = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTurmas
        {
            get
            {
                return _idTurmas;
            }
            set
            {
                OnidTurmasChanging(value);
                ReportPropertyChanging("idTurmas");
                _idTurmas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTurmas");
                OnidTurmasChanged();
            }
        }
        private global::System.Int32 _idTurmas;
        partial void OnidTurmasChanging(global::System.Int32 value);
        partial void OnidTurmasChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomePessoa
        {
            get
            {
                return _nomePessoa;
            }
            set
            {
                OnnomePessoaChanging(value);
                ReportPropertyChanging("nomePessoa");
                _nomePessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomePessoa");
                OnnomePessoaChanged();
            }
        }
        private global::System.String _nomePessoa;
        partial void OnnomePessoaChanging(global::System.String value);
        partial void OnnomePessoaChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasTurmas_Turmas", "Turmas")]
        public Turmas Turmas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Turmas>("DadosModel.FK_PessoasTurmas_Turmas", "Turmas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Turmas>("DadosModel.FK_PessoasTurmas_Turmas", "Turmas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Turmas> TurmasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Turmas>("DadosModel.FK_PessoasTurmas_Turmas", "Turmas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Turmas>("DadosModel.FK_PessoasTurmas_Turmas", "Turmas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasTurmas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasTurmas_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasTurmas_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoasTurmas_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoasTurmas_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

    }

}
