namespace DraleRio.Models {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PedidosAuditoriaExterna")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PedidosAuditoriaExterna.PedidosAuditoriaExternaMetadata))]
    public partial class PedidosAuditoriaExterna : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new PedidosAuditoriaExterna object.
        /// </summary>
        /// <param name="idPedidosAuditoriaExterna">Initial value of the idPedidosAuditoriaExterna property.</param>
        /// <param name="idTransmiteAuditoriaExterna">Initial value of the idTransmiteAuditoriaExterna property.</param>
        /// <param name="pedidoCode">Initial value of the pedidoCode property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="dataPedido">Initial value of the dataPedido property.</param>
        /// <param name="dataPedidoInt">Initial value of the dataPedidoInt property.</param>
        /// <param name="dataTransmissao">Initial value of the dataTransmissao property.</param>
        /// <param name="tipo">Initial value of the tipo property.</param>
        public static PedidosAuditoriaExterna CreatePedidosAuditoriaExterna(int idPedidosAuditoriaExterna, int idTransmiteAuditoriaExterna, string pedidoCode, decimal valorTotal, global::System.DateTime dataPedido, int dataPedidoInt, global::System.DateTime dataTransmissao, string tipo) {
            PedidosAuditoriaExterna pedidosAuditoriaExterna = new PedidosAuditoriaExterna();
            pedidosAuditoriaExterna.idPedidosAuditoriaExterna = idPedidosAuditoriaExterna;
            pedidosAuditoriaExterna.idTransmiteAuditoriaExterna = idTransmiteAuditoriaExterna;
            pedidosAuditoriaExterna.pedidoCode = pedidoCode;
            pedidosAuditoriaExterna.valorTotal = valorTotal;
            pedidosAuditoriaExterna.dataPedido = dataPedido;
            pedidosAuditoriaExterna.dataPedidoInt = dataPedidoInt;
            pedidosAuditoriaExterna.dataTransmissao = dataTransmissao;
            pedidosAuditoriaExterna.tipo = tipo;
            return pedidosAuditoriaExterna;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPedidosAuditoriaExterna {
            get {
                return _idPedidosAuditoriaExterna;
            }
            set {
                if (_idPedidosAuditoriaExterna != value) {
                    OnidPedidosAuditoriaExternaChanging(value);
                    ReportPropertyChanging("idPedidosAuditoriaExterna");
                    _idPedidosAuditoriaExterna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPedidosAuditoriaExterna");
                    OnidPedidosAuditoriaExternaChanged();
                }
            }
        }
        private int _idPedidosAuditoriaExterna;
        partial void OnidPedidosAuditoriaExternaChanging(int value);
        partial void OnidPedidosAuditoriaExternaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idTransmiteAuditoriaExterna {
            get {
                return _idTransmiteAuditoriaExterna;
            }
            set {
                OnidTransmiteAuditoriaExternaChanging(value);
                ReportPropertyChanging("idTransmiteAuditoriaExterna");
                _idTransmiteAuditoriaExterna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTransmiteAuditoriaExterna");
                OnidTransmiteAuditoriaExternaChanged();
            }
        }
        private int _idTransmiteAuditoriaExterna;
        partial void OnidTransmiteAuditoriaExternaChanging(int value);
        partial void OnidTransmiteAuditoriaExternaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pedidoCode {
            get {
                return _pedidoCode;
            }
            set {
                OnpedidoCodeChanging(value);
                ReportPropertyChanging("pedidoCode");
                _pedidoCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("pedidoCode");
                OnpedidoCodeChanged();
            }
        }
        private string _pedidoCode;
        partial void OnpedidoCodeChanging(string value);
        partial void OnpedidoCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorTotal {
            get {
                return _valorTotal;
            }
            set {
                OnvalorTotalChanging(value);
                ReportPropertyChanging("valorTotal");
                _valorTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
                OnvalorTotalChanged();
            }
        }
        private decimal _valorTotal;
        partial void OnvalorTotalChanging(decimal value);
        partial void OnvalorTotalChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataPedido {
            get {
                return _dataPedido;
            }
            set {
                OndataPedidoChanging(value);
                ReportPropertyChanging("dataPedido");
                _dataPedido = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPedido");
                OndataPedidoChanged();
            }
        }
        private global::System.DateTime _dataPedido;
        partial void OndataPedidoChanging(global::System.DateTime value);
        partial void OndataPedidoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int dataPedidoInt {
            get {
                return _dataPedidoInt;
            }
            set {
                OndataPedidoIntChanging(value);
                ReportPropertyChanging("dataPedidoInt");
                _dataPedidoInt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPedidoInt");
                OndataPedidoIntChanged();
            }
        }
        private int _dataPedidoInt;
        partial void OndataPedidoIntChanging(int value);
        partial void OndataPedidoIntChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataTransmissao {
            get {
                return _dataTransmissao;
            }
            set {
                OndataTransmissaoChanging(value);
                ReportPropertyChanging("dataTransmissao");
                _dataTransmissao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataTransmissao");
                OndataTransmissaoChanged();
            }
        }
        private global::System.DateTime _dataTransmissao;
        partial void OndataTransmissaoChanging(global::System.DateTime value);
        partial void OndataTransmissaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tipo {
            get {
                return _tipo;
            }
            set {
                OntipoChanging(value);
                ReportPropertyChanging("tipo");
                _tipo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tipo");
                OntipoChanged();
            }
        }
        private string _tipo;
        partial void OntipoChanging(string value);
        partial void OntipoChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "TransmiteAuditoriaExterna")]
        public TransmiteAuditoriaExterna TransmiteAuditoriaExterna {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransmiteAuditoriaExterna>("DadosModel.FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "TransmiteAuditoriaExterna").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransmiteAuditoriaExterna>("DadosModel.FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "TransmiteAuditoriaExterna").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TransmiteAuditoriaExterna> TransmiteAuditoriaExternaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransmiteAuditoriaExterna>("DadosModel.FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "TransmiteAuditoriaExterna");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TransmiteAuditoriaExterna>("DadosModel.FK_PedidosAuditoriaExterna_TransmiteAuditoriaExterna", "TransmiteAuditoriaExterna", value);
                }
            }
        }
        #endregion
        internal sealed class PedidosAuditoriaExternaMetadata {
            // Metadata classes are not meant to be instantiated.
            private PedidosAuditoriaExternaMetadata() {
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Perfil")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Perfil.PerfilMetadata))]
    public partial class Perfil : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Perfil object.
        /// </summary>
        /// <param name="idPerfil">Initial value of the idPerfil property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static Perfil CreatePerfil(int idPerfil, string descricao) {
            Perfil perfil = new Perfil();
            perfil.idPerfil = idPerfil;
            perfil.descricao = descricao;
            return perfil;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPerfil {
            get {
                return _idPerfil;
            }
            set {
                if (_idPerfil != value) {
                    OnidPerfilChanging(value);
                    ReportPropertyChanging("idPerfil");
                    _idPerfil = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPerfil");
                    OnidPerfilChanged();
                }
            }
        }
        private int _idPerfil;
        partial void OnidPerfilChanging(int value);
        partial void OnidPerfilChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        public string corFonte {
            get {
                return _corFonte;
            }
            set {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private string _corFonte;
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MenuSistemaPerfil_Perfil", "MenuSistemaPerfil")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MenuSistemaPerfil> MenuSistemaPerfil {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MenuSistemaPerfil>("DadosModel.FK_MenuSistemaPerfil_Perfil", "MenuSistemaPerfil");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MenuSistemaPerfil>("DadosModel.FK_MenuSistemaPerfil_Perfil", "MenuSistemaPerfil", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPerfil_Perfil", "PessoaPerfil")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PessoaPerfil> PessoaPerfil {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PessoaPerfil>("DadosModel.FK_PessoaPerfil_Perfil", "PessoaPerfil");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PessoaPerfil>("DadosModel.FK_PessoaPerfil_Perfil", "PessoaPerfil", value);
                }
            }
        }
        #endregion
        internal sealed class PerfilMetadata {
            // Metadata classes are not meant to be instantiated.
            private PerfilMetadata() {
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Permissoes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Permissoes.PermissoesMetadata))]
    public partial class Permissoes : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Permissoes object.
        /// </summary>
        /// <param name="idPermissoes">Initial value of the idPermissoes property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="posicao">Initial value of the posicao property.</param>
        /// <param name="idModulo">Initial value of the idModulo property.</param>
        public static Permissoes CreatePermissoes(int idPermissoes, string descricao, int posicao, short idModulo) {
            Permissoes permissoes = new Permissoes();
            permissoes.idPermissoes = idPermissoes;
            permissoes.descricao = descricao;
            permissoes.posicao = posicao;
            permissoes.idModulo = idModulo;
            return permissoes;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPermissoes {
            get {
                return _idPermissoes;
            }
            set {
                if (_idPermissoes != value) {
                    OnidPermissoesChanging(value);
                    ReportPropertyChanging("idPermissoes");
                    _idPermissoes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPermissoes");
                    OnidPermissoesChanged();
                }
            }
        }
        private int _idPermissoes;
        partial void OnidPermissoesChanging(int value);
        partial void OnidPermissoesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int posicao {
            get {
                return _posicao;
            }
            set {
                OnposicaoChanging(value);
                ReportPropertyChanging("posicao");
                _posicao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("posicao");
                OnposicaoChanged();
            }
        }
        private int _posicao;
        partial void OnposicaoChanging(int value);
        partial void OnposicaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string mensagemUsuario {
            get {
                return _mensagemUsuario;
            }
            set {
                OnmensagemUsuarioChanging(value);
                ReportPropertyChanging("mensagemUsuario");
                _mensagemUsuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mensagemUsuario");
                OnmensagemUsuarioChanged();
            }
        }
        private string _mensagemUsuario;
        partial void OnmensagemUsuarioChanging(string value);
        partial void OnmensagemUsuarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short idModulo {
            get {
                return _idModulo;
            }
            set {
                OnidModuloChanging(value);
                ReportPropertyChanging("idModulo");
                _idModulo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idModulo");
                OnidModuloChanged();
            }
        }
        private short _idModulo;
        partial void OnidModuloChanging(short value);
        partial void OnidModuloChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Permissoes_Modulo", "Modulo")]
        public Modulo Modulo {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Modulo>("DadosModel.FK_Permissoes_Modulo", "Modulo").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Modulo>("DadosModel.FK_Permissoes_Modulo", "Modulo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Modulo> ModuloReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Modulo>("DadosModel.FK_Permissoes_Modulo", "Modulo");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Modulo>("DadosModel.FK_Permissoes_Modulo", "Modulo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPermissoes_Permissoes", "PessoaPermissoes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PessoaPermissoes> PessoaPermissoes {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PessoaPermissoes>("DadosModel.FK_PessoaPermissoes_Permissoes", "PessoaPermissoes");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PessoaPermissoes>("DadosModel.FK_PessoaPermissoes_Permissoes", "PessoaPermissoes", value);
                }
            }
        }
        #endregion
        internal sealed class PermissoesMetadata {
            // Metadata classes are not meant to be instantiated.
            private PermissoesMetadata() {
            }
    
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }
    
            public int idPermissoes { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o Módulo")]
            public short idModulo { get; set; }
    
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Modulo Modulo { get; set; }
    
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Posição")]
            public int posicao { get; set; }
        }
    }
    
}
