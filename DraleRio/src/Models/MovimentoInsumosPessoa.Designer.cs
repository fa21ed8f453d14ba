using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MovimentoInsumosPessoa")]
    [MetadataTypeAttribute(typeof(MovimentoInsumosPessoa.MovimentoInsumosPessoaMetadata))]
    [DataContractAttribute(IsReference=true)]
    public partial class MovimentoInsumosPessoa : EntityObject
    {
        internal sealed class MovimentoInsumosPessoaMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private MovimentoInsumosPessoaMetadata()
            {
            }
        }
        /// <summary>
        /// Create a new MovimentoInsumosPessoa object.
        /// </summary>
        /// <param name="idMovimentoInsumosPessoa">Initial value of the idMovimentoInsumosPessoa property.</param>
        /// <param name="idInsumosPessoa">Initial value of the idInsumosPessoa property.</param>
        /// <param name="credito">Initial value of the credito property.</param>
        /// <param name="dataMovimento">Initial value of the dataMovimento property.</param>
        /// <param name="manual">Initial value of the manual property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="valorCredito">Initial value of the valorCredito property.</param>
        public static MovimentoInsumosPessoa CreateMovimentoInsumosPessoa(global::System.Int32 idMovimentoInsumosPessoa, global::System.Int32 idInsumosPessoa, global::System.Boolean credito, global::System.DateTime dataMovimento, global::System.Boolean manual, global::System.Decimal valor, global::System.Decimal valorCredito)
        {
            MovimentoInsumosPessoa movimentoInsumosPessoa = new MovimentoInsumosPessoa();
            movimentoInsumosPessoa.idMovimentoInsumosPessoa = idMovimentoInsumosPessoa;
            movimentoInsumosPessoa.idInsumosPessoa = idInsumosPessoa;
            movimentoInsumosPessoa.credito = credito;
            movimentoInsumosPessoa.dataMovimento = dataMovimento;
            movimentoInsumosPessoa.manual = manual;
            movimentoInsumosPessoa.valor = valor;
            movimentoInsumosPessoa.valorCredito = valorCredito;
            return movimentoInsumosPessoa;
        }
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMovimentoInsumosPessoa
        {
            get
            {
                return _idMovimentoInsumosPessoa;
            }
            set
            {
                if (_idMovimentoInsumosPessoa != value)
                {
                    OnidMovimentoInsumosPessoaChanging(value);
                    ReportPropertyChanging("idMovimentoInsumosPessoa");
                    _idMovimentoInsumosPessoa = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMovimentoInsumosPessoa");
                    OnidMovimentoInsumosPessoaChanged();
                }
            }
        }
        private global::System.Int32 _idMovimentoInsumosPessoa;
        partial void OnidMovimentoInsumosPessoaChanging(global::System.Int32 value);
        partial void OnidMovimentoInsumosPessoaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idInsumosPessoa
        {
            get
            {
                return _idInsumosPessoa;
            }
            set
            {
                OnidInsumosPessoaChanging(value);
                ReportPropertyChanging("idInsumosPessoa");
                _idInsumosPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idInsumosPessoa");
                OnidInsumosPessoaChanged();
            }
        }
        private global::System.Int32 _idInsumosPessoa;
        partial void OnidInsumosPessoaChanging(global::System.Int32 value);
        partial void OnidInsumosPessoaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean credito
        {
            get
            {
                return _credito;
            }
            set
            {
                OncreditoChanging(value);
                ReportPropertyChanging("credito");
                _credito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("credito");
                OncreditoChanged();
            }
        }
        private global::System.Boolean _credito;
        partial void OncreditoChanging(global::System.Boolean value);
        partial void OncreditoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataMovimento
        {
            get
            {
                return _dataMovimento;
            }
            set
            {
                OndataMovimentoChanging(value);
                ReportPropertyChanging("dataMovimento");
                _dataMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMovimento");
                OndataMovimentoChanged();
            }
        }
        private global::System.DateTime _dataMovimento;
        partial void OndataMovimentoChanging(global::System.DateTime value);
        partial void OndataMovimentoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean manual
        {
            get
            {
                return _manual;
            }
            set
            {
                OnmanualChanging(value);
                ReportPropertyChanging("manual");
                _manual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manual");
                OnmanualChanged();
            }
        }
        private global::System.Boolean _manual;
        partial void OnmanualChanging(global::System.Boolean value);
        partial void OnmanualChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private global::System.String _operador;
        partial void OnoperadorChanging(global::System.String value);
        partial void OnoperadorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduOS
        {
            get
            {
                return _iduOS;
            }
            set
            {
                OniduOSChanging(value);
                ReportPropertyChanging("iduOS");
                _iduOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOS");
                OniduOSChanged();
            }
        }
        private global::System.String _iduOS;
        partial void OniduOSChanging(global::System.String value);
        partial void OniduOSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorCredito
        {
            get
            {
                return _valorCredito;
            }
            set
            {
                OnvalorCreditoChanging(value);
                ReportPropertyChanging("valorCredito");
                _valorCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCredito");
                OnvalorCreditoChanged();
            }
        }
        private global::System.Decimal _valorCredito;
        partial void OnvalorCreditoChanging(global::System.Decimal value);
        partial void OnvalorCreditoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduCupomFiscal
        {
            get
            {
                return _iduCupomFiscal;
            }
            set
            {
                OniduCupomFiscalChanging(value);
                ReportPropertyChanging("iduCupomFiscal");
                _iduCupomFiscal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduCupomFiscal");
                OniduCupomFiscalChanged();
            }
        }
        private global::System.String _iduCupomFiscal;
        partial void OniduCupomFiscalChanging(global::System.String value);
        partial void OniduCupomFiscalChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoInsumosPessoa_InsumosPessoa", "InsumosPessoa")]
        public InsumosPessoa InsumosPessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InsumosPessoa>("DadosModel.FK_MovimentoInsumosPessoa_InsumosPessoa", "InsumosPessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InsumosPessoa>("DadosModel.FK_MovimentoInsumosPessoa_InsumosPessoa", "InsumosPessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<InsumosPessoa> InsumosPessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InsumosPessoa>("DadosModel.FK_MovimentoInsumosPessoa_InsumosPessoa", "InsumosPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InsumosPessoa>("DadosModel.FK_MovimentoInsumosPessoa_InsumosPessoa", "InsumosPessoa", value);
                }
            }
        }

        #endregion

    }
}
