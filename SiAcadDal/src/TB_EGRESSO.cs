/*
 * Holds one TB_EGRESSO row as an Entity Framework EntityObject mapped to the AcadDadosModel
 * conceptual entity. There is one scalar property per column and a factory that sets the three key
 * columns. Every setter follows the same path: a partial Changing hook, ReportPropertyChanging, a
 * write through StructuralObject.SetValidValue into a private backing field,
 * ReportPropertyChanged, then a partial Changed hook, so an attached ObjectContext and any
 * PropertyChanged subscriber see each write. MATRICULA, NOME and SERIE form the composite entity
 * key and are the only properties marked non-nullable; their setters skip that path when the new
 * value equals the stored one, while every other setter runs it on each assignment. The class is
 * also a data contract with reference preservation, and it registers a nested metadata class for
 * data annotations.
 */
namespace SiAcadDal.AcadModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_EGRESSO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TB_EGRESSO.TB_EGRESSOMetadata))]
    public partial class TB_EGRESSO : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the three key columns filled in. Each value goes
        /// through its public setter rather than straight into the field, so the equality guard,
        /// the partial hooks and the change notifications all apply exactly as they would for any
        /// later assignment. Every nullable column stays null and has to be assigned separately if
        /// a row needs it.
        /// </summary>
        public static TB_EGRESSO CreateTB_EGRESSO(int mATRICULA, string nOME, short sERIE)
        {
            // A fresh instance starts with MATRICULA 0, SERIE 0 and every string or Nullable field
            // null, and it belongs to no ObjectContext, so the notifications raised by the next
            // three setters reach no change tracker.
            TB_EGRESSO tB_EGRESSO = new TB_EGRESSO();
            // Worked case: with mATRICULA 1001 the guard sees 0 != 1001 and runs the full setter,
            // hooks included. With mATRICULA 0 the guard sees the default 0 and skips the body, so
            // neither OnMATRICULAChanging nor OnMATRICULAChanged runs, although the stored value
            // is 0 either way.
            tB_EGRESSO.MATRICULA = mATRICULA;
            // The NOME setter rejects null through SetValidValue(value, false), but only when its
            // guard lets the call through. Because _NOME starts null, passing null for nOME
            // compares null with null, skips the setter body and returns an object whose NOME is
            // null, with no exception raised here.
            tB_EGRESSO.NOME = nOME;
            // Same guard as MATRICULA: a sERIE of 0 matches the default and skips the setter body,
            // while any other short from -32768 to 32767 is stored after the hooks and
            // notifications run.
            tB_EGRESSO.SERIE = sERIE;
            // The returned object is not tracked yet; an ObjectContext only inserts it after the
            // caller adds it there, and until then its key values can still be reassigned without
            // the key-change error an attached entity would raise.
            return tB_EGRESSO;
        }

        #region Primitive Properties
    
        /// <summary>
        /// MATRICULA is one of three EntityKeyProperty columns, together with NOME and SERIE, so a
        /// tracked entity is identified by the combination of all three: two objects with MATRICULA
        /// 1001 but different SERIE values are separate entities, and one MATRICULA can appear in
        /// many rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MATRICULA
        {
            // Returns the backing field directly; a read never touches the change tracker or the
            // database.
            get
            {
                return _MATRICULA;
            }
            set
            {
                // The guard matters because this is a key column: once the entity is attached,
                // ReportPropertyChanging on a key property throws InvalidOperationException.
                // Reassigning the current value, for example from data binding or deserialization,
                // therefore does nothing at all instead of failing, and neither partial hook is
                // called.
                if (_MATRICULA != value)
                {
                    // Runs first, with the proposed value while _MATRICULA still holds the old
                    // one. An implementation that throws here stops the assignment before the
                    // tracker is told anything, leaving the field as it was.
                    this.OnMATRICULAChanging(value);
                    // On an attached entity this is where a real key change fails, after
                    // OnMATRICULAChanging has already run. On a detached entity it lets listeners
                    // see the old value still in place, which is why it must come before the field
                    // write; the string must match the property name exactly.
                    this.ReportPropertyChanging("MATRICULA");
                    // For an int, SetValidValue returns the value unchanged, so any int, negative
                    // values included, is stored without a range check.
                    _MATRICULA = StructuralObject.SetValidValue(value);
                    // Called only after the field holds the new value, so the tracker and any
                    // PropertyChanged subscriber read the updated MATRICULA when they react.
                    this.ReportPropertyChanged("MATRICULA");
                    // Last step of the setter; an implementation sees the stored value with both
                    // notifications already raised, so work done here can rely on the change
                    // having happened.
                    this.OnMATRICULAChanged();
                }
            }
        }
        /// <summary>
        /// Holds the value between sets and defaults to 0 until the factory or a setter stores
        /// something else. Because DataMemberAttribute sits on the property, data contract
        /// deserialization writes through the setter rather than this field.
        /// </summary>
        private int _MATRICULA;
        /// <summary>
        /// Declared without a body; if no other part of the partial class implements it, the call
        /// in the setter does nothing. An implementation must match this signature exactly,
        /// including the int parameter.
        /// </summary>
        partial void OnMATRICULAChanging(int value);
        partial void OnMATRICULAChanged();
    
        /// <summary>
        /// NOME is the string member of the composite key and, like the other two key columns, is
        /// marked IsNullable=false, matching the false passed to SetValidValue in its setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string NOME
        {
            get
            {
                // Can return null on an object whose NOME was never assigned a non-null value,
                // despite the non-nullable mapping.
                return _NOME;
            }
            set
            {
                // String != compares ordinally and case-sensitively, so changing "abc" to "ABC" or
                // adding a trailing space counts as a change and, on an attached entity, throws at
                // ReportPropertyChanging; only an identical string, or null over null, is skipped.
                if (_NOME != value)
                {
                    this.OnNOMEChanging(value);
                    this.ReportPropertyChanging("NOME");
                    // SetValidValue(value, false) throws ConstraintException for null. Worked case
                    // on a detached object holding "abc": setting null passes the guard, runs
                    // OnNOMEChanging and ReportPropertyChanging, then throws here, so _NOME keeps
                    // "abc" and neither ReportPropertyChanged nor OnNOMEChanged runs.
                    _NOME = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NOME");
                    this.OnNOMEChanged();
                }
            }
        }
        /// <summary>
        /// Starts null even though the column is mapped non-nullable; while it is still null,
        /// assigning null never reaches SetValidValue because the guard stops it first.
        /// </summary>
        private string _NOME;
        /// <summary>
        /// Receives the proposed string before the null check in SetValidValue, so an
        /// implementation can see a null that is about to be rejected.
        /// </summary>
        partial void OnNOMEChanging(string value);
        partial void OnNOMEChanged();
    
        /// <summary>
        /// SERIE is the third key column and a short, so valid values run from -32768 to 32767; an
        /// int outside that range has to be narrowed by the caller before it can be assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                // Compares two shorts by value; as with the other key setters, assigning the
                // current SERIE to an attached entity is a silent no-op, while any other value
                // throws at ReportPropertyChanging.
                if (_SERIE != value)
                {
                    this.OnSERIEChanging(value);
                    this.ReportPropertyChanging("SERIE");
                    // For a short, SetValidValue returns the value unchanged; only the range of
                    // the short type itself limits what is stored.
                    _SERIE = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SERIE");
                    this.OnSERIEChanged();
                }
            }
        }
        /// <summary>
        /// The Serializable attribute on the class means binary serialization copies this field
        /// directly, bypassing the setter, the hooks and the notifications, whereas data contract
        /// serialization goes through the SERIE property.
        /// </summary>
        private short _SERIE;
        partial void OnSERIEChanging(short value);
        partial void OnSERIEChanged();
    
        /// <summary>
        /// From here to the end every column is IsNullable=true and not part of the key, so null is
        /// a valid stored value and none of these setters has an equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TURMA
        {
            get
            {
                return _TURMA;
            }
            set
            {
                // With no guard, this hook and both notifications run on every assignment,
                // including one that repeats the current value; assigning the same TURMA twice
                // reports the change twice.
                this.OnTURMAChanging(value);
                this.ReportPropertyChanging("TURMA");
                // SetValidValue(value, true) accepts null and returns the string as given; no
                // length, trimming or format rule is applied, and an empty string is stored as
                // empty rather than turned into null.
                _TURMA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TURMA");
                this.OnTURMAChanged();
            }
        }
        /// <summary>
        /// Null until assigned; an object built by CreateTB_EGRESSO leaves it null.
        /// </summary>
        private string _TURMA;
        partial void OnTURMAChanging(string value);
        partial void OnTURMAChanged();
    
        /// <summary>
        /// TURNO follows the TURMA pattern: null allowed, no guard, and the value reaches the field
        /// exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TURNO
        {
            get
            {
                return _TURNO;
            }
            set
            {
                // An implementation of OnTURNOChanging that throws stops the assignment before
                // either notification, leaving _TURNO as it was.
                this.OnTURNOChanging(value);
                this.ReportPropertyChanging("TURNO");
                _TURNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TURNO");
                this.OnTURNOChanged();
            }
        }
        private string _TURNO;
        partial void OnTURNOChanging(string value);
        partial void OnTURNOChanged();
    
        /// <summary>
        /// FL_PARCIAL is a Nullable&lt;short&gt;, so null and 0 are distinct stored states; the
        /// setter accepts either, or any short from -32768 to 32767, without further checks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FL_PARCIAL
        {
            get
            {
                return _FL_PARCIAL;
            }
            set
            {
                this.OnFL_PARCIALChanging(value);
                this.ReportPropertyChanging("FL_PARCIAL");
                // SetValidValue for a Nullable<short> passes both null and numbers through
                // unchanged.
                _FL_PARCIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FL_PARCIAL");
                this.OnFL_PARCIALChanged();
            }
        }
        private Nullable<short> _FL_PARCIAL;
        partial void OnFL_PARCIALChanging(Nullable<short> value);
        partial void OnFL_PARCIALChanged();
    
        /// <summary>
        /// To this setter SEXO is free text: any string of any length, or null, is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SEXO
        {
            get
            {
                return _SEXO;
            }
            set
            {
                this.OnSEXOChanging(value);
                this.ReportPropertyChanging("SEXO");
                _SEXO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEXO");
                this.OnSEXOChanged();
            }
        }
        private string _SEXO;
        partial void OnSEXOChanging(string value);
        partial void OnSEXOChanged();
    
        /// <summary>
        /// DATA_NASCIMENTO stores a Nullable&lt;DateTime&gt; as given; the setter neither alters
        /// its Kind nor strips its time-of-day part.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_NASCIMENTO
        {
            get
            {
                return _DATA_NASCIMENTO;
            }
            set
            {
                this.OnDATA_NASCIMENTOChanging(value);
                this.ReportPropertyChanging("DATA_NASCIMENTO");
                // SetValidValue returns the DateTime unchanged, so no range check is made at this
                // point.
                _DATA_NASCIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_NASCIMENTO");
                this.OnDATA_NASCIMENTOChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_NASCIMENTO;
        partial void OnDATA_NASCIMENTOChanging(Nullable<System.DateTime> value);
        partial void OnDATA_NASCIMENTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NACIONALIDADE
        {
            get
            {
                return _NACIONALIDADE;
            }
            set
            {
                this.OnNACIONALIDADEChanging(value);
                this.ReportPropertyChanging("NACIONALIDADE");
                _NACIONALIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NACIONALIDADE");
                this.OnNACIONALIDADEChanged();
            }
        }
        private string _NACIONALIDADE;
        partial void OnNACIONALIDADEChanging(string value);
        partial void OnNACIONALIDADEChanged();
    
        /// <summary>
        /// REG_NASCIMENTO, LIVRO and FOLHA are all strings, so leading zeros and spacing in an
        /// assigned value are kept verbatim: "07" and "7" are stored as different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REG_NASCIMENTO
        {
            get
            {
                return _REG_NASCIMENTO;
            }
            set
            {
                this.OnREG_NASCIMENTOChanging(value);
                this.ReportPropertyChanging("REG_NASCIMENTO");
                _REG_NASCIMENTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REG_NASCIMENTO");
                this.OnREG_NASCIMENTOChanged();
            }
        }
        private string _REG_NASCIMENTO;
        partial void OnREG_NASCIMENTOChanging(string value);
        partial void OnREG_NASCIMENTOChanged();
    
        /// <summary>
        /// LIVRO is independent of REG_NASCIMENTO and FOLHA; setting it reports only "LIVRO" and
        /// leaves the other two untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LIVRO
        {
            get
            {
                return _LIVRO;
            }
            set
            {
                this.OnLIVROChanging(value);
                this.ReportPropertyChanging("LIVRO");
                _LIVRO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LIVRO");
                this.OnLIVROChanged();
            }
        }
        private string _LIVRO;
        partial void OnLIVROChanging(string value);
        partial void OnLIVROChanged();
    
        /// <summary>
        /// FOLHA accepts null, an empty string or any text, each stored exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FOLHA
        {
            get
            {
                return _FOLHA;
            }
            set
            {
                this.OnFOLHAChanging(value);
                this.ReportPropertyChanging("FOLHA");
                _FOLHA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOLHA");
                this.OnFOLHAChanged();
            }
        }
        private string _FOLHA;
        partial void OnFOLHAChanging(string value);
        partial void OnFOLHAChanged();
    
        /// <summary>
        /// NATURALIDADE is a plain nullable string with the same unconditional notification path as
        /// the setters above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NATURALIDADE
        {
            get
            {
                return _NATURALIDADE;
            }
            set
            {
                this.OnNATURALIDADEChanging(value);
                this.ReportPropertyChanging("NATURALIDADE");
                _NATURALIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATURALIDADE");
                this.OnNATURALIDADEChanged();
            }
        }
        private string _NATURALIDADE;
        partial void OnNATURALIDADEChanging(string value);
        partial void OnNATURALIDADEChanged();
    
        /// <summary>
        /// ENDERECO through CEP are separate strings; no setter checks that they agree with each
        /// other, and each one reports only its own property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                this.OnENDERECOChanging(value);
                this.ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ENDERECO");
                this.OnENDERECOChanged();
            }
        }
        private string _ENDERECO;
        partial void OnENDERECOChanging(string value);
        partial void OnENDERECOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                this.OnBAIRROChanging(value);
                this.ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BAIRRO");
                this.OnBAIRROChanged();
            }
        }
        private string _BAIRRO;
        partial void OnBAIRROChanging(string value);
        partial void OnBAIRROChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                this.OnCIDADEChanging(value);
                this.ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CIDADE");
                this.OnCIDADEChanged();
            }
        }
        private string _CIDADE;
        partial void OnCIDADEChanging(string value);
        partial void OnCIDADEChanged();
    
        /// <summary>
        /// UF is stored as any string; nothing in the setter limits its length or its set of
        /// values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UF
        {
            get
            {
                return _UF;
            }
            set
            {
                this.OnUFChanging(value);
                this.ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF");
                this.OnUFChanged();
            }
        }
        private string _UF;
        partial void OnUFChanging(string value);
        partial void OnUFChanged();
    
        /// <summary>
        /// CEP is a string, not a number, so formatting characters in the assigned value are
        /// preserved exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                this.OnCEPChanging(value);
                this.ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CEP");
                this.OnCEPChanged();
            }
        }
        private string _CEP;
        partial void OnCEPChanging(string value);
        partial void OnCEPChanged();
    
        /// <summary>
        /// FONE1 and FONE2 are separate columns; setting one never changes the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE1
        {
            get
            {
                return _FONE1;
            }
            set
            {
                this.OnFONE1Changing(value);
                this.ReportPropertyChanging("FONE1");
                _FONE1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE1");
                this.OnFONE1Changed();
            }
        }
        private string _FONE1;
        partial void OnFONE1Changing(string value);
        partial void OnFONE1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE2
        {
            get
            {
                return _FONE2;
            }
            set
            {
                this.OnFONE2Changing(value);
                this.ReportPropertyChanging("FONE2");
                _FONE2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE2");
                this.OnFONE2Changed();
            }
        }
        private string _FONE2;
        partial void OnFONE2Changing(string value);
        partial void OnFONE2Changed();
    
        /// <summary>
        /// NOME_MAE is unrelated to the key column NOME: it is nullable, has no guard, and changing
        /// it on an attached entity does not raise the key-change error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NOME_MAE
        {
            get
            {
                return _NOME_MAE;
            }
            set
            {
                this.OnNOME_MAEChanging(value);
                this.ReportPropertyChanging("NOME_MAE");
                _NOME_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_MAE");
                this.OnNOME_MAEChanged();
            }
        }
        private string _NOME_MAE;
        partial void OnNOME_MAEChanging(string value);
        partial void OnNOME_MAEChanged();
    
        /// <summary>
        /// VIVA_MAE is a string rather than a bool, so the setter stores whatever text it is given;
        /// null and an empty string remain distinct states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VIVA_MAE
        {
            get
            {
                return _VIVA_MAE;
            }
            set
            {
                this.OnVIVA_MAEChanging(value);
                this.ReportPropertyChanging("VIVA_MAE");
                _VIVA_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VIVA_MAE");
                this.OnVIVA_MAEChanged();
            }
        }
        private string _VIVA_MAE;
        partial void OnVIVA_MAEChanging(string value);
        partial void OnVIVA_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NOME_PAI
        {
            get
            {
                return _NOME_PAI;
            }
            set
            {
                this.OnNOME_PAIChanging(value);
                this.ReportPropertyChanging("NOME_PAI");
                _NOME_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_PAI");
                this.OnNOME_PAIChanged();
            }
        }
        private string _NOME_PAI;
        partial void OnNOME_PAIChanging(string value);
        partial void OnNOME_PAIChanged();
    
        /// <summary>
        /// VIVO_PAI mirrors VIVA_MAE: free text, null allowed, no mapping to true or false in this
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VIVO_PAI
        {
            get
            {
                return _VIVO_PAI;
            }
            set
            {
                this.OnVIVO_PAIChanging(value);
                this.ReportPropertyChanging("VIVO_PAI");
                _VIVO_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VIVO_PAI");
                this.OnVIVO_PAIChanged();
            }
        }
        private string _VIVO_PAI;
        partial void OnVIVO_PAIChanging(string value);
        partial void OnVIVO_PAIChanged();
    
        /// <summary>
        /// INSTRUCAO_MAE, INSTRUCAO_PAI and the PROFISSAO columns below are plain nullable strings,
        /// each handled by its own setter without cross-checks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string INSTRUCAO_MAE
        {
            get
            {
                return _INSTRUCAO_MAE;
            }
            set
            {
                this.OnINSTRUCAO_MAEChanging(value);
                this.ReportPropertyChanging("INSTRUCAO_MAE");
                _INSTRUCAO_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INSTRUCAO_MAE");
                this.OnINSTRUCAO_MAEChanged();
            }
        }
        private string _INSTRUCAO_MAE;
        partial void OnINSTRUCAO_MAEChanging(string value);
        partial void OnINSTRUCAO_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string INSTRUCAO_PAI
        {
            get
            {
                return _INSTRUCAO_PAI;
            }
            set
            {
                this.OnINSTRUCAO_PAIChanging(value);
                this.ReportPropertyChanging("INSTRUCAO_PAI");
                _INSTRUCAO_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INSTRUCAO_PAI");
                this.OnINSTRUCAO_PAIChanged();
            }
        }
        private string _INSTRUCAO_PAI;
        partial void OnINSTRUCAO_PAIChanging(string value);
        partial void OnINSTRUCAO_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PROFISSAO_MAE
        {
            get
            {
                return _PROFISSAO_MAE;
            }
            set
            {
                this.OnPROFISSAO_MAEChanging(value);
                this.ReportPropertyChanging("PROFISSAO_MAE");
                _PROFISSAO_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROFISSAO_MAE");
                this.OnPROFISSAO_MAEChanged();
            }
        }
        private string _PROFISSAO_MAE;
        partial void OnPROFISSAO_MAEChanging(string value);
        partial void OnPROFISSAO_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PROFISSAO_PAI
        {
            get
            {
                return _PROFISSAO_PAI;
            }
            set
            {
                this.OnPROFISSAO_PAIChanging(value);
                this.ReportPropertyChanging("PROFISSAO_PAI");
                _PROFISSAO_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROFISSAO_PAI");
                this.OnPROFISSAO_PAIChanged();
            }
        }
        private string _PROFISSAO_PAI;
        partial void OnPROFISSAO_PAIChanging(string value);
        partial void OnPROFISSAO_PAIChanged();
    
        /// <summary>
        /// INDICE_DESCONTO is a Nullable&lt;decimal&gt; with no range check in the setter, so
        /// negative values and values above 1 are stored as given; decimal keeps the scale it was
        /// assigned with, so 0.1m and 0.10m stay as written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> INDICE_DESCONTO
        {
            get
            {
                return _INDICE_DESCONTO;
            }
            set
            {
                this.OnINDICE_DESCONTOChanging(value);
                this.ReportPropertyChanging("INDICE_DESCONTO");
                // SetValidValue returns the decimal unchanged, so no rounding to a column
                // precision happens here.
                _INDICE_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICE_DESCONTO");
                this.OnINDICE_DESCONTOChanged();
            }
        }
        private Nullable<decimal> _INDICE_DESCONTO;
        partial void OnINDICE_DESCONTOChanging(Nullable<decimal> value);
        partial void OnINDICE_DESCONTOChanged();
    
        /// <summary>
        /// SITUACAO and APROVADO hold text, not enums or bools, so no set of allowed values is
        /// enforced when they are assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SITUACAO
        {
            get
            {
                return _SITUACAO;
            }
            set
            {
                this.OnSITUACAOChanging(value);
                this.ReportPropertyChanging("SITUACAO");
                _SITUACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SITUACAO");
                this.OnSITUACAOChanged();
            }
        }
        private string _SITUACAO;
        partial void OnSITUACAOChanging(string value);
        partial void OnSITUACAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string APROVADO
        {
            get
            {
                return _APROVADO;
            }
            set
            {
                this.OnAPROVADOChanging(value);
                this.ReportPropertyChanging("APROVADO");
                _APROVADO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("APROVADO");
                this.OnAPROVADOChanged();
            }
        }
        private string _APROVADO;
        partial void OnAPROVADOChanging(string value);
        partial void OnAPROVADOChanged();
    
        /// <summary>
        /// DATA_ENTRADA and DATA_SAIDA are set independently; neither setter compares them, so a
        /// DATA_SAIDA earlier than DATA_ENTRADA is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_ENTRADA
        {
            get
            {
                return _DATA_ENTRADA;
            }
            set
            {
                this.OnDATA_ENTRADAChanging(value);
                this.ReportPropertyChanging("DATA_ENTRADA");
                _DATA_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ENTRADA");
                this.OnDATA_ENTRADAChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_ENTRADA;
        partial void OnDATA_ENTRADAChanging(Nullable<System.DateTime> value);
        partial void OnDATA_ENTRADAChanged();
    
        /// <summary>
        /// Null is a valid DATA_SAIDA and is stored as such, distinct from any DateTime value
        /// including DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                this.OnDATA_SAIDAChanging(value);
                this.ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_SAIDA");
                this.OnDATA_SAIDAChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_SAIDA;
        partial void OnDATA_SAIDAChanging(Nullable<System.DateTime> value);
        partial void OnDATA_SAIDAChanged();
    
        /// <summary>
        /// FALTAS1 to FALTAS8 are eight independent Nullable&lt;short&gt; columns; each setter
        /// accepts null or any short and reports only its own property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS1
        {
            get
            {
                return _FALTAS1;
            }
            set
            {
                this.OnFALTAS1Changing(value);
                this.ReportPropertyChanging("FALTAS1");
                // For a Nullable<short>, SetValidValue returns the value unchanged, so a negative
                // count is stored as given.
                _FALTAS1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS1");
                this.OnFALTAS1Changed();
            }
        }
        private Nullable<short> _FALTAS1;
        partial void OnFALTAS1Changing(Nullable<short> value);
        partial void OnFALTAS1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS2
        {
            get
            {
                return _FALTAS2;
            }
            set
            {
                this.OnFALTAS2Changing(value);
                this.ReportPropertyChanging("FALTAS2");
                _FALTAS2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS2");
                this.OnFALTAS2Changed();
            }
        }
        /// <summary>
        /// Defaults to null, not 0, until assigned, so an object that never sets FALTAS2 has no
        /// value rather than a zero.
        /// </summary>
        private Nullable<short> _FALTAS2;
        partial void OnFALTAS2Changing(Nullable<short> value);
        partial void OnFALTAS2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS3
        {
            get
            {
                return _FALTAS3;
            }
            set
            {
                this.OnFALTAS3Changing(value);
                this.ReportPropertyChanging("FALTAS3");
                _FALTAS3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS3");
                this.OnFALTAS3Changed();
            }
        }
        private Nullable<short> _FALTAS3;
        partial void OnFALTAS3Changing(Nullable<short> value);
        partial void OnFALTAS3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS4
        {
            get
            {
                return _FALTAS4;
            }
            set
            {
                this.OnFALTAS4Changing(value);
                this.ReportPropertyChanging("FALTAS4");
                _FALTAS4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS4");
                this.OnFALTAS4Changed();
            }
        }
        private Nullable<short> _FALTAS4;
        partial void OnFALTAS4Changing(Nullable<short> value);
        partial void OnFALTAS4Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS5
        {
            get
            {
                return _FALTAS5;
            }
            set
            {
                this.OnFALTAS5Changing(value);
                this.ReportPropertyChanging("FALTAS5");
                _FALTAS5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS5");
                this.OnFALTAS5Changed();
            }
        }
        private Nullable<short> _FALTAS5;
        partial void OnFALTAS5Changing(Nullable<short> value);
        partial void OnFALTAS5Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS6
        {
            get
            {
                return _FALTAS6;
            }
            set
            {
                this.OnFALTAS6Changing(value);
                this.ReportPropertyChanging("FALTAS6");
                _FALTAS6 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS6");
                this.OnFALTAS6Changed();
            }
        }
        private Nullable<short> _FALTAS6;
        partial void OnFALTAS6Changing(Nullable<short> value);
        partial void OnFALTAS6Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS7
        {
            get
            {
                return _FALTAS7;
            }
            set
            {
                this.OnFALTAS7Changing(value);
                this.ReportPropertyChanging("FALTAS7");
                _FALTAS7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS7");
                this.OnFALTAS7Changed();
            }
        }
        private Nullable<short> _FALTAS7;
        partial void OnFALTAS7Changing(Nullable<short> value);
        partial void OnFALTAS7Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> FALTAS8
        {
            get
            {
                return _FALTAS8;
            }
            set
            {
                this.OnFALTAS8Changing(value);
                this.ReportPropertyChanging("FALTAS8");
                _FALTAS8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FALTAS8");
                this.OnFALTAS8Changed();
            }
        }
        private Nullable<short> _FALTAS8;
        partial void OnFALTAS8Changing(Nullable<short> value);
        partial void OnFALTAS8Changed();
    
        /// <summary>
        /// The TOT_FALTAS setter stores whatever it is given and does not add up FALTAS1 to
        /// FALTAS8, and none of those setters writes _TOT_FALTAS directly: after FALTAS1 = 2 and
        /// FALTAS2 = 3, TOT_FALTAS is still null if it was never assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> TOT_FALTAS
        {
            get
            {
                return _TOT_FALTAS;
            }
            set
            {
                this.OnTOT_FALTASChanging(value);
                this.ReportPropertyChanging("TOT_FALTAS");
                _TOT_FALTAS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOT_FALTAS");
                this.OnTOT_FALTASChanged();
            }
        }
        private Nullable<short> _TOT_FALTAS;
        partial void OnTOT_FALTASChanging(Nullable<short> value);
        partial void OnTOT_FALTASChanged();
    
        /// <summary>
        /// RENOVACAO is a nullable string taken as given, with no value set or length enforced
        /// here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RENOVACAO
        {
            get
            {
                return _RENOVACAO;
            }
            set
            {
                this.OnRENOVACAOChanging(value);
                this.ReportPropertyChanging("RENOVACAO");
                _RENOVACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RENOVACAO");
                this.OnRENOVACAOChanged();
            }
        }
        private string _RENOVACAO;
        partial void OnRENOVACAOChanging(string value);
        partial void OnRENOVACAOChanged();
    
        /// <summary>
        /// INSTRUCAO_RESP and the RG columns that follow are plain nullable strings, each reporting
        /// only its own name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string INSTRUCAO_RESP
        {
            get
            {
                return _INSTRUCAO_RESP;
            }
            set
            {
                this.OnINSTRUCAO_RESPChanging(value);
                this.ReportPropertyChanging("INSTRUCAO_RESP");
                _INSTRUCAO_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INSTRUCAO_RESP");
                this.OnINSTRUCAO_RESPChanged();
            }
        }
        private string _INSTRUCAO_RESP;
        partial void OnINSTRUCAO_RESPChanging(string value);
        partial void OnINSTRUCAO_RESPChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RG_MAE
        {
            get
            {
                return _RG_MAE;
            }
            set
            {
                this.OnRG_MAEChanging(value);
                this.ReportPropertyChanging("RG_MAE");
                _RG_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RG_MAE");
                this.OnRG_MAEChanged();
            }
        }
        private string _RG_MAE;
        partial void OnRG_MAEChanging(string value);
        partial void OnRG_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RG_PAI
        {
            get
            {
                return _RG_PAI;
            }
            set
            {
                this.OnRG_PAIChanging(value);
                this.ReportPropertyChanging("RG_PAI");
                _RG_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RG_PAI");
                this.OnRG_PAIChanged();
            }
        }
        private string _RG_PAI;
        partial void OnRG_PAIChanging(string value);
        partial void OnRG_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RG_RESP
        {
            get
            {
                return _RG_RESP;
            }
            set
            {
                this.OnRG_RESPChanging(value);
                this.ReportPropertyChanging("RG_RESP");
                _RG_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RG_RESP");
                this.OnRG_RESPChanged();
            }
        }
        private string _RG_RESP;
        partial void OnRG_RESPChanging(string value);
        partial void OnRG_RESPChanged();
    
        /// <summary>
        /// CPF_MAE, CPF_PAI and CPF_RESP are stored as strings with no digit count or format
        /// validation in their setters; punctuation in the assigned value is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CPF_MAE
        {
            get
            {
                return _CPF_MAE;
            }
            set
            {
                this.OnCPF_MAEChanging(value);
                this.ReportPropertyChanging("CPF_MAE");
                _CPF_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CPF_MAE");
                this.OnCPF_MAEChanged();
            }
        }
        private string _CPF_MAE;
        partial void OnCPF_MAEChanging(string value);
        partial void OnCPF_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CPF_PAI
        {
            get
            {
                return _CPF_PAI;
            }
            set
            {
                this.OnCPF_PAIChanging(value);
                this.ReportPropertyChanging("CPF_PAI");
                _CPF_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CPF_PAI");
                this.OnCPF_PAIChanged();
            }
        }
        private string _CPF_PAI;
        partial void OnCPF_PAIChanging(string value);
        partial void OnCPF_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CPF_RESP
        {
            get
            {
                return _CPF_RESP;
            }
            set
            {
                this.OnCPF_RESPChanging(value);
                this.ReportPropertyChanging("CPF_RESP");
                _CPF_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CPF_RESP");
                this.OnCPF_RESPChanged();
            }
        }
        private string _CPF_RESP;
        partial void OnCPF_RESPChanging(string value);
        partial void OnCPF_RESPChanged();
    
        /// <summary>
        /// The FONE_TRAB columns are independent of FONE1 and FONE2; assigning one never fills the
        /// others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE_TRAB_MAE
        {
            get
            {
                return _FONE_TRAB_MAE;
            }
            set
            {
                this.OnFONE_TRAB_MAEChanging(value);
                this.ReportPropertyChanging("FONE_TRAB_MAE");
                _FONE_TRAB_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE_TRAB_MAE");
                this.OnFONE_TRAB_MAEChanged();
            }
        }
        private string _FONE_TRAB_MAE;
        partial void OnFONE_TRAB_MAEChanging(string value);
        partial void OnFONE_TRAB_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE_TRAB_PAI
        {
            get
            {
                return _FONE_TRAB_PAI;
            }
            set
            {
                this.OnFONE_TRAB_PAIChanging(value);
                this.ReportPropertyChanging("FONE_TRAB_PAI");
                _FONE_TRAB_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE_TRAB_PAI");
                this.OnFONE_TRAB_PAIChanged();
            }
        }
        private string _FONE_TRAB_PAI;
        partial void OnFONE_TRAB_PAIChanging(string value);
        partial void OnFONE_TRAB_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE_TRAB_RESP
        {
            get
            {
                return _FONE_TRAB_RESP;
            }
            set
            {
                this.OnFONE_TRAB_RESPChanging(value);
                this.ReportPropertyChanging("FONE_TRAB_RESP");
                _FONE_TRAB_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE_TRAB_RESP");
                this.OnFONE_TRAB_RESPChanged();
            }
        }
        private string _FONE_TRAB_RESP;
        partial void OnFONE_TRAB_RESPChanging(string value);
        partial void OnFONE_TRAB_RESPChanged();
    
        /// <summary>
        /// ORG_EXP_RG_MAE, ORG_EXP_RG_PAI and ORG_EXP_RG_RESP are set separately from the matching
        /// RG columns; no setter requires one to be present when another is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ORG_EXP_RG_MAE
        {
            get
            {
                return _ORG_EXP_RG_MAE;
            }
            set
            {
                this.OnORG_EXP_RG_MAEChanging(value);
                this.ReportPropertyChanging("ORG_EXP_RG_MAE");
                _ORG_EXP_RG_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ORG_EXP_RG_MAE");
                this.OnORG_EXP_RG_MAEChanged();
            }
        }
        private string _ORG_EXP_RG_MAE;
        partial void OnORG_EXP_RG_MAEChanging(string value);
        partial void OnORG_EXP_RG_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ORG_EXP_RG_PAI
        {
            get
            {
                return _ORG_EXP_RG_PAI;
            }
            set
            {
                this.OnORG_EXP_RG_PAIChanging(value);
                this.ReportPropertyChanging("ORG_EXP_RG_PAI");
                _ORG_EXP_RG_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ORG_EXP_RG_PAI");
                this.OnORG_EXP_RG_PAIChanged();
            }
        }
        private string _ORG_EXP_RG_PAI;
        partial void OnORG_EXP_RG_PAIChanging(string value);
        partial void OnORG_EXP_RG_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ORG_EXP_RG_RESP
        {
            get
            {
                return _ORG_EXP_RG_RESP;
            }
            set
            {
                this.OnORG_EXP_RG_RESPChanging(value);
                this.ReportPropertyChanging("ORG_EXP_RG_RESP");
                _ORG_EXP_RG_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ORG_EXP_RG_RESP");
                this.OnORG_EXP_RG_RESPChanged();
            }
        }
        private string _ORG_EXP_RG_RESP;
        partial void OnORG_EXP_RG_RESPChanging(string value);
        partial void OnORG_EXP_RG_RESPChanged();
    
        /// <summary>
        /// PROCEDENCIA is a plain nullable string with the usual unguarded notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PROCEDENCIA
        {
            get
            {
                return _PROCEDENCIA;
            }
            set
            {
                this.OnPROCEDENCIAChanging(value);
                this.ReportPropertyChanging("PROCEDENCIA");
                _PROCEDENCIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROCEDENCIA");
                this.OnPROCEDENCIAChanged();
            }
        }
        private string _PROCEDENCIA;
        partial void OnPROCEDENCIAChanging(string value);
        partial void OnPROCEDENCIAChanged();
    
        /// <summary>
        /// NOME_RESP, like NOME_MAE, is not part of the key, so it can change on an attached entity
        /// without error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NOME_RESP
        {
            get
            {
                return _NOME_RESP;
            }
            set
            {
                this.OnNOME_RESPChanging(value);
                this.ReportPropertyChanging("NOME_RESP");
                _NOME_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_RESP");
                this.OnNOME_RESPChanged();
            }
        }
        private string _NOME_RESP;
        partial void OnNOME_RESPChanging(string value);
        partial void OnNOME_RESPChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PROFISSAO_RESP
        {
            get
            {
                return _PROFISSAO_RESP;
            }
            set
            {
                this.OnPROFISSAO_RESPChanging(value);
                this.ReportPropertyChanging("PROFISSAO_RESP");
                _PROFISSAO_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROFISSAO_RESP");
                this.OnPROFISSAO_RESPChanged();
            }
        }
        private string _PROFISSAO_RESP;
        partial void OnPROFISSAO_RESPChanging(string value);
        partial void OnPROFISSAO_RESPChanged();
    
        /// <summary>
        /// DATA_EXP_RG_MAE, DATA_EXP_RG_PAI and DATA_EXP_RG_RESP are Nullable&lt;DateTime&gt;
        /// values stored as given, with no ordering check against DATA_NASCIMENTO or each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_EXP_RG_MAE
        {
            get
            {
                return _DATA_EXP_RG_MAE;
            }
            set
            {
                this.OnDATA_EXP_RG_MAEChanging(value);
                this.ReportPropertyChanging("DATA_EXP_RG_MAE");
                _DATA_EXP_RG_MAE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_EXP_RG_MAE");
                this.OnDATA_EXP_RG_MAEChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_EXP_RG_MAE;
        partial void OnDATA_EXP_RG_MAEChanging(Nullable<System.DateTime> value);
        partial void OnDATA_EXP_RG_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_EXP_RG_PAI
        {
            get
            {
                return _DATA_EXP_RG_PAI;
            }
            set
            {
                this.OnDATA_EXP_RG_PAIChanging(value);
                this.ReportPropertyChanging("DATA_EXP_RG_PAI");
                _DATA_EXP_RG_PAI = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_EXP_RG_PAI");
                this.OnDATA_EXP_RG_PAIChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_EXP_RG_PAI;
        partial void OnDATA_EXP_RG_PAIChanging(Nullable<System.DateTime> value);
        partial void OnDATA_EXP_RG_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_EXP_RG_RESP
        {
            get
            {
                return _DATA_EXP_RG_RESP;
            }
            set
            {
                this.OnDATA_EXP_RG_RESPChanging(value);
                this.ReportPropertyChanging("DATA_EXP_RG_RESP");
                _DATA_EXP_RG_RESP = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_EXP_RG_RESP");
                this.OnDATA_EXP_RG_RESPChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_EXP_RG_RESP;
        partial void OnDATA_EXP_RG_RESPChanging(Nullable<System.DateTime> value);
        partial void OnDATA_EXP_RG_RESPChanged();
    
        /// <summary>
        /// EMAIL_ALUNO has no format check: a string without an @, an empty string or null is
        /// stored just the same.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL_ALUNO
        {
            get
            {
                return _EMAIL_ALUNO;
            }
            set
            {
                this.OnEMAIL_ALUNOChanging(value);
                this.ReportPropertyChanging("EMAIL_ALUNO");
                _EMAIL_ALUNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL_ALUNO");
                this.OnEMAIL_ALUNOChanged();
            }
        }
        private string _EMAIL_ALUNO;
        partial void OnEMAIL_ALUNOChanging(string value);
        partial void OnEMAIL_ALUNOChanged();
    
        /// <summary>
        /// The FONE_MOVEL columns are plain strings, so the setters neither strip nor add
        /// formatting characters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE_MOVEL_MAE
        {
            get
            {
                return _FONE_MOVEL_MAE;
            }
            set
            {
                this.OnFONE_MOVEL_MAEChanging(value);
                this.ReportPropertyChanging("FONE_MOVEL_MAE");
                _FONE_MOVEL_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE_MOVEL_MAE");
                this.OnFONE_MOVEL_MAEChanged();
            }
        }
        private string _FONE_MOVEL_MAE;
        partial void OnFONE_MOVEL_MAEChanging(string value);
        partial void OnFONE_MOVEL_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE_MOVEL_PAI
        {
            get
            {
                return _FONE_MOVEL_PAI;
            }
            set
            {
                this.OnFONE_MOVEL_PAIChanging(value);
                this.ReportPropertyChanging("FONE_MOVEL_PAI");
                _FONE_MOVEL_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE_MOVEL_PAI");
                this.OnFONE_MOVEL_PAIChanged();
            }
        }
        private string _FONE_MOVEL_PAI;
        partial void OnFONE_MOVEL_PAIChanging(string value);
        partial void OnFONE_MOVEL_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FONE_MOVEL_RESP
        {
            get
            {
                return _FONE_MOVEL_RESP;
            }
            set
            {
                this.OnFONE_MOVEL_RESPChanging(value);
                this.ReportPropertyChanging("FONE_MOVEL_RESP");
                _FONE_MOVEL_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FONE_MOVEL_RESP");
                this.OnFONE_MOVEL_RESPChanged();
            }
        }
        private string _FONE_MOVEL_RESP;
        partial void OnFONE_MOVEL_RESPChanging(string value);
        partial void OnFONE_MOVEL_RESPChanged();
    
        /// <summary>
        /// EMAIL_MAE, EMAIL_PAI and EMAIL_RESP are independent; setting one does not copy it to the
        /// others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL_MAE
        {
            get
            {
                return _EMAIL_MAE;
            }
            set
            {
                this.OnEMAIL_MAEChanging(value);
                this.ReportPropertyChanging("EMAIL_MAE");
                _EMAIL_MAE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL_MAE");
                this.OnEMAIL_MAEChanged();
            }
        }
        private string _EMAIL_MAE;
        partial void OnEMAIL_MAEChanging(string value);
        partial void OnEMAIL_MAEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL_PAI
        {
            get
            {
                return _EMAIL_PAI;
            }
            set
            {
                this.OnEMAIL_PAIChanging(value);
                this.ReportPropertyChanging("EMAIL_PAI");
                _EMAIL_PAI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL_PAI");
                this.OnEMAIL_PAIChanged();
            }
        }
        private string _EMAIL_PAI;
        partial void OnEMAIL_PAIChanging(string value);
        partial void OnEMAIL_PAIChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL_RESP
        {
            get
            {
                return _EMAIL_RESP;
            }
            set
            {
                this.OnEMAIL_RESPChanging(value);
                this.ReportPropertyChanging("EMAIL_RESP");
                _EMAIL_RESP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL_RESP");
                this.OnEMAIL_RESPChanged();
            }
        }
        private string _EMAIL_RESP;
        partial void OnEMAIL_RESPChanging(string value);
        partial void OnEMAIL_RESPChanged();
    
        /// <summary>
        /// PARENTESCO is the last mapped column; like the rest since TURMA, it accepts null and
        /// always runs the full notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PARENTESCO
        {
            get
            {
                return _PARENTESCO;
            }
            set
            {
                this.OnPARENTESCOChanging(value);
                // The tracker ties this report to a property by the string "PARENTESCO", so the
                // literal and the property name have to stay identical if either is renamed.
                this.ReportPropertyChanging("PARENTESCO");
                _PARENTESCO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PARENTESCO");
                this.OnPARENTESCOChanged();
            }
        }
        /// <summary>
        /// Null until assigned, including on objects created by CreateTB_EGRESSO.
        /// </summary>
        private string _PARENTESCO;
        partial void OnPARENTESCOChanging(string value);
        partial void OnPARENTESCOChanged();

        #endregion

    
        /// <summary>
        /// MetadataTypeAttribute on TB_EGRESSO points data-annotation lookups at this nested class,
        /// so attributes placed on members here with the same names as TB_EGRESSO properties apply
        /// to those properties; it has no members, so it adds no annotations, and its private
        /// constructor keeps it from being created.
        /// </summary>
        internal sealed class TB_EGRESSOMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private TB_EGRESSOMetadata()
            {
            }
        }
    }
}
