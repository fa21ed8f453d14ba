namespace DraleRio.Models
{
    #region Entidades

    #region EmailContas
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EmailContas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(EmailContas.EmailContasMetadata))]
    [global::System.SerializableAttribute()]
    public partial class EmailContas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EmailContas object.
        /// </summary>
        /// <param name="idEmailContas">Initial value of the idEmailContas property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="remetente">Initial value of the remetente property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="usaSSL">Initial value of the usaSSL property.</param>
        /// <param name="hostSMTP">Initial value of the hostSMTP property.</param>
        /// <param name="porta">Initial value of the porta property.</param>
        /// <param name="login">Initial value of the login property.</param>
        /// <param name="senha">Initial value of the senha property.</param>
        /// <param name="padrao">Initial value of the padrao property.</param>
        public static EmailContas CreateEmailContas(global::System.Int32 idEmailContas, global::System.String descricao, global::System.String remetente, global::System.String nome, global::System.Boolean usaSSL, global::System.String hostSMTP, global::System.Int32 porta, global::System.String login, global::System.String senha, global::System.Boolean padrao)
        {
            EmailContas emailContas = new EmailContas();
            emailContas.idEmailContas = idEmailContas;
            emailContas.descricao = descricao;
            emailContas.remetente = remetente;
            emailContas.nome = nome;
            emailContas.usaSSL = usaSSL;
            emailContas.hostSMTP = hostSMTP;
            emailContas.porta = porta;
            emailContas.login = login;
            emailContas.senha = senha;
            emailContas.padrao = padrao;
            return emailContas;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idEmailContas
        {
            get
            {
                return _idEmailContas;
            }
            set
            {
                if (_idEmailContas != value)
                {
                    OnidEmailContasChanging(value);
                    ReportPropertyChanging("idEmailContas");
                    _idEmailContas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEmailContas");
                    OnidEmailContasChanged();
                }
            }
        }
        private global::System.Int32 _idEmailContas;
        partial void OnidEmailContasChanging(global::System.Int32 value);
        partial void OnidEmailContasChanged();
    
        /// <summary>
        /// No Metadata documentation available.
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
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String remetente
        {
            get
            {
                return _remetente;
            }
            set
            {
                OnremetenteChanging(value);
                ReportPropertyChanging("remetente");
                _remetente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("remetente");
                OnremetenteChanged();
            }
        }
        private global::System.String _remetente;
        partial void OnremetenteChanging(global::System.String value);
        partial void OnremetenteChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean usaSSL
        {
            get
            {
                return _usaSSL;
            }
            set
            {
                OnusaSSLChanging(value);
                ReportPropertyChanging("usaSSL");
                _usaSSL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaSSL");
                OnusaSSLChanged();
            }
        }
        private global::System.Boolean _usaSSL;
        partial void OnusaSSLChanging(global::System.Boolean value);
        partial void OnusaSSLChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String hostSMTP
        {
            get
            {
                return _hostSMTP;
            }
            set
            {
                OnhostSMTPChanging(value);
                ReportPropertyChanging("hostSMTP");
                _hostSMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("hostSMTP");
                OnhostSMTPChanged();
            }
        }
        private global::System.String _hostSMTP;
        partial void OnhostSMTPChanging(global::System.String value);
        partial void OnhostSMTPChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 porta
        {
            get
            {
                return _porta;
            }
            set
            {
                OnportaChanging(value);
                ReportPropertyChanging("porta");
                _porta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("porta");
                OnportaChanged();
            }
        }
        private global::System.Int32 _porta;
        partial void OnportaChanging(global::System.Int32 value);
        partial void OnportaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String login
        {
            get
            {
                return _login;
            }
            set
            {
                OnloginChanging(value);
                ReportPropertyChanging("login");
                _login = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("login");
                OnloginChanged();
            }
        }
        private global::System.String _login;
        partial void OnloginChanging(global::System.String value);
        partial void OnloginChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String senha
        {
            get
            {
                return _senha;
            }
            set
            {
                OnsenhaChanging(value);
                ReportPropertyChanging("senha");
                _senha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("senha");
                OnsenhaChanged();
            }
        }
        private global::System.String _senha;
        partial void OnsenhaChanging(global::System.String value);
        partial void OnsenhaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                OnpadraoChanging(value);
                ReportPropertyChanging("padrao");
                _padrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
                OnpadraoChanged();
            }
        }
        private global::System.Boolean _padrao;
        partial void OnpadraoChanging(global::System.Boolean value);
        partial void OnpadraoChanged();
        #endregion
    
    
        #region AssociationsMetadata
        internal sealed class EmailContasMetadata 
        {
            private EmailContasMetadata()
            {
            }

            #region Primitive Properties
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.String descricao
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.String hostSMTP
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.Int32 idEmailContas
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.String login
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.String nome
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.Boolean padrao
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.Int32 porta
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.String remetente
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.String senha
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public global::System.Boolean usaSSL
            {
                get;
                set;
            }
            #endregion
        }
        #endregion
    }
    #endregion

    #region EmaisEnviados
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EmaisEnviados")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(EmaisEnviados.EmaisEnviadosMetadata))]
    [global::System.SerializableAttribute()]
    public partial class EmaisEnviados : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EmaisEnviados object.
        /// </summary>
        /// <param name="idEmaisEnviados">Initial value of the idEmaisEnviados property.</param>
        /// <param name="comAnexo">Initial value of the comAnexo property.</param>
        /// <param name="ok">Initial value of the ok property.</param>
        public static EmaisEnviados CreateEmaisEnviados(global::System.Int32 idEmaisEnviados, global::System.Boolean comAnexo, global::System.Boolean ok)
        {
            EmaisEnviados emaisEnviados = new EmaisEnviados();
            emaisEnviados.idEmaisEnviados = idEmaisEnviados;
            emaisEnviados.comAnexo = comAnexo;
            emaisEnviados.ok = ok;
            return emaisEnviados;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idEmaisEnviados
        {
            get
            {
                return _idEmaisEnviados;
            }
            set
            {
                if (_idEmaisEnviados != value)
                {
                    OnidEmaisEnviadosChanging(value);
                    ReportPropertyChanging("idEmaisEnviados");
                    _idEmaisEnviados = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEmaisEnviados");
                    OnidEmaisEnviadosChanged();
                }
            }
        }
        private global::System.Int32 _idEmaisEnviados;
        partial void OnidEmaisEnviadosChanging(global::System.Int32 value);
        partial void OnidEmaisEnviadosChanged();
    
        /// <summary>
        /// No Metadata documentation available.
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
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String de
        {
            get
            {
                return _de;
            }
            set
            {
                OndeChanging(value);
                ReportPropertyChanging("de");
                _de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("de");
                OndeChanged();
            }
        }
        private global::System.String _de;
        partial void OndeChanging(global::System.String value);
        partial void OndeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String para
        {
            get
            {
                return _para;
            }
            set
            {
                OnparaChanging(value);
                ReportPropertyChanging("para");
                _para = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("para");
                OnparaChanged();
            }
        }
        private global::System.String _para;
        partial void OnparaChanging(global::System.String value);
        partial void OnparaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String assunto
        {
            get
            {
                return _assunto;
            }
            set
            {
                OnassuntoChanging(value);
                ReportPropertyChanging("assunto");
                _assunto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("assunto");
                OnassuntoChanged();
            }
        }
        private global::System.String _assunto;
        partial void OnassuntoChanging(global::System.String value);
        partial void OnassuntoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mensagem
        {
            get
            {
                return _mensagem;
            }
            set
            {
                OnmensagemChanging(value);
                ReportPropertyChanging("mensagem");
                _mensagem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mensagem");
                OnmensagemChanged();
            }
        }
        private global::System.String _mensagem;
        partial void OnmensagemChanging(global::System.String value);
        partial void OnmensagemChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean comAnexo
        {
            get
            {
                return _comAnexo;
            }
            set
            {
                OncomAnexoChanging(value);
                ReportPropertyChanging("comAnexo");
                _comAnexo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comAnexo");
                OncomAnexoChanged();
            }
        }
        private global::System.Boolean _comAnexo;
        partial void OncomAnexoChanging(global::System.Boolean value);
        partial void OncomAnexoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ok
        {
            get
            {
                return _ok;
            }
            set
            {
                OnokChanging(value);
                ReportPropertyChanging("ok");
                _ok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ok");
                OnokChanged();
            }
        }
        private global::System.Boolean _ok;
        partial void OnokChanging(global::System.Boolean value);
        partial void OnokChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String erro
        {
            get
            {
                return _erro;
            }
            set
            {
                OnerroChanging(value);
                ReportPropertyChanging("erro");
                _erro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("erro");
                OnerroChanged();
            }
        }
        private global::System.String _erro;
        partial void OnerroChanging(global::System.String value);
        partial void OnerroChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataEnvio
        {
            get
            {
                return _dataEnvio;
            }
            set
            {
                OndataEnvioChanging(value);
                ReportPropertyChanging("dataEnvio");
                _dataEnvio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEnvio");
                OndataEnvioChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataEnvio;
        partial void OndataEnvioChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataEnvioChanged();
        #endregion
    
    
        #region AssociationsMetadata
        internal sealed class EmaisEnviadosMetadata 
        {
            private EmaisEnviadosMetadata()
            {
            }
        }
        #endregion
    }
    #endregion

    #endregion

}
