/*
 * Defines an Entity Framework entity in the DadosModel conceptual model that holds one fiscal
 * receipt device's identification data and settings, and links it to the records kept for it.
 * Every scalar property wraps a private field, and its setter runs a partial Changing hook, calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, calls
 * ReportPropertyChanged and then runs a partial Changed hook. Relationship properties have no
 * field; they reach their collections through the entity's RelationshipManager by relationship and
 * role name. CreateECF builds a detached instance with every non-nullable scalar set.
 * MetadataTypeAttribute ties the nested metadata class to the entity, and the DataContract
 * attributes make the entity serializable with preserved references.
 */
namespace DraleRio.Models {
    #region Contextos

    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    #endregion
    
    /// <summary>
    /// Equipamento emissor de cupom fiscal (ECF ou SAT).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ECF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ECF.ECFMetadata))]
    public partial class ECF : EntityObject {
        #region Fábrica
        /// <summary>
        /// Cria um novo objeto "ECF" inicializando as propriedades necessárias.
        /// </summary>
        public static ECF CreateECF(global::System.Int32 idECF, global::System.Int32 idMarcaECF, global::System.Boolean usaFundoTroco, global::System.Int32 idMarcaECFPadrao, global::System.Boolean imprimeVendedor, global::System.Boolean imprimeOperador, global::System.Boolean naoImprimeSangriaSuprimento, global::System.Boolean verificaSituacaoZ, global::System.Boolean acionaGavetaConcluirCaixa, global::System.Boolean acionaGavetaSangriaSuprimento) {
            // Builds the entity in memory only and adds it to no ObjectContext, so it stays
            // detached until a caller adds or attaches it. Each of the ten arguments goes to a
            // property whose attribute says IsNullable=false. The nullable properties, such as the
            // strings, the installation date and the sequential number, are left null.
            ECF eCF = new ECF();
            // This assignment goes through the property, so the key setter's equality test
            // applies. A new object's _idECF starts at 0, so passing 0 calls no hook and raises no
            // notification and leaves 0. Passing 5 runs the full sequence and stores 5.
            eCF.idECF = idECF;
            eCF.idMarcaECF = idMarcaECF;
            // The setters called from here on have no equality test, so their hooks and
            // notifications run even when the argument equals the field's default, for example
            // false for usaFundoTroco or 0 for idMarcaECFPadrao.
            eCF.usaFundoTroco = usaFundoTroco;
            eCF.idMarcaECFPadrao = idMarcaECFPadrao;
            eCF.imprimeVendedor = imprimeVendedor;
            eCF.imprimeOperador = imprimeOperador;
            eCF.naoImprimeSangriaSuprimento = naoImprimeSangriaSuprimento;
            eCF.verificaSituacaoZ = verificaSituacaoZ;
            eCF.acionaGavetaConcluirCaixa = acionaGavetaConcluirCaixa;
            eCF.acionaGavetaSangriaSuprimento = acionaGavetaSangriaSuprimento;
            // The returned entity has no related rows. Each navigation property hands back an
            // empty collection the first time it is read on this detached object.
            return eCF;
        }
        #endregion
        #region Propriedades Primitivas
        /// <summary>
        /// Chave primária do objeto "ECF".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idECF {
            // Returns the stored key. Because the field is an Int32 with no initializer, the value
            // is 0 until something assigns it.
            get {
                return _idECF;
            }
            // Setters also run when DataContractSerializer fills a deserialized entity through the
            // DataMember properties, so any partial hook implementations run at that point as
            // well.
            set {
                // This is the only scalar setter in the class that compares before writing.
                // Assigning the key it already holds therefore calls no hook and reports nothing,
                // while every other scalar setter runs its whole sequence on each assignment.
                if (_idECF != value) {
                    // The Changing hook runs before anything is reported and sees the incoming
                    // value while _idECF still holds the old one. A partial implementation can
                    // compare the two, or throw to stop the assignment before the field changes.
                    OnidECFChanging(value);
                    // Comes before the write so that the change tracker and PropertyChanging
                    // listeners are told while the old value is still in place, which lets the
                    // tracker keep it as the original value.
                    ReportPropertyChanging("idECF");
                    // For an Int32 this overload returns the value unchanged, so the stored key is
                    // exactly the assigned number. No range check is made, and negative numbers
                    // are accepted here.
                    _idECF = StructuralObject.SetValidValue(value);
                    // Comes after the write, so PropertyChanged listeners and the change tracker
                    // read the new value when they are told of the change.
                    ReportPropertyChanged("idECF");
                    // Runs last, after listeners have been told, so a partial implementation sees
                    // the stored value and the completed notification.
                    OnidECFChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. In this class it is written only through the idECF setter,
        /// which CreateECF also uses.
        /// </summary>
        private global::System.Int32 _idECF;
        /// <summary>
        /// The partial hooks are declared without bodies. When no part of the partial class
        /// implements them, calls to them do nothing and their arguments are not evaluated.
        /// </summary>
        partial void OnidECFChanging(global::System.Int32 value);
        partial void OnidECFChanged();
    
        /// <summary>
        /// Número de fabricação do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroFabricacao {
            get {
                return _numeroFabricacao;
            }
            // String setters have no equality test. Assigning "ABC" to a property that already
            // holds "ABC" still runs both hooks and both change reports.
            set {
                OnnumeroFabricacaoChanging(value);
                ReportPropertyChanging("numeroFabricacao");
                // The second argument true lets null through, which matches IsNullable=true on the
                // attribute. With false, SetValidValue would throw a ConstraintException for null.
                _numeroFabricacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroFabricacao");
                OnnumeroFabricacaoChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, because CreateECF does not set it.
        /// </summary>
        private global::System.String _numeroFabricacao;
        partial void OnnumeroFabricacaoChanging(global::System.String value);
        partial void OnnumeroFabricacaoChanged();
    
        /// <summary>
        /// MF adicional (memória fiscal adicional).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mfAdicional {
            get {
                return _mfAdicional;
            }
            set {
                OnmfAdicionalChanging(value);
                ReportPropertyChanging("mfAdicional");
                // Stored unchanged. No length or format check is made in this class.
                // OnmfAdicionalChanging is the one place in this type where a partial
                // implementation could reject a value before it is stored.
                _mfAdicional = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mfAdicional");
                OnmfAdicionalChanged();
            }
        }
        private global::System.String _mfAdicional;
        partial void OnmfAdicionalChanging(global::System.String value);
        partial void OnmfAdicionalChanged();
    
        /// <summary>
        /// Tipo de ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoECF {
            get {
                return _tipoECF;
            }
            set {
                OntipoECFChanging(value);
                ReportPropertyChanging("tipoECF");
                // The value is free text here. Nothing in this class checks it against which other
                // properties are filled, so any mix of the nullable fields, including the
                // SAT-named ones further down, can be stored together.
                _tipoECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoECF");
                OntipoECFChanged();
            }
        }
        private global::System.String _tipoECF;
        partial void OntipoECFChanging(global::System.String value);
        partial void OntipoECFChanged();
    
        /// <summary>
        /// Marca do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String marcaECF {
            get {
                return _marcaECF;
            }
            set {
                OnmarcaECFChanging(value);
                ReportPropertyChanging("marcaECF");
                // Independent of idMarcaECF. Setting one neither updates nor checks the other, so
                // the two can disagree unless calling code keeps them in step.
                _marcaECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("marcaECF");
                OnmarcaECFChanged();
            }
        }
        private global::System.String _marcaECF;
        partial void OnmarcaECFChanging(global::System.String value);
        partial void OnmarcaECFChanged();
    
        /// <summary>
        /// Modelo do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String modeloECF {
            get {
                return _modeloECF;
            }
            set {
                OnmodeloECFChanging(value);
                ReportPropertyChanging("modeloECF");
                _modeloECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("modeloECF");
                OnmodeloECFChanged();
            }
        }
        /// <summary>
        /// Null until assigned. Like every nullable string here, it is not replaced by an empty
        /// string on read.
        /// </summary>
        private global::System.String _modeloECF;
        partial void OnmodeloECFChanging(global::System.String value);
        partial void OnmodeloECFChanged();
    
        /// <summary>
        /// Versão do Software Básico (SB) do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String versaoSB {
            get {
                return _versaoSB;
            }
            set {
                // Called with the incoming value before anything is reported. Every scalar setter
                // in the class uses the same order: Changing hook, report, store, report, Changed
                // hook.
                OnversaoSBChanging(value);
                ReportPropertyChanging("versaoSB");
                _versaoSB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoSB");
                OnversaoSBChanged();
            }
        }
        private global::System.String _versaoSB;
        partial void OnversaoSBChanging(global::System.String value);
        partial void OnversaoSBChanged();
    
        /// <summary>
        /// Data de instalação do Software Básico.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataInstalacaoSB {
            get {
                return _dataInstalacaoSB;
            }
            set {
                OndataInstalacaoSBChanging(value);
                ReportPropertyChanging("dataInstalacaoSB");
                // The Nullable<DateTime> overload passes the value through. Null is stored as
                // null, and a DateTime keeps its Kind and time of day, because the class does not
                // truncate it to a date.
                _dataInstalacaoSB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInstalacaoSB");
                OndataInstalacaoSBChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataInstalacaoSB;
        partial void OndataInstalacaoSBChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataInstalacaoSBChanged();
    
        /// <summary>
        /// Número sequencial do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> numeroSequencialECF {
            get {
                return _numeroSequencialECF;
            }
            set {
                OnnumeroSequencialECFChanging(value);
                ReportPropertyChanging("numeroSequencialECF");
                // Null is kept as null and is not turned into 0. A value of 0 is stored and
                // reported like any other number, so null and 0 stay two distinct states.
                _numeroSequencialECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroSequencialECF");
                OnnumeroSequencialECFChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _numeroSequencialECF;
        partial void OnnumeroSequencialECFChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnnumeroSequencialECFChanged();
    
        /// <summary>
        /// Grande total criptografado.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String grandeTotalCriptografado {
            get {
                return _grandeTotalCriptografado;
            }
            set {
                OngrandeTotalCriptografadoChanging(value);
                ReportPropertyChanging("grandeTotalCriptografado");
                // Stored exactly as passed. This class neither encrypts nor decrypts the text, and
                // the getter returns the same string the setter received.
                _grandeTotalCriptografado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grandeTotalCriptografado");
                OngrandeTotalCriptografadoChanged();
            }
        }
        private global::System.String _grandeTotalCriptografado;
        partial void OngrandeTotalCriptografadoChanging(global::System.String value);
        partial void OngrandeTotalCriptografadoChanged();
    
        /// <summary>
        /// Número de fabricação criptografado.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroFabricacaoCriptografado {
            get {
                return _numeroFabricacaoCriptografado;
            }
            set {
                OnnumeroFabricacaoCriptografadoChanging(value);
                ReportPropertyChanging("numeroFabricacaoCriptografado");
                // Not derived from numeroFabricacao. The two are set separately, and nothing in
                // this class computes or compares one from the other.
                _numeroFabricacaoCriptografado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroFabricacaoCriptografado");
                OnnumeroFabricacaoCriptografadoChanged();
            }
        }
        private global::System.String _numeroFabricacaoCriptografado;
        partial void OnnumeroFabricacaoCriptografadoChanging(global::System.String value);
        partial void OnnumeroFabricacaoCriptografadoChanged();

        /// <summary>
        /// Identificador da marca do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMarcaECF {
            get {
                return _idMarcaECF;
            }
            set {
                OnidMarcaECFChanging(value);
                ReportPropertyChanging("idMarcaECF");
                // A non-nullable Int32, so it always holds a number: 0 if it is never assigned on
                // an object made without CreateECF, which takes it as a required argument.
                _idMarcaECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMarcaECF");
                OnidMarcaECFChanged();
            }
        }
        private global::System.Int32 _idMarcaECF;
        partial void OnidMarcaECFChanging(global::System.Int32 value);
        partial void OnidMarcaECFChanged();

        /// <summary>
        /// Indica se usa fundo de troco.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean usaFundoTroco {
            get {
                return _usaFundoTroco;
            }
            set {
                OnusaFundoTrocoChanging(value);
                ReportPropertyChanging("usaFundoTroco");
                // Boolean values pass through SetValidValue unchanged. The default false of an
                // unassigned field cannot be told apart from an explicit false.
                _usaFundoTroco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaFundoTroco");
                OnusaFundoTrocoChanged();
            }
        }
        private global::System.Boolean _usaFundoTroco;
        partial void OnusaFundoTrocoChanging(global::System.Boolean value);
        partial void OnusaFundoTrocoChanged();

        /// <summary>
        /// Identificador da marca padrão do ECF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMarcaECFPadrao {
            get {
                return _idMarcaECFPadrao;
            }
            set {
                OnidMarcaECFPadraoChanging(value);
                ReportPropertyChanging("idMarcaECFPadrao");
                // Nothing in this class relates this value to idMarcaECF. Both are plain ints and
                // may be equal or different.
                _idMarcaECFPadrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMarcaECFPadrao");
                OnidMarcaECFPadraoChanged();
            }
        }
        private global::System.Int32 _idMarcaECFPadrao;
        partial void OnidMarcaECFPadraoChanging(global::System.Int32 value);
        partial void OnidMarcaECFPadraoChanged();

        /// <summary>
        /// Flag imprimeVendedor.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean imprimeVendedor {
            get {
                return _imprimeVendedor;
            }
            set {
                OnimprimeVendedorChanging(value);
                ReportPropertyChanging("imprimeVendedor");
                // Writing false over false still runs both hooks and reports a change, because
                // this setter has no equality test. Code that assigns flags repeatedly produces
                // one notification for each assignment.
                _imprimeVendedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimeVendedor");
                OnimprimeVendedorChanged();
            }
        }
        private global::System.Boolean _imprimeVendedor;
        partial void OnimprimeVendedorChanging(global::System.Boolean value);
        partial void OnimprimeVendedorChanged();

        /// <summary>
        /// Flag imprimeOperador.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean imprimeOperador {
            get {
                return _imprimeOperador;
            }
            set {
                // The hook receives the new value while the getter still returns the old one, so a
                // partial implementation can compare the two before the write.
                OnimprimeOperadorChanging(value);
                ReportPropertyChanging("imprimeOperador");
                _imprimeOperador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimeOperador");
                OnimprimeOperadorChanged();
            }
        }
        private global::System.Boolean _imprimeOperador;
        partial void OnimprimeOperadorChanging(global::System.Boolean value);
        partial void OnimprimeOperadorChanged();

        /// <summary>
        /// Flag naoImprimeSangriaSuprimento.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean naoImprimeSangriaSuprimento {
            get {
                return _naoImprimeSangriaSuprimento;
            }
            set {
                OnnaoImprimeSangriaSuprimentoChanging(value);
                ReportPropertyChanging("naoImprimeSangriaSuprimento");
                // Stored with the sense its name gives. The class does not invert it or combine it
                // with imprimeVendedor or imprimeOperador.
                _naoImprimeSangriaSuprimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimeSangriaSuprimento");
                OnnaoImprimeSangriaSuprimentoChanged();
            }
        }
        private global::System.Boolean _naoImprimeSangriaSuprimento;
        partial void OnnaoImprimeSangriaSuprimentoChanging(global::System.Boolean value);
        partial void OnnaoImprimeSangriaSuprimentoChanged();

        /// <summary>
        /// Flag verificaSituacaoZ.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean verificaSituacaoZ {
            get {
                return _verificaSituacaoZ;
            }
            set {
                OnverificaSituacaoZChanging(value);
                ReportPropertyChanging("verificaSituacaoZ");
                // The entity only stores this flag. Apart from its getter, nothing in this class
                // reads it.
                _verificaSituacaoZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verificaSituacaoZ");
                OnverificaSituacaoZChanged();
            }
        }
        private global::System.Boolean _verificaSituacaoZ;
        partial void OnverificaSituacaoZChanging(global::System.Boolean value);
        partial void OnverificaSituacaoZChanged();

        /// <summary>
        /// Flag acionaGavetaConcluirCaixa.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean acionaGavetaConcluirCaixa {
            get {
                return _acionaGavetaConcluirCaixa;
            }
            set {
                OnacionaGavetaConcluirCaixaChanging(value);
                ReportPropertyChanging("acionaGavetaConcluirCaixa");
                // acionaGavetaConcluirCaixa and acionaGavetaSangriaSuprimento are separate fields.
                // Setting one leaves the other as it was.
                _acionaGavetaConcluirCaixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acionaGavetaConcluirCaixa");
                OnacionaGavetaConcluirCaixaChanged();
            }
        }
        private global::System.Boolean _acionaGavetaConcluirCaixa;
        partial void OnacionaGavetaConcluirCaixaChanging(global::System.Boolean value);
        partial void OnacionaGavetaConcluirCaixaChanged();

        /// <summary>
        /// Flag acionaGavetaSangriaSuprimento.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean acionaGavetaSangriaSuprimento {
            get {
                return _acionaGavetaSangriaSuprimento;
            }
            set {
                OnacionaGavetaSangriaSuprimentoChanging(value);
                ReportPropertyChanging("acionaGavetaSangriaSuprimento");
                // Like every Boolean here, it is required by CreateECF, so an entity built that
                // way has had this value passed in explicitly.
                _acionaGavetaSangriaSuprimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acionaGavetaSangriaSuprimento");
                OnacionaGavetaSangriaSuprimentoChanged();
            }
        }
        private global::System.Boolean _acionaGavetaSangriaSuprimento;
        partial void OnacionaGavetaSangriaSuprimentoChanging(global::System.Boolean value);
        partial void OnacionaGavetaSangriaSuprimentoChanged();

        /// <summary>
        /// CNPJ usado pelo SAT.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cnpjShSAT {
            get {
                return _cnpjShSAT;
            }
            set {
                OncnpjShSATChanging(value);
                ReportPropertyChanging("cnpjShSAT");
                // Free text, allowing null, with no check-digit, length or format check in this
                // class.
                _cnpjShSAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnpjShSAT");
                OncnpjShSATChanged();
            }
        }
        private global::System.String _cnpjShSAT;
        partial void OncnpjShSATChanging(global::System.String value);
        partial void OncnpjShSATChanged();

        /// <summary>
        /// Assinatura usada pelo SAT.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String assinaturaEmpShSAT {
            get {
                return _assinaturaEmpShSAT;
            }
            set {
                OnassinaturaEmpShSATChanging(value);
                ReportPropertyChanging("assinaturaEmpShSAT");
                // The setter stores the text unchanged, so whitespace and line breaks in the value
                // are kept as they are.
                _assinaturaEmpShSAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("assinaturaEmpShSAT");
                OnassinaturaEmpShSATChanged();
            }
        }
        private global::System.String _assinaturaEmpShSAT;
        partial void OnassinaturaEmpShSATChanging(global::System.String value);
        partial void OnassinaturaEmpShSATChanged();

        /// <summary>
        /// Número de série do equipamento SAT.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroSerieSAT {
            get {
                return _numeroSerieSAT;
            }
            set {
                OnnumeroSerieSATChanging(value);
                ReportPropertyChanging("numeroSerieSAT");
                // Held as a string, so leading zeros survive, unlike the Int32
                // numeroSequencialECF.
                _numeroSerieSAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroSerieSAT");
                OnnumeroSerieSATChanged();
            }
        }
        private global::System.String _numeroSerieSAT;
        partial void OnnumeroSerieSATChanging(global::System.String value);
        partial void OnnumeroSerieSATChanged();

        /// <summary>
        /// Número do caixa do SAT.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroCaixaSAT {
            get {
                return _numeroCaixaSAT;
            }
            set {
                OnnumeroCaixaSATChanging(value);
                ReportPropertyChanging("numeroCaixaSAT");
                // Also a string, not a number. "01" and "1" are different values here, and
                // comparing with numbers means parsing first.
                _numeroCaixaSAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroCaixaSAT");
                OnnumeroCaixaSATChanged();
            }
        }
        private global::System.String _numeroCaixaSAT;
        partial void OnnumeroCaixaSATChanging(global::System.String value);
        partial void OnnumeroCaixaSATChanged();
        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// Cupons fiscais emitidos neste ECF (1 ECF - N CupomFiscalVenda).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_ECF", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda {
            // The getter holds no field. Each read asks the RelationshipManager for the collection
            // of relationship DadosModel.FK_CupomFiscalVenda_ECF at role CupomFiscalVenda; the
            // collection is created on the first request and reused afterwards. The qualified name
            // must match the relationship in the model and in the attribute above, or the lookup
            // fails at run time.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_ECF", "CupomFiscalVenda");
            }
            set {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection goes to InitializeRelatedCollection, which attaches a
                // deserialized collection to this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_ECF", "CupomFiscalVenda", value);
                }
            }
        }

        /// <summary>
        /// DAVs associados a este ECF (1 ECF - N DAV).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_ECF", "DAV")]
        public EntityCollection<DAV> DAV {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_ECF", "DAV");
            }
            set {
                // Assigning null here changes nothing, so to drop every DAV link a caller clears
                // the collection the getter returns.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_ECF", "DAV", value);
                }
            }
        }

        /// <summary>
        /// Documentos fiscais emitidos (1 ECF - N DocumentosEmitidosECF).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DocumentosEmitidosECF_ECF", "DocumentosEmitidosECF")]
        public EntityCollection<DocumentosEmitidosECF> DocumentosEmitidosECF {
            // Adding an item to this collection also sets that item's reference back to this ECF,
            // because the relationship manager keeps both ends of the relationship in step.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DocumentosEmitidosECF>("DadosModel.FK_DocumentosEmitidosECF_ECF", "DocumentosEmitidosECF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DocumentosEmitidosECF>("DadosModel.FK_DocumentosEmitidosECF_ECF", "DocumentosEmitidosECF", value);
                }
            }
        }

        /// <summary>
        /// Malote de cupons fiscais deste ECF (1 ECF - N MaloteCuponsFiscais).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteCuponsFiscais_ECF", "MaloteCuponsFiscais")]
        public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais {
            // The ignore attributes keep this collection out of XmlSerializer and SOAP output,
            // while DataMember keeps it in DataContractSerializer output. IsReference=true on the
            // class lets the back-references from related entities serialize without looping.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_ECF", "MaloteCuponsFiscais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_ECF", "MaloteCuponsFiscais", value);
                }
            }
        }

        /// <summary>
        /// Malotes de movimento (1 ECF - N MaloteMovimentos).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_ECF", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            // Each read returns the same collection instance for this entity and relationship, so
            // a reference kept by a caller sees items added later.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_ECF", "MaloteMovimentos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_ECF", "MaloteMovimentos", value);
                }
            }
        }

        /// <summary>
        /// Malotes de valores informados (1 ECF - N MaloteValoresInformados).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_ECF", "MaloteValoresInformados")]
        public EntityCollection<MaloteValoresInformados> MaloteValoresInformados {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_ECF", "MaloteValoresInformados");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_ECF", "MaloteValoresInformados", value);
                }
            }
        }

        /// <summary>
        /// Ordens de serviço (1 ECF - N OrdemServico).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_ECF", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_ECF", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_ECF", "OrdemServico", value);
                }
            }
        }

        /// <summary>
        /// Ordens de serviço genéricas (1 ECF - N OrdemServicoGenerica).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_ECF", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            // Uses its own relationship name, separate from OrdemServico, so adding to or removing
            // from one of these collections does not touch the other.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_ECF", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_ECF", "OrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// Pontos de venda vinculados a este ECF (1 ECF - N PontoVenda).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_ECF", "PontoVenda")]
        public EntityCollection<PontoVenda> PontoVenda {
            // Removing an item from this collection removes the relationship only. The PontoVenda
            // entity itself is not deleted by that call.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_ECF", "PontoVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_ECF", "PontoVenda", value);
                }
            }
        }

        /// <summary>
        /// Pré-vendas associadas a este ECF (1 ECF - N PreVendas).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_ECF", "PreVendas")]
        public EntityCollection<PreVendas> PreVendas {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_ECF", "PreVendas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_ECF", "PreVendas", value);
                }
            }
        }

        /// <summary>
        /// Relação de reduções Z deste ECF (1 ECF - N RelacaoReducoesZ).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RelacaoReducoesZ_ECF", "RelacaoReducoesZ")]
        public EntityCollection<RelacaoReducoesZ> RelacaoReducoesZ {
            get {
                // The second argument is the role at the far end of the relationship, the side
                // that can hold many rows for one ECF; it is not the role this entity plays.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RelacaoReducoesZ>("DadosModel.FK_RelacaoReducoesZ_ECF", "RelacaoReducoesZ");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RelacaoReducoesZ>("DadosModel.FK_RelacaoReducoesZ_ECF", "RelacaoReducoesZ", value);
                }
            }
        }

        /// <summary>
        /// Transações SiTef associadas a este ECF (1 ECF - N SITEF).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SITEF_ECF", "SITEF")]
        public EntityCollection<SITEF> SITEF {
            get {
                // The relationship string repeats the model namespace and the name given in the
                // attribute. A rename in the model must be made in both places in this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SITEF>("DadosModel.FK_SITEF_ECF", "SITEF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SITEF>("DadosModel.FK_SITEF_ECF", "SITEF", value);
                }
            }
        }

        /// <summary>
        /// Transações TEFDial associadas a este ECF (1 ECF - N TEFDial).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TEFDial_ECF", "TEFDial")]
        public EntityCollection<TEFDial> TEFDial {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TEFDial>("DadosModel.FK_TEFDial_ECF", "TEFDial");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TEFDial>("DadosModel.FK_TEFDial_ECF", "TEFDial", value);
                }
            }
        }

        /// <summary>
        /// Devoluções associadas a este ECF (1 ECF - N Devolucoes).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_ECF", "Devolucoes")]
        public EntityCollection<Devolucoes> Devolucoes {
            get {
                // Like every collection getter here, it works the same way whether or not the
                // entity is attached; on a detached entity it holds only items added in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_ECF", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_ECF", "Devolucoes", value);
                }
            }
        }

        /// <summary>
        /// Pagamentos de ordem de serviço associados a este ECF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_ECF", "PagamentoOrdemServico")]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_ECF", "PagamentoOrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_ECF", "PagamentoOrdemServico", value);
                }
            }
        }

        /// <summary>
        /// Pagamentos de ordem de serviço genérica associados a este ECF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_ECF", "PagamentoOrdemServicoGenerica")]
        public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica {
            get {
                // Follows the same relationship-manager pattern as PagamentoOrdemServico, but with
                // its own relationship name, so the two collections are kept apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_ECF", "PagamentoOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_ECF", "PagamentoOrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// Despesas de veículos associadas a este ECF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_ECF", "DespesasVeiculos")]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos {
            get {
                // The last navigation property. Its setter, like the others, takes any non-null
                // EntityCollection<DespesasVeiculos> and ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_ECF", "DespesasVeiculos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_ECF", "DespesasVeiculos", value);
                }
            }
        }

        #endregion

        #region Metadata
        /// <summary>
        /// Target of the MetadataTypeAttribute on ECF. Data annotation attributes placed on its
        /// properties apply to ECF properties of the same name. The private constructor prevents
        /// instances, since only its member declarations are read.
        /// </summary>
        internal sealed class ECFMetadata {
            private ECFMetadata() {
            }
            /// <summary>
            /// Lists 14 of the entity's properties, and none of them carries an attribute, so as
            /// written this class adds no validation or display rules. The names must match ECF's
            /// property names exactly for any annotation added here to take effect.
            /// </summary>
            public EntityCollection<CupomFiscalVenda> CupomFiscalVenda { get; set; }
            public Nullable<System.DateTime> dataInstalacaoSB { get; set; }
            public EntityCollection<DAV> DAV { get; set; }
            public EntityCollection<DocumentosEmitidosECF> DocumentosEmitidosECF { get; set; }
            public int idECF { get; set; }
            public string marcaECF { get; set; }
            public string mfAdicional { get; set; }
            public string modeloECF { get; set; }
            public string numeroFabricacao { get; set; }
            /// <summary>
            /// Declared as Nullable&lt;int&gt; to match numeroSequencialECF on the entity.
            /// Declaring a different type here would not change the entity's own property.
            /// </summary>
            public Nullable<int> numeroSequencialECF { get; set; }
            public EntityCollection<PreVendas> PreVendas { get; set; }
            public EntityCollection<RelacaoReducoesZ> RelacaoReducoesZ { get; set; }
            public string tipoECF { get; set; }
            public string versaoSB { get; set; }
        }
        #endregion

    }
}
