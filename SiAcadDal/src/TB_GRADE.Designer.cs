namespace SiAcadDal.AcadModels
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_GRADE")]
    public class TB_GRADE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TB_GRADE object.
        /// </summary>
        public static global::SiAcadDal.AcadModels.TB_GRADE CreateTB_GRADE(int cODIGO_SERIE, int cODIGO_DISCIPLINA, int cAMPO_CHAVE)
        {
            global::SiAcadDal.AcadModels.TB_GRADE tB_GRADE = new global::SiAcadDal.AcadModels.TB_GRADE();
            tB_GRADE.CODIGO_SERIE = cODIGO_SERIE;
        
            tB_GRADE.CODIGO_DISCIPLINA = cODIGO_DISCIPLINA;
        
            tB_GRADE.CAMPO_CHAVE = cAMPO_CHAVE;
            return tB_GRADE;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CODIGO_SERIE
        {
            get
            {
                return _CODIGO_SERIE;
            }
            set
            {
                if (_CODIGO_SERIE != value)
                {
                    this.ReportPropertyChanging("CODIGO_SERIE");
                    _CODIGO_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CODIGO_SERIE");
                }
            }
        }
        private int _CODIGO_SERIE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CODIGO_DISCIPLINA
        {
            get
            {
                return _CODIGO_DISCIPLINA;
            }
            set
            {
                if (_CODIGO_DISCIPLINA != value)
                {
                    this.ReportPropertyChanging("CODIGO_DISCIPLINA");
                    _CODIGO_DISCIPLINA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CODIGO_DISCIPLINA");
                }
            }
        }
        private int _CODIGO_DISCIPLINA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CAMPO_CHAVE
        {
            get
            {
                return _CAMPO_CHAVE;
            }
            set
            {
                if (_CAMPO_CHAVE != value)
                {
                    this.ReportPropertyChanging("CAMPO_CHAVE");
                    _CAMPO_CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CAMPO_CHAVE");
                }
            }
        }
        private int _CAMPO_CHAVE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS1
        {
            get
            {
                return _AULAS_DADAS1;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS1");
                _AULAS_DADAS1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS1");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS2
        {
            get
            {
                return _AULAS_DADAS2;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS2");
                _AULAS_DADAS2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS2");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS3
        {
            get
            {
                return _AULAS_DADAS3;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS3");
                _AULAS_DADAS3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS3");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS4
        {
            get
            {
                return _AULAS_DADAS4;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS4");
                _AULAS_DADAS4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS4");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS5
        {
            get
            {
                return _AULAS_DADAS5;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS5");
                _AULAS_DADAS5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS5");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS6
        {
            get
            {
                return _AULAS_DADAS6;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS6");
                _AULAS_DADAS6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS6");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS7
        {
            get
            {
                return _AULAS_DADAS7;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS7");
                _AULAS_DADAS7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS7");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AULAS_DADAS8
        {
            get
            {
                return _AULAS_DADAS8;
            }
            set
            {
                this.ReportPropertyChanging("AULAS_DADAS8");
                _AULAS_DADAS8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AULAS_DADAS8");
            }
        }
        private global::System.Nullable<int> _AULAS_DADAS8;

        #endregion

    }

    #endregion

    
}
