/*
 * Defines an Entity Framework entity for Transportadoras in DadosModel. It holds only an integer
 * key, a nullable dataUltUpdate and a reference to one Pessoa. The setters follow the same hook
 * and change-tracker sequence as the other entities. The nested metadata class marks Pessoa with
 * Include so a domain service sends the related Pessoa along.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Transportadoras")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Transportadoras.TransportadorasMetadata))]
    public partial class Transportadoras : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Transportadoras object.
        /// </summary>
        /// <param name="idTransportadoras">Initial value of idTransportadoras.</param>
        public static Transportadoras CreateTransportadoras(global::System.Int32 idTransportadoras)
        {
            // Only the key is set; dataUltUpdate stays null and Pessoa stays unrelated until
            // assigned.
            Transportadoras transportadoras = new Transportadoras();
            transportadoras.idTransportadoras = idTransportadoras;
            return transportadoras;
        }

        #endregion

        #region Primitive Properties
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTransportadoras
        {
            get
            {
                return _idTransportadoras;
            }
            set
            {
                // Assigning the current key does nothing, so repeated assignment of the same value
                // never reaches the change tracker.
                if (_idTransportadoras != value)
                {
                    OnidTransportadorasChanging(value);
                    ReportPropertyChanging("idTransportadoras");
                    _idTransportadoras = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTransportadoras");
                    OnidTransportadorasChanged();
                }
            }
        }
        private global::System.Int32 _idTransportadoras;
        partial void OnidTransportadorasChanging(global::System.Int32 value);
        partial void OnidTransportadorasChanged();
            
        /// <summary>
        /// dataUltUpdate is not maintained automatically by this class; it changes only when a
        /// caller assigns it, and null means it was never set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Pessoa is read and written through the relationship manager by relationship name and
        /// role. XmlIgnore and SoapIgnore leave it out of XML and SOAP output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transportadoras_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Transportadoras_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Transportadoras_Pessoa", "Pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Transportadoras_Pessoa", "Pessoa");
            }
            set
            {
                // A null assignment is ignored; a non-null reference is adopted through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Transportadoras_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        internal sealed class TransportadorasMetadata
        {
            private TransportadorasMetadata()
            {
            }
        
            public int idTransportadoras { get; set; }
        
            /// <summary>
            /// Include makes a RIA domain service send the associated Pessoa with each
            /// Transportadoras it returns, provided the query loaded it.
            /// </summary>
            [Include]
            public Pessoa Pessoa { get; set; }
        }
    }
}
