using System;
using System.Data.Objects.DataClasses;

namespace DraleRio.Models
{
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PagamentoOrdemServico")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PagamentoOrdemServico.PagamentoOrdemServicoMetadata))]
    public class PagamentoOrdemServico : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PagamentoOrdemServico object.
        /// </summary>
        /// <param name="idPagamentoOrdemServico">Initial value of the idPagamentoOrdemServico property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idOrdemServico">Initial value of the idOrdemServico property.</param>
        /// <param name="idFormasPagamentoOrdemServico">Initial value of the idFormasPagamentoOrdemServico property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="geradoMaloteMovimento">Initial value of the geradoMaloteMovimento property.</param>
        public static PagamentoOrdemServico CreatePagamentoOrdemServico(global::System.Int32 idPagamentoOrdemServico, global::System.Decimal valor, global::System.Int32 idOrdemServico, global::System.Int32 idFormasPagamentoOrdemServico, global::System.DateTime data, global::System.Boolean geradoMaloteMovimento)
        {
            PagamentoOrdemServico pagamentoOrdemServico = new PagamentoOrdemServico();
            pagamentoOrdemServico.idPagamentoOrdemServico = idPagamentoOrdemServico;
            pagamentoOrdemServico.valor = valor;
            pagamentoOrdemServico.idOrdemServico = idOrdemServico;
            pagamentoOrdemServico.idFormasPagamentoOrdemServico = idFormasPagamentoOrdemServico;
            pagamentoOrdemServico.data = data;
            pagamentoOrdemServico.geradoMaloteMovimento = geradoMaloteMovimento;
            return pagamentoOrdemServico;
        }

        #endregion

        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPagamentoOrdemServico
        {
            get
            {
                return _idPagamentoOrdemServico;
            }
            set
            {
                if (_idPagamentoOrdemServico != value)
                {
                    ReportPropertyChanging("idPagamentoOrdemServico");
                    _idPagamentoOrdemServico = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPagamentoOrdemServico");
                }
            }
        }
        private global::System.Int32 _idPagamentoOrdemServico;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private global::System.Decimal _valor;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idOrdemServico
        {
            get
            {
                return _idOrdemServico;
            }
            set
            {
                ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
            }
        }
        private global::System.Int32 _idOrdemServico;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idFormasPagamentoOrdemServico
        {
            get
            {
                return _idFormasPagamentoOrdemServico;
            }
            set
            {
                ReportPropertyChanging("idFormasPagamentoOrdemServico");
                _idFormasPagamentoOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormasPagamentoOrdemServico");
            }
        }
        private global::System.Int32 _idFormasPagamentoOrdemServico;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idMaloteMovimentos
        {
            get
            {
                return _idMaloteMovimentos;
            }
            set
            {
                ReportPropertyChanging("idMaloteMovimentos");
                _idMaloteMovimentos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaloteMovimentos");
            }
        }
        private Nullable<global::System.Int32> _idMaloteMovimentos;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                ReportPropertyChanging("data");
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
            }
        }
        private global::System.DateTime _data;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
            }
        }
        private Nullable<global::System.Int32> _idECF;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean geradoMaloteMovimento
        {
            get
            {
                return _geradoMaloteMovimento;
            }
            set
            {
                ReportPropertyChanging("geradoMaloteMovimento");
                _geradoMaloteMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geradoMaloteMovimento");
            }
        }
        private global::System.Boolean _geradoMaloteMovimento;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataBoleto
        {
            get
            {
                return _dataBoleto;
            }
            set
            {
                ReportPropertyChanging("dataBoleto");
                _dataBoleto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataBoleto");
            }
        }
        private Nullable<global::System.DateTime> _dataBoleto;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String numeroBoleto
        {
            get
            {
                return _numeroBoleto;
            }
            set
            {
                ReportPropertyChanging("numeroBoleto");
                _numeroBoleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroBoleto");
            }
        }
        private global::System.String _numeroBoleto;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String referenciaBoleto
        {
            get
            {
                return _referenciaBoleto;
            }
            set
            {
                ReportPropertyChanging("referenciaBoleto");
                _referenciaBoleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("referenciaBoleto");
            }
        }
        private global::System.String _referenciaBoleto;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> integraContaPessoaBoleto
        {
            get
            {
                return _integraContaPessoaBoleto;
            }
            set
            {
                ReportPropertyChanging("integraContaPessoaBoleto");
                _integraContaPessoaBoleto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("integraContaPessoaBoleto");
            }
        }
        private Nullable<global::System.Int32> _integraContaPessoaBoleto;

        #endregion

        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServico_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServico_ECF", "ECF").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ECF> ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServico_ECF", "ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_PagamentoOrdemServico_ECF", "ECF", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico")]
        public FormasPagamentoOrdemServico FormasPagamentoOrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FormasPagamentoOrdemServico> FormasPagamentoOrdemServicoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormasPagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_FormasPagamentoOrdemServico", "FormasPagamentoOrdemServico", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_MaloteMovimentos", "MaloteMovimentos")]
        public MaloteMovimentos MaloteMovimentos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServico_MaloteMovimentos", "MaloteMovimentos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServico_MaloteMovimentos", "MaloteMovimentos").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MaloteMovimentos> MaloteMovimentosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServico_MaloteMovimentos", "MaloteMovimentos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MaloteMovimentos>("DadosModel.FK_PagamentoOrdemServico_MaloteMovimentos", "MaloteMovimentos", value);
                }
            }
        }
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_PagamentoOrdemServico_OrdemServico", "OrdemServico").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_PagamentoOrdemServico_OrdemServico", "OrdemServico").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServico> OrdemServicoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_PagamentoOrdemServico_OrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_PagamentoOrdemServico_OrdemServico", "OrdemServico", value);
                }
            }
        }

        #endregion
    
        internal sealed class PagamentoOrdemServicoMetadata
        {
            private PagamentoOrdemServicoMetadata()
            {
            }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public FormasPagamentoOrdemServico FormasPagamentoOrdemServico { get; set; }
            public int idFormasPagamentoOrdemServico { get; set; }
            public Nullable<int> idMaloteMovimentos { get; set; }
            public int idOrdemServico { get; set; }
            public int idPagamentoOrdemServico { get; set; }
            public MaloteMovimentos MaloteMovimentos { get; set; }
            public OrdemServico OrdemServico { get; set; }
            public decimal valor { get; set; }
        }
    }
}
