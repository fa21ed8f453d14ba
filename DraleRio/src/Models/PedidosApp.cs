/*
 * Represents one row of the PedidosApp entity in the DadosModel Entity Framework model as a
 * change-tracked EntityObject with dates, flags, totals, payment fields and two related entities.
 * Each scalar setter wraps its assignment between ReportPropertyChanging and
 * ReportPropertyChanged, so the ObjectContext change tracker and any property-change listeners see
 * every edit. CreatePedidosApp builds a detached instance with only the non-nullable columns
 * filled. The navigation properties keep no fields of their own. Each access asks the
 * RelationshipManager for the EntityReference of a named association, so the related objects live
 * in the relationship graph rather than in this class.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write each object once and point back to
    /// it afterwards, so graphs where related entities refer back to this one serialize without
    /// looping. The EdmEntityType namespace and name must match the conceptual model, or Entity
    /// Framework cannot map the class.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PedidosApp")]
    [DataContractAttribute(IsReference=true)]
    public class PedidosApp : EntityObject
    {
        /// <summary>
        /// Fills exactly the eight properties declared IsNullable=false. Every nullable column
        /// stays null and both relationships stay unset. Example: CreatePedidosApp(0, DateTime.Now,
        /// false, false, 100m, 15m, 1, 3) leaves dataSaida, idCliente and formaPag null. The
        /// assignments go through the public setters, so change notifications fire even though the
        /// object is not attached yet.
        /// </summary>
        public static PedidosApp CreatePedidosApp(int id, global::System.DateTime dataPedido, bool concluido, bool cancelado, decimal total, decimal totalFrete, int tipoPagId, int parcelas)
        {
            PedidosApp pedidosApp = new PedidosApp();
            pedidosApp.id = id;
            pedidosApp.dataPedido = dataPedido;
            pedidosApp.concluido = concluido;
            pedidosApp.cancelado = cancelado;
            pedidosApp.total = total;
            pedidosApp.totalFrete = totalFrete;
            pedidosApp.tipoPagId = tipoPagId;
            pedidosApp.parcelas = parcelas;
            return pedidosApp;
        }
        /// <summary>
        /// Entity key. The equality guard means assigning the current id raises no notifications.
        /// Any other value is reported, and Entity Framework refuses a key change on an entity it
        /// already tracks, so set the key before attaching.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
        /// <summary>
        /// Unlike the key, this setter and every other non-key scalar setter here has no equality
        /// check, so assigning the same value still raises both change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idPagamentosCartaoToken
        {
            get
            {
                return _idPagamentosCartaoToken;
            }
            set
            {
                ReportPropertyChanging("idPagamentosCartaoToken");
                _idPagamentosCartaoToken = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPagamentosCartaoToken");
            }
        }
        private Nullable<int> _idPagamentosCartaoToken;
    
        /// <summary>
        /// Non-nullable value type. An instance made with new instead of CreatePedidosApp keeps
        /// DateTime.MinValue here until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataPedido
        {
            get
            {
                return _dataPedido;
            }
            set
            {
                ReportPropertyChanging("dataPedido");
                _dataPedido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPedido");
            }
        }
        private global::System.DateTime _dataPedido;
    
        /// <summary>
        /// This and the other nullable DateTime columns (dataItensOk, dataSaida, dataEntregue,
        /// dataCancelado) use null for "not set". The class enforces no ordering between them, and
        /// it does not link dataCancelado to cancelado.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataPagConfirmado
        {
            get
            {
                return _dataPagConfirmado;
            }
            set
            {
                ReportPropertyChanging("dataPagConfirmado");
                _dataPagConfirmado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPagConfirmado");
            }
        }
        private Nullable<global::System.DateTime> _dataPagConfirmado;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataItensOk
        {
            get
            {
                return _dataItensOk;
            }
            set
            {
                ReportPropertyChanging("dataItensOk");
                _dataItensOk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataItensOk");
            }
        }
        private Nullable<global::System.DateTime> _dataItensOk;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataSaida
        {
            get
            {
                return _dataSaida;
            }
            set
            {
                ReportPropertyChanging("dataSaida");
                _dataSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataSaida");
            }
        }
        private Nullable<global::System.DateTime> _dataSaida;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataEntregue
        {
            get
            {
                return _dataEntregue;
            }
            set
            {
                ReportPropertyChanging("dataEntregue");
                _dataEntregue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEntregue");
            }
        }
        private Nullable<global::System.DateTime> _dataEntregue;
    
        /// <summary>
        /// The second argument of SetValidValue marks the string nullable, so null is accepted.
        /// Passing false would make Entity Framework throw on null instead. The same call is used
        /// for every string column in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pessoaRecebeu
        {
            get
            {
                return _pessoaRecebeu;
            }
            set
            {
                ReportPropertyChanging("pessoaRecebeu");
                _pessoaRecebeu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pessoaRecebeu");
            }
        }
        private global::System.String _pessoaRecebeu;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String enderecoEntrega
        {
            get
            {
                return _enderecoEntrega;
            }
            set
            {
                ReportPropertyChanging("enderecoEntrega");
                _enderecoEntrega = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoEntrega");
            }
        }
        private global::System.String _enderecoEntrega;
    
        /// <summary>
        /// concluido and cancelado are independent flags. Nothing in this class stops both from
        /// being true at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool concluido
        {
            get
            {
                return _concluido;
            }
            set
            {
                ReportPropertyChanging("concluido");
                _concluido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("concluido");
            }
        }
        private bool _concluido;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private global::System.String _idu;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String origem
        {
            get
            {
                return _origem;
            }
            set
            {
                ReportPropertyChanging("origem");
                _origem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("origem");
            }
        }
        private global::System.String _origem;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                ReportPropertyChanging("idCliente");
                _idCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
            }
        }
        private Nullable<int> _idCliente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool cancelado
        {
            get
            {
                return _cancelado;
            }
            set
            {
                ReportPropertyChanging("cancelado");
                _cancelado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelado");
            }
        }
        private bool _cancelado;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCancelado
        {
            get
            {
                return _dataCancelado;
            }
            set
            {
                ReportPropertyChanging("dataCancelado");
                _dataCancelado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCancelado");
            }
        }
        private Nullable<global::System.DateTime> _dataCancelado;
    
        /// <summary>
        /// No range check is made on total or totalFrete. A negative or zero amount passes the
        /// setter unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal total
        {
            get
            {
                return _total;
            }
            set
            {
                ReportPropertyChanging("total");
                _total = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("total");
            }
        }
        private decimal _total;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal totalFrete
        {
            get
            {
                return _totalFrete;
            }
            set
            {
                ReportPropertyChanging("totalFrete");
                _totalFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalFrete");
            }
        }
        private decimal _totalFrete;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String formaPag
        {
            get
            {
                return _formaPag;
            }
            set
            {
                ReportPropertyChanging("formaPag");
                _formaPag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("formaPag");
            }
        }
        private global::System.String _formaPag;
    
        /// <summary>
        /// tipoPagId and parcelas are plain ints with no validation here. Zero or negative values
        /// are accepted by the setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int tipoPagId
        {
            get
            {
                return _tipoPagId;
            }
            set
            {
                ReportPropertyChanging("tipoPagId");
                _tipoPagId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoPagId");
            }
        }
        private int _tipoPagId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                ReportPropertyChanging("parcelas");
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
            }
        }
        private int _parcelas;

        /// <summary>
        /// Looks up the reference by the association name and target role on every access. Value is
        /// null when no related row exists or when it has not been loaded. Assigning sets the
        /// relationship, and assigning null removes it. XmlIgnore and SoapIgnore keep it out of XML
        /// and SOAP output, while DataMember keeps it in data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PedidosApp_PagamentosCartaoToken", "PagamentosCartaoToken")]
        public PagamentosCartaoToken PagamentosCartaoToken
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCartaoToken>("DadosModel.FK_PedidosApp_PagamentosCartaoToken", "PagamentosCartaoToken").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCartaoToken>("DadosModel.FK_PedidosApp_PagamentosCartaoToken", "PagamentosCartaoToken").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, giving access to Load, IsLoaded and EntityKey
        /// without touching Value. The setter forwards only a non-null reference to
        /// InitializeRelatedReference, as used when a serializer rebuilds the object. Null is
        /// ignored rather than clearing anything. Browsable(false) hides it from designer property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PagamentosCartaoToken> PagamentosCartaoTokenReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PagamentosCartaoToken>("DadosModel.FK_PedidosApp_PagamentosCartaoToken", "PagamentosCartaoToken");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PagamentosCartaoToken>("DadosModel.FK_PedidosApp_PagamentosCartaoToken", "PagamentosCartaoToken", value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the FK_PedidosApp_Pessoa association. The association and role strings
        /// here must match the ones in the attribute and the model exactly.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PedidosApp_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PedidosApp_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PedidosApp_Pessoa", "Pessoa").Value = value;
            }
        }

        /// <summary>
        /// Reference form of Pessoa. A null assignment is ignored, as with
        /// PagamentosCartaoTokenReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PedidosApp_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PedidosApp_Pessoa", "Pessoa", value);
                }
            }
        }
    }
}
