/*
 * Maps the "Afins" entity type of the "SysClubeModel" conceptual model onto a class that Entity
 * Framework's ObjectContext can track. The entity has a required integer key plus many optional
 * strings, dates, integers and booleans. Every property setter wraps a private field with the same
 * three steps inherited from EntityObject: ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged. That sequence lets an attached
 * context record what changed and lets INotifyPropertyChanging/Changed listeners react.
 * CreateAfins builds a fresh, unattached instance with only the key filled, and the nested
 * AfinsMetadata class is the empty annotation holder named by MetadataType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TallaTro.ClubModels
{
    /// <summary>
    /// Serializable lets binary serialization copy the private fields directly, so that path
    /// bypasses the setters and raises no change notifications. DataContract(IsReference=true)
    /// makes the data contract serializer write each instance once and refer back to it on later
    /// occurrences, so shared or cyclic references survive a round trip. The namespace and name in
    /// EdmEntityTypeAttribute must match the conceptual model, or the context cannot map query
    /// results onto this class. MetadataType points DataAnnotations lookups at the nested
    /// AfinsMetadata class.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Afins")]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(Afins.AfinsMetadata))]
    public class Afins : EntityObject
    {
        /// <summary>
        /// id is the entity key (EntityKeyProperty=true) and is non-nullable. As an Int32 it reads
        /// 0 until something assigns it, for example CreateAfins.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 id
        {
            // Returns the backing field directly, with no lazy loading or conversion.
            get
            {
                return this._id;
            }
            // Unlike the other setters, this one runs its notifications only when the value
            // actually changes.
            set
            {
                // The equality guard matters because Entity Framework refuses a key change on an
                // entity it already tracks, and that refusal is raised from the changing
                // notification. Re-assigning the current key, say 7 to 7, therefore passes
                // silently. Any different value on a tracked entity fails before the field is
                // touched.
                if (this._id != value)
                {
                    // The changing notification must come before the write, so the tracker and
                    // listeners still see the old value. Moving it after the assignment would hand
                    // them the new value as if it were the original.
                    this.ReportPropertyChanging("id");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged; no
                    // range check is applied, so negative and zero keys are accepted here.
                    this._id = StructuralObject.SetValidValue(value);
                    // Raised after the write so listeners reading the property get the new value,
                    // and an attached context marks id as modified.
                    this.ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Backing store for the key. Binary serialization copies it directly, while data contract
        /// deserialization goes through the public setter.
        /// </summary>
        private int _id;
    
        /// <summary>
        /// Optional string column: IsNullable=true in the mapping matches the true passed to
        /// SetValidValue below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codSocio
        {
            get
            {
                return this._codSocio;
            }
            // Unlike id, this setter and every other non-key setter has no equality check.
            // Assigning the value the property already holds still raises both notifications.
            set
            {
                // The changing call precedes the write for the same reason as in the id setter:
                // observers must see the value being replaced.
                this.ReportPropertyChanging("codSocio");
                // The second argument (isNullable = true) tells SetValidValue that null is
                // allowed. Assigning null stores null without an exception. Passing false would
                // make a null assignment throw, which is why the flag must stay in step with the
                // column's nullability. Empty strings are stored as given.
                this._codSocio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codSocio");
            }
        }
        /// <summary>
        /// Holds null until assigned; CreateAfins does not set it.
        /// </summary>
        private global::System.String _codSocio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String responsavel
        {
            get
            {
                return this._responsavel;
            }
            // Same three-step pattern: notify, validate with null allowed, notify. No trimming,
            // length check or format check happens here.
            set
            {
                this.ReportPropertyChanging("responsavel");
                this._responsavel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("responsavel");
            }
        }
        private global::System.String _responsavel;
    
        /// <summary>
        /// A Nullable&lt;DateTime&gt;: null means no date was recorded. SetValidValue has no
        /// isNullable flag for this overload because the type itself carries nullability.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dtFiliacao
        {
            get
            {
                return this._dtFiliacao;
            }
            set
            {
                // Any DateTime, including DateTime.MinValue, passes through untouched, so range
                // limits come only from the store when the entity is saved.
                this.ReportPropertyChanging("dtFiliacao");
                // For nullable value types SetValidValue returns its argument as-is. For example,
                // assigning null leaves the field null and still raises both notifications.
                this._dtFiliacao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dtFiliacao");
            }
        }
        private Nullable<global::System.DateTime> _dtFiliacao;
    
        /// <summary>
        /// Another nullable string column following the same pattern; the setter places no length
        /// or content limit on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this.ReportPropertyChanging("nome");
                this._nome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        /// <summary>
        /// Nullable string; the setter accepts null, empty or any length.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String endereco
        {
            get
            {
                return this._endereco;
            }
            set
            {
                this.ReportPropertyChanging("endereco");
                this._endereco = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("endereco");
            }
        }
        private global::System.String _endereco;
    
        /// <summary>
        /// Stored as a string, not a number, so leading zeros and non-digit text are kept exactly
        /// as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            set
            {
                this.ReportPropertyChanging("codigoMunicipio");
                this._codigoMunicipio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoMunicipio");
            }
        }
        private global::System.String _codigoMunicipio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String bairro
        {
            get
            {
                return this._bairro;
            }
            set
            {
                this.ReportPropertyChanging("bairro");
                this._bairro = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("bairro");
            }
        }
        private global::System.String _bairro;
    
        /// <summary>
        /// Kept as a string, so no format is enforced here; whatever text is assigned is what the
        /// context will save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String cep
        {
            get
            {
                return this._cep;
            }
            set
            {
                this.ReportPropertyChanging("cep");
                this._cep = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cep");
            }
        }
        private global::System.String _cep;
    
        /// <summary>
        /// String column with the same null-allowed validation; nothing in this class ties it to
        /// codigoMunicipio or checks that the two agree.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                this.ReportPropertyChanging("codigoUF");
                this._codigoUF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoUF");
            }
        }
        private global::System.String _codigoUF;
    
        /// <summary>
        /// fone1 and fone2 are independent nullable strings. Setting one never touches the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String fone1
        {
            get
            {
                return this._fone1;
            }
            set
            {
                this.ReportPropertyChanging("fone1");
                this._fone1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("fone1");
            }
        }
        private global::System.String _fone1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String fone2
        {
            get
            {
                return this._fone2;
            }
            set
            {
                this.ReportPropertyChanging("fone2");
                this._fone2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("fone2");
            }
        }
        private global::System.String _fone2;
    
        /// <summary>
        /// Free string with no fixed set of allowed values enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String estCivil
        {
            get
            {
                return this._estCivil;
            }
            set
            {
                this.ReportPropertyChanging("estCivil");
                this._estCivil = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("estCivil");
            }
        }
        private global::System.String _estCivil;
    
        /// <summary>
        /// Also free text; the setter does not restrict it to particular characters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String sexo
        {
            get
            {
                return this._sexo;
            }
            set
            {
                this.ReportPropertyChanging("sexo");
                this._sexo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("sexo");
            }
        }
        private global::System.String _sexo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String naturalidade
        {
            get
            {
                return this._naturalidade;
            }
            set
            {
                this.ReportPropertyChanging("naturalidade");
                this._naturalidade = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("naturalidade");
            }
        }
        private global::System.String _naturalidade;
    
        /// <summary>
        /// Stored separately from codigoUF; the two are not kept in sync by any code here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String naturalidadeCodigoUF
        {
            get
            {
                return this._naturalidadeCodigoUF;
            }
            set
            {
                this.ReportPropertyChanging("naturalidadeCodigoUF");
                this._naturalidadeCodigoUF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("naturalidadeCodigoUF");
            }
        }
        private global::System.String _naturalidadeCodigoUF;
    
        /// <summary>
        /// Nullable date. No check against dtFiliacao, dtCadastro or the current date is made, so
        /// any ordering between these dates is up to the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dtNasc
        {
            get
            {
                return this._dtNasc;
            }
            set
            {
                this.ReportPropertyChanging("dtNasc");
                this._dtNasc = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dtNasc");
            }
        }
        private Nullable<global::System.DateTime> _dtNasc;
    
        /// <summary>
        /// The columns from localTrabalho through funcTrab, plus cepTrab further down, are each
        /// independent nullable strings using the same setter pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String localTrabalho
        {
            get
            {
                return this._localTrabalho;
            }
            set
            {
                this.ReportPropertyChanging("localTrabalho");
                this._localTrabalho = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("localTrabalho");
            }
        }
        private global::System.String _localTrabalho;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String endTrab
        {
            get
            {
                return this._endTrab;
            }
            set
            {
                this.ReportPropertyChanging("endTrab");
                this._endTrab = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("endTrab");
            }
        }
        private global::System.String _endTrab;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String bairroTrab
        {
            get
            {
                return this._bairroTrab;
            }
            set
            {
                this.ReportPropertyChanging("bairroTrab");
                this._bairroTrab = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("bairroTrab");
            }
        }
        private global::System.String _bairroTrab;
    
        /// <summary>
        /// Like codigoMunicipio, this is held as text, so its exact characters are preserved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoMunicipioTrab
        {
            get
            {
                return this._codigoMunicipioTrab;
            }
            set
            {
                this.ReportPropertyChanging("codigoMunicipioTrab");
                this._codigoMunicipioTrab = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoMunicipioTrab");
            }
        }
        private global::System.String _codigoMunicipioTrab;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoUFTrab
        {
            get
            {
                return this._codigoUFTrab;
            }
            set
            {
                this.ReportPropertyChanging("codigoUFTrab");
                this._codigoUFTrab = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoUFTrab");
            }
        }
        private global::System.String _codigoUFTrab;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String funcTrab
        {
            get
            {
                return this._funcTrab;
            }
            set
            {
                this.ReportPropertyChanging("funcTrab");
                this._funcTrab = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("funcTrab");
            }
        }
        private global::System.String _funcTrab;
    
        /// <summary>
        /// Nullable Int32 with no range or allowed-value check in the setter. Null is distinct from
        /// 0: a record never assigned reads null, not 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> situacao
        {
            get
            {
                return this._situacao;
            }
            set
            {
                // Changing this property does not update dtSituacao; callers that want the two to
                // move together must set both.
                this.ReportPropertyChanging("situacao");
                this._situacao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("situacao");
            }
        }
        private Nullable<global::System.Int32> _situacao;
    
        /// <summary>
        /// Nullable date paired by name with situacao, but set independently through its own
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dtSituacao
        {
            get
            {
                return this._dtSituacao;
            }
            set
            {
                this.ReportPropertyChanging("dtSituacao");
                this._dtSituacao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dtSituacao");
            }
        }
        private Nullable<global::System.DateTime> _dtSituacao;
    
        /// <summary>
        /// Kept as a string; the setter does not validate digits, length or check characters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String cpf
        {
            get
            {
                return this._cpf;
            }
            set
            {
                this.ReportPropertyChanging("cpf");
                this._cpf = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cpf");
            }
        }
        private global::System.String _cpf;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String identidade
        {
            get
            {
                return this._identidade;
            }
            set
            {
                this.ReportPropertyChanging("identidade");
                this._identidade = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("identidade");
            }
        }
        private global::System.String _identidade;
    
        /// <summary>
        /// No address format check happens here; any string or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String email
        {
            get
            {
                return this._email;
            }
            set
            {
                this.ReportPropertyChanging("email");
                this._email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
    
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false and null, where null means never
        /// set. Code testing it should compare with == true or call GetValueOrDefault(), because an
        /// if on the raw value does not compile.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> cartSocial
        {
            get
            {
                return this._cartSocial;
            }
            set
            {
                this.ReportPropertyChanging("cartSocial");
                // The nullable-value overload of SetValidValue passes null, true and false through
                // unchanged.
                this._cartSocial = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cartSocial");
            }
        }
        private Nullable<global::System.Boolean> _cartSocial;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> cartPiscina
        {
            get
            {
                return this._cartPiscina;
            }
            set
            {
                this.ReportPropertyChanging("cartPiscina");
                this._cartPiscina = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cartPiscina");
            }
        }
        private Nullable<global::System.Boolean> _cartPiscina;
    
        /// <summary>
        /// Free-form nullable string with no length limit imposed by the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String outrasInf
        {
            get
            {
                return this._outrasInf;
            }
            set
            {
                this.ReportPropertyChanging("outrasInf");
                this._outrasInf = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("outrasInf");
            }
        }
        private global::System.String _outrasInf;
    
        /// <summary>
        /// celular1 and celular2 follow the same pattern as fone1 and fone2 and are not
        /// cross-checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String celular1
        {
            get
            {
                return this._celular1;
            }
            set
            {
                this.ReportPropertyChanging("celular1");
                this._celular1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("celular1");
            }
        }
        private global::System.String _celular1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String celular2
        {
            get
            {
                return this._celular2;
            }
            set
            {
                this.ReportPropertyChanging("celular2");
                this._celular2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("celular2");
            }
        }
        private global::System.String _celular2;
    
        /// <summary>
        /// Another three-state flag; null is not treated as false anywhere in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> convCelular
        {
            get
            {
                return this._convCelular;
            }
            set
            {
                this.ReportPropertyChanging("convCelular");
                this._convCelular = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("convCelular");
            }
        }
        private Nullable<global::System.Boolean> _convCelular;
    
        /// <summary>
        /// Three-state flag like the others. Nothing in this class links it to any other record or
        /// enforces rules based on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> indDep
        {
            get
            {
                return this._indDep;
            }
            set
            {
                this.ReportPropertyChanging("indDep");
                this._indDep = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("indDep");
            }
        }
        private Nullable<global::System.Boolean> _indDep;
    
        /// <summary>
        /// Plain nullable string; it is not filled automatically, so the caller must set it when
        /// saving.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                this.ReportPropertyChanging("operador");
                this._operador = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
    
        /// <summary>
        /// This class never fills dtCadastro itself. It stays null unless the caller assigns it
        /// before saving.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dtCadastro
        {
            get
            {
                return this._dtCadastro;
            }
            set
            {
                this.ReportPropertyChanging("dtCadastro");
                this._dtCadastro = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dtCadastro");
            }
        }
        private Nullable<global::System.DateTime> _dtCadastro;
    
        /// <summary>
        /// Work-location postal code string, independent of cep and unvalidated.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String cepTrab
        {
            get
            {
                return this._cepTrab;
            }
            set
            {
                this.ReportPropertyChanging("cepTrab");
                this._cepTrab = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cepTrab");
            }
        }
        private global::System.String _cepTrab;
    
        /// <summary>
        /// Nullable string handled like codigoUF and codigoUFTrab; none of the three is checked
        /// against the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoUFExp
        {
            get
            {
                return this._codigoUFExp;
            }
            set
            {
                this.ReportPropertyChanging("codigoUFExp");
                this._codigoUFExp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoUFExp");
            }
        }
        private global::System.String _codigoUFExp;
    
        /// <summary>
        /// Free string; no list of allowed values is enforced in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String categoria
        {
            get
            {
                return this._categoria;
            }
            set
            {
                this.ReportPropertyChanging("categoria");
                this._categoria = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("categoria");
            }
        }
        private global::System.String _categoria;
    
        /// <summary>
        /// Nullable&lt;bool&gt;, so unset reads null rather than false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> redmed
        {
            get
            {
                return this._redmed;
            }
            set
            {
                this.ReportPropertyChanging("redmed");
                this._redmed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("redmed");
            }
        }
        private Nullable<global::System.Boolean> _redmed;
    
        /// <summary>
        /// Three-state flag with the same nullable pass-through validation as the other Boolean
        /// columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> resideApto
        {
            get
            {
                return this._resideApto;
            }
            set
            {
                this.ReportPropertyChanging("resideApto");
                this._resideApto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("resideApto");
            }
        }
        private Nullable<global::System.Boolean> _resideApto;
    
        /// <summary>
        /// Stored as a string of any length; the setter does not check whether it holds a path, a
        /// URL or encoded data.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String img
        {
            get
            {
                return this._img;
            }
            set
            {
                this.ReportPropertyChanging("img");
                this._img = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("img");
            }
        }
        private global::System.String _img;
    
        /// <summary>
        /// Nullable string kept verbatim; no masking or format check is applied when it is assigned
        /// or read.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String cartaoRecorrente
        {
            get
            {
                return this._cartaoRecorrente;
            }
            set
            {
                this.ReportPropertyChanging("cartaoRecorrente");
                this._cartaoRecorrente = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cartaoRecorrente");
            }
        }
        private global::System.String _cartaoRecorrente;
    
        /// <summary>
        /// Nullable integer with no range check; null and 0 are distinct values here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> opCad
        {
            get
            {
                return this._opCad;
            }
            set
            {
                this.ReportPropertyChanging("opCad");
                this._opCad = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("opCad");
            }
        }
        private Nullable<global::System.Int32> _opCad;
    
        /// <summary>
        /// Factory for a new entity that fills only the required key. Every other property is left
        /// at its default, which is null for all of them. The returned object is not attached to
        /// any context, so the caller must add it before it can be saved. For example,
        /// CreateAfins(5) moves _id from 0 to 5 through the setter. Because 0 differs from 5 the
        /// notifications fire, but there is no tracker yet to record them.
        /// </summary>
        public static Afins CreateAfins(global::System.Int32 id)
        {
            // Uses the implicit public parameterless constructor, which leaves every backing field
            // at its default.
            Afins afins = new Afins();
            // Assigning through the property rather than the field keeps the key's equality guard
            // and notifications in play. With id 0, the guard skips them because the field already
            // holds 0.
            afins.id = id;
            return afins;
        }

        /// <summary>
        /// AfinsMetadata is the class named by MetadataType on Afins. DataAnnotations attributes
        /// placed on same-named members here would apply to the matching entity properties. It
        /// declares no members, so no annotations currently reach the entity through it.
        /// </summary>
        internal sealed class AfinsMetadata
        {
            /// <summary>
            /// The private constructor blocks instances; only the type itself is needed, as the
            /// MetadataType target.
            /// </summary>
            private AfinsMetadata()
            {
            }
        }
    }
}
