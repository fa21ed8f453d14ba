/*
 * Maps the DadosModel entity SituacoesItens onto an Entity Framework EntityObject. Each row has an
 * integer key, a required font color and background color, an optional description and
 * explanation, and a required stock flag. Every scalar setter sends its write through
 * ReportPropertyChanging, SetValidValue and ReportPropertyChanged, so the context's change tracker
 * records it and the null rules of each column are enforced. Navigation properties return
 * collections of related entities that the RelationshipManager keeps, looked up by an association
 * name and a role name that must match the model. A nested metadata class, bound through
 * MetadataTypeAttribute, adds RIA Services Include markers to the DAV and PreVendas collections.
 */
namespace DraleRio.Models {
    #region Metadados
    
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    public partial class SituacoesItens {
        
        /// <summary>
        /// Buddy class that MetadataTypeAttribute reads by reflection, matching its members to the
        /// entity's properties by name. Renaming an entity property means renaming it here too, or
        /// its annotations no longer attach. Entity properties with no member here, such as
        /// explicacao, estoque, Devolucoes or EntradaSaida, get nothing from this class.
        /// </summary>
        internal sealed class SituacoesItensMetadata {
            
            /// <summary>
            /// The private constructor stops anyone from creating an instance; only the member
            /// declarations are ever read.
            /// </summary>
            private SituacoesItensMetadata() {
            }
            
            /// <summary>
            /// Members without attributes, like the colors and descricao, add no validation or
            /// serialization rule to the matching entity property.
            /// </summary>
            public string corFonte { get; set; }
            
            public string corFundo { get; set; }
            
            public EntityCollection<CupomFiscalVenda> CupomFiscalVenda { get; set; }
            
            /// <summary>
            /// Include tells RIA Services to serialize the DAV entities loaded with a query result
            /// along with this entity. Collections without it, like CupomFiscalVenda above, are not
            /// sent even when loaded on the server.
            /// </summary>
            [Include()]
            public EntityCollection<DAV> DAV { get; set; }
            
            public string descricao { get; set; }
            
            /// <summary>
            /// The key appears here without annotations, so its key role comes only from
            /// EdmScalarPropertyAttribute on the entity.
            /// </summary>
            public int idSituacoesItens { get; set; }
            
            public EntityCollection<ItensCupomFiscal> ItensCupomFiscal { get; set; }
            
            public EntityCollection<ItensDAV> ItensDAV { get; set; }
            
            public EntityCollection<ItensPreVenda> ItensPreVenda { get; set; }
            
            public EntityCollection<MaloteMovimentos> MaloteMovimentos { get; set; }
            
            public EntityCollection<MaloteValoresInformados> MaloteValoresInformados { get; set; }
            
            /// <summary>
            /// Second and last Include in this class: loaded PreVendas travel to the client with
            /// each SituacoesItens.
            /// </summary>
            [Include()]
            public EntityCollection<PreVendas> PreVendas { get; set; }
        }
    }
    #endregion
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacoesItens")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(SituacoesItens.SituacoesItensMetadata))]
    public partial class SituacoesItens : global::System.Data.Objects.DataClasses.EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new SituacoesItens object.
        /// </summary>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="estoque">Initial value of the estoque property.</param>
        public static SituacoesItens CreateSituacoesItens(int idSituacoesItens, string corFonte, string corFundo, bool estoque) {
            // Sets only the four non-nullable scalar properties. descricao and explicacao stay
            // null, and no related collection is created until it is first read.
            SituacoesItens situacoesItens = new SituacoesItens();
            // This goes through the key setter. A new object's key field is already 0, so passing
            // 0 skips both change notifications, while passing 5 raises them and stores 5.
            situacoesItens.idSituacoesItens = idSituacoesItens;
            // A null corFonte or corFundo makes SetValidValue throw ConstraintException inside the
            // setter, so the factory cannot return an entity with a missing color.
            situacoesItens.corFonte = corFonte;
            situacoesItens.corFundo = corFundo;
            situacoesItens.estoque = estoque;
            // The returned object is detached. A context tracks it only after it is added or
            // attached.
            return situacoesItens;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSituacoesItens {
            get {
                return this._idSituacoesItens;
            }
            set {
                // Only a different value is written, so assigning the current key again raises no
                // events. A real change to the key of an entity a context tracks as Unchanged or
                // Modified is refused by the change tracker when ReportPropertyChanging runs.
                if (this._idSituacoesItens != value) {
                    this.ReportPropertyChanging("idSituacoesItens");
                    // SetValidValue hands an int back unchanged, so zero or negative keys are
                    // stored as given.
                    this._idSituacoesItens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSituacoesItens");
                }
            }
        }
        /// <summary>
        /// Backing field for the key, 0 until a value is assigned.
        /// </summary>
        private int _idSituacoesItens;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // There is no equality check, unlike the key setter, so assigning the same text
                // still raises Changing and Changed and can mark a tracked entity as modified.
                this.ReportPropertyChanging("descricao");
                // The true argument lets null through, which agrees with IsNullable=true on this
                // column.
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                // Both notifications surround the store, so listeners and the change tracker see
                // the old value first and then the new one.
                this.ReportPropertyChanging("corFonte");
                // false makes SetValidValue throw ConstraintException on null. Empty text passes,
                // so this required color can be "" but never null.
                this._corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        private string _corFonte;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                this.ReportPropertyChanging("corFundo");
                // Same rule as corFonte: null is rejected, and any non-null text, empty included,
                // is stored.
                this._corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFundo");
            }
        }
        private string _corFundo;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string explicacao {
            get {
                return this._explicacao;
            }
            set {
                this.ReportPropertyChanging("explicacao");
                // Nullable like descricao. Because explicacao has no member in the metadata class,
                // no annotation applies to it.
                this._explicacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("explicacao");
            }
        }
        private string _explicacao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool estoque {
            get {
                return this._estoque;
            }
            set {
                this.ReportPropertyChanging("estoque");
                // A bool cannot be null, so SetValidValue returns it as is. Assigning true over
                // true still reports a change.
                this._estoque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("estoque");
            }
        }
        private bool _estoque;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_SituacoesItens", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda {
            get {
                // GetRelatedCollection returns the collection the RelationshipManager keeps for
                // this association and target role, and creates an empty one on first access.
                // "DadosModel.FK_CupomFiscalVenda_SituacoesItens" and "CupomFiscalVenda" must name
                // an association and end declared in the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_SituacoesItens", "CupomFiscalVenda");
            }
            set {
                // A null assignment is ignored and the current collection stays. A non-null one
                // goes to InitializeRelatedCollection, which binds a collection built elsewhere,
                // for instance by a deserializer, to this entity.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_SituacoesItens", "CupomFiscalVenda", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_SituacoesItens", "DAV")]
        public EntityCollection<DAV> DAV {
            get {
                // Together with PreVendas, this collection is Include-marked in the metadata
                // class, so RIA Services sends its loaded DAV entries along with this entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_SituacoesItens", "DAV");
            }
            set {
                // Same null guard as the other navigation setters: assigning null never clears the
                // related DAV entries.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_SituacoesItens", "DAV", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_SituacoesItens", "Devolucoes")]
        public EntityCollection<Devolucoes> Devolucoes {
            get {
                // Devolucoes has no member in the metadata class, so no Include applies, and RIA
                // Services does not send it to the client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_SituacoesItens", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_SituacoesItens", "Devolucoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_SituacoesItens", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output, while
                // DataMember keeps it in DataContract serialization. There, IsReference=true on
                // the class lets related entities point back to this one without endless nesting.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_SituacoesItens", "MaloteMovimentos");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_SituacoesItens", "MaloteMovimentos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteValoresInformados_SituacoesItens", "MaloteValoresInformados")]
        public EntityCollection<MaloteValoresInformados> MaloteValoresInformados {
            get {
                // The role name passed here must equal the navigation end of
                // FK_MaloteValoresInformados_SituacoesItens in the model, not just the property
                // name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_SituacoesItens", "MaloteValoresInformados");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_SituacoesItens", "MaloteValoresInformados", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_SituacoesItens", "PreVendas")]
        public EntityCollection<PreVendas> PreVendas {
            get {
                // Include in the metadata class makes RIA Services send loaded PreVendas with this
                // entity, as it does for DAV.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_SituacoesItens", "PreVendas");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_SituacoesItens", "PreVendas", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_SituacoesItens", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                // Whether this read loads rows from the database depends on the context's
                // lazy-loading option. Otherwise the collection holds only entries already loaded
                // or added in memory.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_SituacoesItens", "EntradaSaida");
            }
            set
            {
                // Because of this null check, a serializer that writes null leaves the existing
                // EntradaSaida collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_SituacoesItens", "EntradaSaida", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transferencias_SituacoesItens", "Transferencias")]
        public EntityCollection<Transferencias> Transferencias
        {
            get
            {
                // Transferencias has no metadata member, so it is serialized by DataContract but
                // not carried by RIA Services.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Transferencias>("DadosModel.FK_Transferencias_SituacoesItens", "Transferencias");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Transferencias>("DadosModel.FK_Transferencias_SituacoesItens", "Transferencias", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAV_SituacoesItens", "ItensDAV")]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                // ItensDAV is listed in the metadata class but without Include, so the listing
                // adds nothing to how it is serialized.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_SituacoesItens", "ItensDAV");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_SituacoesItens", "ItensDAV", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_SituacoesItens", "DespesasVeiculos")]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos
        {
            get
            {
                // Adding or removing items in this collection updates the relationship between
                // them and this entity through the RelationshipManager, not a property of this
                // class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_SituacoesItens", "DespesasVeiculos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_SituacoesItens", "DespesasVeiculos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacoesItens", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE {
            get
            {
                // The collection is owned by this entity's RelationshipManager, so the same
                // instance comes back on each read once created.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacoesItens", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacoesItens", "ItensNFE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasFuncionarios_SituacoesItens", "DespesasFuncionarios")]
        public EntityCollection<DespesasFuncionarios> DespesasFuncionarios
        {
            get
            {
                // Like every navigation property here, this has no backing field; the relationship
                // manager is the only store for related DespesasFuncionarios.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DespesasFuncionarios>("DadosModel.FK_DespesasFuncionarios_SituacoesItens", "DespesasFuncionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DespesasFuncionarios>("DadosModel.FK_DespesasFuncionarios_SituacoesItens", "DespesasFuncionarios", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoComissoes_SituacoesItens", "PagamentoComissoes")]
        public EntityCollection<PagamentoComissoes> PagamentoComissoes {
            get
            {
                // The string passed here names the association
                // FK_PagamentoComissoes_SituacoesItens; a typo surfaces only at runtime, not at
                // compile time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoComissoes>("DadosModel.FK_PagamentoComissoes_SituacoesItens", "PagamentoComissoes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoComissoes>("DadosModel.FK_PagamentoComissoes_SituacoesItens", "PagamentoComissoes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Excursao_SituacoesItens", "Excursao")]
        public EntityCollection<Excursao> Excursao {
            get
            {
                // Excursao has no metadata member and so no Include marker.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Excursao>("DadosModel.FK_Excursao_SituacoesItens", "Excursao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Excursao>("DadosModel.FK_Excursao_SituacoesItens", "Excursao", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_SituacoesItens", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // Listed in the metadata class without Include, so RIA Services leaves loaded
                // ItensCupomFiscal out of results sent to the client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_SituacoesItens", "ItensCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_SituacoesItens", "ItensCupomFiscal", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_SituacoesItens", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                // The last navigation property. Like the others, it is read-through to the
                // RelationshipManager, and its setter ignores null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_SituacoesItens", "ItensPreVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_SituacoesItens", "ItensPreVenda", value);
                }
            }
        }
        #endregion
    }
}
