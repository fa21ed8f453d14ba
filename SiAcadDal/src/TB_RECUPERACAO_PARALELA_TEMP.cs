/*
 * Defines the TB_RECUPERACAO_PARALELA_TEMP entity of the Entity Framework model AcadDadosModel.
 * ID_ROW is the entity key, and MATRICULA, NOME, TURNO, DISCIPLINA and NOTA are all nullable.
 * Every setter follows the same steps: changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, then changed hook. This lets an attached context track each assignment.
 * The factory takes only the key, because no other column is required.
 */
#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SiAcadDal.AcadModels
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_RECUPERACAO_PARALELA_TEMP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TB_RECUPERACAO_PARALELA_TEMP : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TB_RECUPERACAO_PARALELA_TEMP object.
        /// </summary>
        /// <param name="iD_ROW">Initial value of the ID_ROW property.</param>
        public static TB_RECUPERACAO_PARALELA_TEMP CreateTB_RECUPERACAO_PARALELA_TEMP(global::System.Int32 iD_ROW)
        {
            // Only the key is assigned, and every other column starts as null.
            TB_RECUPERACAO_PARALELA_TEMP tB_RECUPERACAO_PARALELA_TEMP = new TB_RECUPERACAO_PARALELA_TEMP();
            // An iD_ROW of 0 equals the field's default, so the guarded setter does nothing and no
            // change is reported.
            tB_RECUPERACAO_PARALELA_TEMP.ID_ROW = iD_ROW;
            return tB_RECUPERACAO_PARALELA_TEMP;
        }

        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ROW
        {
            get
            {
                return _ID_ROW;
            }
            set
            {
                // The guard keeps a same-value assignment from reporting a key change, which
                // Entity Framework rejects for entities it is tracking.
                if (_ID_ROW != value)
                {
                    // OnID_ROWChanging sees the new value while _ID_ROW still holds the old one,
                    // and OnID_ROWChanged runs after the write.
                    OnID_ROWChanging(value);
                    ReportPropertyChanging("ID_ROW");
                    _ID_ROW = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ROW");
                    OnID_ROWChanged();
                }
            }
        }
        private global::System.Int32 _ID_ROW;
        partial void OnID_ROWChanging(global::System.Int32 value);
        partial void OnID_ROWChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MATRICULA
        {
            get
            {
                return _MATRICULA;
            }
            set
            {
                // MATRICULA is a nullable Int32. Null means no value and is stored as is, and no
                // setter here checks it against any other record.
                OnMATRICULAChanging(value);
                ReportPropertyChanging("MATRICULA");
                _MATRICULA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MATRICULA");
                OnMATRICULAChanged();
            }
        }
        private Nullable<global::System.Int32> _MATRICULA;
        partial void OnMATRICULAChanging(Nullable<global::System.Int32> value);
        partial void OnMATRICULAChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                OnNOMEChanging(value);
                ReportPropertyChanging("NOME");
                // With isNullable true, null and empty strings are both accepted here, unlike the
                // required NOME on TB_PROFESSOR.
                _NOME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
    
        /// <summary>
        /// No Meta Documentation available.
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
                // TURNO and DISCIPLINA are free text, and any string is stored with no lookup
                // against other entities.
                _TURNO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TURNO");
                OnTURNOChanged();
            }
        }
        private global::System.String _TURNO;
        partial void OnTURNOChanging(global::System.String value);
        partial void OnTURNOChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DISCIPLINA
        {
            get
            {
                return _DISCIPLINA;
            }
            set
            {
                OnDISCIPLINAChanging(value);
                ReportPropertyChanging("DISCIPLINA");
                _DISCIPLINA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DISCIPLINA");
                OnDISCIPLINAChanged();
            }
        }
        private global::System.String _DISCIPLINA;
        partial void OnDISCIPLINAChanging(global::System.String value);
        partial void OnDISCIPLINAChanged();
    
        /// <summary>
        /// No Meta Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> NOTA
        {
            get
            {
                return _NOTA;
            }
            set
            {
                OnNOTAChanging(value);
                ReportPropertyChanging("NOTA");
                // NOTA is a nullable Decimal and is stored unchanged. No range limit or rounding
                // is applied, so 7.456 stays 7.456 on the object.
                _NOTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA");
                OnNOTAChanged();
            }
        }
        /// <summary>
        /// Null means no grade is recorded, which is different from a grade of 0.
        /// </summary>
        private Nullable<global::System.Decimal> _NOTA;
        partial void OnNOTAChanging(Nullable<global::System.Decimal> value);
        partial void OnNOTAChanged();

        #endregion

    }

    #endregion
    
}
