/*
 * Defines the DetalhesReducaoZ entity for an Entity Framework ObjectContext. It carries a required
 * idRelacaoReducoesZ and optional CRZ, totalizadorParcial and valorAcumulado values, and links to
 * one RelacaoReducoesZ through the FK_DetalhesReducaoZ_RelacaoReducoesZ1 association.
 * CreateDetalhesReducaoZ sets only the two required ids. Scalar writes go through the
 * change-reporting setter sequence, and the navigation property resolves its target through the
 * RelationshipManager. The nested metadata class mirrors every member but marks nothing for
 * inclusion.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DetalhesReducaoZ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(DetalhesReducaoZ.DetalhesReducaoZMetadata))]
    public partial class DetalhesReducaoZ : EntityObject {
        /// <summary>
        /// Create a new DetalhesReducaoZ object.
        /// </summary>
        /// <param name="idDetalhesReducaoZ">Initial value of the idDetalhesReducaoZ property.</param>
        /// <param name="idRelacaoReducoesZ">Initial value of the idRelacaoReducoesZ property.</param>
        public static DetalhesReducaoZ CreateDetalhesReducaoZ(global::System.Int32 idDetalhesReducaoZ, global::System.Int32 idRelacaoReducoesZ) {
            // CRZ, totalizadorParcial and valorAcumulado stay null, and this method does not set
            // the RelacaoReducoesZ reference.
            DetalhesReducaoZ detalhesReducaoZ = new DetalhesReducaoZ();
            detalhesReducaoZ.idDetalhesReducaoZ = idDetalhesReducaoZ;
            detalhesReducaoZ.idRelacaoReducoesZ = idRelacaoReducoesZ;
            return detalhesReducaoZ;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDetalhesReducaoZ {
            get {
                return _idDetalhesReducaoZ;
            }
            set {
                // The key setter checks for equality first, so assigning the same key again raises
                // no notifications.
                if (_idDetalhesReducaoZ != value) {
                    OnidDetalhesReducaoZChanging(value);
                    ReportPropertyChanging("idDetalhesReducaoZ");
                    _idDetalhesReducaoZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDetalhesReducaoZ");
                    OnidDetalhesReducaoZChanged();
                }
            }
        }
        private global::System.Int32 _idDetalhesReducaoZ;
        partial void OnidDetalhesReducaoZChanging(global::System.Int32 value);
        partial void OnidDetalhesReducaoZChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CRZ {
            get {
                return _CRZ;
            }
            set {
                // Nullable<int>: null is valid and passes through SetValidValue unchanged.
                OnCRZChanging(value);
                ReportPropertyChanging("CRZ");
                _CRZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRZ");
                OnCRZChanged();
            }
        }
        private Nullable<global::System.Int32> _CRZ;
        partial void OnCRZChanging(Nullable<global::System.Int32> value);
        partial void OnCRZChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String totalizadorParcial {
            get {
                return _totalizadorParcial;
            }
            set {
                OntotalizadorParcialChanging(value);
                ReportPropertyChanging("totalizadorParcial");
                // true allows null, so a missing totalizadorParcial is stored as null rather than
                // rejected.
                _totalizadorParcial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("totalizadorParcial");
                OntotalizadorParcialChanged();
            }
        }
        private global::System.String _totalizadorParcial;
        partial void OntotalizadorParcialChanging(global::System.String value);
        partial void OntotalizadorParcialChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorAcumulado {
            get {
                return _valorAcumulado;
            }
            set {
                OnvalorAcumuladoChanging(value);
                ReportPropertyChanging("valorAcumulado");
                // Nullable decimal, stored as given with no rounding or range check.
                _valorAcumulado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorAcumulado");
                OnvalorAcumuladoChanged();
            }
        }
        private Nullable<global::System.Decimal> _valorAcumulado;
        partial void OnvalorAcumuladoChanging(Nullable<global::System.Decimal> value);
        partial void OnvalorAcumuladoChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRelacaoReducoesZ {
            get {
                return _idRelacaoReducoesZ;
            }
            set {
                // There is no equality guard, so assigning the same id still raises both change
                // reports. This setter does not touch the RelacaoReducoesZ navigation property.
                OnidRelacaoReducoesZChanging(value);
                ReportPropertyChanging("idRelacaoReducoesZ");
                _idRelacaoReducoesZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRelacaoReducoesZ");
                OnidRelacaoReducoesZChanged();
            }
        }
        private global::System.Int32 _idRelacaoReducoesZ;
        partial void OnidRelacaoReducoesZChanging(global::System.Int32 value);
        partial void OnidRelacaoReducoesZChanged();
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DetalhesReducaoZ_RelacaoReducoesZ1", "RelacaoReducoesZ")]
        public RelacaoReducoesZ RelacaoReducoesZ {
            get {
                // The association name, including its trailing "1", must be written exactly as it
                // appears in the model, or the lookup fails. The getter returns null when no
                // RelacaoReducoesZ is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RelacaoReducoesZ>("DadosModel.FK_DetalhesReducaoZ_RelacaoReducoesZ1", "RelacaoReducoesZ").Value;
            }
            // Setting null removes the link to the current RelacaoReducoesZ, and setting an entity
            // relates it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RelacaoReducoesZ>("DadosModel.FK_DetalhesReducaoZ_RelacaoReducoesZ1", "RelacaoReducoesZ").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RelacaoReducoesZ> RelacaoReducoesZReference {
            get {
                // Returns the EntityReference itself, which is useful for calling Load or checking
                // IsLoaded before reading RelacaoReducoesZ.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RelacaoReducoesZ>("DadosModel.FK_DetalhesReducaoZ_RelacaoReducoesZ1", "RelacaoReducoesZ");
            }
            set {
                // A null assignment is silently ignored, and the existing reference stays in
                // place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RelacaoReducoesZ>("DadosModel.FK_DetalhesReducaoZ_RelacaoReducoesZ1", "RelacaoReducoesZ", value);
                }
            }
        }
    
        /// <summary>
        /// This class is never instantiated because its constructor is private. Its properties only
        /// give attributes a target, matched to the entity's members by name through
        /// MetadataTypeAttribute.
        /// </summary>
        internal sealed class DetalhesReducaoZMetadata {
            private DetalhesReducaoZMetadata() { }
        
            /// <summary>
            /// The type mirrors the entity's Nullable&lt;int&gt; CRZ, and the property carries no
            /// attributes.
            /// </summary>
            public Nullable<int> CRZ { get; set; }
        
            public int idDetalhesReducaoZ { get; set; }
        
            public int idRelacaoReducoesZ { get; set; }
        
            /// <summary>
            /// Unlike the navigation properties in DespesasVeiculos' metadata, this one has no
            /// [Include]. A domain service therefore does not send the related RelacaoReducoesZ
            /// along with each DetalhesReducaoZ.
            /// </summary>
            public RelacaoReducoesZ RelacaoReducoesZ { get; set; }
        
            public string totalizadorParcial { get; set; }
        
            /// <summary>
            /// Mirrors the entity's nullable valorAcumulado and carries no attributes.
            /// </summary>
            public Nullable<decimal> valorAcumulado { get; set; }
        }
    }
}
