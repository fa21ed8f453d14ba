/*
 * Maps a DadosModel Contador row onto an EntityObject keyed by idContador. The row has an optional
 * crc text, an optional cnpjEmpresa number, an optional last-update timestamp and a single
 * reference to a Pessoa. Every write goes through SetValidValue and the change-tracking
 * notifications. Since all the non-key columns are nullable, no setter rejects null.
 * ContadorMetadata is wired in by MetadataType but declares no attributes, so it adds no
 * validation.
 */
namespace DraleRio.Models {
    #region Contexts
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    #endregion
    
    /// <summary>
    /// There are no comments for Contador in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Contador")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Contador.ContadorMetadata))]
    public class Contador : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Contador object.
        /// </summary>
        /// <param name="idContador">Initial value of the idContador property.</param>
        public static Contador CreateContador(int idContador) {
            // Only the key is required because every other scalar may be null; Pessoa is also left
            // unset.
            Contador contador = new Contador();
            contador.idContador = idContador;
            return contador;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idContador in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idContador {
            get {
                return _idContador;
            }
            set {
                // Setting the same id raises no notifications; a different one should be set
                // before the entity is tracked as persisted.
                if (_idContador != value) {
                    ReportPropertyChanging("idContador");
                    _idContador = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idContador");
                }
            }
        }
        private int _idContador;
        
        /// <summary>
        /// There are no comments for Property crc in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string crc {
            get {
                return _crc;
            }
            set {
                ReportPropertyChanging("crc");
                // true marks crc as nullable, so null is accepted and stored.
                _crc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("crc");
            }
        }
        private string _crc;
        
        /// <summary>
        /// There are no comments for Property cnpjEmpresa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> cnpjEmpresa {
            get {
                return _cnpjEmpresa;
            }
            set {
                ReportPropertyChanging("cnpjEmpresa");
                // Held as a nullable long, so the value is a number and any leading zeros of a
                // textual form are not kept; null means no value.
                _cnpjEmpresa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cnpjEmpresa");
            }
        }
        private Nullable<long> _cnpjEmpresa;
        
        /// <summary>
        /// There are no comments for Property dataUltUpdate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return _dataUltUpdate;
            }
            set {
                ReportPropertyChanging("dataUltUpdate");
                // Nothing in this class fills dataUltUpdate automatically; it changes only when a
                // caller assigns it.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        #endregion
    
        #region Navigation Properties
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contador_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            // Reads the single Pessoa over FK_Contador_Pessoa. Assigning through this property
            // with null clears the link.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Contador_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Contador_Pessoa", "Pessoa").Value = value;
            }
        }
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Contador_Pessoa", "Pessoa");
            }
            // Unlike the Pessoa setter, a null reference is ignored here; a non-null one is
            // installed for a deserialized entity.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Contador_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
    
        #region Metadata Type for Contador
        /// <summary>
        /// The members mirror the entity's names but carry no attributes, so validators reading
        /// this class find no rules.
        /// </summary>
        internal sealed class ContadorMetadata {
            private ContadorMetadata() { }
    
            public Nullable<long> cnpjEmpresa { get; set; }
            public string crc { get; set; }
            public Int32 idContador { get; set; }
            public Pessoa Pessoa { get; set; }
        }
    }
    #endregion
    
}
