#pragma warning disable 1591

namespace SiAcadDal.AcadModels {
    using System;
    
    /// <summary>
    /// There are no comments for TB_USUARIO_TRANSACAO in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_USUARIO_TRANSACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TB_USUARIO_TRANSACAO : global::System.Data.Objects.DataClasses.EntityObject {
        private int _USUTRAN_USU_CODIGO;
        private string _USUTRAN_TRAN_CODIGO;
        private string _USUTRAN_OPCAO;
        private global::System.Nullable<global::System.DateTime> _USUTRAN_DATA_CADASTRO;
        private string _USUTRAN_OBSERVACAO;
        /// <summary>
        /// Create a new TB_USUARIO_TRANSACAO object.
        /// </summary>
        /// <param name="uSUTRAN_USU_CODIGO">Initial value of the USUTRAN_USU_CODIGO property.</param>
        /// <param name="uSUTRAN_TRAN_CODIGO">Initial value of the USUTRAN_TRAN_CODIGO property.</param>
        /// <param name="uSUTRAN_OPCAO">Initial value of the USUTRAN_OPCAO property.</param>
        public static TB_USUARIO_TRANSACAO CreateTB_USUARIO_TRANSACAO(global::System.Int32 uSUTRAN_USU_CODIGO, global::System.String uSUTRAN_TRAN_CODIGO, global::System.String uSUTRAN_OPCAO)
        {
            TB_USUARIO_TRANSACAO tB_USUARIO_TRANSACAO = new TB_USUARIO_TRANSACAO();
            tB_USUARIO_TRANSACAO.USUTRAN_USU_CODIGO = uSUTRAN_USU_CODIGO;
            tB_USUARIO_TRANSACAO.USUTRAN_TRAN_CODIGO = uSUTRAN_TRAN_CODIGO;
            tB_USUARIO_TRANSACAO.USUTRAN_OPCAO = uSUTRAN_OPCAO;
            return tB_USUARIO_TRANSACAO;
        }
        /// <summary>
        /// There are no comments for Property USUTRAN_USU_CODIGO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 USUTRAN_USU_CODIGO
        {
            get
            {
                return _USUTRAN_USU_CODIGO;
            }
            set
            {
                if (_USUTRAN_USU_CODIGO != value)
                {
                    ReportPropertyChanging("USUTRAN_USU_CODIGO");
                    _USUTRAN_USU_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUTRAN_USU_CODIGO");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property USUTRAN_TRAN_CODIGO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USUTRAN_TRAN_CODIGO
        {
            get
            {
                return _USUTRAN_TRAN_CODIGO;
            }
            set
            {
                if (_USUTRAN_TRAN_CODIGO != value)
                {
                    ReportPropertyChanging("USUTRAN_TRAN_CODIGO");
                    _USUTRAN_TRAN_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("USUTRAN_TRAN_CODIGO");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property USUTRAN_OPCAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USUTRAN_OPCAO
        {
            get
            {
                return _USUTRAN_OPCAO;
            }
            set
            {
                if (_USUTRAN_OPCAO != value)
                {
                    ReportPropertyChanging("USUTRAN_OPCAO");
                    _USUTRAN_OPCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("USUTRAN_OPCAO");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property USUTRAN_DATA_CADASTRO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> USUTRAN_DATA_CADASTRO
        {
            get
            {
                return _USUTRAN_DATA_CADASTRO;
            }
            set
            {
                ReportPropertyChanging("USUTRAN_DATA_CADASTRO");
                _USUTRAN_DATA_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USUTRAN_DATA_CADASTRO");
            }
        }
        /// <summary>
        /// There are no comments for Property USUTRAN_OBSERVACAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USUTRAN_OBSERVACAO
        {
            get
            {
                return _USUTRAN_OBSERVACAO;
            }
            set
            {
                ReportPropertyChanging("USUTRAN_OBSERVACAO");
                _USUTRAN_OBSERVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USUTRAN_OBSERVACAO");
            }
        }
    }
    
    /// <summary>
    /// There are no comments for AcadDadosModel.TB_VALOR_MENSALIDADE in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_VALOR_MENSALIDADE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TB_VALOR_MENSALIDADE : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Int16 _SERIE;
        private global::System.String _TURMA;
        private global::System.String _TURNO;
        private global::System.Decimal _VALOR;
        private global::System.String _CAMPO_CHAVE;
        /// <summary>
        /// Create a new TB_VALOR_MENSALIDADE object.
        /// </summary>
        /// <param name="sERIE">Initial value of the SERIE property.</param>
        /// <param name="tURMA">Initial value of the TURMA property.</param>
        /// <param name="tURNO">Initial value of the TURNO property.</param>
        /// <param name="vALOR">Initial value of the VALOR property.</param>
        /// <param name="cAMPO_CHAVE">Initial value of the CAMPO_CHAVE property.</param>
        public static TB_VALOR_MENSALIDADE CreateTB_VALOR_MENSALIDADE(global::System.Int16 sERIE, global::System.String tURMA, global::System.String tURNO, global::System.Decimal vALOR, global::System.String cAMPO_CHAVE)
        {
            TB_VALOR_MENSALIDADE tB_VALOR_MENSALIDADE = new TB_VALOR_MENSALIDADE();
            tB_VALOR_MENSALIDADE.SERIE = sERIE;
            tB_VALOR_MENSALIDADE.TURMA = tURMA;
            tB_VALOR_MENSALIDADE.TURNO = tURNO;
            tB_VALOR_MENSALIDADE.VALOR = vALOR;
            tB_VALOR_MENSALIDADE.CAMPO_CHAVE = cAMPO_CHAVE;
            return tB_VALOR_MENSALIDADE;
        }
        /// <summary>
        /// There are no comments for SERIE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ReportPropertyChanging("SERIE");
                    _SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SERIE");
                }
            }
        }
        /// <summary>
        /// There are no comments for TURMA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ReportPropertyChanging("TURMA");
                    _TURMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TURMA");
                }
            }
        }
        /// <summary>
        /// There are no comments for TURNO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TURNO
        {
            get
            {
                return _TURNO;
            }
            set
            {
                ReportPropertyChanging("TURNO");
                _TURNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TURNO");
            }
        }
        /// <summary>
        /// There are no comments for VALOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                ReportPropertyChanging("VALOR");
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
        /// <summary>
        /// There are no comments for CAMPO_CHAVE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAMPO_CHAVE
        {
            get
            {
                return _CAMPO_CHAVE;
            }
            set
            {
                ReportPropertyChanging("CAMPO_CHAVE");
                _CAMPO_CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CAMPO_CHAVE");
            }
        }
    }
}

#pragma warning restore 1591
