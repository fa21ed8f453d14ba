/*
 * Defines the NaturezaOperacaoRPS entity of the Entity Framework model DadosModel. It holds an
 * integer key, a description, a decimal valor and the integer idTipoContaCliente, together with a
 * reference to one TipoContaCliente and a collection of RPS entities. Scalar setters follow the
 * change-tracking sequence of Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and Changed hook. Related entities are reached through the
 * RelationshipManager under the relationship and role names given in the navigation attributes.
 * All four scalar properties are non-nullable, and the creation method takes a value for each of
 * them.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="NaturezaOperacaoRPS")]
    [MetadataType(typeof(NaturezaOperacaoRPS.NaturezaOperacaoRPSMetadata))]
    public partial class NaturezaOperacaoRPS : EntityObject
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idNaturezaOperacaoRPS
        {
            get
            {
                return _idNaturezaOperacaoRPS;
            }
            set
            {
                // As the key, the id setter ignores equal values. The field starts at 0, so
                // setting 0 on a new entity raises no change notification and calls neither hook.
                if (_idNaturezaOperacaoRPS != value)
                {
                    OnidNaturezaOperacaoRPSChanging(value);
                    ReportPropertyChanging("idNaturezaOperacaoRPS");
                    _idNaturezaOperacaoRPS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idNaturezaOperacaoRPS");
                    OnidNaturezaOperacaoRPSChanged();
                }
            }
        }
        private int _idNaturezaOperacaoRPS;
        partial void OnidNaturezaOperacaoRPSChanging(int value);
        partial void OnidNaturezaOperacaoRPSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // false makes a null description throw a ConstraintException, matching its
                // non-nullable mapping; unlike the key, a repeated value is still reported as a
                // change.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                // valor and idTipoContaCliente are value types, so they can never be null; nothing
                // here limits their range, and a new entity holds 0 until they are set.
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private decimal _valor;
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnidTipoContaClienteChanging(value);
                ReportPropertyChanging("idTipoContaCliente");
                _idTipoContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContaCliente");
                OnidTipoContaClienteChanged();
            }
        }
        private int _idTipoContaCliente;
        partial void OnidTipoContaClienteChanging(int value);
        partial void OnidTipoContaClienteChanged();

        #endregion

    
        #region Creation Method
        /// <summary>
        /// Create a new NaturezaOperacaoRPS object.
        /// </summary>
        /// <param name="idNaturezaOperacaoRPS">Initial value of the idNaturezaOperacaoRPS property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idTipoContaCliente">Initial value of the idTipoContaCliente property.</param>
        public static NaturezaOperacaoRPS CreateNaturezaOperacaoRPS(int idNaturezaOperacaoRPS, string descricao, decimal valor, int idTipoContaCliente)
        {
            // The factory assigns through the setters with the key first, so each assignment is
            // reported. If descricao is null, the second assignment throws, and the partly built
            // object is never returned.
            NaturezaOperacaoRPS naturezaOperacaoRPS = new NaturezaOperacaoRPS();
            naturezaOperacaoRPS.idNaturezaOperacaoRPS = idNaturezaOperacaoRPS;
            naturezaOperacaoRPS.descricao = descricao;
            naturezaOperacaoRPS.valor = valor;
            naturezaOperacaoRPS.idTipoContaCliente = idTipoContaCliente;
            return naturezaOperacaoRPS;
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_NaturezaOperacaoRPS_TipoContaCliente", "TipoContaCliente")]
        public TipoContaCliente TipoContaCliente
        {
            get
            {
                // Returns the Value of the EntityReference, which is the single TipoContaCliente
                // at the other end, or null when the reference holds none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoRPS_TipoContaCliente", "TipoContaCliente").Value;
            }
            // Assigning Value re-points the relationship to the given entity, and assigning null
            // removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoRPS_TipoContaCliente", "TipoContaCliente").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<TipoContaCliente> TipoContaClienteReference
        {
            get
            {
                // Exposes the EntityReference itself, which a caller can use to load the related
                // entity explicitly or to read its key. Browsable(false) hides it from designer
                // property grids, while DataMember keeps it in data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoRPS_TipoContaCliente", "TipoContaCliente");
            }
            set
            {
                // Null is ignored; a non-null reference, such as one produced by deserialization,
                // is attached by InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoContaCliente>("DadosModel.FK_NaturezaOperacaoRPS_TipoContaCliente", "TipoContaCliente", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_RPS_NaturezaOperacaoRPS", "RPS")]
        public EntityCollection<RPS> RPS
        {
            get
            {
                // As with the NCM collections, the RPS collection comes from the
                // RelationshipManager by relationship and role name and is not null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RPS>("DadosModel.FK_RPS_NaturezaOperacaoRPS", "RPS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RPS>("DadosModel.FK_RPS_NaturezaOperacaoRPS", "RPS", value);
                }
            }
        }

        #endregion

        #region Metadata Classes

        /// <summary>
        /// This class is only read for attribute lookup through MetadataType. Its members carry no
        /// attributes, so it adds no validation rules, and TipoContaCliente and idTipoContaCliente
        /// are not listed in it at all.
        /// </summary>
        internal sealed class NaturezaOperacaoRPSMetadata
        {
            private NaturezaOperacaoRPSMetadata()
            {
            }
            public string descricao { get; set; }

            public int idNaturezaOperacaoRPS { get; set; }

            public EntityCollection<RPS> RPS { get; set; }

            public decimal valor { get; set; }
        }

        #endregion
    }
}
