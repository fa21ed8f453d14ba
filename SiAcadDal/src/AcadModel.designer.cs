namespace SiAcadDal.AcadModels {
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadoc comments were found for type &apos;AcadDadosModel.TB_RENDIMENTO&apos;
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_RENDIMENTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TB_RENDIMENTO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TB_RENDIMENTO object.
        /// </summary>
        /// <param name="nOME">Initial value of the NOME property.</param>
        /// <param name="cAMPO_CHAVE">Initial value of the CAMPO_CHAVE property.</param>
        /// <param name="mATRICULA">Initial value of the MATRICULA property.</param>
        /// <param name="sERIE">Initial value of the SERIE property.</param>
        /// <param name="tURMA">Initial value of the TURMA property.</param>
        public static TB_RENDIMENTO CreateTB_RENDIMENTO(global::System.String nOME, global::System.String cAMPO_CHAVE, global::System.Int32 mATRICULA, global::System.Int16 sERIE, global::System.String tURMA) {
            TB_RENDIMENTO tB_RENDIMENTO = new TB_RENDIMENTO();
            tB_RENDIMENTO.NOME = nOME;
            tB_RENDIMENTO.CAMPO_CHAVE = cAMPO_CHAVE;
            tB_RENDIMENTO.MATRICULA = mATRICULA;
            tB_RENDIMENTO.SERIE = sERIE;
            tB_RENDIMENTO.TURMA = tURMA;
            return tB_RENDIMENTO;
        }
        /// <summary>
        /// No Metadoc comments were found for property NOME
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME {
            get {
                return _NOME;
            }
            set {
                if (_NOME != value) {
                    OnNOMEChanging(value);
                    ReportPropertyChanging("NOME");
                    _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME");
                    OnNOMEChanged();
                }
            }
        }
        private global::System.String _NOME;
        #region Métodos Parciais
    
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property CAMPO_CHAVE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAMPO_CHAVE {
            get {
                return _CAMPO_CHAVE;
            }
            set {
                if (_CAMPO_CHAVE != value) {
                    OnCAMPO_CHAVEChanging(value);
                    ReportPropertyChanging("CAMPO_CHAVE");
                    _CAMPO_CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CAMPO_CHAVE");
                    OnCAMPO_CHAVEChanged();
                }
            }
        }
        private global::System.String _CAMPO_CHAVE;
        #region Métodos Parciais
    
        partial void OnCAMPO_CHAVEChanging(global::System.String value);
        partial void OnCAMPO_CHAVEChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property MATRICULA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MATRICULA {
            get {
                return _MATRICULA;
            }
            set {
                if (_MATRICULA != value) {
                    OnMATRICULAChanging(value);
                    ReportPropertyChanging("MATRICULA");
                    _MATRICULA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MATRICULA");
                    OnMATRICULAChanged();
                }
            }
        }
        private global::System.Int32 _MATRICULA;
        #region Métodos Parciais
    
        partial void OnMATRICULAChanging(global::System.Int32 value);
        partial void OnMATRICULAChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property SERIE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 SERIE {
            get {
                return _SERIE;
            }
            set {
                if (_SERIE != value) {
                    OnSERIEChanging(value);
                    ReportPropertyChanging("SERIE");
                    _SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SERIE");
                    OnSERIEChanged();
                }
            }
        }
        private global::System.Int16 _SERIE;
        #region Métodos Parciais
    
        partial void OnSERIEChanging(global::System.Int16 value);
        partial void OnSERIEChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property TURMA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TURMA {
            get {
                return _TURMA;
            }
            set {
                if (_TURMA != value) {
                    OnTURMAChanging(value);
                    ReportPropertyChanging("TURMA");
                    _TURMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TURMA");
                    OnTURMAChanged();
                }
            }
        }
        private global::System.String _TURMA;
        #region Métodos Parciais
    
        partial void OnTURMAChanging(global::System.String value);
        partial void OnTURMAChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property TURNO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TURNO {
            get {
                return _TURNO;
            }
            set {
                OnTURNOChanging(value);
                ReportPropertyChanging("TURNO");
                _TURNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TURNO");
                OnTURNOChanged();
            }
        }
        private global::System.String _TURNO;
        #region Métodos Parciais
    
        partial void OnTURNOChanging(global::System.String value);
        partial void OnTURNOChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property PERIODO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> PERIODO {
            get {
                return _PERIODO;
            }
            set {
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                _PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        private Nullable<global::System.Int16> _PERIODO;
        #region Métodos Parciais
    
        partial void OnPERIODOChanging(Nullable<global::System.Int16> value);
        partial void OnPERIODOChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA {
            get {
                return _NOTA;
            }
            set {
                OnNOTAChanging(value);
                ReportPropertyChanging("NOTA");
                _NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA");
                OnNOTAChanged();
            }
        }
        private Nullable<global::System.Decimal> _NOTA;
        #region Métodos Parciais
    
        partial void OnNOTAChanging(Nullable<global::System.Decimal> value);
        partial void OnNOTAChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC1
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC1 {
            get {
                return _NOTADISC1;
            }
            set {
                OnNOTADISC1Changing(value);
                ReportPropertyChanging("NOTADISC1");
                _NOTADISC1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC1");
                OnNOTADISC1Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC1;
        #region Métodos Parciais
    
        partial void OnNOTADISC1Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC1Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC2
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC2 {
            get {
                return _NOTADISC2;
            }
            set {
                OnNOTADISC2Changing(value);
                ReportPropertyChanging("NOTADISC2");
                _NOTADISC2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC2");
                OnNOTADISC2Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC2;
        #region Métodos Parciais
    
        partial void OnNOTADISC2Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC2Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC3
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC3 {
            get {
                return _NOTADISC3;
            }
            set {
                OnNOTADISC3Changing(value);
                ReportPropertyChanging("NOTADISC3");
                _NOTADISC3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC3");
                OnNOTADISC3Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC3;
        #region Métodos Parciais
    
        partial void OnNOTADISC3Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC3Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC4
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC4 {
            get {
                return _NOTADISC4;
            }
            set {
                OnNOTADISC4Changing(value);
                ReportPropertyChanging("NOTADISC4");
                _NOTADISC4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC4");
                OnNOTADISC4Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC4;
        #region Métodos Parciais
    
        partial void OnNOTADISC4Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC4Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC5
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC5 {
            get {
                return _NOTADISC5;
            }
            set {
                OnNOTADISC5Changing(value);
                ReportPropertyChanging("NOTADISC5");
                _NOTADISC5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC5");
                OnNOTADISC5Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC5;
        #region Métodos Parciais
    
        partial void OnNOTADISC5Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC5Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC6
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC6 {
            get {
                return _NOTADISC6;
            }
            set {
                OnNOTADISC6Changing(value);
                ReportPropertyChanging("NOTADISC6");
                _NOTADISC6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC6");
                OnNOTADISC6Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC6;
        #region Métodos Parciais
    
        partial void OnNOTADISC6Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC6Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC7
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC7 {
            get {
                return _NOTADISC7;
            }
            set {
                OnNOTADISC7Changing(value);
                ReportPropertyChanging("NOTADISC7");
                _NOTADISC7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC7");
                OnNOTADISC7Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC7;
        #region Métodos Parciais
    
        partial void OnNOTADISC7Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC7Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC8
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC8 {
            get {
                return _NOTADISC8;
            }
            set {
                OnNOTADISC8Changing(value);
                ReportPropertyChanging("NOTADISC8");
                _NOTADISC8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC8");
                OnNOTADISC8Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC8;
        #region Métodos Parciais
    
        partial void OnNOTADISC8Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC8Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC9
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC9 {
            get {
                return _NOTADISC9;
            }
            set {
                OnNOTADISC9Changing(value);
                ReportPropertyChanging("NOTADISC9");
                _NOTADISC9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC9");
                OnNOTADISC9Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC9;
        #region Métodos Parciais
    
        partial void OnNOTADISC9Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC9Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC10
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC10 {
            get {
                return _NOTADISC10;
            }
            set {
                OnNOTADISC10Changing(value);
                ReportPropertyChanging("NOTADISC10");
                _NOTADISC10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC10");
                OnNOTADISC10Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC10;
        #region Métodos Parciais
    
        partial void OnNOTADISC10Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC10Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC11
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC11 {
            get {
                return _NOTADISC11;
            }
            set {
                OnNOTADISC11Changing(value);
                ReportPropertyChanging("NOTADISC11");
                _NOTADISC11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC11");
                OnNOTADISC11Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC11;
        #region Métodos Parciais
    
        partial void OnNOTADISC11Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC11Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC12
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC12 {
            get {
                return _NOTADISC12;
            }
            set {
                OnNOTADISC12Changing(value);
                ReportPropertyChanging("NOTADISC12");
                _NOTADISC12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC12");
                OnNOTADISC12Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC12;
        #region Métodos Parciais
    
        partial void OnNOTADISC12Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC12Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC13
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC13 {
            get {
                return _NOTADISC13;
            }
            set {
                OnNOTADISC13Changing(value);
                ReportPropertyChanging("NOTADISC13");
                _NOTADISC13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC13");
                OnNOTADISC13Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC13;
        #region Métodos Parciais
    
        partial void OnNOTADISC13Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC13Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOTADISC14
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTADISC14 {
            get {
                return _NOTADISC14;
            }
            set {
                OnNOTADISC14Changing(value);
                ReportPropertyChanging("NOTADISC14");
                _NOTADISC14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTADISC14");
                OnNOTADISC14Changed();
            }
        }
        private Nullable<global::System.Decimal> _NOTADISC14;
        #region Métodos Parciais
    
        partial void OnNOTADISC14Changing(Nullable<global::System.Decimal> value);
        partial void OnNOTADISC14Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS {
            get {
                return _FALTAS;
            }
            set {
                OnFALTASChanging(value);
                ReportPropertyChanging("FALTAS");
                _FALTAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS");
                OnFALTASChanged();
            }
        }
        private Nullable<global::System.Int16> _FALTAS;
        #region Métodos Parciais
    
        partial void OnFALTASChanging(Nullable<global::System.Int16> value);
        partial void OnFALTASChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS1
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS1 {
            get {
                return _FALTAS1;
            }
            set {
                OnFALTAS1Changing(value);
                ReportPropertyChanging("FALTAS1");
                _FALTAS1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS1");
                OnFALTAS1Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS1;
        #region Métodos Parciais
    
        partial void OnFALTAS1Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS1Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS2
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS2 {
            get {
                return _FALTAS2;
            }
            set {
                OnFALTAS2Changing(value);
                ReportPropertyChanging("FALTAS2");
                _FALTAS2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS2");
                OnFALTAS2Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS2;
        #region Métodos Parciais
    
        partial void OnFALTAS2Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS2Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS3
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS3 {
            get {
                return _FALTAS3;
            }
            set {
                OnFALTAS3Changing(value);
                ReportPropertyChanging("FALTAS3");
                _FALTAS3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS3");
                OnFALTAS3Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS3;
        #region Métodos Parciais
    
        partial void OnFALTAS3Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS3Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS4
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS4 {
            get {
                return _FALTAS4;
            }
            set {
                OnFALTAS4Changing(value);
                ReportPropertyChanging("FALTAS4");
                _FALTAS4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS4");
                OnFALTAS4Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS4;
        #region Métodos Parciais
    
        partial void OnFALTAS4Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS4Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS5
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS5 {
            get {
                return _FALTAS5;
            }
            set {
                OnFALTAS5Changing(value);
                ReportPropertyChanging("FALTAS5");
                _FALTAS5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS5");
                OnFALTAS5Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS5;
        #region Métodos Parciais
    
        partial void OnFALTAS5Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS5Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS6
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS6 {
            get {
                return _FALTAS6;
            }
            set {
                OnFALTAS6Changing(value);
                ReportPropertyChanging("FALTAS6");
                _FALTAS6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS6");
                OnFALTAS6Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS6;
        #region Métodos Parciais
    
        partial void OnFALTAS6Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS6Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS7
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS7 {
            get {
                return _FALTAS7;
            }
            set {
                OnFALTAS7Changing(value);
                ReportPropertyChanging("FALTAS7");
                _FALTAS7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS7");
                OnFALTAS7Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS7;
        #region Métodos Parciais
    
        partial void OnFALTAS7Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS7Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS8
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS8 {
            get {
                return _FALTAS8;
            }
            set {
                OnFALTAS8Changing(value);
                ReportPropertyChanging("FALTAS8");
                _FALTAS8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS8");
                OnFALTAS8Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS8;
        #region Métodos Parciais
    
        partial void OnFALTAS8Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS8Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS9
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS9 {
            get {
                return _FALTAS9;
            }
            set {
                OnFALTAS9Changing(value);
                ReportPropertyChanging("FALTAS9");
                _FALTAS9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS9");
                OnFALTAS9Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS9;
        #region Métodos Parciais
    
        partial void OnFALTAS9Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS9Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS10
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS10 {
            get {
                return _FALTAS10;
            }
            set {
                OnFALTAS10Changing(value);
                ReportPropertyChanging("FALTAS10");
                _FALTAS10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS10");
                OnFALTAS10Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS10;
        #region Métodos Parciais
    
        partial void OnFALTAS10Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS10Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS11
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS11 {
            get {
                return _FALTAS11;
            }
            set {
                OnFALTAS11Changing(value);
                ReportPropertyChanging("FALTAS11");
                _FALTAS11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS11");
                OnFALTAS11Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS11;
        #region Métodos Parciais
    
        partial void OnFALTAS11Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS11Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS12
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS12 {
            get {
                return _FALTAS12;
            }
            set {
                OnFALTAS12Changing(value);
                ReportPropertyChanging("FALTAS12");
                _FALTAS12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS12");
                OnFALTAS12Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS12;
        #region Métodos Parciais
    
        partial void OnFALTAS12Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS12Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS13
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS13 {
            get {
                return _FALTAS13;
            }
            set {
                OnFALTAS13Changing(value);
                ReportPropertyChanging("FALTAS13");
                _FALTAS13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS13");
                OnFALTAS13Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS13;
        #region Métodos Parciais
    
        partial void OnFALTAS13Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS13Changed();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property FALTAS14
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS14 {
            get {
                return _FALTAS14;
            }
            set {
                OnFALTAS14Changing(value);
                ReportPropertyChanging("FALTAS14");
                _FALTAS14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS14");
                OnFALTAS14Changed();
            }
        }
        private Nullable<global::System.Int16> _FALTAS14;
        #region Métodos Parciais
    
        partial void OnFALTAS14Changing(Nullable<global::System.Int16> value);
        partial void OnFALTAS14Changed();
        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for type &apos;AcadDadosModel.TB_SERIE&apos;
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_SERIE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TB_SERIE.TB_SERIEMetadata))]
    public partial class TB_SERIE : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TB_SERIE object.
        /// </summary>
        /// <param name="cODIGO">Initial value of the CODIGO property.</param>
        /// <param name="nOME">Initial value of the NOME property.</param>
        public static TB_SERIE CreateTB_SERIE(global::System.Int32 cODIGO, global::System.String nOME) {
            TB_SERIE tB_SERIE = new TB_SERIE();
            tB_SERIE.CODIGO = cODIGO;
            tB_SERIE.NOME = nOME;
            return tB_SERIE;
        }
        /// <summary>
        /// No Metadoc comments were found for property CODIGO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CODIGO {
            get {
                return _CODIGO;
            }
            set {
                if (_CODIGO != value) {
                    OnCODIGOChanging(value);
                    ReportPropertyChanging("CODIGO");
                    _CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CODIGO");
                    OnCODIGOChanged();
                }
            }
        }
        private global::System.Int32 _CODIGO;
        #region Métodos Parciais
    
        partial void OnCODIGOChanging(global::System.Int32 value);
        partial void OnCODIGOChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property NOME
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME {
            get {
                return _NOME;
            }
            set {
                OnNOMEChanging(value);
                ReportPropertyChanging("NOME");
                _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        private global::System.String _NOME;
        #region Métodos Parciais
    
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
        #endregion

        internal sealed class TB_SERIEMetadata {
            
            // Metadata classes are not meant to be instantiated.
            private TB_SERIEMetadata() {
            }
        }
    }
    
    /// <summary>
    /// No Metadoc comments were found for type &apos;AcadDadosModel.TB_USUARIO&apos;
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_USUARIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TB_USUARIO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TB_USUARIO object.
        /// </summary>
        /// <param name="uSU_CODIGO">Initial value of the USU_CODIGO property.</param>
        /// <param name="uSU_NOME">Initial value of the USU_NOME property.</param>
        /// <param name="uSU_NOME_RED">Initial value of the USU_NOME_RED property.</param>
        /// <param name="uSU_SENHA">Initial value of the USU_SENHA property.</param>
        public static TB_USUARIO CreateTB_USUARIO(global::System.Int32 uSU_CODIGO, global::System.String uSU_NOME, global::System.String uSU_NOME_RED, global::System.String uSU_SENHA) {
            TB_USUARIO tB_USUARIO = new TB_USUARIO();
            tB_USUARIO.USU_CODIGO = uSU_CODIGO;
            tB_USUARIO.USU_NOME = uSU_NOME;
            tB_USUARIO.USU_NOME_RED = uSU_NOME_RED;
            tB_USUARIO.USU_SENHA = uSU_SENHA;
            return tB_USUARIO;
        }
        /// <summary>
        /// No Metadoc comments were found for property USU_CODIGO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 USU_CODIGO {
            get {
                return _USU_CODIGO;
            }
            set {
                if (_USU_CODIGO != value) {
                    OnUSU_CODIGOChanging(value);
                    ReportPropertyChanging("USU_CODIGO");
                    _USU_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USU_CODIGO");
                    OnUSU_CODIGOChanged();
                }
            }
        }
        private global::System.Int32 _USU_CODIGO;
        #region Métodos Parciais
    
        partial void OnUSU_CODIGOChanging(global::System.Int32 value);
        partial void OnUSU_CODIGOChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_NOME
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USU_NOME {
            get {
                return _USU_NOME;
            }
            set {
                OnUSU_NOMEChanging(value);
                ReportPropertyChanging("USU_NOME");
                _USU_NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USU_NOME");
                OnUSU_NOMEChanged();
            }
        }
        private global::System.String _USU_NOME;
        #region Métodos Parciais
    
        partial void OnUSU_NOMEChanging(global::System.String value);
        partial void OnUSU_NOMEChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_NOME_RED
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USU_NOME_RED {
            get {
                return _USU_NOME_RED;
            }
            set {
                OnUSU_NOME_REDChanging(value);
                ReportPropertyChanging("USU_NOME_RED");
                _USU_NOME_RED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USU_NOME_RED");
                OnUSU_NOME_REDChanged();
            }
        }
        private global::System.String _USU_NOME_RED;
        #region Métodos Parciais
    
        partial void OnUSU_NOME_REDChanging(global::System.String value);
        partial void OnUSU_NOME_REDChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_STATUS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USU_STATUS {
            get {
                return _USU_STATUS;
            }
            set {
                OnUSU_STATUSChanging(value);
                ReportPropertyChanging("USU_STATUS");
                _USU_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USU_STATUS");
                OnUSU_STATUSChanged();
            }
        }
        private global::System.String _USU_STATUS;
        #region Métodos Parciais
    
        partial void OnUSU_STATUSChanging(global::System.String value);
        partial void OnUSU_STATUSChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_DATA_STATUS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> USU_DATA_STATUS {
            get {
                return _USU_DATA_STATUS;
            }
            set {
                OnUSU_DATA_STATUSChanging(value);
                ReportPropertyChanging("USU_DATA_STATUS");
                _USU_DATA_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USU_DATA_STATUS");
                OnUSU_DATA_STATUSChanged();
            }
        }
        private Nullable<global::System.DateTime> _USU_DATA_STATUS;
        #region Métodos Parciais
    
        partial void OnUSU_DATA_STATUSChanging(Nullable<global::System.DateTime> value);
        partial void OnUSU_DATA_STATUSChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_SENHA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USU_SENHA {
            get {
                return _USU_SENHA;
            }
            set {
                OnUSU_SENHAChanging(value);
                ReportPropertyChanging("USU_SENHA");
                _USU_SENHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USU_SENHA");
                OnUSU_SENHAChanged();
            }
        }
        private global::System.String _USU_SENHA;
        #region Métodos Parciais
    
        partial void OnUSU_SENHAChanging(global::System.String value);
        partial void OnUSU_SENHAChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_OBSERVACAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USU_OBSERVACAO {
            get {
                return _USU_OBSERVACAO;
            }
            set {
                OnUSU_OBSERVACAOChanging(value);
                ReportPropertyChanging("USU_OBSERVACAO");
                _USU_OBSERVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USU_OBSERVACAO");
                OnUSU_OBSERVACAOChanged();
            }
        }
        private global::System.String _USU_OBSERVACAO;
        #region Métodos Parciais
    
        partial void OnUSU_OBSERVACAOChanging(global::System.String value);
        partial void OnUSU_OBSERVACAOChanged();
        #endregion

        /// <summary>
        /// No Metadoc comments were found for property USU_DATA_CADASTRO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> USU_DATA_CADASTRO {
            get {
                return _USU_DATA_CADASTRO;
            }
            set {
                OnUSU_DATA_CADASTROChanging(value);
                ReportPropertyChanging("USU_DATA_CADASTRO");
                _USU_DATA_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USU_DATA_CADASTRO");
                OnUSU_DATA_CADASTROChanged();
            }
        }
        private Nullable<global::System.DateTime> _USU_DATA_CADASTRO;
        #region Métodos Parciais
    
        partial void OnUSU_DATA_CADASTROChanging(Nullable<global::System.DateTime> value);
        partial void OnUSU_DATA_CADASTROChanged();
        #endregion

    }
}
