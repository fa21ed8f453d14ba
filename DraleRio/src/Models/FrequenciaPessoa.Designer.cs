namespace DraleRio.Models {
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FrequenciaPessoa")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class FrequenciaPessoa : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new FrequenciaPessoa object.
        /// </summary>
        /// <param name="idFrequenciaPessoa">Initial value of the idFrequenciaPessoa property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="dataEntrada">Initial value of the dataEntrada property.</param>
        /// <param name="validada">Initial value of the validada property.</param>
        /// <param name="paraTreinar">Initial value of the paraTreinar property.</param>
        /// <param name="func">Initial value of the func property.</param>
        /// <param name="forcado">Initial value of the forcado property.</param>
        public static FrequenciaPessoa CreateFrequenciaPessoa(global::System.Int32 idFrequenciaPessoa, global::System.Int32 idPessoa, global::System.DateTime dataEntrada, global::System.Boolean validada, global::System.Boolean paraTreinar, global::System.Boolean func, global::System.Boolean forcado) {
            FrequenciaPessoa frequenciaPessoa = new FrequenciaPessoa();
            frequenciaPessoa.idFrequenciaPessoa = idFrequenciaPessoa;
            frequenciaPessoa.idPessoa = idPessoa;
            frequenciaPessoa.dataEntrada = dataEntrada;
            frequenciaPessoa.validada = validada;
            frequenciaPessoa.paraTreinar = paraTreinar;
            frequenciaPessoa.func = func;
            frequenciaPessoa.forcado = forcado;
            return frequenciaPessoa;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idFrequenciaPessoa {
            get {
                return _idFrequenciaPessoa;
            }
            set {
                if (_idFrequenciaPessoa != value) {
                    OnidFrequenciaPessoaChanging(value);
                    ReportPropertyChanging("idFrequenciaPessoa");
                    _idFrequenciaPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFrequenciaPessoa");
                    OnidFrequenciaPessoaChanged();
                }
            }
        }
        private global::System.Int32 _idFrequenciaPessoa;
        partial void OnidFrequenciaPessoaChanging(global::System.Int32 value);
        partial void OnidFrequenciaPessoaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPessoa {
            get {
                return _idPessoa;
            }
            set {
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
        public global::System.String usuarioEntrada {
            get {
                return _usuarioEntrada;
            }
            set {
                OnusuarioEntradaChanging(value);
                ReportPropertyChanging("usuarioEntrada");
                _usuarioEntrada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuarioEntrada");
                OnusuarioEntradaChanged();
            }
        }
        private global::System.String _usuarioEntrada;
        partial void OnusuarioEntradaChanging(global::System.String value);
        partial void OnusuarioEntradaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String usuarioSaida {
            get {
                return _usuarioSaida;
            }
            set {
                OnusuarioSaidaChanging(value);
                ReportPropertyChanging("usuarioSaida");
                _usuarioSaida = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuarioSaida");
                OnusuarioSaidaChanged();
            }
        }
        private global::System.String _usuarioSaida;
        partial void OnusuarioSaidaChanging(global::System.String value);
        partial void OnusuarioSaidaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataEntrada {
            get {
                return _dataEntrada;
            }
            set {
                OndataEntradaChanging(value);
                ReportPropertyChanging("dataEntrada");
                _dataEntrada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEntrada");
                OndataEntradaChanged();
            }
        }
        private global::System.DateTime _dataEntrada;
        partial void OndataEntradaChanging(global::System.DateTime value);
        partial void OndataEntradaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataSaida {
            get {
                return _dataSaida;
            }
            set {
                OndataSaidaChanging(value);
                ReportPropertyChanging("dataSaida");
                _dataSaida = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataSaida");
                OndataSaidaChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataSaida;
        partial void OndataSaidaChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataSaidaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String restricao {
            get {
                return _restricao;
            }
            set {
                OnrestricaoChanging(value);
                ReportPropertyChanging("restricao");
                _restricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("restricao");
                OnrestricaoChanged();
            }
        }
        private global::System.String _restricao;
        partial void OnrestricaoChanging(global::System.String value);
        partial void OnrestricaoChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String observacao {
            get {
                return _observacao;
            }
            set {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                _observacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> entradaManual {
            get {
                return _entradaManual;
            }
            set {
                OnentradaManualChanging(value);
                ReportPropertyChanging("entradaManual");
                _entradaManual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("entradaManual");
                OnentradaManualChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _entradaManual;
        partial void OnentradaManualChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnentradaManualChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> saidaManual {
            get {
                return _saidaManual;
            }
            set {
                OnsaidaManualChanging(value);
                ReportPropertyChanging("saidaManual");
                _saidaManual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saidaManual");
                OnsaidaManualChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _saidaManual;
        partial void OnsaidaManualChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnsaidaManualChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean validada {
            get {
                return _validada;
            }
            set {
                OnvalidadaChanging(value);
                ReportPropertyChanging("validada");
                _validada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validada");
                OnvalidadaChanged();
            }
        }
        private global::System.Boolean _validada;
        partial void OnvalidadaChanging(global::System.Boolean value);
        partial void OnvalidadaChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean paraTreinar {
            get {
                return _paraTreinar;
            }
            set {
                OnparaTreinarChanging(value);
                ReportPropertyChanging("paraTreinar");
                _paraTreinar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("paraTreinar");
                OnparaTreinarChanged();
            }
        }
        private global::System.Boolean _paraTreinar;
        partial void OnparaTreinarChanging(global::System.Boolean value);
        partial void OnparaTreinarChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean func {
            get {
                return _func;
            }
            set {
                OnfuncChanging(value);
                ReportPropertyChanging("func");
                _func = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("func");
                OnfuncChanged();
            }
        }
        private global::System.Boolean _func;
        partial void OnfuncChanging(global::System.Boolean value);
        partial void OnfuncChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean forcado {
            get {
                return _forcado;
            }
            set {
                OnforcadoChanging(value);
                ReportPropertyChanging("forcado");
                _forcado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("forcado");
                OnforcadoChanged();
            }
        }
        private global::System.Boolean _forcado;
        partial void OnforcadoChanging(global::System.Boolean value);
        partial void OnforcadoChanged();

        #endregion

        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FrequenciaPessoa_Pessoa", "Pessoa")]
        public global::DraleRio.Models.Pessoa Pessoa {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_FrequenciaPessoa_Pessoa", "Pessoa").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_FrequenciaPessoa_Pessoa", "Pessoa").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Pessoa> PessoaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_FrequenciaPessoa_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_FrequenciaPessoa_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
    }
}
