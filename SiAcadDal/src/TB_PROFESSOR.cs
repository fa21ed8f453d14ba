/*
 * Defines the TB_PROFESSOR entity of the Entity Framework model AcadDadosModel as a change-tracked
 * object. CODIGO is the entity key, NOME and SEXO are required, and every other column is
 * optional. Each property setter runs the same steps in order: the partial OnXChanging hook,
 * ReportPropertyChanging, validation and storage through StructuralObject.SetValidValue,
 * ReportPropertyChanged, and finally the partial OnXChanged hook. This lets the context record the
 * original value and mark the property modified. CreateTB_PROFESSOR fills the three non-nullable
 * columns in one call. The nested metadata class is the target for data-annotation attributes.
 * Warning 1591 is disabled so public members without XML docs raise no warning.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SiAcadDal.AcadModels
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_PROFESSOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TB_PROFESSOR.TB_PROFESSORMetadata))]
    public partial class TB_PROFESSOR : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TB_PROFESSOR object.
        /// </summary>
        /// <param name="cODIGO">Initial value of the CODIGO property.</param>
        /// <param name="nOME">Initial value of the NOME property.</param>
        /// <param name="sEXO">Initial value of the SEXO property.</param>
        public static TB_PROFESSOR CreateTB_PROFESSOR(global::System.Int32 cODIGO, global::System.String nOME, global::System.String sEXO)
        {
            // A new entity is detached and has all fields at their defaults. The factory assigns
            // only the three non-nullable columns, so every optional property stays null until it
            // is set.
            TB_PROFESSOR tB_PROFESSOR = new TB_PROFESSOR();
            // If cODIGO is 0 it equals the field's default, so the guarded CODIGO setter skips its
            // body and reports no change.
            tB_PROFESSOR.CODIGO = cODIGO;
            // NOME and SEXO are assigned through their setters, which call SetValidValue with
            // isNullable false. Passing null for either one throws here, at creation time, and not
            // later when saving.
            tB_PROFESSOR.NOME = nOME;
            tB_PROFESSOR.SEXO = sEXO;
            return tB_PROFESSOR;
        }

        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CODIGO
        {
            get
            {
                return _CODIGO;
            }
            set
            {
                // The equality guard keeps a same-value assignment, such as 5 to 5, from calling
                // ReportPropertyChanging. Entity Framework rejects key changes on an entity it is
                // tracking, so without the guard that harmless reassignment could throw.
                if (_CODIGO != value)
                {
                    // Hooks run in a fixed order. OnCODIGOChanging receives the new value while
                    // _CODIGO still holds the old one, and OnCODIGOChanged runs only after the
                    // field has been updated.
                    OnCODIGOChanging(value);
                    // ReportPropertyChanging must come before the field write so the state manager
                    // can capture the original value. ReportPropertyChanged after the write marks
                    // the property modified and raises PropertyChanged.
                    ReportPropertyChanging("CODIGO");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged. The
                    // call matches the pattern of the other setters.
                    _CODIGO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CODIGO");
                    OnCODIGOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is 0 on an object built with new until the key is
        /// assigned.
        /// </summary>
        private global::System.Int32 _CODIGO;
        /// <summary>
        /// The partial hooks let another part of this partial class react to changes. If no
        /// implementing declaration exists, the calls to them are dropped.
        /// </summary>
        partial void OnCODIGOChanging(global::System.Int32 value);
        partial void OnCODIGOChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
                // Unlike CODIGO there is no equality check, so assigning the same string again
                // still reports a change and runs both hooks.
                OnNOMEChanging(value);
                ReportPropertyChanging("NOME");
                // With isNullable false, SetValidValue throws a ConstraintException on null. An
                // empty string passes, because only null is checked.
                _NOME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        /// <summary>
        /// This field starts null even though the column is non-nullable, so an object made with
        /// new and not through the factory has no name until NOME is assigned.
        /// </summary>
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // SEXO follows the same rule as NOME: null throws, and any non-null string is
                // stored as given, with no length or value check.
                _SEXO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SEXO");
                OnSEXOChanged();
            }
        }
        private global::System.String _SEXO;
        partial void OnSEXOChanging(global::System.String value);
        partial void OnSEXOChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_NASCIMENTO
        {
            get
            {
                return _DATA_NASCIMENTO;
            }
            set
            {
                OnDATA_NASCIMENTOChanging(value);
                ReportPropertyChanging("DATA_NASCIMENTO");
                // This is the nullable DateTime overload. Null is accepted and clears the date,
                // and any DateTime is stored unchanged, with no range check against today.
                _DATA_NASCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_NASCIMENTO");
                OnDATA_NASCIMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_NASCIMENTO;
        partial void OnDATA_NASCIMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_NASCIMENTOChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
                // With isNullable true, null is stored as is. This optional column, like every
                // optional string column below, accepts null, an empty string or any text.
                _NATURALIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATURALIDADE");
                OnNATURALIDADEChanged();
            }
        }
        private global::System.String _NATURALIDADE;
        partial void OnNATURALIDADEChanging(global::System.String value);
        partial void OnNATURALIDADEChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATURALIDADE_UF
        {
            get
            {
                return _NATURALIDADE_UF;
            }
            set
            {
                OnNATURALIDADE_UFChanging(value);
                ReportPropertyChanging("NATURALIDADE_UF");
                // NATURALIDADE_UF is kept apart from NATURALIDADE and is not checked against it.
                // Either one can be null while the other has a value.
                _NATURALIDADE_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATURALIDADE_UF");
                OnNATURALIDADE_UFChanged();
            }
        }
        private global::System.String _NATURALIDADE_UF;
        partial void OnNATURALIDADE_UFChanging(global::System.String value);
        partial void OnNATURALIDADE_UFChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
                // NACIONALIDADE gets no normalisation such as trimming or case change, so " X" and
                // "X" are stored as different values.
                _NACIONALIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NACIONALIDADE");
                OnNACIONALIDADEChanged();
            }
        }
        private global::System.String _NACIONALIDADE;
        partial void OnNACIONALIDADEChanging(global::System.String value);
        partial void OnNACIONALIDADEChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
                // ENDERECO, BAIRRO, CIDADE, UF and CEP are separate optional columns. Setting one
                // never fills or clears the others.
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
        /// No Meta Documentation available.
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
        /// No Meta Documentation available.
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
                // The tracker finds the member by this name string. If UF is renamed, this string
                // and the one passed to ReportPropertyChanged must change with it.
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
        /// No Meta Documentation available.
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
                // CEP is kept as a string, so leading zeros and separators are preserved exactly
                // as assigned.
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
                // FONE1 and FONE2 are independent optional columns, and clearing one with null
                // leaves the other unchanged.
                _FONE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONE1");
                OnFONE1Changed();
            }
        }
        private global::System.String _FONE1;
        partial void OnFONE1Changing(global::System.String value);
        partial void OnFONE1Changed();
    
        /// <summary>
        /// No Meta Documentation available.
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
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                OnRGChanging(value);
                ReportPropertyChanging("RG");
                // RG and ORGAO_EXP are not checked against each other, so either one may be set
                // without the other.
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
                OnRGChanged();
            }
        }
        private global::System.String _RG;
        partial void OnRGChanging(global::System.String value);
        partial void OnRGChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ORGAO_EXP
        {
            get
            {
                return _ORGAO_EXP;
            }
            set
            {
                OnORGAO_EXPChanging(value);
                ReportPropertyChanging("ORGAO_EXP");
                _ORGAO_EXP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORGAO_EXP");
                OnORGAO_EXPChanged();
            }
        }
        private global::System.String _ORGAO_EXP;
        partial void OnORGAO_EXPChanging(global::System.String value);
        partial void OnORGAO_EXPChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                OnCPFChanging(value);
                ReportPropertyChanging("CPF");
                // CPF is stored as the raw string, with no digit, length or check-digit validation
                // in this setter. Any such check would belong in OnCPFChanging, which sees the
                // value before it is stored.
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
                OnCPFChanged();
            }
        }
        private global::System.String _CPF;
        partial void OnCPFChanging(global::System.String value);
        partial void OnCPFChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ESTADO_CIVIL
        {
            get
            {
                return _ESTADO_CIVIL;
            }
            set
            {
                OnESTADO_CIVILChanging(value);
                ReportPropertyChanging("ESTADO_CIVIL");
                // ESTADO_CIVIL is free text here and is not restricted to a fixed set of values.
                _ESTADO_CIVIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ESTADO_CIVIL");
                OnESTADO_CIVILChanged();
            }
        }
        private global::System.String _ESTADO_CIVIL;
        partial void OnESTADO_CIVILChanging(global::System.String value);
        partial void OnESTADO_CIVILChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FORM_ACADEMICA
        {
            get
            {
                return _FORM_ACADEMICA;
            }
            set
            {
                OnFORM_ACADEMICAChanging(value);
                ReportPropertyChanging("FORM_ACADEMICA");
                // FORM_ACADEMICA accepts any string or null, like the other optional columns.
                _FORM_ACADEMICA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORM_ACADEMICA");
                OnFORM_ACADEMICAChanged();
            }
        }
        private global::System.String _FORM_ACADEMICA;
        partial void OnFORM_ACADEMICAChanging(global::System.String value);
        partial void OnFORM_ACADEMICAChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // No format check runs on EMAIL, so a string with no at sign is stored as is.
                // OnEMAILChanging runs before storage and is where a check could reject a value by
                // throwing.
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();

        #endregion

        /// <summary>
        /// TB_PROFESSOR's MetadataTypeAttribute points at this class. Data-annotation attributes
        /// placed on members here with the same names as the entity's properties apply to those
        /// properties. It has no members, so no annotations are added yet.
        /// </summary>
        internal sealed class TB_PROFESSORMetadata
        {
            /// <summary>
            /// The private constructor stops instances from being created, since the class exists
            /// only to carry attributes.
            /// </summary>
            private TB_PROFESSORMetadata() {}
        } 
    }

    #endregion
    
}
