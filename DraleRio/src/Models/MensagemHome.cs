/*
 * Defines the MensagemHome entity for the Entity Framework model "DadosModel", mapped as entity
 * type MensagemHome, together with a validation metadata class. Each scalar property wraps a
 * private field, and its setter follows the same order: a partial Changing hook,
 * ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, and a partial Changed hook. The Report calls tell the object context's
 * change tracker that the entity changed and raise the EntityObject property-change events. The
 * nested metadata class lends DataAnnotations attributes to the entity's properties by matching
 * names. The class is marked for both data-contract and binary serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DraleRio.Models
{
    [MetadataType(typeof(MensagemHome.MensagemHomeMetadata))]
    [EdmEntityType(NamespaceName="DadosModel", Name="MensagemHome")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class MensagemHome : EntityObject
    {
        #region FactoryMethods
        /// <summary>
        /// Builds an instance with the key and the three properties that are non-nullable strings.
        /// The object initializer runs each property's setter, so the change notifications still
        /// fire. Properties left out keep CLR defaults: the bool flags are false and the nullable
        /// values are null. A null corFonte, corFundo or mensagem throws a ConstraintException from
        /// SetValidValue.
        /// </summary>
        public static MensagemHome CreateMensagemHome(int idMensagemHome, string corFonte, string corFundo, string mensagem)
        {
            return new MensagemHome { idMensagemHome = idMensagemHome, corFonte = corFonte, corFundo = corFundo, mensagem = mensagem };
        }
        #endregion
        
        #region idMensagemHome
        /// <summary>
        /// Backing field for the entity key; EntityKeyProperty=true on the property marks it as the
        /// identity in the model.
        /// </summary>
        private int _idMensagemHome;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idMensagemHome
        {
            get { return _idMensagemHome; }
            set 
            {
                // Only the key setter compares before assigning. For a new object the field is 0,
                // so passing 0 reports nothing and fires no hooks. Passing 5 runs the full
                // sequence once, and assigning 5 again is skipped.
                if (_idMensagemHome != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so a partial
                    // implementation sees the incoming value while the field still holds the old
                    // one. The Changed hook runs last and sees the stored value.
                    OnidMensagemHomeChanging(value);
                    // The string passed to both Report calls must match the model property name
                    // exactly. If the property is renamed in the model, these literals must change
                    // with it, or the tracker will not find the property.
                    ReportPropertyChanging("idMensagemHome");
                    // For value types SetValidValue hands the value back as it is. It is used here
                    // so that every setter follows one pattern.
                    _idMensagemHome = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMensagemHome");
                    OnidMensagemHomeChanged();
                }
            }
        }
        /// <summary>
        /// Partial hooks. If no other part of this partial class gives them a body, the calls in
        /// the setter do nothing.
        /// </summary>
        partial void OnidMensagemHomeChanging(int value);
        partial void OnidMensagemHomeChanged();
        #endregion
        
        #region dataInicio
        /// <summary>
        /// Nullable date; IsNullable=true in the mapping lets null reach the database.
        /// </summary>
        private Nullable<global::System.DateTime> _dataInicio;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataInicio
        {
            get { return _dataInicio; }
            set 
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value still reports a change to the tracker and fires both hooks.
                OndataInicioChanging(value);
                ReportPropertyChanging("dataInicio");
                _dataInicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicio");
                OndataInicioChanged();
            }
        }
        partial void OndataInicioChanging(Nullable<global::System.DateTime> value);
        partial void OndataInicioChanged();
        #endregion
        
        #region dataFim
        private Nullable<global::System.DateTime> _dataFim;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataFim
        {
            get { return _dataFim; }
            set 
            {
                OndataFimChanging(value);
                ReportPropertyChanging("dataFim");
                _dataFim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFim");
                OndataFimChanged();
            }
        }
        partial void OndataFimChanging(Nullable<global::System.DateTime> value);
        partial void OndataFimChanged();
        #endregion
        
        #region corFonte
        private string _corFonte;

        /// <summary>
        /// Non-nullable in the mapping, which is why the setter passes false to SetValidValue.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFonte
        {
            get { return _corFonte; }
            set 
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                // Passing false makes SetValidValue reject null with a ConstraintException. The
                // field keeps its old value, because the exception is thrown before the
                // assignment.
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        #endregion
        
        #region corFundo
        private string _corFundo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFundo
        {
            get { return _corFundo; }
            set 
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        #endregion
        
        #region mensagem
        private string _mensagem;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string mensagem
        {
            get { return _mensagem; }
            set 
            {
                OnmensagemChanging(value);
                ReportPropertyChanging("mensagem");
                _mensagem = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("mensagem");
                OnmensagemChanged();
            }
        }
        partial void OnmensagemChanging(string value);
        partial void OnmensagemChanged();
        #endregion
        
        #region nomeUsuarios
        private string _nomeUsuarios;

        /// <summary>
        /// Nullable string: the setter passes true, so null is stored without error.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string nomeUsuarios
        {
            get { return _nomeUsuarios; }
            set 
            {
                OnnomeUsuariosChanging(value);
                ReportPropertyChanging("nomeUsuarios");
                _nomeUsuarios = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeUsuarios");
                OnnomeUsuariosChanged();
            }
        }
        partial void OnnomeUsuariosChanging(string value);
        partial void OnnomeUsuariosChanged();
        #endregion
        
        #region imagem
        /// <summary>
        /// Nullable binary column held as a byte array.
        /// </summary>
        private byte[] _imagem;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] imagem
        {
            // The only getter that reads its field through StructuralObject.GetValidValue; every
            // other getter returns its field directly.
            get { return StructuralObject.GetValidValue(_imagem); }
            set 
            {
                OnimagemChanging(value);
                ReportPropertyChanging("imagem");
                // A null array is allowed here because the isNullable argument is true.
                _imagem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
                OnimagemChanged();
            }
        }
        partial void OnimagemChanging(byte[] value);
        partial void OnimagemChanged();
        #endregion
        
        #region pessoa
        private string _pessoa;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pessoa
        {
            get
            {
                return _pessoa;
            }
            set
            {
                OnpessoaChanging(value);
                ReportPropertyChanging("pessoa");
                _pessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pessoa");
                OnpessoaChanged();
            }
        }
        partial void OnpessoaChanging(string value);
        partial void OnpessoaChanged();
        #endregion
        
        #region grupo1
        private string _grupo1;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string grupo1
        {
            get
            {
                return _grupo1;
            }
            set
            {
                Ongrupo1Changing(value);
                ReportPropertyChanging("grupo1");
                _grupo1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grupo1");
                Ongrupo1Changed();
            }
        }
        partial void Ongrupo1Changing(string value);
        partial void Ongrupo1Changed();
        #endregion
        
        #region grupo2
        private string _grupo2;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string grupo2
        {
            get
            {
                return _grupo2;
            }
            set
            {
                Ongrupo2Changing(value);
                ReportPropertyChanging("grupo2");
                _grupo2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grupo2");
                Ongrupo2Changed();
            }
        }
        partial void Ongrupo2Changing(string value);
        partial void Ongrupo2Changed();
        #endregion
        
        #region grupo3
        private string _grupo3;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string grupo3
        {
            get
            {
                return _grupo3;
            }
            set
            {
                Ongrupo3Changing(value);
                ReportPropertyChanging("grupo3");
                _grupo3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grupo3");
                Ongrupo3Changed();
            }
        }
        partial void Ongrupo3Changing(string value);
        partial void Ongrupo3Changed();
        #endregion
        
        #region idu
        private string _idu;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        partial void OniduChanging(string value);
        partial void OniduChanged();
        #endregion
        
        #region invisivel
        /// <summary>
        /// Non-nullable flag that the factory does not set, so a new instance holds false until it
        /// is assigned. The same holds for lixo, padrao and padrao2.
        /// </summary>
        private bool _invisivel;

        /// <summary>
        /// IsNullable=false with a bool type: the column cannot hold null, and the CLR default
        /// false is what gets saved unless the flag is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool invisivel
        {
            get
            {
                return _invisivel;
            }
            set
            {
                OninvisivelChanging(value);
                ReportPropertyChanging("invisivel");
                _invisivel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("invisivel");
                OninvisivelChanged();
            }
        }
        partial void OninvisivelChanging(bool value);
        partial void OninvisivelChanged();
        #endregion
        
        #region lixo
        private bool _lixo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool lixo
        {
            get
            {
                return _lixo;
            }
            set
            {
                OnlixoChanging(value);
                ReportPropertyChanging("lixo");
                _lixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lixo");
                OnlixoChanged();
            }
        }
        partial void OnlixoChanging(bool value);
        partial void OnlixoChanged();
        #endregion
        
        #region padrao
        private bool _padrao;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                OnpadraoChanging(value);
                ReportPropertyChanging("padrao");
                _padrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
                OnpadraoChanged();
            }
        }
        partial void OnpadraoChanging(bool value);
        partial void OnpadraoChanged();
        #endregion
        
        #region padrao2
        private bool _padrao2;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool padrao2
        {
            get
            {
                return _padrao2;
            }
            set
            {
                Onpadrao2Changing(value);
                ReportPropertyChanging("padrao2");
                _padrao2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao2");
                Onpadrao2Changed();
            }
        }
        partial void Onpadrao2Changing(bool value);
        partial void Onpadrao2Changed();
        #endregion
        
        #region qrcode
        private string _qrcode;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string qrcode
        {
            get
            {
                return _qrcode;
            }
            set
            {
                OnqrcodeChanging(value);
                ReportPropertyChanging("qrcode");
                _qrcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("qrcode");
                OnqrcodeChanged();
            }
        }
        partial void OnqrcodeChanging(string value);
        partial void OnqrcodeChanged();
        #endregion
        
        #region tamanho
        /// <summary>
        /// Nullable 64-bit integer. SetValidValue returns it as given, and null is allowed.
        /// </summary>
        private Nullable<global::System.Int64> _tamanho;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> tamanho
        {
            get { return _tamanho; }
            set 
            {
                OntamanhoChanging(value);
                ReportPropertyChanging("tamanho");
                _tamanho = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamanho");
                OntamanhoChanged();
            }
        }
        partial void OntamanhoChanging(Nullable<global::System.Int64> value);
        partial void OntamanhoChanged();
        #endregion
        
        #region tamanhoMinhatura
        /// <summary>
        /// Second nullable 64-bit value, handled in the same way as tamanho.
        /// </summary>
        private Nullable<global::System.Int64> _tamanhoMinhatura;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> tamanhoMinhatura
        {
            get { return _tamanhoMinhatura; }
            set 
            {
                OntamanhoMinhaturaChanging(value);
                ReportPropertyChanging("tamanhoMinhatura");
                _tamanhoMinhatura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamanhoMinhatura");
                OntamanhoMinhaturaChanged();
            }
        }
        partial void OntamanhoMinhaturaChanging(Nullable<global::System.Int64> value);
        partial void OntamanhoMinhaturaChanged();
        #endregion

        /// <summary>
        /// Attribute carrier named by the MetadataType attribute on the entity. Attributes on these
        /// properties are applied to the entity's properties that have the same names. The property
        /// types here are never used for storage.
        /// </summary>
        internal sealed class MensagemHomeMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being created; it exists only so its
            /// attributes can be read.
            /// </summary>
            private MensagemHomeMetadata()
            {
            }

            /// <summary>
            /// DataAnnotations validation fails with this message when mensagem is null or empty.
            /// This check runs in validators that read the metadata, separately from the
            /// ConstraintException that the entity setter throws on null.
            /// </summary>
            [Required(ErrorMessage = "Informe a Mensagem")]
        	public string mensagem { get; set; }
        	/// <summary>
        	/// These properties carry no attributes, so listing them here adds no validation.
        	/// </summary>
        	public string nomeUsuarios { get; set; }
        	public byte[] imagem { get; set; }
        	public int idMensagemHome { get; set; }
        	public string corFonte { get; set; }
        	public string corFundo { get; set; }
        }
    }

}
