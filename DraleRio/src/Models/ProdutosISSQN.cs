/*
 * Defines the Entity Framework entity for the ISSQN tax setup of a product. It holds a key, a tax
 * code string, a rate, a service code and a last-update time, plus links to Produtos,
 * TributacaoISSQN and ServicosISSQN. Each scalar setter places the field write between
 * ReportPropertyChanging and ReportPropertyChanged so the owning ObjectContext can track the edit.
 * Navigation properties keep no fields of their own: they read and write through the entity's
 * RelationshipManager, looked up by relationship name and target role. A nested metadata class,
 * linked by MetadataTypeAttribute, adds the RIA Services validation and include rules that the
 * entity class does not carry itself.
 */
using System;

namespace DraleRio.Models {
    /// <summary>
    /// Implementação da classe domínio ProdutosISSQN.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosISSQN")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ProdutosISSQN.ProdutosISSQNMetadata))]
    public class ProdutosISSQN : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Metadados para a classe ProdutosISSQN.
        /// </summary>
        internal sealed class ProdutosISSQNMetadata {
            /// <summary>
            /// The private constructor keeps this class from being instantiated. It exists only so
            /// its property attributes can be read through the MetadataTypeAttribute on the entity.
            /// </summary>
            private ProdutosISSQNMetadata() {}
            
            /// <summary>
            /// The mapped column is declared nullable, yet validation demands a tax code here. An
            /// entity with a null or empty code therefore fails validation before it is saved,
            /// though such a row can still be read from the store.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o Código da Tributação ISSQN")]
            public string codigoTributacaoISSQN { get; set; }
            
            /// <summary>
            /// Listed with no attribute, so it adds no rule for the key property.
            /// </summary>
            public int idProdutosISSQN { get; set; }
            
            /// <summary>
            /// IncludeAttribute lets the domain service serialize the related product together with
            /// this entity. ServicosISSQN has no entry in this class, so it gets no such rule.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Produtos Produtos { get; set; }
            
            /// <summary>
            /// Same include rule, for the related TributacaoISSQN.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public TributacaoISSQN TributacaoISSQN { get; set; }
        }
    
        /// <summary>
        /// Create a new ProdutosISSQN object.
        /// </summary>
        /// <param name="idProdutosISSQN">Initial value of the idProdutosISSQN property.</param>
        public static ProdutosISSQN CreateProdutosISSQN(int idProdutosISSQN) {
            // Only the key is set. The other scalars keep their defaults, which is null for each
            // nullable one, and no navigation is linked.
            ProdutosISSQN produtosISSQN = new ProdutosISSQN();
            // Assigning through the property rather than the backing field runs the setter's
            // change reporting.
            produtosISSQN.idProdutosISSQN = idProdutosISSQN;
            return produtosISSQN;
        }private int _idProdutosISSQN;
        /// <summary>
        /// Marks this property as the non-nullable entity key, so its value identifies the row the
        /// entity maps to.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosISSQN {
            get {
                return this._idProdutosISSQN;
            }
            set {
                // Only the key setter compares first. Assigning the value it already holds skips
                // both notifications, so the key is not reported as changed.
                if (this._idProdutosISSQN != value) {
                    this.ReportPropertyChanging("idProdutosISSQN");
                    // For a non-nullable int, SetValidValue returns the value unchanged; the call
                    // keeps the same pattern as every other setter.
                    this._idProdutosISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idProdutosISSQN");
                }
            }
        }private string _codigoTributacaoISSQN;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoTributacaoISSQN {
            get {
                return this._codigoTributacaoISSQN;
            }
            set {
                // Unlike the key setter, this one reports a change even when the new value equals
                // the old one.
                this.ReportPropertyChanging("codigoTributacaoISSQN");
                // The second argument allows null, matching IsNullable=true in the mapping. With
                // false, a null string would be rejected with an exception.
                this._codigoTributacaoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoTributacaoISSQN");
            }
        }private Nullable<decimal> _aliquota;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> aliquota {
            get {
                return this._aliquota;
            }
            set {
                // Nullable, so null means no rate is stored, which is distinct from a rate of 0.
                this.ReportPropertyChanging("aliquota");
                this._aliquota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aliquota");
            }
        }private Nullable<int> _codigoServicosISSQN;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> codigoServicosISSQN {
            get {
                return this._codigoServicosISSQN;
            }
            set {
                // This stores only the plain nullable int. The ServicosISSQN navigation is held
                // separately by the RelationshipManager and is not updated here.
                this.ReportPropertyChanging("codigoServicosISSQN");
                this._codigoServicosISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("codigoServicosISSQN");
            }
        }private Nullable<global::System.DateTime> _dataUltUpdate;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                // Nothing in this class sets the time on its own; callers assign it like any other
                // scalar.
                this.ReportPropertyChanging("dataUltUpdate");
                this._dataUltUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataUltUpdate");
            }
        }

        #region Navegações
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this link.
        /// DataMember leaves it in data contract serialization, where IsReference=true on the class
        /// lets shared or cyclic references round-trip.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosISSQN_ServicosISSQN", "ServicosISSQN")]
        public ServicosISSQN ServicosISSQN {
            get {
                // Reads Value from the EntityReference for FK_ProdutosISSQN_ServicosISSQN. The
                // relationship and role strings are the same as in ServicosISSQNReference, so both
                // properties work on one reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_ProdutosISSQN_ServicosISSQN", "ServicosISSQN").Value;
            }
            // Assigning replaces the related entity on that reference, and assigning null removes
            // the link.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_ProdutosISSQN_ServicosISSQN", "ServicosISSQN").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for callers that need members such as Load or
        /// EntityKey rather than just the entity. Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ServicosISSQN> ServicosISSQNReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosISSQN>("DadosModel.FK_ProdutosISSQN_ServicosISSQN", "ServicosISSQN");
            }
            set {
                // A null value is ignored and the current reference stays in place. A non-null one
                // is attached through InitializeRelatedReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServicosISSQN>("DadosModel.FK_ProdutosISSQN_ServicosISSQN", "ServicosISSQN", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosISSQN_TributacaoISSQN", "TributacaoISSQN")]
        public TributacaoISSQN TributacaoISSQN {
            get {
                // Works like ServicosISSQN, but on FK_ProdutosISSQN_TributacaoISSQN; the string
                // must match the model exactly, since lookups are by name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TributacaoISSQN>("DadosModel.FK_ProdutosISSQN_TributacaoISSQN", "TributacaoISSQN").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TributacaoISSQN>("DadosModel.FK_ProdutosISSQN_TributacaoISSQN", "TributacaoISSQN").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TributacaoISSQN> TributacaoISSQNReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TributacaoISSQN>("DadosModel.FK_ProdutosISSQN_TributacaoISSQN", "TributacaoISSQN");
            }
            set {
                // Same null rule as ServicosISSQNReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TributacaoISSQN>("DadosModel.FK_ProdutosISSQN_TributacaoISSQN", "TributacaoISSQN", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosISSQN_Produtos1", "Produtos")]
        public Produtos Produtos {
            get {
                // The relationship is named FK_ProdutosISSQN_Produtos1, with the trailing 1. Any
                // change here must match the model name exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosISSQN_Produtos1", "Produtos").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosISSQN_Produtos1", "Produtos").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosISSQN_Produtos1", "Produtos");
            }
            set {
                // A null assignment is ignored; otherwise the reference is attached by the same
                // relationship and role strings as the getter.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosISSQN_Produtos1", "Produtos", value);
                }
            }
        }

        #endregion

    }
}
