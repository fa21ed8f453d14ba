#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="NaturezaOperacaoNFE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(NaturezaOperacaoNFE.NaturezaOperacaoNFEMetadata))]
    public partial class NaturezaOperacaoNFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new NaturezaOperacaoNFE object.
        /// </summary>
        /// <param name="idNaturezaOperacaoNFE">Initial value of the idNaturezaOperacaoNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="importada">Initial value of the importada property.</param>
        /// <param name="aplicarValores">Initial value of the aplicarValores property.</param>
        /// <param name="idTipoContaCliente">Initial value of the idTipoContaCliente property.</param>
        /// <param name="interagirEstoqueReservado">Initial value of the interagirEstoqueReservado property.</param>
        public static NaturezaOperacaoNFE CreateNaturezaOperacaoNFE(int idNaturezaOperacaoNFE, string descricao, bool importada, bool aplicarValores, int idTipoContaCliente, bool interagirEstoqueReservado)
        {
            NaturezaOperacaoNFE naturezaOperacaoNFE = new NaturezaOperacaoNFE();
            naturezaOperacaoNFE.idNaturezaOperacaoNFE = idNaturezaOperacaoNFE;
            naturezaOperacaoNFE.descricao = descricao;
            naturezaOperacaoNFE.importada = importada;
            naturezaOperacaoNFE.aplicarValores = aplicarValores;
            naturezaOperacaoNFE.idTipoContaCliente = idTipoContaCliente;
            naturezaOperacaoNFE.interagirEstoqueReservado = interagirEstoqueReservado;
            return naturezaOperacaoNFE;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idNaturezaOperacaoNFE
        {
            get
            {
                return this._idNaturezaOperacaoNFE;
            }
            set
            {
                if (this._idNaturezaOperacaoNFE != value)
                {
                    this.idNaturezaOperacaoNFEChanging(value);
                    this.ReportPropertyChanging("idNaturezaOperacaoNFE");
                    this._idNaturezaOperacaoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idNaturezaOperacaoNFE");
                    this.idNaturezaOperacaoNFEChanged();
                }
            }
        }
        private int _idNaturezaOperacaoNFE;
        partial void idNaturezaOperacaoNFEChanging(int value);
        partial void idNaturezaOperacaoNFEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.descricaoChanging(value);
                this.ReportPropertyChanging("descricao");
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
                this.descricaoChanged();
            }
        }
        private string _descricao;
        partial void descricaoChanging(string value);
        partial void descricaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoCFOP
        {
            get
            {
                return this._codigoCFOP;
            }
            set
            {
                this.codigoCFOPChanging(value);
                this.ReportPropertyChanging("codigoCFOP");
                this._codigoCFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoCFOP");
                this.codigoCFOPChanged();
            }
        }
        private string _codigoCFOP;
        partial void codigoCFOPChanging(string value);
        partial void codigoCFOPChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool importada
        {
            get
            {
                return this._importada;
            }
            set
            {
                this.importadaChanging(value);
                this.ReportPropertyChanging("importada");
                this._importada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("importada");
                this.importadaChanged();
            }
        }
        private bool _importada;
        partial void importadaChanging(bool value);
        partial void importadaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> codigoSituacaoTributariaPIS
        {
            get
            {
                return this._codigoSituacaoTributariaPIS;
            }
            set
            {
                this.codigoSituacaoTributariaPISChanging(value);
                this.ReportPropertyChanging("codigoSituacaoTributariaPIS");
                this._codigoSituacaoTributariaPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("codigoSituacaoTributariaPIS");
                this.codigoSituacaoTributariaPISChanged();
            }
        }
        private global::System.Nullable<int> _codigoSituacaoTributariaPIS;
        partial void codigoSituacaoTributariaPISChanging(global::System.Nullable<int> value);
        partial void codigoSituacaoTributariaPISChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> codigoSituacaoTributariaCOFINS
        {
            get
            {
                return this._codigoSituacaoTributariaCOFINS;
            }
            set
            {
                this.codigoSituacaoTributariaCOFINSChanging(value);
                this.ReportPropertyChanging("codigoSituacaoTributariaCOFINS");
                this._codigoSituacaoTributariaCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("codigoSituacaoTributariaCOFINS");
                this.codigoSituacaoTributariaCOFINSChanged();
            }
        }
        private global::System.Nullable<int> _codigoSituacaoTributariaCOFINS;
        partial void codigoSituacaoTributariaCOFINSChanging(global::System.Nullable<int> value);
        partial void codigoSituacaoTributariaCOFINSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> tipoCalculoPIS
        {
            get
            {
                return this._tipoCalculoPIS;
            }
            set
            {
                this.tipoCalculoPISChanging(value);
                this.ReportPropertyChanging("tipoCalculoPIS");
                this._tipoCalculoPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoCalculoPIS");
                this.tipoCalculoPISChanged();
            }
        }
        private global::System.Nullable<int> _tipoCalculoPIS;
        partial void tipoCalculoPISChanging(global::System.Nullable<int> value);
        partial void tipoCalculoPISChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> tipoCalculoCOFINS
        {
            get
            {
                return this._tipoCalculoCOFINS;
            }
            set
            {
                this.tipoCalculoCOFINSChanging(value);
                this.ReportPropertyChanging("tipoCalculoCOFINS");
                this._tipoCalculoCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoCalculoCOFINS");
                this.tipoCalculoCOFINSChanged();
            }
        }
        private global::System.Nullable<int> _tipoCalculoCOFINS;
        partial void tipoCalculoCOFINSChanging(global::System.Nullable<int> value);
        partial void tipoCalculoCOFINSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> tipoCalculoPISST
        {
            get
            {
                return this._tipoCalculoPISST;
            }
            set
            {
                this.tipoCalculoPISSTChanging(value);
                this.ReportPropertyChanging("tipoCalculoPISST");
                this._tipoCalculoPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoCalculoPISST");
                this.tipoCalculoPISSTChanged();
            }
        }
        private global::System.Nullable<int> _tipoCalculoPISST;
        partial void tipoCalculoPISSTChanging(global::System.Nullable<int> value);
        partial void tipoCalculoPISSTChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> tipoCalculoCOFINSST
        {
            get
            {
                return this._tipoCalculoCOFINSST;
            }
            set
            {
                this.tipoCalculoCOFINSSTChanging(value);
                this.ReportPropertyChanging("tipoCalculoCOFINSST");
                this._tipoCalculoCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoCalculoCOFINSST");
                this.tipoCalculoCOFINSSTChanged();
            }
        }
        private global::System.Nullable<int> _tipoCalculoCOFINSST;
        partial void tipoCalculoCOFINSSTChanging(global::System.Nullable<int> value);
        partial void tipoCalculoCOFINSSTChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> aliquotaPIS
        {
            get
            {
                return this._aliquotaPIS;
            }
            set
            {
                this.aliquotaPISChanging(value);
                this.ReportPropertyChanging("aliquotaPIS");
                this._aliquotaPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aliquotaPIS");
                this.aliquotaPISChanged();
            }
        }
        private global::System.Nullable<decimal> _aliquotaPIS;
        partial void aliquotaPISChanging(global::System.Nullable<decimal> value);
        partial void aliquotaPISChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> aliquotaCOFINS
        {
            get
            {
                return this._aliquotaCOFINS;
            }
            set
            {
                this.aliquotaCOFINSChanging(value);
                this.ReportPropertyChanging("aliquotaCOFINS");
                this._aliquotaCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aliquotaCOFINS");
                this.aliquotaCOFINSChanged();
            }
        }
        private global::System.Nullable<decimal> _aliquotaCOFINS;
        partial void aliquotaCOFINSChanging(global::System.Nullable<decimal> value);
        partial void aliquotaCOFINSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> aliquotaPISST
        {
            get
            {
                return this._aliquotaPISST;
            }
            set
            {
                this.aliquotaPISSTChanging(value);
                this.ReportPropertyChanging("aliquotaPISST");
                this._aliquotaPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aliquotaPISST");
                this.aliquotaPISSTChanged();
            }
        }
        private global::System.Nullable<decimal> _aliquotaPISST;
        partial void aliquotaPISSTChanging(global::System.Nullable<decimal> value);
        partial void aliquotaPISSTChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> aliquotaCOFINSST
        {
            get
            {
                return this._aliquotaCOFINSST;
            }
            set
            {
                this.aliquotaCOFINSSTChanging(value);
                this.ReportPropertyChanging("aliquotaCOFINSST");
                this._aliquotaCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aliquotaCOFINSST");
                this.aliquotaCOFINSSTChanged();
            }
        }
        private global::System.Nullable<decimal> _aliquotaCOFINSST;
        partial void aliquotaCOFINSSTChanging(global::System.Nullable<decimal> value);
        partial void aliquotaCOFINSSTChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string infoContribuinte
        {
            get
            {
                return this._infoContribuinte;
            }
            set
            {
                this.infoContribuinteChanging(value);
                this.ReportPropertyChanging("infoContribuinte");
                this._infoContribuinte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("infoContribuinte");
                this.infoContribuinteChanged();
            }
        }
        private string _infoContribuinte;
        partial void infoContribuinteChanging(string value);
        partial void infoContribuinteChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string infoFisco
        {
            get
            {
                return this._infoFisco;
            }
            set
            {
                this.infoFiscoChanging(value);
                this.ReportPropertyChanging("infoFisco");
                this._infoFisco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("infoFisco");
                this.infoFiscoChanged();
            }
        }
        private string _infoFisco;
        partial void infoFiscoChanging(string value);
        partial void infoFiscoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool aplicarValores
        {
            get
            {
                return this._aplicarValores;
            }
            set
            {
                this.aplicarValoresChanging(value);
                this.ReportPropertyChanging("aplicarValores");
                this._aplicarValores = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aplicarValores");
                this.aplicarValoresChanged();
            }
        }
        private bool _aplicarValores;
        partial void aplicarValoresChanging(bool value);
        partial void aplicarValoresChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usarCom
        {
            get
            {
                return this._usarCom;
            }
            set
            {
                this.usarComChanging(value);
                this.ReportPropertyChanging("usarCom");
                this._usarCom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usarCom");
                this.usarComChanged();
            }
        }
        private string _usarCom;
        partial void usarComChanging(string value);
        partial void usarComChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoDocumentoNFE
        {
            get
            {
                return this._idTipoDocumentoNFE;
            }
            set
            {
                this.idTipoDocumentoNFEChanging(value);
                this.ReportPropertyChanging("idTipoDocumentoNFE");
                this._idTipoDocumentoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoDocumentoNFE");
                this.idTipoDocumentoNFEChanged();
            }
        }
        private global::System.Nullable<int> _idTipoDocumentoNFE;
        partial void idTipoDocumentoNFEChanging(global::System.Nullable<int> value);
        partial void idTipoDocumentoNFEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoContaCliente
        {
            get
            {
                return this._idTipoContaCliente;
            }
            set
            {
                this.idTipoContaClienteChanging(value);
                this.ReportPropertyChanging("idTipoContaCliente");
                this._idTipoContaCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoContaCliente");
                this.idTipoContaClienteChanged();
            }
        }
        private int _idTipoContaCliente;
        partial void idTipoContaClienteChanging(int value);
        partial void idTipoContaClienteChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool interagirEstoqueReservado
        {
            get
            {
                return this._interagirEstoqueReservado;
            }
            set
            {
                this.interagirEstoqueReservadoChanging(value);
                this.ReportPropertyChanging("interagirEstoqueReservado");
                this._interagirEstoqueReservado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("interagirEstoqueReservado");
                this.interagirEstoqueReservadoChanged();
            }
        }
        private bool _interagirEstoqueReservado;
        partial void interagirEstoqueReservadoChanging(bool value);
        partial void interagirEstoqueReservadoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                this.modeloChanging(value);
                this.ReportPropertyChanging("modelo");
                this._modelo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("modelo");
                this.modeloChanged();
            }
        }
        private string _modelo;
        partial void modeloChanging(string value);
        partial void modeloChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idDestinoNFE
        {
            get
            {
                return this._idDestinoNFE;
            }
            set
            {
                this.idDestinoNFEChanging(value);
                this.ReportPropertyChanging("idDestinoNFE");
                this._idDestinoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDestinoNFE");
                this.idDestinoNFEChanged();
            }
        }
        private global::System.Nullable<int> _idDestinoNFE;
        partial void idDestinoNFEChanging(global::System.Nullable<int> value);
        partial void idDestinoNFEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idIdentificaPresencialNFE
        {
            get
            {
                return this._idIdentificaPresencialNFE;
            }
            set
            {
                this.idIdentificaPresencialNFEChanging(value);
                this.ReportPropertyChanging("idIdentificaPresencialNFE");
                this._idIdentificaPresencialNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idIdentificaPresencialNFE");
                this.idIdentificaPresencialNFEChanged();
            }
        }
        private global::System.Nullable<int> _idIdentificaPresencialNFE;
        partial void idIdentificaPresencialNFEChanging(global::System.Nullable<int> value);
        partial void idIdentificaPresencialNFEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> indFinal
        {
            get
            {
                return this._indFinal;
            }
            set
            {
                this.indFinalChanging(value);
                this.ReportPropertyChanging("indFinal");
                this._indFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("indFinal");
                this.indFinalChanged();
            }
        }
        private global::System.Nullable<bool> _indFinal;
        partial void indFinalChanging(global::System.Nullable<bool> value);
        partial void indFinalChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoDANFE
        {
            get
            {
                return this._idTipoDANFE;
            }
            set
            {
                this.idTipoDANFEChanging(value);
                this.ReportPropertyChanging("idTipoDANFE");
                this._idTipoDANFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoDANFE");
                this.idTipoDANFEChanged();
            }
        }
        private global::System.Nullable<int> _idTipoDANFE;
        partial void idTipoDANFEChanging(global::System.Nullable<int> value);
        partial void idTipoDANFEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this.nomeChanging(value);
                this.ReportPropertyChanging("nome");
                this._nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nome");
                this.nomeChanged();
            }
        }
        private string _nome;
        partial void nomeChanging(string value);
        partial void nomeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoCFOPST
        {
            get
            {
                return this._codigoCFOPST;
            }
            set
            {
                this.codigoCFOPSTChanging(value);
                this.ReportPropertyChanging("codigoCFOPST");
                this._codigoCFOPST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoCFOPST");
                this.codigoCFOPSTChanged();
            }
        }
        private string _codigoCFOPST;
        partial void codigoCFOPSTChanging(string value);
        partial void codigoCFOPSTChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_CFOP", "CFOP")]
        public CFOP CFOP
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP", "CFOP").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP", "CFOP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CFOP> CFOPReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP", "CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP", "CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS")]
        public SituacaoTributariaCOFINS SituacaoTributariaCOFINS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaCOFINS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaCOFINS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SituacaoTributariaCOFINS> SituacaoTributariaCOFINSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaCOFINS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacaoTributariaCOFINS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS")]
        public SituacaoTributariaPIS SituacaoTributariaPIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaPIS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaPIS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SituacaoTributariaPIS> SituacaoTributariaPISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacaoTributariaPIS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacaoTributariaPIS>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_TipoContaCliente", "TipoContaCliente")]
        public TipoContaCliente TipoContaCliente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoNFE_TipoContaCliente", "TipoContaCliente").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoNFE_TipoContaCliente", "TipoContaCliente").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoContaCliente> TipoContaClienteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoNFE_TipoContaCliente", "TipoContaCliente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoNFE_TipoContaCliente", "TipoContaCliente", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "TipoDocumentoNFE")]
        public TipoDocumentoNFE TipoDocumentoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "TipoDocumentoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "TipoDocumentoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoDocumentoNFE> TipoDocumentoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "TipoDocumentoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDocumentoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDocumentoNFE", "TipoDocumentoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_NaturezaOperacaoNFE", "NFE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFE> NFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_NaturezaOperacaoNFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_NaturezaOperacaoNFE", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_NaturezaOperacaoNFE", "PontoVenda")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PontoVenda> PontoVenda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_NaturezaOperacaoNFE", "PontoVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_NaturezaOperacaoNFE", "PontoVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_NaturezaOperacaoNFE", "ParametrosGerais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE", "ParametrosGerais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_NaturezaOperacaoNFE1", "ParametrosGerais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParametrosGerais> ParametrosGerais1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE1", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE1", "ParametrosGerais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_NaturezaOperacaoNFE", "CupomFiscalVenda")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_NaturezaOperacaoNFE", "CupomFiscalVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_NaturezaOperacaoNFE", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_DestinoNFE", "DestinoNFE")]
        public DestinoNFE DestinoNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_NaturezaOperacaoNFE_DestinoNFE", "DestinoNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_NaturezaOperacaoNFE_DestinoNFE", "DestinoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DestinoNFE> DestinoNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DestinoNFE>("DadosModel.FK_NaturezaOperacaoNFE_DestinoNFE", "DestinoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DestinoNFE>("DadosModel.FK_NaturezaOperacaoNFE_DestinoNFE", "DestinoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "IdentificaPresencialNFE")]
        public IdentificaPresencialNFE IdentificaPresencialNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "IdentificaPresencialNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "IdentificaPresencialNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<IdentificaPresencialNFE> IdentificaPresencialNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "IdentificaPresencialNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<IdentificaPresencialNFE>("DadosModel.FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "IdentificaPresencialNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_TipoDANFE", "TipoDANFE")]
        public TipoDANFE TipoDANFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDANFE", "TipoDANFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDANFE", "TipoDANFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoDANFE> TipoDANFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDANFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDANFE", "TipoDANFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDANFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDANFE", "TipoDANFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_NaturezaOperacaoNFE2", "ParametrosGerais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParametrosGerais> ParametrosGerais2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE2", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_NaturezaOperacaoNFE2", "ParametrosGerais", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_CFOP1", "CFOP")]
        public CFOP CFOP1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP1", "CFOP").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP1", "CFOP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CFOP> CFOP1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP1", "CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP1", "CFOP", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_CFOP2", "CFOP")]
        public CFOP CFOP2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP2", "CFOP").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP2", "CFOP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CFOP> CFOP2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP2", "CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CFOP>("DadosModel.FK_NaturezaOperacaoNFE_CFOP2", "CFOP", value);
                }
            }
        }

        #endregion

        #region Metadata

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Instantiated by Reflection with RIA Services")]
        internal sealed class NaturezaOperacaoNFEMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private NaturezaOperacaoNFEMetadata()
            {
            }

            public global::System.Nullable<decimal> aliquotaCOFINS { get; set; }

            public global::System.Nullable<decimal> aliquotaCOFINSST { get; set; }

            public global::System.Nullable<decimal> aliquotaPIS { get; set; }

            public global::System.Nullable<decimal> aliquotaPISST { get; set; }

            public bool aplicarValores { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public CFOP CFOP { get; set; }

            public string codigoCFOP { get; set; }

            public global::System.Nullable<int> codigoSituacaoTributariaCOFINS { get; set; }

            public global::System.Nullable<int> codigoSituacaoTributariaPIS { get; set; }

            public string descricao { get; set; }

            public int idNaturezaOperacaoNFE { get; set; }

            public int idTipoContaCliente { get; set; }

            public global::System.Nullable<int> idTipoDocumentoNFE { get; set; }

            public bool importada { get; set; }

            public string infoContribuinte { get; set; }

            public string infoFisco { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<NFE> NFE { get; set; }

            public global::System.Data.Objects.DataClasses.EntityCollection<PontoVenda> PontoVenda { get; set; }

            public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get; set; }

            public SituacaoTributariaPIS SituacaoTributariaPIS { get; set; }

            public global::System.Nullable<int> tipoCalculoCOFINS { get; set; }

            public global::System.Nullable<int> tipoCalculoCOFINSST { get; set; }

            public global::System.Nullable<int> tipoCalculoPIS { get; set; }

            public global::System.Nullable<int> tipoCalculoPISST { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public TipoContaCliente TipoContaCliente { get; set; }

            public TipoDocumentoNFE TipoDocumentoNFE { get; set; }

            public string usarCom { get; set; }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
