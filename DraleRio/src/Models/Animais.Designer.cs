#pragma warning disable 1591

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Animais")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Animais.AnimaisMetadata))]
    public partial class Animais : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Classe para Indicar o Nome dos Campos da Entidade Animais
        /// </summary>
        internal sealed partial class AnimaisMetadata
        {
            /// <summary>
            /// Construtor
            /// </summary>
            private AnimaisMetadata()
            {
            }
    
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }
        }

    
    
        #region Factory Method
        
        /// <summary>
        /// Create a new Animais object.
        /// </summary>
        /// <param name="idAnimais">Initial value of the idAnimais property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="removido">Initial value of the removido property.</param>
        public static Animais CreateAnimais(global::System.Int32 idAnimais, global::System.String nome, global::System.Int32 idPessoa, global::System.Boolean removido)
        {
            Animais animais = new Animais();
            animais.idAnimais = idAnimais;
            animais.nome = nome;
            animais.idPessoa = idPessoa;
            animais.removido = removido;
            return animais;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idAnimais
        {
            get
            {
                return _idAnimais;
            }
            set
            {
                if (_idAnimais != value)
                {
                    OnidAnimaisChanging(value);
                    ReportPropertyChanging("idAnimais");
                    _idAnimais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idAnimais");
                    OnidAnimaisChanged();
                }
            }
        }
        private global::System.Int32 _idAnimais;
        partial void OnidAnimaisChanging(global::System.Int32 value);
        partial void OnidAnimaisChanged();
    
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idRacas
        {
            get
            {
                return _idRacas;
            }
            set
            {
                OnidRacasChanging(value);
                ReportPropertyChanging("idRacas");
                _idRacas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRacas");
                OnidRacasChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idRacas;
        partial void OnidRacasChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidRacasChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataNasc
        {
            get
            {
                return _dataNasc;
            }
            set
            {
                OndataNascChanging(value);
                ReportPropertyChanging("dataNasc");
                _dataNasc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataNasc");
                OndataNascChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataNasc;
        partial void OndataNascChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataNascChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> peso
        {
            get
            {
                return _peso;
            }
            set
            {
                OnpesoChanging(value);
                ReportPropertyChanging("peso");
                _peso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("peso");
                OnpesoChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _peso;
        partial void OnpesoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnpesoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cuidados
        {
            get
            {
                return _cuidados;
            }
            set
            {
                OncuidadosChanging(value);
                ReportPropertyChanging("cuidados");
                _cuidados = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cuidados");
                OncuidadosChanged();
            }
        }
        private global::System.String _cuidados;
        partial void OncuidadosChanging(global::System.String value);
        partial void OncuidadosChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _obs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private global::System.String _obs;
        partial void OnobsChanging(global::System.String value);
        partial void OnobsChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                _idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private global::System.String _idu;
        partial void OniduChanging(global::System.String value);
        partial void OniduChanged();
    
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean removido
        {
            get
            {
                return _removido;
            }
            set
            {
                OnremovidoChanging(value);
                ReportPropertyChanging("removido");
                _removido = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removido");
                OnremovidoChanged();
            }
        }
        private global::System.Boolean _removido;
        partial void OnremovidoChanging(global::System.Boolean value);
        partial void OnremovidoChanged();

        #endregion

    	#region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Animais_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Animais_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Animais_Pessoa", "Pessoa").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Animais_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Animais_Pessoa", "Pessoa", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Animais_Racas", "Racas")]
        public Racas Racas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Racas>("DadosModel.FK_Animais_Racas", "Racas").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Racas>("DadosModel.FK_Animais_Racas", "Racas").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Racas> RacasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Racas>("DadosModel.FK_Animais_Racas", "Racas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Racas>("DadosModel.FK_Animais_Racas", "Racas", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensAnimais_Animais", "ImagensAnimais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ImagensAnimais> ImagensAnimais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ImagensAnimais>("DadosModel.FK_ImagensAnimais_Animais", "ImagensAnimais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ImagensAnimais>("DadosModel.FK_ImagensAnimais_Animais", "ImagensAnimais", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Animais", "OrdemServico")]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Animais", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Animais", "OrdemServico", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Animais", "OrdemServicoGenerica")]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Animais", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Animais", "OrdemServicoGenerica", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EventosAnimais_TipoEventosAnimais", "EventosAnimais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<EventosAnimais> EventosAnimais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EventosAnimais>("DadosModel.FK_EventosAnimais_TipoEventosAnimais", "EventosAnimais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EventosAnimais>("DadosModel.FK_EventosAnimais_TipoEventosAnimais", "EventosAnimais", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
