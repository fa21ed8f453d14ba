/*
 * Defines the Entity Framework entity for one product line on a service order. It holds its key,
 * ids of the order and product, quantity, unit and total values, and copied product text fields.
 * It also has two required booleans, a second nullable pair of values, and inclusion, user and
 * device fields. Scalar setters place each field write between ReportPropertyChanging and
 * ReportPropertyChanged so the ObjectContext tracks edits, and only the key setter skips unchanged
 * values. Links to OrdemServico, Produtos and Devices, and the collection of
 * ProdutosOrdemServicoSeriais, go through the RelationshipManager by relationship name and role.
 * The nested metadata class marks only the serials collection for inclusion in domain service
 * results.
 */
using System;

namespace DraleRio.Models {
    /// <summary>
    /// Implementação da classe domínio ProdutosOrdemServico.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosOrdemServico")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ProdutosOrdemServico.ProdutosOrdemServicoMetadata))]
    public class ProdutosOrdemServico : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Metadados para a classe ProdutosOrdemServico.
        /// </summary>
        internal sealed class ProdutosOrdemServicoMetadata {
            /// <summary>
            /// The private constructor keeps this class from being instantiated. It only carries
            /// attributes, read through MetadataTypeAttribute on the entity.
            /// </summary>
            private ProdutosOrdemServicoMetadata() {}
            
            /// <summary>
            /// The key and the two foreign-key ids carry no attributes here, so they add no
            /// validation rule.
            /// </summary>
            public int idOrdemServico { get; set; }
            
            public int idProdutos { get; set; }
            
            public int idProdutosOrdemServico { get; set; }

            /// <summary>
            /// OrdemServico and Produtos appear without IncludeAttribute, so the domain service
            /// does not serialize them along with the line.
            /// </summary>
            public OrdemServico OrdemServico { get; set; }

            public Produtos Produtos { get; set; }

            /// <summary>
            /// Only the serials collection is marked for inclusion, so the domain service can send
            /// a line's serials together with it.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais { get; set; }
        }
    
        /// <summary>
        /// Create a new ProdutosOrdemServico object.
        /// </summary>
        /// <param name="idProdutosOrdemServico">Initial value of the idProdutosOrdemServico property.</param>
        /// <param name="idOrdemServico">Initial value of the idOrdemServico property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="valorUnitario">Initial value of the valorUnitario property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="geradoEstoqueReservado">Initial value of the geradoEstoqueReservado property.</param>
        /// <param name="entrada">Initial value of the entrada property.</param>
        public static ProdutosOrdemServico CreateProdutosOrdemServico(int idProdutosOrdemServico, int idOrdemServico, int idProdutos, decimal quantidade, decimal valorUnitario, decimal valorTotal, bool geradoEstoqueReservado, bool entrada) {
            // Every non-nullable scalar is set from a parameter. The nullable scalars and all
            // navigations stay unset, so dataInclusao, usuario and idDevices are null until
            // assigned.
            ProdutosOrdemServico produtosOrdemServico = new ProdutosOrdemServico();
            produtosOrdemServico.idProdutosOrdemServico = idProdutosOrdemServico;
            produtosOrdemServico.idOrdemServico = idOrdemServico;
            produtosOrdemServico.idProdutos = idProdutos;
            produtosOrdemServico.quantidade = quantidade;
            produtosOrdemServico.valorUnitario = valorUnitario;
            // Stored as passed and not derived. For example, quantidade 2 and valorUnitario 10
            // with valorTotal 25 keep 25, not 20.
            produtosOrdemServico.valorTotal = valorTotal;
            produtosOrdemServico.geradoEstoqueReservado = geradoEstoqueReservado;
            // Each assignment goes through its property setter, so on this new object every one
            // raises change notifications.
            produtosOrdemServico.entrada = entrada;
            return produtosOrdemServico;
        }
        #region Primitive Properties
        private int _idProdutosOrdemServico;
        /// <summary>
        /// Non-nullable entity key; it identifies the row this line maps to.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosOrdemServico {
            get {
                return this._idProdutosOrdemServico;
            }
            set {
                // Only the key setter compares first. Assigning the value it already holds skips
                // both notifications, so the key is not reported as changed.
                if (this._idProdutosOrdemServico != value) {
                    this.ReportPropertyChanging("idProdutosOrdemServico");
                    this._idProdutosOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idProdutosOrdemServico");
                }
            }
        }private int _idOrdemServico;
        /// <summary>
        /// Non-nullable foreign-key id. The setter writes only this int and does not reconcile it
        /// with the OrdemServico navigation.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idOrdemServico {
            get {
                return this._idOrdemServico;
            }
            set {
                this.ReportPropertyChanging("idOrdemServico");
                this._idOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idOrdemServico");
            }
        }private int _idProdutos;
        /// <summary>
        /// Same as idOrdemServico, but for the product. The Produtos navigation is not updated
        /// here.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
            }
        }private decimal _quantidade;
        /// <summary>
        /// Decimal and non-nullable, so every line has a quantity and fractional values such as 1.5
        /// are kept exactly.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidade {
            get {
                return this._quantidade;
            }
            set {
                this.ReportPropertyChanging("quantidade");
                this._quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidade");
            }
        }private string _codigoProduto;
        /// <summary>
        /// Code, description, unit and EAN are stored on the line itself as nullable strings.
        /// Setting them does not change the related Produtos entity, and changing that entity does
        /// not update them here.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                this.ReportPropertyChanging("codigoProduto");
                // Passing true lets null through. Each string setter in this class passes true,
                // matching IsNullable=true on its mapping.
                this._codigoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoProduto");
            }
        }private string _descricaoProduto;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                this.ReportPropertyChanging("descricaoProduto");
                this._descricaoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoProduto");
            }
        }private string _unidade;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string unidade {
            get {
                return this._unidade;
            }
            set {
                this.ReportPropertyChanging("unidade");
                this._unidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("unidade");
            }
        }private string _codigoEAN;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoEAN {
            get {
                return this._codigoEAN;
            }
            set {
                this.ReportPropertyChanging("codigoEAN");
                this._codigoEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoEAN");
            }
        }private decimal _valorUnitario;
        /// <summary>
        /// Non-nullable decimal; the factory requires it as a parameter.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorUnitario {
            get {
                return this._valorUnitario;
            }
            set {
                this.ReportPropertyChanging("valorUnitario");
                this._valorUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorUnitario");
            }
        }private string _descricaoOcorrencia;
        /// <summary>
        /// Nullable free-text field, stored with the same null-allowing SetValidValue call as the
        /// other strings.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoOcorrencia {
            get {
                return this._descricaoOcorrencia;
            }
            set {
                this.ReportPropertyChanging("descricaoOcorrencia");
                this._descricaoOcorrencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoOcorrencia");
            }
        }private decimal _valorTotal;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorTotal {
            get {
                return this._valorTotal;
            }
            set {
                this.ReportPropertyChanging("valorTotal");
                this._valorTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorTotal");
            }
        }private bool _geradoEstoqueReservado;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool geradoEstoqueReservado {
            get {
                return this._geradoEstoqueReservado;
            }
            set {
                this.ReportPropertyChanging("geradoEstoqueReservado");
                this._geradoEstoqueReservado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("geradoEstoqueReservado");
            }
        }private bool _entrada;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool entrada {
            get {
                return this._entrada;
            }
            set {
                this.ReportPropertyChanging("entrada");
                this._entrada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("entrada");
            }
        }private Nullable<decimal> _valorUnitario2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> valorUnitario2 {
            get {
                return this._valorUnitario2;
            }
            set {
                this.ReportPropertyChanging("valorUnitario2");
                this._valorUnitario2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorUnitario2");
            }
        }private Nullable<decimal> _valorTotal2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> valorTotal2 {
            get {
                return this._valorTotal2;
            }
            set {
                this.ReportPropertyChanging("valorTotal2");
                this._valorTotal2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorTotal2");
            }
        }private Nullable<global::System.DateTime> _dataInclusao;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataInclusao {
            get {
                return this._dataInclusao;
            }
            set {
                this.ReportPropertyChanging("dataInclusao");
                this._dataInclusao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataInclusao");
            }
        }private string _usuario;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                this.ReportPropertyChanging("usuario");
                this._usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usuario");
            }
        }private Nullable<bool> _prodComNota;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> prodComNota {
            get {
                return this._prodComNota;
            }
            set {
                this.ReportPropertyChanging("prodComNota");
                this._prodComNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("prodComNota");
            }
        }private Nullable<int> _idDevices;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                this.ReportPropertyChanging("idDevices");
                this._idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDevices");
            }
        }
        #endregion
        #region Navegações
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers off this link. DataMember keeps
        /// it in data contract serialization, where IsReference=true preserves shared references.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServico_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico {
            get {
                // Reads Value from the EntityReference for FK_ProdutosOrdemServico_OrdemServico.
                // OrdemServicoReference uses the same strings, so both properties see one
                // reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ProdutosOrdemServico_OrdemServico", "OrdemServico").Value;
            }
            // Assigning replaces the related order on that reference, and assigning null removes
            // the link.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ProdutosOrdemServico_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, with members such as Load and EntityKey.
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServico> OrdemServicoReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ProdutosOrdemServico_OrdemServico", "OrdemServico");
            }
            set {
                // A null value is ignored and the current reference is kept. A non-null one is
                // attached through InitializeRelatedReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_ProdutosOrdemServico_OrdemServico", "OrdemServico", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServico_Produtos", "Produtos")]
        public Produtos Produtos {
            get {
                // Same pattern as OrdemServico, on FK_ProdutosOrdemServico_Produtos; these strings
                // must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServico_Produtos", "Produtos").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServico_Produtos", "Produtos").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServico_Produtos", "Produtos");
            }
            set {
                // Same null rule as OrdemServicoReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServico_Produtos", "Produtos", value);
                }
            }
        }

        /// <summary>
        /// Unlike the single references, this link is a collection. Callers add or remove serial
        /// entities on the returned EntityCollection, and that changes the relationship.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServicoSeriais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais {
            get {
                // The relationship name puts ProdutosOrdemServicoSeriais first, unlike the other
                // links here, and it must be written exactly this way to be found.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosOrdemServicoSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServicoSeriais");
      }
            set {
                // A null assignment is ignored. A non-null collection is attached through
                // InitializeRelatedCollection rather than by replacing items.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosOrdemServicoSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServicoSeriais", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServico_Devices", "Devices")]
        public Devices Devices {
            get {
                // Reads the device linked through FK_ProdutosOrdemServico_Devices. The setter
                // below does not write idDevices.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ProdutosOrdemServico_Devices", "Devices").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ProdutosOrdemServico_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference for the device link, and Browsable(false) hides it from
        /// property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ProdutosOrdemServico_Devices", "Devices");
            }
            set {
                // A null value is ignored; a non-null reference is attached with the same
                // relationship and role strings as the Devices getter.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_ProdutosOrdemServico_Devices", "Devices", value);
                }
            }
        }

        #endregion

    }
}
