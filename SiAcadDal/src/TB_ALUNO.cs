/*
 * Maps one row of the TB_ALUNO entity set in the AcadDadosModel conceptual model to an Entity
 * Framework EntityObject, so an ObjectContext can materialize, track and save it. Each mapped
 * column is a public property over a private backing field. Its setter runs the partial
 * OnXChanging hook, tells the EntityObject base the property is about to change, stores the value
 * through StructuralObject.SetValidValue, reports the change, and then runs OnXChanged. MATRICULA
 * is the entity key, and MATRICULA, NOME and SERIE are the only members declared non-nullable;
 * CreateTB_ALUNO fills in those three in one call. The class attributes also expose the entity to
 * DataContract serialization with preserved object references and to binary serialization, and
 * point data annotations at the nested TB_ALUNOMetadata class.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace SiAcadDal.AcadModels
{
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_ALUNO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TB_ALUNO.TB_ALUNOMetadata))]
    public partial class TB_ALUNO : EntityObject
    {
        /// <summary>
        /// Builds a new, detached entity with the three non-nullable members filled in, so they
        /// hold values before the object is attached to a context; every other member stays null.
        /// Each value goes through the normal property setter, so hooks and change notifications
        /// run here too. Example: CreateTB_ALUNO(1234, "A", 3) returns an object with MATRICULA
        /// 1234, NOME "A" and SERIE 3, and with TURMA, DATA_NASCIMENTO and the rest null.
        /// </summary>
        public static TB_ALUNO CreateTB_ALUNO(global::System.Int32 mATRICULA, global::System.String nOME, global::System.Int16 sERIE)
        {
            // Until the setters below run, every field holds its default: 0 for MATRICULA and
            // SERIE, and null for NOME and all nullable members.
            TB_ALUNO tB_ALUNO = new TB_ALUNO();
            // Passing 0 here has no visible effect, because _MATRICULA already holds 0 and the key
            // setter's equality guard skips the hooks and both notifications.
            tB_ALUNO.MATRICULA = mATRICULA;
            // A null nOME makes SetValidValue(value, false) in the NOME setter throw a
            // ConstraintException, so the factory fails and returns no object.
            tB_ALUNO.NOME = nOME;
            // SERIE has no equality guard, unlike the key, so even a value of 0 runs
            // OnSERIEChanging, both reports and OnSERIEChanged.
            tB_ALUNO.SERIE = sERIE;
            return tB_ALUNO;
        }
        /// <summary>
        /// EntityKeyProperty=true makes this the identity the context uses to match an object to
        /// its row, so two instances with the same MATRICULA can't both be attached to one context.
        /// As an Int32 it ranges from -2147483648 to 2147483647.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MATRICULA
        {
            get
            {
                return _MATRICULA;
            }
            set
            {
                // Only this setter compares before writing, so assigning the current key again
                // (for example 1234 over 1234) raises no hooks and no notifications. This matters
                // because Entity Framework rejects a key change on an entity it already tracks as
                // unchanged or modified, and that rejection happens inside ReportPropertyChanging.
                if (_MATRICULA != value)
                {
                    // The hook runs before the tracker is told anything, so an exception thrown by
                    // an implementation of OnMATRICULAChanging leaves the field and the tracked
                    // state untouched.
                    OnMATRICULAChanging(value);
                    // This call has to come before the field write, because the base class records
                    // the old value here. It is also where a key change on a tracked entity is
                    // refused.
                    ReportPropertyChanging("MATRICULA");
                    // For an Int32, SetValidValue hands the value back unchanged.
                    _MATRICULA = StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging: the tracker records the
                    // new value and PropertyChanged listeners are notified. Both calls must name
                    // the same property.
                    ReportPropertyChanged("MATRICULA");
                    // This hook runs last, so an implementation sees the stored value and a
                    // tracker that has already recorded it.
                    OnMATRICULAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly from another part of this partial class
        /// skips the hooks and both reports, so the context never learns of the change and won't
        /// save it.
        /// </summary>
        private global::System.Int32 _MATRICULA;
        /// <summary>
        /// If no other part of the class implements a partial hook, the call to it in the setter is
        /// dropped, including evaluation of its argument. An implementation must match this exact
        /// signature and returns void.
        /// </summary>
        partial void OnMATRICULAChanging(global::System.Int32 value);
        partial void OnMATRICULAChanged();

    
        /// <summary>
        /// IsNullable=false here matches the false passed to SetValidValue below, so null is
        /// refused as soon as it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                // The hook runs before the null check below, so OnNOMEChanging can be handed a
                // null that the setter will then reject.
                OnNOMEChanging(value);
                ReportPropertyChanging("NOME");
                // Passing false makes SetValidValue throw a ConstraintException on null. That
                // happens after ReportPropertyChanging has run, so _NOME keeps its old value and
                // neither ReportPropertyChanged nor OnNOMEChanged is reached. An empty string
                // passes, because only null is checked.
                _NOME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        /// <summary>
        /// Stays null on an object built with new rather than CreateTB_ALUNO until the setter runs,
        /// even though the model declares NOME non-nullable.
        /// </summary>
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();

    
        /// <summary>
        /// Stored as Int16, so a caller holding an int must cast, and values outside -32768 to
        /// 32767 don't fit. A checked cast then throws OverflowException; an unchecked one wraps,
        /// so (short)40000 becomes -25536.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                OnSERIEChanging(value);
                ReportPropertyChanging("SERIE");
                // SetValidValue returns an Int16 as is, and no rule on the series number is
                // applied here, so 0 or negative values are stored.
                _SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SERIE");
                OnSERIEChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned, and 0 is also a valid non-null value, so an unset SERIE
        /// can't be told apart from an explicit 0.
        /// </summary>
        private global::System.Int16 _SERIE;
        partial void OnSERIEChanging(global::System.Int16 value);
        partial void OnSERIEChanged();

    
        /// <summary>
        /// First of the optional string columns: IsNullable=true in the attribute pairs with true
        /// in SetValidValue, so null is accepted and saved as a database NULL. There is no equality
        /// check here, so assigning the current value still runs both hooks and raises both
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TURMA
        {
            get
            {
                return _TURMA;
            }
            set
            {
                OnTURMAChanging(value);
                ReportPropertyChanging("TURMA");
                // Passing true lets null through. Any other string is stored exactly as given,
                // with no trimming, case change or length check.
                _TURMA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TURMA");
                OnTURMAChanged();
            }
        }
        private global::System.String _TURMA;
        partial void OnTURMAChanging(global::System.String value);
        partial void OnTURMAChanged();

    
        /// <summary>
        /// Follows the same nullable string pattern as TURMA; an empty string is kept as is and
        /// stays distinct from null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TURNO
        {
            get
            {
                return _TURNO;
            }
            set
            {
                OnTURNOChanging(value);
                ReportPropertyChanging("TURNO");
                // Only this report and the field write touch change tracking; TURNO and TURMA are
                // set independently, and assigning one never changes the other.
                _TURNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TURNO");
                OnTURNOChanged();
            }
        }
        private global::System.String _TURNO;
        partial void OnTURNOChanging(global::System.String value);
        partial void OnTURNOChanged();

    
        /// <summary>
        /// As a nullable Int16 this can be null, zero, or any other value from -32768 to 32767;
        /// nothing here narrows that range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FL_PARCIAL
        {
            get
            {
                return _FL_PARCIAL;
            }
            set
            {
                // As in every setter, the Changing hook sees the incoming value while _FL_PARCIAL
                // still holds the old one, so an implementation can compare the two.
                OnFL_PARCIALChanging(value);
                ReportPropertyChanging("FL_PARCIAL");
                // SetValidValue passes both null and numeric values of a Nullable<Int16> through
                // unchanged.
                _FL_PARCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FL_PARCIAL");
                OnFL_PARCIALChanged();
            }
        }
        private Nullable<global::System.Int16> _FL_PARCIAL;
        partial void OnFL_PARCIALChanging(Nullable<global::System.Int16> value);
        partial void OnFL_PARCIALChanged();

    
        /// <summary>
        /// A free-form nullable string. Nothing here limits its length or restricts it to a set of
        /// codes, so any such rule has to come from a hook implementation or the database.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEXO
        {
            get
            {
                return _SEXO;
            }
            set
            {
                OnSEXOChanging(value);
                ReportPropertyChanging("SEXO");
                _SEXO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEXO");
                OnSEXOChanged();
            }
        }
        private global::System.String _SEXO;
        partial void OnSEXOChanging(global::System.String value);
        partial void OnSEXOChanged();

    
        /// <summary>
        /// A nullable DateTime stored with both date and time parts as given. Nothing here
        /// truncates it to midnight or checks that it lies in the past.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_NASCIMENTO
        {
            get
            {
                return _DATA_NASCIMENTO;
            }
            set
            {
                OnDATA_NASCIMENTOChanging(value);
                ReportPropertyChanging("DATA_NASCIMENTO");
                _DATA_NASCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_NASCIMENTO");
                OnDATA_NASCIMENTOChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned, so a student with no birth date recorded reads back as null
        /// rather than DateTime.MinValue.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_NASCIMENTO;
        partial void OnDATA_NASCIMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_NASCIMENTOChanged();

    
        /// <summary>
        /// Nullable string with no format or list check; null, empty and any text are all stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NACIONALIDADE
        {
            get
            {
                return _NACIONALIDADE;
            }
            set
            {
                OnNACIONALIDADEChanging(value);
                ReportPropertyChanging("NACIONALIDADE");
                _NACIONALIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NACIONALIDADE");
                OnNACIONALIDADEChanged();
            }
        }
        private global::System.String _NACIONALIDADE;
        partial void OnNACIONALIDADEChanging(global::System.String value);
        partial void OnNACIONALIDADEChanged();

    
        /// <summary>
        /// REG_NASCIMENTO, LIVRO and FOLHA are strings, so leading zeros survive, and comparison
        /// and sorting are textual: "10" sorts before "9".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REG_NASCIMENTO
        {
            get
            {
                return _REG_NASCIMENTO;
            }
            set
            {
                OnREG_NASCIMENTOChanging(value);
                ReportPropertyChanging("REG_NASCIMENTO");
                _REG_NASCIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REG_NASCIMENTO");
                OnREG_NASCIMENTOChanged();
            }
        }
        private global::System.String _REG_NASCIMENTO;
        partial void OnREG_NASCIMENTOChanging(global::System.String value);
        partial void OnREG_NASCIMENTOChanged();

    
        /// <summary>
        /// Stored independently of REG_NASCIMENTO and FOLHA; the setters never read one another, so
        /// all three can be partly filled.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIVRO
        {
            get
            {
                return _LIVRO;
            }
            set
            {
                OnLIVROChanging(value);
                ReportPropertyChanging("LIVRO");
                _LIVRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIVRO");
                OnLIVROChanged();
            }
        }
        private global::System.String _LIVRO;
        partial void OnLIVROChanging(global::System.String value);
        partial void OnLIVROChanged();

    
        /// <summary>
        /// Being a string, a value such as "007" keeps its zeros and is not the same value as "7".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOLHA
        {
            get
            {
                return _FOLHA;
            }
            set
            {
                OnFOLHAChanging(value);
                ReportPropertyChanging("FOLHA");
                _FOLHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOLHA");
                OnFOLHAChanged();
            }
        }
        private global::System.String _FOLHA;
        partial void OnFOLHAChanging(global::System.String value);
        partial void OnFOLHAChanged();

    
        /// <summary>
        /// Nullable string kept exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATURALIDADE
        {
            get
            {
                return _NATURALIDADE;
            }
            set
            {
                OnNATURALIDADEChanging(value);
                ReportPropertyChanging("NATURALIDADE");
                _NATURALIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATURALIDADE");
                OnNATURALIDADEChanged();
            }
        }
        private global::System.String _NATURALIDADE;
        partial void OnNATURALIDADEChanging(global::System.String value);
        partial void OnNATURALIDADEChanged();

    
        /// <summary>
        /// ENDERECO, BAIRRO, CIDADE, UF and CEP are separate nullable strings with no cross-checks,
        /// so a city can be set without a state or postal code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();

    
        /// <summary>
        /// Setting this only marks BAIRRO as changed; the tracker records each property separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                OnBAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        private global::System.String _BAIRRO;
        partial void OnBAIRROChanging(global::System.String value);
        partial void OnBAIRROChanged();

    
        /// <summary>
        /// No lookup or normalization happens here; differently spelled values are stored as
        /// separate values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();

    
        /// <summary>
        /// UF is not length-checked here, so a two-letter value and a longer one are stored alike.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();

    
        /// <summary>
        /// CEP is a string, so separators such as a hyphen stay as typed, and comparing two CEP
        /// values compares characters, not numbers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();

    
        /// <summary>
        /// FONE1 and FONE2 are independent slots; setting one never reads or changes the other, and
        /// either may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE1
        {
            get
            {
                return _FONE1;
            }
            set
            {
                OnFONE1Changing(value);
                ReportPropertyChanging("FONE1");
                _FONE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE1");
                OnFONE1Changed();
            }
        }
        private global::System.String _FONE1;
        partial void OnFONE1Changing(global::System.String value);
        partial void OnFONE1Changed();

    
        /// <summary>
        /// Stored as given, with no digit-only or length check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE2
        {
            get
            {
                return _FONE2;
            }
            set
            {
                OnFONE2Changing(value);
                ReportPropertyChanging("FONE2");
                _FONE2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE2");
                OnFONE2Changed();
            }
        }
        private global::System.String _FONE2;
        partial void OnFONE2Changing(global::System.String value);
        partial void OnFONE2Changed();

    
        /// <summary>
        /// Optional string. Nothing links it to VIVA_MAE or the other mother-related columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_MAE
        {
            get
            {
                return _NOME_MAE;
            }
            set
            {
                OnNOME_MAEChanging(value);
                ReportPropertyChanging("NOME_MAE");
                _NOME_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_MAE");
                OnNOME_MAEChanged();
            }
        }
        private global::System.String _NOME_MAE;
        partial void OnNOME_MAEChanging(global::System.String value);
        partial void OnNOME_MAEChanged();

    
        /// <summary>
        /// Stored as a nullable string, not a bool, so any text is accepted and nothing here maps
        /// it to true or false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VIVA_MAE
        {
            get
            {
                return _VIVA_MAE;
            }
            set
            {
                OnVIVA_MAEChanging(value);
                ReportPropertyChanging("VIVA_MAE");
                _VIVA_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VIVA_MAE");
                OnVIVA_MAEChanged();
            }
        }
        private global::System.String _VIVA_MAE;
        partial void OnVIVA_MAEChanging(global::System.String value);
        partial void OnVIVA_MAEChanged();

    
        /// <summary>
        /// Optional string with no check against NOME_RESP or PARENTESCO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_PAI
        {
            get
            {
                return _NOME_PAI;
            }
            set
            {
                OnNOME_PAIChanging(value);
                ReportPropertyChanging("NOME_PAI");
                _NOME_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_PAI");
                OnNOME_PAIChanged();
            }
        }
        private global::System.String _NOME_PAI;
        partial void OnNOME_PAIChanging(global::System.String value);
        partial void OnNOME_PAIChanged();

    
        /// <summary>
        /// Like VIVA_MAE this is a string, so comparing it to a flag value is a text comparison and
        /// depends on the exact characters stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VIVO_PAI
        {
            get
            {
                return _VIVO_PAI;
            }
            set
            {
                OnVIVO_PAIChanging(value);
                ReportPropertyChanging("VIVO_PAI");
                _VIVO_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VIVO_PAI");
                OnVIVO_PAIChanged();
            }
        }
        private global::System.String _VIVO_PAI;
        partial void OnVIVO_PAIChanging(global::System.String value);
        partial void OnVIVO_PAIChanged();

    
        /// <summary>
        /// INSTRUCAO_MAE, INSTRUCAO_PAI and INSTRUCAO_RESP are free text; nothing here restricts
        /// them to a list of levels.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INSTRUCAO_MAE
        {
            get
            {
                return _INSTRUCAO_MAE;
            }
            set
            {
                OnINSTRUCAO_MAEChanging(value);
                ReportPropertyChanging("INSTRUCAO_MAE");
                _INSTRUCAO_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSTRUCAO_MAE");
                OnINSTRUCAO_MAEChanged();
            }
        }
        private global::System.String _INSTRUCAO_MAE;
        partial void OnINSTRUCAO_MAEChanging(global::System.String value);
        partial void OnINSTRUCAO_MAEChanged();

    
        /// <summary>
        /// Nullable string stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INSTRUCAO_PAI
        {
            get
            {
                return _INSTRUCAO_PAI;
            }
            set
            {
                OnINSTRUCAO_PAIChanging(value);
                ReportPropertyChanging("INSTRUCAO_PAI");
                _INSTRUCAO_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSTRUCAO_PAI");
                OnINSTRUCAO_PAIChanged();
            }
        }
        private global::System.String _INSTRUCAO_PAI;
        partial void OnINSTRUCAO_PAIChanging(global::System.String value);
        partial void OnINSTRUCAO_PAIChanged();

    
        /// <summary>
        /// PROFISSAO_MAE, PROFISSAO_PAI and PROFISSAO_RESP are independent nullable strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROFISSAO_MAE
        {
            get
            {
                return _PROFISSAO_MAE;
            }
            set
            {
                OnPROFISSAO_MAEChanging(value);
                ReportPropertyChanging("PROFISSAO_MAE");
                _PROFISSAO_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROFISSAO_MAE");
                OnPROFISSAO_MAEChanged();
            }
        }
        private global::System.String _PROFISSAO_MAE;
        partial void OnPROFISSAO_MAEChanging(global::System.String value);
        partial void OnPROFISSAO_MAEChanged();

    
        /// <summary>
        /// Stored as given; an empty string and null remain different values after saving.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROFISSAO_PAI
        {
            get
            {
                return _PROFISSAO_PAI;
            }
            set
            {
                OnPROFISSAO_PAIChanging(value);
                ReportPropertyChanging("PROFISSAO_PAI");
                _PROFISSAO_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROFISSAO_PAI");
                OnPROFISSAO_PAIChanged();
            }
        }
        private global::System.String _PROFISSAO_PAI;
        partial void OnPROFISSAO_PAIChanging(global::System.String value);
        partial void OnPROFISSAO_PAIChanged();

    
        /// <summary>
        /// A nullable decimal, so null (no value recorded) and 0 are different states. No bounds
        /// apply here, so values such as 1.5 or -0.2 are stored as given. How the number is used is
        /// decided outside this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> INDICE_DESCONTO
        {
            get
            {
                return _INDICE_DESCONTO;
            }
            // SetValidValue hands the decimal through unchanged, so any scale the database column
            // imposes only takes effect when the row is saved.
            set
            {
                OnINDICE_DESCONTOChanging(value);
                ReportPropertyChanging("INDICE_DESCONTO");
                _INDICE_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICE_DESCONTO");
                OnINDICE_DESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _INDICE_DESCONTO;
        partial void OnINDICE_DESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnINDICE_DESCONTOChanged();

    
        /// <summary>
        /// SITUACAO and APROVADO are free-text nullable strings with no fixed set of values
        /// enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SITUACAO
        {
            get
            {
                return _SITUACAO;
            }
            set
            {
                OnSITUACAOChanging(value);
                ReportPropertyChanging("SITUACAO");
                _SITUACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SITUACAO");
                OnSITUACAOChanged();
            }
        }
        private global::System.String _SITUACAO;
        partial void OnSITUACAOChanging(global::System.String value);
        partial void OnSITUACAOChanged();

    
        /// <summary>
        /// A string rather than a bool, so the stored characters decide its meaning. Both null and
        /// an empty string are possible and are not the same.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String APROVADO
        {
            get
            {
                return _APROVADO;
            }
            set
            {
                OnAPROVADOChanging(value);
                ReportPropertyChanging("APROVADO");
                _APROVADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APROVADO");
                OnAPROVADOChanged();
            }
        }
        private global::System.String _APROVADO;
        partial void OnAPROVADOChanging(global::System.String value);
        partial void OnAPROVADOChanged();

    
        /// <summary>
        /// DATA_ENTRADA and DATA_SAIDA are independent; nothing here rejects a DATA_SAIDA earlier
        /// than DATA_ENTRADA or requires one when the other is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENTRADA
        {
            get
            {
                return _DATA_ENTRADA;
            }
            set
            {
                OnDATA_ENTRADAChanging(value);
                ReportPropertyChanging("DATA_ENTRADA");
                _DATA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTRADA");
                OnDATA_ENTRADAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTRADA;
        partial void OnDATA_ENTRADAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ENTRADAChanged();

    
        /// <summary>
        /// Null means no date recorded; assigning null is itself reported as a change, so saving
        /// writes NULL to the column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                OnDATA_SAIDAChanging(value);
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
                OnDATA_SAIDAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;
        partial void OnDATA_SAIDAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_SAIDAChanged();

    
        /// <summary>
        /// FALTAS1 through FALTAS8 are eight separate nullable Int16 values. Negative numbers are
        /// not rejected here, and no setter touches any other FALTAS property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS1
        {
            get
            {
                return _FALTAS1;
            }
            set
            {
                OnFALTAS1Changing(value);
                ReportPropertyChanging("FALTAS1");
                _FALTAS1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS1");
                OnFALTAS1Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS1;
        partial void OnFALTAS1Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS1Changed();

    
        /// <summary>
        /// Range -32768 to 32767 like the other Int16 counters, with no non-negative check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS2
        {
            get
            {
                return _FALTAS2;
            }
            set
            {
                OnFALTAS2Changing(value);
                ReportPropertyChanging("FALTAS2");
                _FALTAS2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS2");
                OnFALTAS2Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS2;
        partial void OnFALTAS2Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS2Changed();

    
        /// <summary>
        /// Independent of the other counters; setting it leaves TOT_FALTAS unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS3
        {
            get
            {
                return _FALTAS3;
            }
            set
            {
                OnFALTAS3Changing(value);
                ReportPropertyChanging("FALTAS3");
                _FALTAS3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS3");
                OnFALTAS3Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS3;
        partial void OnFALTAS3Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS3Changed();

    
        /// <summary>
        /// Stored as given; null and 0 are distinct, so a missing count doesn't read as zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS4
        {
            get
            {
                return _FALTAS4;
            }
            set
            {
                OnFALTAS4Changing(value);
                ReportPropertyChanging("FALTAS4");
                _FALTAS4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS4");
                OnFALTAS4Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS4;
        partial void OnFALTAS4Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS4Changed();

    
        /// <summary>
        /// Nullable Int16, reported and stored the same way as FALTAS1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS5
        {
            get
            {
                return _FALTAS5;
            }
            set
            {
                OnFALTAS5Changing(value);
                ReportPropertyChanging("FALTAS5");
                _FALTAS5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS5");
                OnFALTAS5Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS5;
        partial void OnFALTAS5Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS5Changed();

    
        /// <summary>
        /// Assigning the current value still runs both hooks and both reports, because these
        /// setters have no equality check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS6
        {
            get
            {
                return _FALTAS6;
            }
            set
            {
                OnFALTAS6Changing(value);
                ReportPropertyChanging("FALTAS6");
                _FALTAS6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS6");
                OnFALTAS6Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS6;
        partial void OnFALTAS6Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS6Changed();

    
        /// <summary>
        /// Stored independently; nothing in this setter reads FALTAS1 through FALTAS6.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS7
        {
            get
            {
                return _FALTAS7;
            }
            set
            {
                OnFALTAS7Changing(value);
                ReportPropertyChanging("FALTAS7");
                _FALTAS7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS7");
                OnFALTAS7Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS7;
        partial void OnFALTAS7Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS7Changed();

    
        /// <summary>
        /// Last of the eight counters, handled the same way as the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS8
        {
            get
            {
                return _FALTAS8;
            }
            set
            {
                OnFALTAS8Changing(value);
                ReportPropertyChanging("FALTAS8");
                _FALTAS8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS8");
                OnFALTAS8Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS8;
        partial void OnFALTAS8Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS8Changed();

    
        /// <summary>
        /// None of the setters shown updates TOT_FALTAS when FALTAS1 to FALTAS8 change, so it holds
        /// only what is assigned here. Example: setting FALTAS1 = 2 and FALTAS2 = 3 leaves
        /// TOT_FALTAS null unless a caller or a hook implementation sets it to 5.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TOT_FALTAS
        {
            get
            {
                return _TOT_FALTAS;
            }
            set
            {
                OnTOT_FALTASChanging(value);
                ReportPropertyChanging("TOT_FALTAS");
                // Null passes through, so a TOT_FALTAS with no value is saved as NULL rather than
                // 0.
                _TOT_FALTAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_FALTAS");
                OnTOT_FALTASChanged();
            }
        }
        private Nullable<global::System.Int16> _TOT_FALTAS;
        partial void OnTOT_FALTASChanging(Nullable<global::System.Int16> value);
        partial void OnTOT_FALTASChanged();

    
        /// <summary>
        /// Free-text nullable string with no fixed codes enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RENOVACAO
        {
            get
            {
                return _RENOVACAO;
            }
            set
            {
                OnRENOVACAOChanging(value);
                ReportPropertyChanging("RENOVACAO");
                _RENOVACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RENOVACAO");
                OnRENOVACAOChanged();
            }
        }
        private global::System.String _RENOVACAO;
        partial void OnRENOVACAOChanging(global::System.String value);
        partial void OnRENOVACAOChanged();

    
        /// <summary>
        /// Responsible party's counterpart to INSTRUCAO_MAE and INSTRUCAO_PAI, stored the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INSTRUCAO_RESP
        {
            get
            {
                return _INSTRUCAO_RESP;
            }
            set
            {
                OnINSTRUCAO_RESPChanging(value);
                ReportPropertyChanging("INSTRUCAO_RESP");
                _INSTRUCAO_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSTRUCAO_RESP");
                OnINSTRUCAO_RESPChanged();
            }
        }
        private global::System.String _INSTRUCAO_RESP;
        partial void OnINSTRUCAO_RESPChanging(global::System.String value);
        partial void OnINSTRUCAO_RESPChanged();

    
        /// <summary>
        /// RG_MAE, RG_PAI and RG_RESP are strings, so punctuation and leading zeros are kept, and
        /// no format or check-digit test runs here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG_MAE
        {
            get
            {
                return _RG_MAE;
            }
            set
            {
                OnRG_MAEChanging(value);
                ReportPropertyChanging("RG_MAE");
                _RG_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_MAE");
                OnRG_MAEChanged();
            }
        }
        private global::System.String _RG_MAE;
        partial void OnRG_MAEChanging(global::System.String value);
        partial void OnRG_MAEChanged();

    
        /// <summary>
        /// Stored as typed; two renderings of the same number with and without punctuation count as
        /// different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG_PAI
        {
            get
            {
                return _RG_PAI;
            }
            set
            {
                OnRG_PAIChanging(value);
                ReportPropertyChanging("RG_PAI");
                _RG_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_PAI");
                OnRG_PAIChanged();
            }
        }
        private global::System.String _RG_PAI;
        partial void OnRG_PAIChanging(global::System.String value);
        partial void OnRG_PAIChanged();

    
        /// <summary>
        /// Independent of RG_MAE and RG_PAI; filling one doesn't copy to another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG_RESP
        {
            get
            {
                return _RG_RESP;
            }
            set
            {
                OnRG_RESPChanging(value);
                ReportPropertyChanging("RG_RESP");
                _RG_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_RESP");
                OnRG_RESPChanged();
            }
        }
        private global::System.String _RG_RESP;
        partial void OnRG_RESPChanging(global::System.String value);
        partial void OnRG_RESPChanged();

    
        /// <summary>
        /// CPF_MAE, CPF_PAI and CPF_RESP are plain strings; no digit count or check-digit
        /// validation happens in these setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_MAE
        {
            get
            {
                return _CPF_MAE;
            }
            set
            {
                OnCPF_MAEChanging(value);
                ReportPropertyChanging("CPF_MAE");
                _CPF_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_MAE");
                OnCPF_MAEChanged();
            }
        }
        private global::System.String _CPF_MAE;
        partial void OnCPF_MAEChanging(global::System.String value);
        partial void OnCPF_MAEChanged();

    
        /// <summary>
        /// A string, so leading zeros are kept, unlike a numeric column, which would drop them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_PAI
        {
            get
            {
                return _CPF_PAI;
            }
            set
            {
                OnCPF_PAIChanging(value);
                ReportPropertyChanging("CPF_PAI");
                _CPF_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_PAI");
                OnCPF_PAIChanged();
            }
        }
        private global::System.String _CPF_PAI;
        partial void OnCPF_PAIChanging(global::System.String value);
        partial void OnCPF_PAIChanged();

    
        /// <summary>
        /// Nullable like the other responsible-party columns, so it can stay null while NOME_RESP
        /// is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_RESP
        {
            get
            {
                return _CPF_RESP;
            }
            set
            {
                OnCPF_RESPChanging(value);
                ReportPropertyChanging("CPF_RESP");
                _CPF_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_RESP");
                OnCPF_RESPChanged();
            }
        }
        private global::System.String _CPF_RESP;
        partial void OnCPF_RESPChanging(global::System.String value);
        partial void OnCPF_RESPChanged();

    
        /// <summary>
        /// FONE_TRAB_MAE, FONE_TRAB_PAI and FONE_TRAB_RESP are separate optional strings, stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE_TRAB_MAE
        {
            get
            {
                return _FONE_TRAB_MAE;
            }
            set
            {
                OnFONE_TRAB_MAEChanging(value);
                ReportPropertyChanging("FONE_TRAB_MAE");
                _FONE_TRAB_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE_TRAB_MAE");
                OnFONE_TRAB_MAEChanged();
            }
        }
        private global::System.String _FONE_TRAB_MAE;
        partial void OnFONE_TRAB_MAEChanging(global::System.String value);
        partial void OnFONE_TRAB_MAEChanged();

    
        /// <summary>
        /// No format check; separators and spaces are stored as typed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE_TRAB_PAI
        {
            get
            {
                return _FONE_TRAB_PAI;
            }
            set
            {
                OnFONE_TRAB_PAIChanging(value);
                ReportPropertyChanging("FONE_TRAB_PAI");
                _FONE_TRAB_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE_TRAB_PAI");
                OnFONE_TRAB_PAIChanged();
            }
        }
        private global::System.String _FONE_TRAB_PAI;
        partial void OnFONE_TRAB_PAIChanging(global::System.String value);
        partial void OnFONE_TRAB_PAIChanged();

    
        /// <summary>
        /// Independent of FONE1 and FONE2, which are separate properties with their own backing
        /// fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE_TRAB_RESP
        {
            get
            {
                return _FONE_TRAB_RESP;
            }
            set
            {
                OnFONE_TRAB_RESPChanging(value);
                ReportPropertyChanging("FONE_TRAB_RESP");
                _FONE_TRAB_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE_TRAB_RESP");
                OnFONE_TRAB_RESPChanged();
            }
        }
        private global::System.String _FONE_TRAB_RESP;
        partial void OnFONE_TRAB_RESPChanging(global::System.String value);
        partial void OnFONE_TRAB_RESPChanged();

    
        /// <summary>
        /// The ORG_EXP_RG columns pair with RG_MAE, RG_PAI and RG_RESP only by name; nothing here
        /// requires one to be set when the other is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ORG_EXP_RG_MAE
        {
            get
            {
                return _ORG_EXP_RG_MAE;
            }
            set
            {
                OnORG_EXP_RG_MAEChanging(value);
                ReportPropertyChanging("ORG_EXP_RG_MAE");
                _ORG_EXP_RG_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORG_EXP_RG_MAE");
                OnORG_EXP_RG_MAEChanged();
            }
        }
        private global::System.String _ORG_EXP_RG_MAE;
        partial void OnORG_EXP_RG_MAEChanging(global::System.String value);
        partial void OnORG_EXP_RG_MAEChanged();

    
        /// <summary>
        /// Nullable string stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ORG_EXP_RG_PAI
        {
            get
            {
                return _ORG_EXP_RG_PAI;
            }
            set
            {
                OnORG_EXP_RG_PAIChanging(value);
                ReportPropertyChanging("ORG_EXP_RG_PAI");
                _ORG_EXP_RG_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORG_EXP_RG_PAI");
                OnORG_EXP_RG_PAIChanged();
            }
        }
        private global::System.String _ORG_EXP_RG_PAI;
        partial void OnORG_EXP_RG_PAIChanging(global::System.String value);
        partial void OnORG_EXP_RG_PAIChanged();

    
        /// <summary>
        /// Stored independently of RG_RESP and DATA_EXP_RG_RESP.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ORG_EXP_RG_RESP
        {
            get
            {
                return _ORG_EXP_RG_RESP;
            }
            set
            {
                OnORG_EXP_RG_RESPChanging(value);
                ReportPropertyChanging("ORG_EXP_RG_RESP");
                _ORG_EXP_RG_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORG_EXP_RG_RESP");
                OnORG_EXP_RG_RESPChanged();
            }
        }
        private global::System.String _ORG_EXP_RG_RESP;
        partial void OnORG_EXP_RG_RESPChanging(global::System.String value);
        partial void OnORG_EXP_RG_RESPChanged();

    
        /// <summary>
        /// Free-text nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROCEDENCIA
        {
            get
            {
                return _PROCEDENCIA;
            }
            set
            {
                OnPROCEDENCIAChanging(value);
                ReportPropertyChanging("PROCEDENCIA");
                _PROCEDENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROCEDENCIA");
                OnPROCEDENCIAChanged();
            }
        }
        private global::System.String _PROCEDENCIA;
        partial void OnPROCEDENCIAChanging(global::System.String value);
        partial void OnPROCEDENCIAChanged();

    
        /// <summary>
        /// Optional, unlike NOME, so a null here is accepted and saved as NULL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_RESP
        {
            get
            {
                return _NOME_RESP;
            }
            set
            {
                OnNOME_RESPChanging(value);
                ReportPropertyChanging("NOME_RESP");
                _NOME_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_RESP");
                OnNOME_RESPChanged();
            }
        }
        private global::System.String _NOME_RESP;
        partial void OnNOME_RESPChanging(global::System.String value);
        partial void OnNOME_RESPChanged();

    
        /// <summary>
        /// Independent of PROFISSAO_MAE and PROFISSAO_PAI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROFISSAO_RESP
        {
            get
            {
                return _PROFISSAO_RESP;
            }
            set
            {
                OnPROFISSAO_RESPChanging(value);
                ReportPropertyChanging("PROFISSAO_RESP");
                _PROFISSAO_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROFISSAO_RESP");
                OnPROFISSAO_RESPChanged();
            }
        }
        private global::System.String _PROFISSAO_RESP;
        partial void OnPROFISSAO_RESPChanging(global::System.String value);
        partial void OnPROFISSAO_RESPChanged();

    
        /// <summary>
        /// DATA_EXP_RG_MAE, DATA_EXP_RG_PAI and DATA_EXP_RG_RESP are nullable DateTime values with
        /// no ordering check against DATA_NASCIMENTO or each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXP_RG_MAE
        {
            get
            {
                return _DATA_EXP_RG_MAE;
            }
            set
            {
                OnDATA_EXP_RG_MAEChanging(value);
                ReportPropertyChanging("DATA_EXP_RG_MAE");
                _DATA_EXP_RG_MAE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXP_RG_MAE");
                OnDATA_EXP_RG_MAEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXP_RG_MAE;
        partial void OnDATA_EXP_RG_MAEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_EXP_RG_MAEChanged();

    
        /// <summary>
        /// Stored with its time part as given; no truncation to the date happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXP_RG_PAI
        {
            get
            {
                return _DATA_EXP_RG_PAI;
            }
            set
            {
                OnDATA_EXP_RG_PAIChanging(value);
                ReportPropertyChanging("DATA_EXP_RG_PAI");
                _DATA_EXP_RG_PAI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXP_RG_PAI");
                OnDATA_EXP_RG_PAIChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXP_RG_PAI;
        partial void OnDATA_EXP_RG_PAIChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_EXP_RG_PAIChanged();

    
        /// <summary>
        /// Null and a real date are both accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXP_RG_RESP
        {
            get
            {
                return _DATA_EXP_RG_RESP;
            }
            set
            {
                OnDATA_EXP_RG_RESPChanging(value);
                ReportPropertyChanging("DATA_EXP_RG_RESP");
                _DATA_EXP_RG_RESP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXP_RG_RESP");
                OnDATA_EXP_RG_RESPChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXP_RG_RESP;
        partial void OnDATA_EXP_RG_RESPChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_EXP_RG_RESPChanged();

    
        /// <summary>
        /// EMAIL_ALUNO and the EMAIL_ columns below are plain strings; no address format check runs
        /// in these setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_ALUNO
        {
            get
            {
                return _EMAIL_ALUNO;
            }
            set
            {
                OnEMAIL_ALUNOChanging(value);
                ReportPropertyChanging("EMAIL_ALUNO");
                _EMAIL_ALUNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_ALUNO");
                OnEMAIL_ALUNOChanged();
            }
        }
        private global::System.String _EMAIL_ALUNO;
        partial void OnEMAIL_ALUNOChanging(global::System.String value);
        partial void OnEMAIL_ALUNOChanged();

    
        /// <summary>
        /// FONE_MOVEL_MAE, FONE_MOVEL_PAI and FONE_MOVEL_RESP are optional strings, kept separate
        /// from the FONE_TRAB columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE_MOVEL_MAE
        {
            get
            {
                return _FONE_MOVEL_MAE;
            }
            set
            {
                OnFONE_MOVEL_MAEChanging(value);
                ReportPropertyChanging("FONE_MOVEL_MAE");
                _FONE_MOVEL_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE_MOVEL_MAE");
                OnFONE_MOVEL_MAEChanged();
            }
        }
        private global::System.String _FONE_MOVEL_MAE;
        partial void OnFONE_MOVEL_MAEChanging(global::System.String value);
        partial void OnFONE_MOVEL_MAEChanged();

    
        /// <summary>
        /// Stored as typed, with no digit-only rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE_MOVEL_PAI
        {
            get
            {
                return _FONE_MOVEL_PAI;
            }
            set
            {
                OnFONE_MOVEL_PAIChanging(value);
                ReportPropertyChanging("FONE_MOVEL_PAI");
                _FONE_MOVEL_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE_MOVEL_PAI");
                OnFONE_MOVEL_PAIChanged();
            }
        }
        private global::System.String _FONE_MOVEL_PAI;
        partial void OnFONE_MOVEL_PAIChanging(global::System.String value);
        partial void OnFONE_MOVEL_PAIChanged();

    
        /// <summary>
        /// Independent of NOME_RESP; setting one leaves the other untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONE_MOVEL_RESP
        {
            get
            {
                return _FONE_MOVEL_RESP;
            }
            set
            {
                OnFONE_MOVEL_RESPChanging(value);
                ReportPropertyChanging("FONE_MOVEL_RESP");
                _FONE_MOVEL_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE_MOVEL_RESP");
                OnFONE_MOVEL_RESPChanged();
            }
        }
        private global::System.String _FONE_MOVEL_RESP;
        partial void OnFONE_MOVEL_RESPChanging(global::System.String value);
        partial void OnFONE_MOVEL_RESPChanged();

    
        /// <summary>
        /// Nullable string, accepted whether or not the text looks like an address.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_MAE
        {
            get
            {
                return _EMAIL_MAE;
            }
            set
            {
                OnEMAIL_MAEChanging(value);
                ReportPropertyChanging("EMAIL_MAE");
                _EMAIL_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_MAE");
                OnEMAIL_MAEChanged();
            }
        }
        private global::System.String _EMAIL_MAE;
        partial void OnEMAIL_MAEChanging(global::System.String value);
        partial void OnEMAIL_MAEChanged();

    
        /// <summary>
        /// Stored as given; comparisons are exact, so case differences count as different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_PAI
        {
            get
            {
                return _EMAIL_PAI;
            }
            set
            {
                OnEMAIL_PAIChanging(value);
                ReportPropertyChanging("EMAIL_PAI");
                _EMAIL_PAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_PAI");
                OnEMAIL_PAIChanged();
            }
        }
        private global::System.String _EMAIL_PAI;
        partial void OnEMAIL_PAIChanging(global::System.String value);
        partial void OnEMAIL_PAIChanged();

    
        /// <summary>
        /// Nullable string handled like EMAIL_MAE and EMAIL_PAI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_RESP
        {
            get
            {
                return _EMAIL_RESP;
            }
            set
            {
                OnEMAIL_RESPChanging(value);
                ReportPropertyChanging("EMAIL_RESP");
                _EMAIL_RESP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_RESP");
                OnEMAIL_RESPChanged();
            }
        }
        private global::System.String _EMAIL_RESP;
        partial void OnEMAIL_RESPChanging(global::System.String value);
        partial void OnEMAIL_RESPChanged();

    
        /// <summary>
        /// Free text, not linked in code to NOME_RESP or any other responsible-party column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PARENTESCO
        {
            get
            {
                return _PARENTESCO;
            }
            set
            {
                OnPARENTESCOChanging(value);
                ReportPropertyChanging("PARENTESCO");
                // Like every nullable string setter, this accepts null and stores any other text
                // unchanged.
                _PARENTESCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PARENTESCO");
                OnPARENTESCOChanged();
            }
        }
        private global::System.String _PARENTESCO;
        partial void OnPARENTESCOChanging(global::System.String value);
        partial void OnPARENTESCOChanged();

        /// <summary>
        /// The MetadataTypeAttribute on TB_ALUNO points here, so data annotations placed on members
        /// of this class with the same names as TB_ALUNO properties apply to those properties. As
        /// shown, it declares no members and so adds no annotations.
        /// </summary>
        internal sealed class TB_ALUNOMetadata
        {
            /// <summary>
            /// The private constructor keeps it from being instantiated; it exists to carry
            /// attributes.
            /// </summary>
            private TB_ALUNOMetadata()
            {
            }
        }
    }
}
