/*
 * Models the DadosModel "TipoMovimento" entity as an Entity Framework EntityObject. It carries a
 * key, a required description, four flags, the id of a TipoContaCliente and an optional apenasRole
 * string. Relationships link it to many MaloteMovimentos through FK_MaloteMovimentos_TipoMovimento
 * and to one TipoContaCliente through FK_TipoMovimento_TipoContaCliente. Every scalar setter runs
 * its partial Changing hook, reports to the change tracker, stores the value, reports again and
 * runs its Changed hook. The navigation members hold no state and delegate to the relationship
 * manager. The nested metadata class mirrors several members so it can attach a WCF RIA Services
 * Include attribute to the TipoContaCliente navigation.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoMovimento")]
    [MetadataType(typeof(TipoMovimento.TipoMovimentoMetadata))]
    public partial class TipoMovimento : EntityObject
    {
        /// <summary>
        /// Sets every non-nullable scalar through its setter; apenasRole is the only scalar left
        /// out and stays null. The suprimento parameter feeds the capitalised Suprimento property.
        /// </summary>
        public static TipoMovimento CreateTipoMovimento(int idTipoMovimento, string descricao, bool suprimento, int idTipoContaCliente, bool permiteDesconto, bool gerarDespesasVeiculos, bool interagirDuplicataRecebimento)
        {
            TipoMovimento tipoMovimento = new TipoMovimento();
            tipoMovimento.idTipoMovimento = idTipoMovimento;
            tipoMovimento.descricao = descricao;
            tipoMovimento.Suprimento = suprimento;
            tipoMovimento.idTipoContaCliente = idTipoContaCliente;
            tipoMovimento.permiteDesconto = permiteDesconto;
            tipoMovimento.gerarDespesasVeiculos = gerarDespesasVeiculos;
            tipoMovimento.interagirDuplicataRecebimento = interagirDuplicataRecebimento;
            return tipoMovimento;
        }
        private int _idTipoMovimento;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoMovimento
        {
            get
            {
                return _idTipoMovimento;
            }
            set
            {
                // Only this key setter compares first, so reassigning the same id produces no hook
                // calls and no tracker notifications.
                if (_idTipoMovimento != value)
                {
                    OnidTipoMovimentoChanging(value);
                    ReportPropertyChanging("idTipoMovimento");
                    _idTipoMovimento = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoMovimento");
                    OnidTipoMovimentoChanged();
                }
            }
        }
        partial void OnidTipoMovimentoChanging(int value);
        partial void OnidTipoMovimentoChanged();
        private string _descricao;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // A null description throws ConstraintException here because the column is
                // declared non-nullable.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private bool _Suprimento;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool Suprimento
        {
            get
            {
                return _Suprimento;
            }
            set
            {
                OnSuprimentoChanging(value);
                ReportPropertyChanging("Suprimento");
                // For a bool, SetValidValue returns the value unchanged; the surrounding
                // notifications still fire even when the flag is set to the value it already has.
                _Suprimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Suprimento");
                OnSuprimentoChanged();
            }
        }
        partial void OnSuprimentoChanging(bool value);
        partial void OnSuprimentoChanged();
        private int _idTipoContaCliente;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idTipoContaCliente
        {
            get
            {
                return _idTipoContaCliente;
            }
            set
            {
                // Stores only the integer id; the TipoContaCliente navigation below is read
                // through the relationship manager and is not updated by this setter.
                OnidTipoContaClienteChanging(value);
                ReportPropertyChanging("idTipoContaCliente");
                _idTipoContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContaCliente");
                OnidTipoContaClienteChanged();
            }
        }
        partial void OnidTipoContaClienteChanging(int value);
        partial void OnidTipoContaClienteChanged();
        private bool _permiteDesconto;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool permiteDesconto
        {
            get
            {
                return _permiteDesconto;
            }
            set
            {
                OnpermiteDescontoChanging(value);
                ReportPropertyChanging("permiteDesconto");
                _permiteDesconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteDesconto");
                OnpermiteDescontoChanged();
            }
        }
        partial void OnpermiteDescontoChanging(bool value);
        partial void OnpermiteDescontoChanged();
        private bool _gerarDespesasVeiculos;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool gerarDespesasVeiculos
        {
            get
            {
                return _gerarDespesasVeiculos;
            }
            set
            {
                OngerarDespesasVeiculosChanging(value);
                ReportPropertyChanging("gerarDespesasVeiculos");
                _gerarDespesasVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarDespesasVeiculos");
                OngerarDespesasVeiculosChanged();
            }
        }
        partial void OngerarDespesasVeiculosChanging(bool value);
        partial void OngerarDespesasVeiculosChanged();
        private bool _interagirDuplicataRecebimento;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool interagirDuplicataRecebimento
        {
            get
            {
                return _interagirDuplicataRecebimento;
            }
            set
            {
                OninteragirDuplicataRecebimentoChanging(value);
                ReportPropertyChanging("interagirDuplicataRecebimento");
                _interagirDuplicataRecebimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("interagirDuplicataRecebimento");
                OninteragirDuplicataRecebimentoChanged();
            }
        }
        partial void OninteragirDuplicataRecebimentoChanging(bool value);
        partial void OninteragirDuplicataRecebimentoChanged();
        /// <summary>
        /// The one nullable scalar on the entity, which is why the factory method takes no argument
        /// for it.
        /// </summary>
        private string _apenasRole;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string apenasRole
        {
            get
            {
                return _apenasRole;
            }
            set
            {
                OnapenasRoleChanging(value);
                ReportPropertyChanging("apenasRole");
                // Passing true permits null, so the value can be cleared; any string, including an
                // empty one, is kept as given.
                _apenasRole = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("apenasRole");
                OnapenasRoleChanged();
            }
        }
        partial void OnapenasRoleChanging(string value);
        partial void OnapenasRoleChanged();
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MaloteMovimentos_TipoMovimento", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                // Reads the many side of FK_MaloteMovimentos_TipoMovimento from the relationship
                // manager on each access instead of caching it in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_TipoMovimento", "MaloteMovimentos");
            }
            set
            {
                // Null is ignored, so assigning null leaves the current MaloteMovimentos
                // collection attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_TipoMovimento", "MaloteMovimentos", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_TipoMovimento_TipoContaCliente", "TipoContaCliente")]
        public TipoContaCliente TipoContaCliente
        {
            get
            {
                // Unwraps the EntityReference; the result is null until the related
                // TipoContaCliente has been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_TipoMovimento_TipoContaCliente", "TipoContaCliente").Value;
            }
            // Setting Value directly means a null assignment breaks the link, unlike the Reference
            // setter further down, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_TipoMovimento_TipoContaCliente", "TipoContaCliente").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers, this exposes the raw EntityReference so callers can load the
        /// related row or read its EntityKey without going through the entity value.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<TipoContaCliente> TipoContaClienteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_TipoMovimento_TipoContaCliente", "TipoContaCliente");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoContaCliente>("DadosModel.FK_TipoMovimento_TipoContaCliente", "TipoContaCliente", value);
                }
            }
        }
        /// <summary>
        /// MetadataType points here. Properties declared with the same names as entity members
        /// carry attributes for those members, and the properties themselves hold no data. Only
        /// TipoContaCliente receives an attribute.
        /// </summary>
        internal sealed class TipoMovimentoMetadata
        {
            /// <summary>
            /// Private so the class can only serve as an attribute holder and is never
            /// instantiated.
            /// </summary>
            TipoMovimentoMetadata()
            {
            }
            
            /// <summary>
            /// These scalar mirrors carry no attributes, so they add no annotations to the matching
            /// entity properties.
            /// </summary>
            public string descricao { get; set; }
            
            public int idTipoContaCliente { get; set; }
            
            public int idTipoMovimento { get; set; }
            
            /// <summary>
            /// Without Include, WCF RIA Services does not serialize the MaloteMovimentos collection
            /// along with a TipoMovimento sent to the client.
            /// </summary>
            public EntityCollection<MaloteMovimentos> MaloteMovimentos { get; set; }
            
            public bool Suprimento { get; set; }
            
            /// <summary>
            /// Include tells the RIA domain service to send the related TipoContaCliente with each
            /// TipoMovimento it returns, provided the query actually loaded that entity.
            /// </summary>
            [Include]
            public TipoContaCliente TipoContaCliente { get; set; }
        }
    }
}
