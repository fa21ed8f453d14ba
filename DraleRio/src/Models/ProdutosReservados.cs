/*
 * Defines the Entity Framework entity for a row of "ProdutosReservados" in the DadosModel
 * conceptual model, and exposes it through WCF RIA Services. The static factory fills the
 * non-nullable scalars. Every scalar property stores its value in a private field and wraps each
 * write in ReportPropertyChanging/ReportPropertyChanged, so an attached ObjectContext can track
 * the change. Navigation properties keep no fields of their own: each asks the RelationshipManager
 * for the EntityReference named by a relationship string and a role. The nested metadata class
 * only carries attributes, and its Include marks decide which related entities RIA Services sends
 * along with this one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entidades
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosReservados")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ProdutosReservados.ProdutosReservadosMetadata))]
    public class ProdutosReservados : EntityObject {
        #region Construtor Factory
    
        /// <summary>
        /// Criar um novo objeto ProdutosReservados.
        /// </summary>
        /// <param name="idProdutosReservados">Valor inicial da propriedade idProdutosReservados.</param>
        /// <param name="idProdutos">Valor inicial da propriedade idProdutos.</param>
        /// <param name="idPessoa">Valor inicial da propriedade idPessoa.</param>
        /// <param name="incremento">Valor inicial da propriedade incremento.</param>
        /// <param name="quantidade">Valor inicial da propriedade quantidade.</param>
        /// <param name="data">Valor inicial da propriedade data.</param>
        public static ProdutosReservados CreateProdutosReservados(global::System.Int32 idProdutosReservados, global::System.Int32 idProdutos, global::System.Int32 idPessoa, global::System.Boolean incremento, global::System.Decimal quantidade, global::System.DateTime data) {
            // Sets only the six non-nullable scalars. The nullable ids (idCupomFiscalVenda,
            // idOrdemServico, idDevolucoes, idEntradaSaida, idOrdemServicoGenerica) and chaveNFE
            // stay null until assigned. For example, CreateProdutosReservados(0, 15, 7, true,
            // 2.5m, d) gives idProdutos 15, idPessoa 7, quantidade 2.5 and idCupomFiscalVenda
            // null. No related entity is linked.
            ProdutosReservados produtosReservados = new ProdutosReservados();
            // Goes through the guarded key setter. The new object's field is already 0, so passing
            // 0 raises no change notifications at all.
            produtosReservados.idProdutosReservados = idProdutosReservados;
            // Each assignment runs the public setter, so both change events fire even though the
            // new object is not attached to any context yet.
            produtosReservados.idProdutos = idProdutos;
            produtosReservados.idPessoa = idPessoa;
            produtosReservados.incremento = incremento;
            produtosReservados.quantidade = quantidade;
            produtosReservados.data = data;
            return produtosReservados;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutosReservados {
            get {
                // Returns the backing field directly; no database access happens here.
                return _idProdutosReservados;
            }
            set {
                // Only the key property compares before writing. Assigning the value it already
                // holds returns silently, while Entity Framework refuses a real key change on a
                // tracked entity. Without this guard, even a same-value assignment would be
                // reported as a key change.
                if (_idProdutosReservados != value) {
                    // Changing must come before the field write so the tracker can record the
                    // original value. Changed must follow it, so the order of these three lines
                    // matters.
                    ReportPropertyChanging("idProdutosReservados");
                    // For an Int32, SetValidValue hands the value back unchanged; the call is the
                    // model's uniform hook for validation.
                    _idProdutosReservados = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosReservados");
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key; it holds 0 until it is set.
        /// </summary>
        private global::System.Int32 _idProdutosReservados;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutos {
            get {
                return _idProdutos;
            }
            set {
                // There is no equality check here, so assigning the same idProdutos still raises
                // both notifications on each write.
                ReportPropertyChanging("idProdutos");
                // Only the scalar foreign-key value changes here. The Produtos navigation
                // reference is a separate member reached through the RelationshipManager.
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        /// <summary>
        /// Holds 0 on a new object until the factory or a caller sets it.
        /// </summary>
        private global::System.Int32 _idProdutos;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoa {
            get {
                return _idPessoa;
            }
            set {
                // Same unconditional notify-write-notify sequence as the other non-key scalars.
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
        public global::System.Boolean incremento {
            get {
                return _incremento;
            }
            set {
                ReportPropertyChanging("incremento");
                // A bool passes through SetValidValue unchanged. The column is non-nullable, so
                // there is no null state: an unset object holds false.
                _incremento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("incremento");
            }
        }
        private global::System.Boolean _incremento;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantidade {
            get {
                return _quantidade;
            }
            set {
                ReportPropertyChanging("quantidade");
                // The decimal is stored as given; nothing in this setter checks its sign or range.
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }
        private global::System.Decimal _quantidade;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCupomFiscalVenda {
            get {
                return _idCupomFiscalVenda;
            }
            set {
                ReportPropertyChanging("idCupomFiscalVenda");
                // Nullable<Int32> accepts null, which matches IsNullable=true on the attribute
                // above. Null means no CupomFiscalVenda id is stored.
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
            }
        }
        private Nullable<global::System.Int32> _idCupomFiscalVenda;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOrdemServico {
            get {
                return _idOrdemServico;
            }
            set {
                ReportPropertyChanging("idOrdemServico");
                // Same nullable pattern; null leaves the row without an idOrdemServico value.
                _idOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
            }
        }
        private Nullable<global::System.Int32> _idOrdemServico;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data {
            get {
                return _data;
            }
            set {
                ReportPropertyChanging("data");
                // Non-nullable DateTime. If neither the factory nor a caller sets it, the field
                // keeps DateTime.MinValue.
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
            }
        }
        private global::System.DateTime _data;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String chaveNFE {
            get {
                return _chaveNFE;
            }
            set {
                ReportPropertyChanging("chaveNFE");
                // The second argument, true, lets a null string through, matching IsNullable=true.
                // With false, SetValidValue would throw on null.
                _chaveNFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNFE");
            }
        }
        private global::System.String _chaveNFE;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevolucoes {
            get {
                return _idDevolucoes;
            }
            set {
                ReportPropertyChanging("idDevolucoes");
                // Same nullable Int32 pattern as idCupomFiscalVenda; no navigation property in
                // this class pairs with idDevolucoes.
                _idDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
            }
        }
        private Nullable<global::System.Int32> _idDevolucoes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEntradaSaida {
            get {
                return _idEntradaSaida;
            }
            set {
                ReportPropertyChanging("idEntradaSaida");
                // Nullable id; the EntradaSaida navigation property further down reaches the
                // related entity through the relationship instead of this scalar.
                _idEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEntradaSaida");
            }
        }
        private Nullable<global::System.Int32> _idEntradaSaida;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOrdemServicoGenerica {
            get {
                return _idOrdemServicoGenerica;
            }
            set {
                ReportPropertyChanging("idOrdemServicoGenerica");
                // Nullable id; OrdemServicoGenerica further down is the navigation counterpart.
                _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
            }
        }
        /// <summary>
        /// Defaults to null, so objects built by the factory carry no idOrdemServicoGenerica.
        /// </summary>
        private Nullable<global::System.Int32> _idOrdemServicoGenerica;
        #endregion
    
        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda {
            get {
                // Looks up the EntityReference by relationship name and target role, then returns
                // its Value. That Value is null when nothing is related or nothing has been loaded
                // into the reference. Both strings must match the DadosModel relationship exactly,
                // or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosReservados_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            // Assigning an entity links it through the relationship; assigning null removes the
            // link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosReservados_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference {
            get {
                // Returns the EntityReference object itself rather than the related entity, so
                // callers can use its own members such as Load or EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosReservados_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set {
                // Null is ignored and the existing reference stays as it is. A non-null value goes
                // to InitializeRelatedReference, which connects a reference built during
                // deserialization to this entity's RelationshipManager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_ProdutosReservados_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico {
            get {
                // Same lookup as CupomFiscalVenda, but over FK_ProdutosReservados_OrdemServico
                // with role "OrdemServico".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ProdutosReservados_OrdemServico", "OrdemServico").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ProdutosReservados_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServico> OrdemServicoReference {
            get {
                // Exposes the OrdemServico reference object through the same relationship and role
                // strings as the property above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ProdutosReservados_OrdemServico", "OrdemServico");
            }
            set {
                // Null is skipped; only a non-null reference is initialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_ProdutosReservados_OrdemServico", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_EntradaSaida", "EntradaSaida")]
        public EntradaSaida EntradaSaida {
            get {
                // Resolves FK_ProdutosReservados_EntradaSaida, role "EntradaSaida".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosReservados_EntradaSaida", "EntradaSaida").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosReservados_EntradaSaida", "EntradaSaida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EntradaSaida> EntradaSaidaReference {
            get {
                // Must use the same strings as the EntradaSaida property, or the two would address
                // different references.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosReservados_EntradaSaida", "EntradaSaida");
            }
            set {
                // Null is skipped; only a non-null reference is initialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EntradaSaida>("DadosModel.FK_ProdutosReservados_EntradaSaida", "EntradaSaida", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_Produtos", "Produtos")]
        public Produtos Produtos {
            get {
                // Resolves FK_ProdutosReservados_Produtos, role "Produtos". The scalar idProdutos
                // is a separate, non-nullable member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosReservados_Produtos", "Produtos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosReservados_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference {
            get {
                // Returns the Produtos reference object for the same relationship and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosReservados_Produtos", "Produtos");
            }
            set {
                // Null is skipped; only a non-null reference is initialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosReservados_Produtos", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica {
            get {
                // Resolves FK_ProdutosReservados_OrdemServicoGenerica, role
                // "OrdemServicoGenerica".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ProdutosReservados_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ProdutosReservados_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference {
            get {
                // Returns the reference object behind the OrdemServicoGenerica property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ProdutosReservados_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set {
                // Null is skipped; only a non-null reference is initialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ProdutosReservados_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                // Resolves FK_ProdutosReservados_Pessoa, role "Pessoa". The scalar idPessoa is a
                // separate, non-nullable member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ProdutosReservados_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ProdutosReservados_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                // Returns the Pessoa reference object for the same relationship and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ProdutosReservados_Pessoa", "Pessoa");
            }
            set {
                // Null is skipped; only a non-null reference is initialized.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_ProdutosReservados_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion

        #region Metadados

        /// <summary>
        /// The MetadataTypeAttribute on the entity points here. Attributes placed on these
        /// same-named properties are applied to the entity's members, and the properties themselves
        /// hold no data.
        /// </summary>
        internal sealed class ProdutosReservadosMetadata
        {
            /// <summary>
            /// The constructor is private, and nothing shown creates an instance. Only the member
            /// declarations and their attributes matter.
            /// </summary>
            private ProdutosReservadosMetadata()
            {
            }

            /// <summary>
            /// Carries no Include attribute, so RIA Services does not send a loaded
            /// CupomFiscalVenda to the client with this entity.
            /// </summary>
            public CupomFiscalVenda CupomFiscalVenda { get; set; }

            /// <summary>
            /// Plain mirrors like this one add no attributes, so the matching entity property keeps
            /// its default treatment. Entity members with no entry here, such as chaveNFE or
            /// EntradaSaida, are treated the same way.
            /// </summary>
            public global::System.DateTime data { get; set; }

            public Nullable<global::System.Int32> idCupomFiscalVenda { get; set; }

            public Nullable<global::System.Int32> idOrdemServico { get; set; }

            public global::System.Int32 idPessoa { get; set; }

            public global::System.Int32 idProdutos { get; set; }

            public global::System.Int32 idProdutosReservados { get; set; }

            public global::System.Boolean incremento { get; set; }

            /// <summary>
            /// Include makes RIA Services serialize the related OrdemServico along with this entity
            /// whenever the query has loaded it.
            /// </summary>
            [IncludeAttribute()]
            public OrdemServico OrdemServico { get; set; }

            /// <summary>
            /// Include lets a loaded Pessoa travel with each reservation returned to the client.
            /// </summary>
            [IncludeAttribute()]
            public Pessoa Pessoa { get; set; }

            /// <summary>
            /// Include lets a loaded Produtos travel with each reservation returned to the client.
            /// </summary>
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }

            /// <summary>
            /// Plain mirror of the decimal quantity, with no attributes added.
            /// </summary>
            public global::System.Decimal quantidade { get; set; }
        }
        #endregion
    }
    #endregion
}
