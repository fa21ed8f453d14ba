#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region InsumosPessoa
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="InsumosPessoa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(InsumosPessoa.InsumosPessoaMetadata))]
    public class InsumosPessoa : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InsumosPessoa object.
        /// </summary>
        /// <param name="idInsumosPessoa">Initial value of the idInsumosPessoa property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="dataAbertura">Initial value of the dataAbertura property.</param>
        /// <param name="totalDebitos">Initial value of the totalDebitos property.</param>
        /// <param name="totalCreditos">Initial value of the totalCreditos property.</param>
        /// <param name="saldo">Initial value of the saldo property.</param>
        /// <param name="totalCredCredito">Initial value of the totalCredCredito property.</param>
        /// <param name="totalDebCredito">Initial value of the totalDebCredito property.</param>
        /// <param name="saldoCredito">Initial value of the saldoCredito property.</param>
        public static InsumosPessoa CreateInsumosPessoa(global::System.Int32 idInsumosPessoa, global::System.Int32 idPessoa, global::System.DateTime dataAbertura, global::System.Decimal totalDebitos, global::System.Decimal totalCreditos, global::System.Decimal saldo, global::System.Decimal totalCredCredito, global::System.Decimal totalDebCredito, global::System.Decimal saldoCredito)
        {
            InsumosPessoa insumosPessoa = new InsumosPessoa();
            insumosPessoa.idInsumosPessoa = idInsumosPessoa;
            insumosPessoa.idPessoa = idPessoa;
            insumosPessoa.dataAbertura = dataAbertura;
            insumosPessoa.totalDebitos = totalDebitos;
            insumosPessoa.totalCreditos = totalCreditos;
            insumosPessoa.saldo = saldo;
            insumosPessoa.totalCredCredito = totalCredCredito;
            insumosPessoa.totalDebCredito = totalDebCredito;
            insumosPessoa.saldoCredito = saldoCredito;
            return insumosPessoa;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idInsumosPessoa
        {
            get
            {
                return _idInsumosPessoa;
            }
            set
            {
                if (_idInsumosPessoa != value)
                {
                    ReportPropertyChanging("idInsumosPessoa");
                    _idInsumosPessoa = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idInsumosPessoa");
                }
            }
        }
        private global::System.Int32 _idInsumosPessoa;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }
        private global::System.Int32 _idPessoa;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataAbertura
        {
            get
            {
                return _dataAbertura;
            }
            set
            {
                ReportPropertyChanging("dataAbertura");
                _dataAbertura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAbertura");
            }
        }
        private global::System.DateTime _dataAbertura;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal totalDebitos
        {
            get
            {
                return _totalDebitos;
            }
            set
            {
                ReportPropertyChanging("totalDebitos");
                _totalDebitos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDebitos");
            }
        }
        private global::System.Decimal _totalDebitos;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal totalCreditos
        {
            get
            {
                return _totalCreditos;
            }
            set
            {
                ReportPropertyChanging("totalCreditos");
                _totalCreditos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCreditos");
            }
        }
        private global::System.Decimal _totalCreditos;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldo
        {
            get
            {
                return _saldo;
            }
            set
            {
                ReportPropertyChanging("saldo");
                _saldo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldo");
            }
        }
        private global::System.Decimal _saldo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal totalCredCredito
        {
            get
            {
                return _totalCredCredito;
            }
            set
            {
                ReportPropertyChanging("totalCredCredito");
                _totalCredCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCredCredito");
            }
        }
        private global::System.Decimal _totalCredCredito;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal totalDebCredito
        {
            get
            {
                return _totalDebCredito;
            }
            set
            {
                ReportPropertyChanging("totalDebCredito");
                _totalDebCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDebCredito");
            }
        }
        private global::System.Decimal _totalDebCredito;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoCredito
        {
            get
            {
                return _saldoCredito;
            }
            set
            {
                ReportPropertyChanging("saldoCredito");
                _saldoCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoCredito");
            }
        }
        private global::System.Decimal _saldoCredito;
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoInsumosPessoa_InsumosPessoa", "MovimentoInsumosPessoa")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.MovimentoInsumosPessoa> MovimentoInsumosPessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.MovimentoInsumosPessoa>("DadosModel.FK_MovimentoInsumosPessoa_InsumosPessoa", "MovimentoInsumosPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.MovimentoInsumosPessoa>("DadosModel.FK_MovimentoInsumosPessoa_InsumosPessoa", "MovimentoInsumosPessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_InsumosPessoa_Pessoa", "Pessoa")]
        public global::DraleRio.Models.Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_InsumosPessoa_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_InsumosPessoa_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_InsumosPessoa_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Pessoa>("DadosModel.FK_InsumosPessoa_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
        internal sealed class InsumosPessoaMetadata
        {
            private InsumosPessoaMetadata()
            {
            }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::DraleRio.Models.Pessoa Pessoa { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::DraleRio.Models.MovimentoInsumosPessoa MovimentoInsumosPessoa { get; set; }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
