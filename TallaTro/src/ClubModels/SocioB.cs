/*
 * Represents one SocioB row of the SysClubeModel conceptual model as an Entity Framework
 * EntityObject, so that an ObjectContext can load, track and save it. The static factory builds an
 * instance with only the key set, and the other columns are filled afterwards through their
 * properties. Each property setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged, which is how the base class learns of an edit and raises its change
 * events. The private backing fields hold the values, and the getters read them straight back. The
 * DataContract, DataMember and Serializable attributes let the same object be serialized.
 */
namespace TallaTro.ClubModels
{
    #region Contextos

    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    #endregion

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="SocioB")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SocioB : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SocioB object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static SocioB CreateSocioB(global::System.Int32 id)
        {
            // Uses the parameterless constructor, so every Nullable and string field starts as
            // null and _id starts at 0; callers set the remaining columns through the properties
            // afterwards.
            SocioB socioB = new SocioB();
            // Goes through the id setter rather than the field, so the change is reported. With id
            // 5, the old value 0 differs and both notifications fire; with id 0, the equality
            // check skips them and the key keeps its default 0.
            socioB.id = id;
            // The new object belongs to no context yet; it is tracked only once a caller adds or
            // attaches it to one.
            return socioB;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                // Reads only return the backing field; they raise no notification and do not touch
                // any context.
                return _id;
            }
            set
            {
                // Only the key setter compares first, so assigning the same id does nothing and
                // raises no events. Every other setter in the class reports even when the value is
                // unchanged.
                if (_id != value)
                {
                    // The Changing notice goes out while the field still holds the old value, so
                    // listeners and the change tracker see the state before the write.
                    ReportPropertyChanging("id");
                    // For a non-nullable int, SetValidValue hands the value back unchanged; the
                    // call keeps the same shape as the other setters.
                    _id = StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging; the two calls bracket
                    // exactly one write and should stay paired around it.
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Holds the entity key. EntityKeyProperty=true with IsNullable=false means it has no null
        /// state, and it reads 0 until it is set.
        /// </summary>
        private int _id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codSocio
        {
            get
            {
                return _codSocio;
            }
            set
            {
                // There is no equality test here, so assigning the same text, or null over null,
                // still raises both notifications.
                ReportPropertyChanging("codSocio");
                // The true argument tells SetValidValue that the column is nullable, so a null
                // string is accepted and stored as null; with false, a null would be rejected with
                // an exception.
                _codSocio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codSocio");
            }
        }
        /// <summary>
        /// Stays null from construction until assigned. An empty string is kept as is and stays
        /// distinct from null.
        /// </summary>
        private global::System.String _codSocio;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String responsavel
        {
            get
            {
                return _responsavel;
            }
            set
            {
                // The Changing notice is sent while _responsavel still holds the old text, and the
                // Changed notice only after the write, so handlers of the second event read the
                // new value.
                ReportPropertyChanging("responsavel");
                _responsavel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("responsavel");
            }
        }
        private global::System.String _responsavel;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtFiliacao
        {
            get
            {
                // Returns the Nullable exactly as stored. An unset dtFiliacao reads back as null,
                // never as DateTime.MinValue.
                return _dtFiliacao;
            }
            set
            {
                ReportPropertyChanging("dtFiliacao");
                // The Nullable<DateTime> overload of SetValidValue takes no nullability flag; null
                // passes straight through, so HasValue is what tells an unset date from a set one.
                _dtFiliacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtFiliacao");
            }
        }
        /// <summary>
        /// Null means no date was assigned. Reading Value without checking HasValue throws
        /// InvalidOperationException when it is null.
        /// </summary>
        private Nullable<global::System.DateTime> _dtFiliacao;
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
                ReportPropertyChanging("nome");
                // The true flag accepts a null nome and matches IsNullable=true in the attribute
                // above. The setter enforces nullability, while the attribute only describes the
                // column to the model.
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String endereco
        {
            get
            {
                return _endereco;
            }
            set
            {
                ReportPropertyChanging("endereco");
                _endereco = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endereco");
            }
        }
        private global::System.String _endereco;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoMunicipio
        {
            get
            {
                return _codigoMunicipio;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipio");
                // Kept as a string, so whatever text is assigned, including leading zeros or an
                // empty string, is stored unchanged, with no format check in this setter.
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        private global::System.String _codigoMunicipio;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairro");
            }
        }
        private global::System.String _bairro;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cep
        {
            get
            {
                return _cep;
            }
            set
            {
                ReportPropertyChanging("cep");
                // No length or pattern is enforced here or anywhere else in this class; any string
                // or null is stored.
                _cep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cep");
            }
        }
        private global::System.String _cep;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoUF
        {
            get
            {
                return _codigoUF;
            }
            set
            {
                ReportPropertyChanging("codigoUF");
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }
        private global::System.String _codigoUF;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fone1
        {
            get
            {
                return _fone1;
            }
            set
            {
                ReportPropertyChanging("fone1");
                // fone1 and fone2 are independent fields. Setting one never touches the other, and
                // either may be null while the other holds a value.
                _fone1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone1");
            }
        }
        private global::System.String _fone1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fone2
        {
            get
            {
                return _fone2;
            }
            set
            {
                ReportPropertyChanging("fone2");
                _fone2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone2");
            }
        }
        private global::System.String _fone2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> estCivil
        {
            get
            {
                return _estCivil;
            }
            set
            {
                ReportPropertyChanging("estCivil");
                // Nullable<int> passes through SetValidValue unchanged. The class gives no meaning
                // to particular numbers and does no range check, so any Int32 or null is stored.
                _estCivil = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estCivil");
            }
        }
        /// <summary>
        /// Starts null. Callers reading it must handle the unset case, for example through HasValue
        /// or GetValueOrDefault, which yields 0.
        /// </summary>
        private Nullable<global::System.Int32> _estCivil;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String sexo
        {
            get
            {
                return _sexo;
            }
            set
            {
                ReportPropertyChanging("sexo");
                // Stored as a string, so no set of allowed values is enforced; null, empty and any
                // other text are all accepted.
                _sexo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sexo");
            }
        }
        private global::System.String _sexo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String naturalidade
        {
            get
            {
                return _naturalidade;
            }
            set
            {
                ReportPropertyChanging("naturalidade");
                _naturalidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("naturalidade");
            }
        }
        private global::System.String _naturalidade;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String naturalidadeCodigoUF
        {
            get
            {
                return _naturalidadeCodigoUF;
            }
            set
            {
                ReportPropertyChanging("naturalidadeCodigoUF");
                _naturalidadeCodigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("naturalidadeCodigoUF");
            }
        }
        private global::System.String _naturalidadeCodigoUF;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtNasc
        {
            get
            {
                return _dtNasc;
            }
            set
            {
                ReportPropertyChanging("dtNasc");
                // No check against dtFiliacao or the current date is made; any DateTime, including
                // DateTime.MinValue, is stored, and so is null.
                _dtNasc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtNasc");
            }
        }
        private Nullable<global::System.DateTime> _dtNasc;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String localTrabalho
        {
            get
            {
                return _localTrabalho;
            }
            set
            {
                ReportPropertyChanging("localTrabalho");
                _localTrabalho = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("localTrabalho");
            }
        }
        private global::System.String _localTrabalho;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String endTrab
        {
            get
            {
                return _endTrab;
            }
            set
            {
                ReportPropertyChanging("endTrab");
                _endTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endTrab");
            }
        }
        /// <summary>
        /// endTrab, bairroTrab, codigoMunicipioTrab, codigoUFTrab, cepTrab and funcTrab are
        /// separate columns with no link to the home address fields. Each one is set and reported
        /// on its own.
        /// </summary>
        private global::System.String _endTrab;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bairroTrab
        {
            get
            {
                return _bairroTrab;
            }
            set
            {
                ReportPropertyChanging("bairroTrab");
                _bairroTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroTrab");
            }
        }
        private global::System.String _bairroTrab;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoMunicipioTrab
        {
            get
            {
                return _codigoMunicipioTrab;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipioTrab");
                _codigoMunicipioTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipioTrab");
            }
        }
        private global::System.String _codigoMunicipioTrab;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoUFTrab
        {
            get
            {
                return _codigoUFTrab;
            }
            set
            {
                ReportPropertyChanging("codigoUFTrab");
                _codigoUFTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFTrab");
            }
        }
        private global::System.String _codigoUFTrab;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String funcTrab
        {
            get
            {
                return _funcTrab;
            }
            set
            {
                ReportPropertyChanging("funcTrab");
                _funcTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("funcTrab");
            }
        }
        private global::System.String _funcTrab;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> situacao
        {
            get
            {
                return _situacao;
            }
            set
            {
                ReportPropertyChanging("situacao");
                // Setting situacao does not update dtSituacao. Code that keeps the two in step
                // must assign both, and each assignment raises its own notification pair.
                _situacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("situacao");
            }
        }
        private Nullable<global::System.Int32> _situacao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtSituacao
        {
            get
            {
                return _dtSituacao;
            }
            set
            {
                ReportPropertyChanging("dtSituacao");
                _dtSituacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtSituacao");
            }
        }
        /// <summary>
        /// Independent of _situacao, so it can be null while situacao has a value, or the other way
        /// round.
        /// </summary>
        private Nullable<global::System.DateTime> _dtSituacao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                ReportPropertyChanging("cpf");
                // The text is stored exactly as given; no digit check, formatting or masking
                // happens in this setter.
                _cpf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cpf");
            }
        }
        private global::System.String _cpf;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String identidade
        {
            get
            {
                return _identidade;
            }
            set
            {
                ReportPropertyChanging("identidade");
                _identidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("identidade");
            }
        }
        private global::System.String _identidade;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                ReportPropertyChanging("email");
                // No address format is validated, so any string or null is stored.
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> cartSocial
        {
            get
            {
                return _cartSocial;
            }
            set
            {
                ReportPropertyChanging("cartSocial");
                // Nullable<bool> gives three states: null, false and true. SetValidValue keeps
                // null as null and does not turn it into false.
                _cartSocial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartSocial");
            }
        }
        /// <summary>
        /// Starts null rather than false. GetValueOrDefault() treats unset as false, while
        /// comparing with == true treats only an explicit true as set.
        /// </summary>
        private Nullable<global::System.Boolean> _cartSocial;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> cartPiscina
        {
            get
            {
                return _cartPiscina;
            }
            set
            {
                ReportPropertyChanging("cartPiscina");
                _cartPiscina = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cartPiscina");
            }
        }
        private Nullable<global::System.Boolean> _cartPiscina;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String outrasInf
        {
            get
            {
                return _outrasInf;
            }
            set
            {
                ReportPropertyChanging("outrasInf");
                _outrasInf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("outrasInf");
            }
        }
        private global::System.String _outrasInf;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String celular1
        {
            get
            {
                return _celular1;
            }
            set
            {
                ReportPropertyChanging("celular1");
                _celular1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular1");
            }
        }
        private global::System.String _celular1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String celular2
        {
            get
            {
                return _celular2;
            }
            set
            {
                ReportPropertyChanging("celular2");
                _celular2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular2");
            }
        }
        private global::System.String _celular2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> convCelular
        {
            get
            {
                return _convCelular;
            }
            set
            {
                ReportPropertyChanging("convCelular");
                _convCelular = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("convCelular");
            }
        }
        private Nullable<global::System.Boolean> _convCelular;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> indDep
        {
            get
            {
                return _indDep;
            }
            set
            {
                ReportPropertyChanging("indDep");
                _indDep = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indDep");
            }
        }
        private Nullable<global::System.Boolean> _indDep;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> opCad
        {
            get
            {
                return _opCad;
            }
            set
            {
                ReportPropertyChanging("opCad");
                _opCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("opCad");
            }
        }
        private Nullable<global::System.Int32> _opCad;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dtCadastro
        {
            get
            {
                return _dtCadastro;
            }
            set
            {
                ReportPropertyChanging("dtCadastro");
                // dtCadastro is not filled in automatically. CreateSocioB leaves it null, and only
                // an explicit assignment through this setter sets it.
                _dtCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dtCadastro");
            }
        }
        private Nullable<global::System.DateTime> _dtCadastro;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cepTrab
        {
            get
            {
                return _cepTrab;
            }
            set
            {
                ReportPropertyChanging("cepTrab");
                _cepTrab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepTrab");
            }
        }
        private global::System.String _cepTrab;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                ReportPropertyChanging("operador");
                // operador is a string while opCad is a Nullable<int>. The class does not relate
                // them, and setting one leaves the other as it was.
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoUFExp
        {
            get
            {
                return _codigoUFExp;
            }
            set
            {
                ReportPropertyChanging("codigoUFExp");
                _codigoUFExp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFExp");
            }
        }
        private global::System.String _codigoUFExp;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> resideApto
        {
            get
            {
                return _resideApto;
            }
            set
            {
                ReportPropertyChanging("resideApto");
                _resideApto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("resideApto");
            }
        }
        private Nullable<global::System.Boolean> _resideApto;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String img
        {
            get
            {
                return _img;
            }
            set
            {
                ReportPropertyChanging("img");
                // Held as a string, not as bytes; whatever text is assigned is stored without any
                // decoding or size check here.
                _img = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("img");
            }
        }
        /// <summary>
        /// The class is marked DataContract with IsReference=true, so DataContractSerializer writes
        /// each SocioB instance once in a graph and refers back to it if it appears again.
        /// </summary>
        private global::System.String _img;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cartaoRecorrente
        {
            get
            {
                return _cartaoRecorrente;
            }
            set
            {
                ReportPropertyChanging("cartaoRecorrente");
                // As with every string setter here, the true flag lets null through, and both
                // notifications fire even when the same value is assigned again.
                _cartaoRecorrente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cartaoRecorrente");
            }
        }
        /// <summary>
        /// The last mapped column. DataContractSerializer reads and writes each DataMember-marked
        /// property, this one included, through its getter and setter, so deserializing an instance
        /// runs these setters and their notifications.
        /// </summary>
        private global::System.String _cartaoRecorrente;

        #endregion

    }
}
