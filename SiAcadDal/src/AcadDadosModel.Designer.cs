using System;

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace SiAcadDal.AcadModels
{
    #region Entidades
    /// <summary>
    /// Não há descrição disponível para este objeto.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_CARNET_TEMP")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TB_CARNET_TEMP : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Uma nova instância do objeto TB_CARNET_TEMP.
        /// </summary>
        public static TB_CARNET_TEMP CreateTB_CARNET_TEMP(global::System.Int32 cODIGO_USUARIO, global::System.Int32 mATRICULA, global::System.Int16 sERIE, global::System.String tURMA, global::System.DateTime dATA_REFERENCIA, global::System.DateTime dATA_RECEBIMENTO, global::System.Int16 pARCELA)
        {
            TB_CARNET_TEMP tB_CARNET_TEMP = new TB_CARNET_TEMP();
            tB_CARNET_TEMP.CODIGO_USUARIO = cODIGO_USUARIO;
            tB_CARNET_TEMP.MATRICULA = mATRICULA;
            tB_CARNET_TEMP.SERIE = sERIE;
            tB_CARNET_TEMP.TURMA = tURMA;
            tB_CARNET_TEMP.DATA_REFERENCIA = dATA_REFERENCIA;
            tB_CARNET_TEMP.DATA_RECEBIMENTO = dATA_RECEBIMENTO;
            tB_CARNET_TEMP.PARCELA = pARCELA;
            return tB_CARNET_TEMP;
        }
        #region Propriedades Primitivas
        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CODIGO_USUARIO
        {
            get
            {
                return _CODIGO_USUARIO;
            }
            set
            {
                if (_CODIGO_USUARIO != value)
                {
                    OnCODIGO_USUARIOChanging(value);
                    ReportPropertyChanging("CODIGO_USUARIO");
                    _CODIGO_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CODIGO_USUARIO");
                    OnCODIGO_USUARIOChanged();
                }
            }
        }
        private global::System.Int32 _CODIGO_USUARIO;
        partial void OnCODIGO_USUARIOChanging(global::System.Int32 value);
        partial void OnCODIGO_USUARIOChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MATRICULA
        {
            get
            {
                return _MATRICULA;
            }
            set
            {
                OnMATRICULAChanging(value);
                ReportPropertyChanging("MATRICULA");
                _MATRICULA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MATRICULA");
                OnMATRICULAChanged();
            }
        }
        private global::System.Int32 _MATRICULA;
        partial void OnMATRICULAChanging(global::System.Int32 value);
        partial void OnMATRICULAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SERIE");
                OnSERIEChanged();
            }
        }
        private global::System.Int16 _SERIE;
        partial void OnSERIEChanging(global::System.Int16 value);
        partial void OnSERIEChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _TURMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TURMA");
                OnTURMAChanged();
            }
        }
        private global::System.String _TURMA;
        partial void OnTURMAChanging(global::System.String value);
        partial void OnTURMAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_REFERENCIA
        {
            get
            {
                return _DATA_REFERENCIA;
            }
            set
            {
                OnDATA_REFERENCIAChanging(value);
                ReportPropertyChanging("DATA_REFERENCIA");
                _DATA_REFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_REFERENCIA");
                OnDATA_REFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_REFERENCIA;
        partial void OnDATA_REFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_REFERENCIAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_RECEBIMENTO
        {
            get
            {
                return _DATA_RECEBIMENTO;
            }
            set
            {
                OnDATA_RECEBIMENTOChanging(value);
                ReportPropertyChanging("DATA_RECEBIMENTO");
                _DATA_RECEBIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_RECEBIMENTO");
                OnDATA_RECEBIMENTOChanged();
            }
        }
        private global::System.DateTime _DATA_RECEBIMENTO;
        partial void OnDATA_RECEBIMENTOChanging(global::System.DateTime value);
        partial void OnDATA_RECEBIMENTOChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                OnPARCELAChanging(value);
                ReportPropertyChanging("PARCELA");
                _PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA");
                OnPARCELAChanged();
            }
        }
        private global::System.Int16 _PARCELA;
        partial void OnPARCELAChanging(global::System.Int16 value);
        partial void OnPARCELAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CAIXA
        {
            get
            {
                return _CAIXA;
            }
            set
            {
                OnCAIXAChanging(value);
                ReportPropertyChanging("CAIXA");
                _CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CAIXA");
                OnCAIXAChanged();
            }
        }
        private Nullable<global::System.Decimal> _CAIXA;
        partial void OnCAIXAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCAIXAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> RECEBIDO
        {
            get
            {
                return _RECEBIDO;
            }
            set
            {
                OnRECEBIDOChanging(value);
                ReportPropertyChanging("RECEBIDO");
                _RECEBIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RECEBIDO");
                OnRECEBIDOChanged();
            }
        }
        private Nullable<global::System.Decimal> _RECEBIDO;
        partial void OnRECEBIDOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnRECEBIDOChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> A_RECEBER
        {
            get
            {
                return _A_RECEBER;
            }
            set
            {
                OnA_RECEBERChanging(value);
                ReportPropertyChanging("A_RECEBER");
                _A_RECEBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A_RECEBER");
                OnA_RECEBERChanged();
            }
        }
        private Nullable<global::System.Decimal> _A_RECEBER;
        partial void OnA_RECEBERChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnA_RECEBERChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ATIVIDADE
        {
            get
            {
                return _ATIVIDADE;
            }
            set
            {
                OnATIVIDADEChanging(value);
                ReportPropertyChanging("ATIVIDADE");
                _ATIVIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATIVIDADE");
                OnATIVIDADEChanged();
            }
        }
        private Nullable<global::System.Int16> _ATIVIDADE;
        partial void OnATIVIDADEChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnATIVIDADEChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TITULO
        {
            get
            {
                return _TITULO;
            }
            set
            {
                OnTITULOChanging(value);
                ReportPropertyChanging("TITULO");
                _TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULO");
                OnTITULOChanged();
            }
        }
        private global::System.String _TITULO;
        partial void OnTITULOChanging(global::System.String value);
        partial void OnTITULOChanged();
        #endregion
    
    }
    
    /// <summary>
    /// Não há descrição disponível para este objeto.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_CLASSIFICACAO_TEMP")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TB_CLASSIFICACAO_TEMP : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Uma nova instância do objeto TB_CLASSIFICACAO_TEMP.
        /// </summary>
        public static TB_CLASSIFICACAO_TEMP CreateTB_CLASSIFICACAO_TEMP(global::System.Int32 mATRICULA)
        {
            TB_CLASSIFICACAO_TEMP tB_CLASSIFICACAO_TEMP = new TB_CLASSIFICACAO_TEMP();
            tB_CLASSIFICACAO_TEMP.MATRICULA = mATRICULA;
            return tB_CLASSIFICACAO_TEMP;
        }
        #region Propriedades Primitivas
        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _MATRICULA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MATRICULA");
                    OnMATRICULAChanged();
                }
            }
        }
        private global::System.Int32 _MATRICULA;
        partial void OnMATRICULAChanging(global::System.Int32 value);
        partial void OnMATRICULAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                OnSERIEChanging(value);
                ReportPropertyChanging("SERIE");
                _SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE");
                OnSERIEChanged();
            }
        }
        private global::System.String _SERIE;
        partial void OnSERIEChanging(global::System.String value);
        partial void OnSERIEChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _TURMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TURMA");
                OnTURMAChanged();
            }
        }
        private global::System.String _TURMA;
        partial void OnTURMAChanging(global::System.String value);
        partial void OnTURMAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MEDIA_GLOBAL
        {
            get
            {
                return _MEDIA_GLOBAL;
            }
            set
            {
                OnMEDIA_GLOBALChanging(value);
                ReportPropertyChanging("MEDIA_GLOBAL");
                _MEDIA_GLOBAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDIA_GLOBAL");
                OnMEDIA_GLOBALChanged();
            }
        }
        private Nullable<global::System.Decimal> _MEDIA_GLOBAL;
        partial void OnMEDIA_GLOBALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnMEDIA_GLOBALChanged();
        #endregion
    
    }
    
    /// <summary>
    /// Não há descrição disponível para este objeto.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_DESCONTO_TEMP")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TB_DESCONTO_TEMP : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Uma nova instância do objeto TB_DESCONTO_TEMP.
        /// </summary>
        public static TB_DESCONTO_TEMP CreateTB_DESCONTO_TEMP(global::System.Int32 mATRICULA, global::System.String nOME, global::System.String nOME_SERIE)
        {
            TB_DESCONTO_TEMP tB_DESCONTO_TEMP = new TB_DESCONTO_TEMP();
            tB_DESCONTO_TEMP.MATRICULA = mATRICULA;
            tB_DESCONTO_TEMP.NOME = nOME;
            tB_DESCONTO_TEMP.NOME_SERIE = nOME_SERIE;
            return tB_DESCONTO_TEMP;
        }
        #region Propriedades Primitivas
        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _MATRICULA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MATRICULA");
                    OnMATRICULAChanged();
                }
            }
        }
        private global::System.Int32 _MATRICULA;
        partial void OnMATRICULAChanging(global::System.Int32 value);
        partial void OnMATRICULAChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                if (_NOME != value)
                {
                    OnNOMEChanging(value);
                    ReportPropertyChanging("NOME");
                    _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME");
                    OnNOMEChanged();
                }
            }
        }
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_SERIE
        {
            get
            {
                return _NOME_SERIE;
            }
            set
            {
                if (_NOME_SERIE != value)
                {
                    OnNOME_SERIEChanging(value);
                    ReportPropertyChanging("NOME_SERIE");
                    _NOME_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_SERIE");
                    OnNOME_SERIEChanged();
                }
            }
        }
        private global::System.String _NOME_SERIE;
        partial void OnNOME_SERIEChanging(global::System.String value);
        partial void OnNOME_SERIEChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR;
        partial void OnVALORChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALORChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> INDICE_DESCONTO
        {
            get
            {
                return _INDICE_DESCONTO;
            }
            set
            {
                OnINDICE_DESCONTOChanging(value);
                ReportPropertyChanging("INDICE_DESCONTO");
                _INDICE_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICE_DESCONTO");
                OnINDICE_DESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _INDICE_DESCONTO;
        partial void OnINDICE_DESCONTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnINDICE_DESCONTOChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_REAL
        {
            get
            {
                return _VALOR_REAL;
            }
            set
            {
                OnVALOR_REALChanging(value);
                ReportPropertyChanging("VALOR_REAL");
                _VALOR_REAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_REAL");
                OnVALOR_REALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_REAL;
        partial void OnVALOR_REALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_REALChanged();
        #endregion
    
    }
    
    /// <summary>
    /// Não há descrição disponível para este objeto.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_DISCIPLINA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TB_DISCIPLINA.TB_DISCIPLINAMetadata))]
    public partial class TB_DISCIPLINA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Uma nova instância do objeto TB_DISCIPLINA.
        /// </summary>
        public static TB_DISCIPLINA CreateTB_DISCIPLINA(global::System.Int32 cODIGO, global::System.String nOME)
        {
            TB_DISCIPLINA tB_DISCIPLINA = new TB_DISCIPLINA();
            tB_DISCIPLINA.CODIGO = cODIGO;
            tB_DISCIPLINA.NOME = nOME;
            return tB_DISCIPLINA;
        }
        #region Propriedades Primitivas
        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CODIGO
        {
            get
            {
                return _CODIGO;
            }
            set
            {
                if (_CODIGO != value)
                {
                    OnCODIGOChanging(value);
                    ReportPropertyChanging("CODIGO");
                    _CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CODIGO");
                    OnCODIGOChanged();
                }
            }
        }
        private global::System.Int32 _CODIGO;
        partial void OnCODIGOChanging(global::System.Int32 value);
        partial void OnCODIGOChanged();

        /// <summary>
        /// Não há descrição disponível para esta propriedade.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
        #endregion

        #region Classes de Metadadas

        /// <summary>
        /// Não há descrição disponível para esta meta propriedade
        /// </summary>
        internal sealed class TB_DISCIPLINAMetadata
        {
            // Métodos
            private TB_DISCIPLINAMetadata()
            {
            }
        }
    }
    #endregion

    #endregion
}
