using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SiAcadDal.AcadModels
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_INADIMPLENTE_n")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TB_INADIMPLENTE_n : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TB_INADIMPLENTE_n object.
        /// </summary>
        /// <param name="mATRICULA">Initial value of the MATRICULA property.</param>
        /// <param name="sERIE">Initial value of the SERIE property.</param>
        /// <param name="tURMA">Initial value of the TURMA property.</param>
        public static TB_INADIMPLENTE_n CreateTB_INADIMPLENTE_n(global::System.Int32 mATRICULA, global::System.Int16 sERIE, global::System.String tURMA)
        {
            TB_INADIMPLENTE_n tB_INADIMPLENTE_n = new TB_INADIMPLENTE_n();
            tB_INADIMPLENTE_n.MATRICULA = mATRICULA;
            tB_INADIMPLENTE_n.SERIE = sERIE;
            tB_INADIMPLENTE_n.TURMA = tURMA;
            return tB_INADIMPLENTE_n;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_MATRICULA != value)
                {
                    OnMATRICULAChanging(value);
                    ReportPropertyChanging("MATRICULA");
                    _MATRICULA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MATRICULA");
                    OnMATRICULAChanged();
                }
            }
        }
        private global::System.Int32 _MATRICULA;
        partial void OnMATRICULAChanging(global::System.Int32 value);
        partial void OnMATRICULAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _NOME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                if (_SERIE != value)
                {
                    OnSERIEChanging(value);
                    ReportPropertyChanging("SERIE");
                    _SERIE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SERIE");
                    OnSERIEChanged();
                }
            }
        }
        private global::System.Int16 _SERIE;
        partial void OnSERIEChanging(global::System.Int16 value);
        partial void OnSERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TURMA
        {
            get
            {
                return _TURMA;
            }
            set
            {
                if (_TURMA != value)
                {
                    OnTURMAChanging(value);
                    ReportPropertyChanging("TURMA");
                    _TURMA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TURMA");
                    OnTURMAChanged();
                }
            }
        }
        private global::System.String _TURMA;
        partial void OnTURMAChanging(global::System.String value);
        partial void OnTURMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JAN
        {
            get
            {
                return _JAN;
            }
            set
            {
                OnJANChanging(value);
                ReportPropertyChanging("JAN");
                _JAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JAN");
                OnJANChanged();
            }
        }
        private global::System.String _JAN;
        partial void OnJANChanging(global::System.String value);
        partial void OnJANChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEV
        {
            get
            {
                return _FEV;
            }
            set
            {
                OnFEVChanging(value);
                ReportPropertyChanging("FEV");
                _FEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEV");
                OnFEVChanged();
            }
        }
        private global::System.String _FEV;
        partial void OnFEVChanging(global::System.String value);
        partial void OnFEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MAR
        {
            get
            {
                return _MAR;
            }
            set
            {
                OnMARChanging(value);
                ReportPropertyChanging("MAR");
                _MAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAR");
                OnMARChanged();
            }
        }
        private global::System.String _MAR;
        partial void OnMARChanging(global::System.String value);
        partial void OnMARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ABR
        {
            get
            {
                return _ABR;
            }
            set
            {
                OnABRChanging(value);
                ReportPropertyChanging("ABR");
                _ABR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ABR");
                OnABRChanged();
            }
        }
        private global::System.String _ABR;
        partial void OnABRChanging(global::System.String value);
        partial void OnABRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MAI
        {
            get
            {
                return _MAI;
            }
            set
            {
                OnMAIChanging(value);
                ReportPropertyChanging("MAI");
                _MAI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MAI");
                OnMAIChanged();
            }
        }
        private global::System.String _MAI;
        partial void OnMAIChanging(global::System.String value);
        partial void OnMAIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUN
        {
            get
            {
                return _JUN;
            }
            set
            {
                OnJUNChanging(value);
                ReportPropertyChanging("JUN");
                _JUN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JUN");
                OnJUNChanged();
            }
        }
        private global::System.String _JUN;
        partial void OnJUNChanging(global::System.String value);
        partial void OnJUNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUL
        {
            get
            {
                return _JUL;
            }
            set
            {
                OnJULChanging(value);
                ReportPropertyChanging("JUL");
                _JUL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JUL");
                OnJULChanged();
            }
        }
        private global::System.String _JUL;
        partial void OnJULChanging(global::System.String value);
        partial void OnJULChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AGO
        {
            get
            {
                return _AGO;
            }
            set
            {
                OnAGOChanging(value);
                ReportPropertyChanging("AGO");
                _AGO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AGO");
                OnAGOChanged();
            }
        }
        private global::System.String _AGO;
        partial void OnAGOChanging(global::System.String value);
        partial void OnAGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SET
        {
            get
            {
                return _SET;
            }
            set
            {
                OnSETChanging(value);
                ReportPropertyChanging("SET");
                _SET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SET");
                OnSETChanged();
            }
        }
        private global::System.String _SET;
        partial void OnSETChanging(global::System.String value);
        partial void OnSETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OUT
        {
            get
            {
                return _OUT;
            }
            set
            {
                OnOUTChanging(value);
                ReportPropertyChanging("OUT");
                _OUT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OUT");
                OnOUTChanged();
            }
        }
        private global::System.String _OUT;
        partial void OnOUTChanging(global::System.String value);
        partial void OnOUTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOV
        {
            get
            {
                return _NOV;
            }
            set
            {
                OnNOVChanging(value);
                ReportPropertyChanging("NOV");
                _NOV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOV");
                OnNOVChanged();
            }
        }
        private global::System.String _NOV;
        partial void OnNOVChanging(global::System.String value);
        partial void OnNOVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DEZ
        {
            get
            {
                return _DEZ;
            }
            set
            {
                OnDEZChanging(value);
                ReportPropertyChanging("DEZ");
                _DEZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEZ");
                OnDEZChanged();
            }
        }
        private global::System.String _DEZ;
        partial void OnDEZChanging(global::System.String value);
        partial void OnDEZChanged();
    
        #endregion
    
    }
}
