/*
 * Maps one row of the DevolucoesProdutos entity set for Entity Framework's ObjectContext model.
 * Every scalar setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker and any property-changed listeners see the edit. Each navigation property reads
 * or writes the related end through the entity's RelationshipManager, using a fixed association
 * name and role. CreateDevolucoesProdutos builds an unattached instance with every non-nullable
 * column filled in. The nested metadata class is found through MetadataTypeAttribute, and its
 * [Include] marks choose which related entities RIA Services sends along with this one.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DevolucoesProdutos")]
    [DataContractAttribute(IsReference=true)]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DevolucoesProdutos.DevolucoesProdutosMetadata))]
    public class DevolucoesProdutos : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new DevolucoesProdutos object.
        /// </summary>
        /// <param name="idDevolucoesProdutos">Initial value of the idDevolucoesProdutos property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="idDevolucoes">Initial value of the idDevolucoes property.</param>
        /// <param name="valorCusto">Initial value of the valorCusto property.</param>
        /// <param name="valorBruto">Initial value of the valorBruto property.</param>
        /// <param name="desconto">Initial value of the desconto property.</param>
        /// <param name="acrescimo">Initial value of the acrescimo property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="valorUnit">Initial value of the valorUnit property.</param>
        /// <param name="custoUnitario">Initial value of the custoUnitario property.</param>
        /// <param name="acaoBalanco">Initial value of the acaoBalanco property.</param>
        public static DevolucoesProdutos CreateDevolucoesProdutos(int idDevolucoesProdutos, int idProdutos, decimal quantidade, int idDevolucoes, decimal valorCusto, decimal valorBruto, decimal desconto, decimal acrescimo, decimal valor, decimal valorUnit, decimal custoUnitario, int acaoBalanco) {
            // The instance starts detached from any ObjectContext. Only the twelve non-nullable
            // scalars are assigned here. The nullable ones (codigoProduto, descricaoProduto,
            // idCupomFiscalVenda, motivo, iduVendaVinculada, precoCad, idDevices, codigoEAN,
            // codigoFornecedor) keep their default of null until a caller sets them.
            DevolucoesProdutos devolucoesProdutos = new DevolucoesProdutos();
            // Each assignment goes through the public setter, so the usual change notifications
            // fire even though nothing is tracking the object yet.
            devolucoesProdutos.idDevolucoesProdutos = idDevolucoesProdutos;
            devolucoesProdutos.idProdutos = idProdutos;
            devolucoesProdutos.quantidade = quantidade;
            devolucoesProdutos.idDevolucoes = idDevolucoes;
            devolucoesProdutos.valorCusto = valorCusto;
            devolucoesProdutos.valorBruto = valorBruto;
            devolucoesProdutos.desconto = desconto;
            devolucoesProdutos.acrescimo = acrescimo;
            devolucoesProdutos.valor = valor;
            devolucoesProdutos.valorUnit = valorUnit;
            devolucoesProdutos.custoUnitario = custoUnitario;
            devolucoesProdutos.acaoBalanco = acaoBalanco;
            return devolucoesProdutos;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDevolucoesProdutos {
            get {
                return _idDevolucoesProdutos;
            }
            set {
                // This is the entity key, so the setter only reports a change when the value
                // really differs. Re-assigning the current key, for example 5 over 5, raises no
                // notifications at all.
                if (_idDevolucoesProdutos != value) {
                    // The order matters: Changing is reported before the backing field is written
                    // and Changed after it. This lets the tracker record the original value and
                    // then the new one.
                    ReportPropertyChanging("idDevolucoesProdutos");
                    _idDevolucoesProdutos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDevolucoesProdutos");
                }
            }
        }
        private int _idDevolucoesProdutos;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutos {
            get {
                return _idProdutos;
            }
            set {
                // Unlike the key setter, non-key setters have no equality check. Assigning 7 over
                // an existing 7 still reports Changing and Changed for idProdutos.
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        private int _idProdutos;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal quantidade {
            get {
                return _quantidade;
            }
            set {
                ReportPropertyChanging("quantidade");
                // For a non-nullable decimal, SetValidValue simply passes the value through.
                // Nothing here checks sign or scale, so a zero or negative quantity is stored as
                // given.
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }
        private decimal _quantidade;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoProduto {
            get {
                return _codigoProduto;
            }
            set {
                ReportPropertyChanging("codigoProduto");
                // The second argument to SetValidValue is the isNullable flag. Passing true lets
                // null be stored for this optional string column instead of being rejected.
                _codigoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProduto");
            }
        }
        private string _codigoProduto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoProduto {
            get {
                return _descricaoProduto;
            }
            set {
                ReportPropertyChanging("descricaoProduto");
                _descricaoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoProduto");
            }
        }
        private string _descricaoProduto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCupomFiscalVenda {
            get {
                return _idCupomFiscalVenda;
            }
            set {
                ReportPropertyChanging("idCupomFiscalVenda");
                // Null is a legal value here, matching IsNullable=true. It is stored independently
                // of whatever the CupomFiscalVenda reference currently holds.
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
            }
        }
        private Nullable<int> _idCupomFiscalVenda;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string motivo {
            get {
                return _motivo;
            }
            set {
                ReportPropertyChanging("motivo");
                _motivo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivo");
            }
        }
        private string _motivo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDevolucoes {
            get {
                return _idDevolucoes;
            }
            set {
                ReportPropertyChanging("idDevolucoes");
                // Non-nullable int column. Because it is a value type, an instance that was never
                // assigned holds 0 rather than null.
                _idDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
            }
        }
        private int _idDevolucoes;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorCusto {
            get {
                return _valorCusto;
            }
            set {
                ReportPropertyChanging("valorCusto");
                // valorCusto, valorBruto, desconto, acrescimo, valor, valorUnit and custoUnitario
                // are each stored as given. No setter computes one from another, so keeping them
                // consistent is up to the caller.
                _valorCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCusto");
            }
        }
        private decimal _valorCusto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorBruto {
            get {
                return _valorBruto;
            }
            set {
                ReportPropertyChanging("valorBruto");
                _valorBruto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorBruto");
            }
        }
        private decimal _valorBruto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal desconto {
            get {
                return _desconto;
            }
            set {
                ReportPropertyChanging("desconto");
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
            }
        }
        private decimal _desconto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal acrescimo {
            get {
                return _acrescimo;
            }
            set {
                ReportPropertyChanging("acrescimo");
                _acrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acrescimo");
            }
        }
        private decimal _acrescimo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor {
            get {
                return _valor;
            }
            set {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private decimal _valor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorUnit {
            get {
                return _valorUnit;
            }
            set {
                ReportPropertyChanging("valorUnit");
                _valorUnit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnit");
            }
        }
        private decimal _valorUnit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal custoUnitario {
            get {
                return _custoUnitario;
            }
            set {
                ReportPropertyChanging("custoUnitario");
                _custoUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoUnitario");
            }
        }
        private decimal _custoUnitario;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduVendaVinculada {
            get {
                return _iduVendaVinculada;
            }
            set {
                ReportPropertyChanging("iduVendaVinculada");
                // Optional string column stored with isNullable true, in the same way as the other
                // nullable strings.
                _iduVendaVinculada = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduVendaVinculada");
            }
        }
        private string _iduVendaVinculada;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int acaoBalanco {
            get {
                return _acaoBalanco;
            }
            set {
                ReportPropertyChanging("acaoBalanco");
                // Any int is accepted and stored unchanged. The setter applies no range or
                // enumeration check.
                _acaoBalanco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acaoBalanco");
            }
        }
        private int _acaoBalanco;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> precoCad {
            get {
                return _precoCad;
            }
            set {
                ReportPropertyChanging("precoCad");
                // Nullable decimal; null and any decimal value pass through SetValidValue
                // unchanged.
                _precoCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoCad");
            }
        }
        private Nullable<decimal> _precoCad;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevices {
            get {
                return _idDevices;
            }
            set {
                ReportPropertyChanging("idDevices");
                // idDevices is a plain nullable scalar alongside the Devices navigation property.
                // Setting it does not go through the RelationshipManager calls used by the Devices
                // accessors.
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }
        private Nullable<int> _idDevices;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoEAN {
            get {
                return _codigoEAN;
            }
            set {
                ReportPropertyChanging("codigoEAN");
                // Optional string column stored with isNullable true.
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
            }
        }
        private string _codigoEAN;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoFornecedor {
            get {
                return _codigoFornecedor;
            }
            set {
                ReportPropertyChanging("codigoFornecedor");
                _codigoFornecedor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFornecedor");
            }
        }
        private string _codigoFornecedor;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutos_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda {
            get {
                // Returns the Value of the CupomFiscalVenda reference. This is null when no
                // related entity has been loaded or attached, even if idCupomFiscalVenda holds a
                // number.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_DevolucoesProdutos_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            // Assigning an entity sets the related end on the relationship. Assigning null clears
            // it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_DevolucoesProdutos_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference {
            get {
                // Exposes the underlying EntityReference, so callers can check IsLoaded or call
                // Load to fetch the related entity on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_DevolucoesProdutos_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set {
                // A null assignment is ignored, so this setter cannot detach the reference. A
                // non-null one is handed to InitializeRelatedReference, which wires an existing
                // EntityReference instance into this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_DevolucoesProdutos_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutos_Devolucoes", "Devolucoes")]
        public Devolucoes Devolucoes {
            get {
                // Reads the related Devolucoes entity through the FK_DevolucoesProdutos_Devolucoes
                // association. This is the navigation counterpart of the idDevolucoes column.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_DevolucoesProdutos_Devolucoes", "Devolucoes").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_DevolucoesProdutos_Devolucoes", "Devolucoes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devolucoes> DevolucoesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_DevolucoesProdutos_Devolucoes", "Devolucoes");
            }
            set {
                // As with the other Reference setters, null is skipped and a non-null value is
                // passed to InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_DevolucoesProdutos_Devolucoes", "Devolucoes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutos_Produtos", "Produtos")]
        public Produtos Produtos {
            get {
                // Reads the related Produtos entity through FK_DevolucoesProdutos_Produtos. The
                // result is null until it is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutos_Produtos", "Produtos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutos_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutos_Produtos", "Produtos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_DevolucoesProdutos_Produtos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutosSeriais")]
        public EntityCollection<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais {
            get {
                // Returns the live EntityCollection for
                // FK_DevolucoesProdutosSeriais_DevolucoesProdutos. Adding or removing items
                // changes relationships in the context. This association is the same one that
                // DevolucoesProdutosSeriais.DevolucoesProdutos navigates from the other end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DevolucoesProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutosSeriais");
            }
            set {
                // Null is ignored. A non-null collection is passed to InitializeRelatedCollection
                // rather than having its items copied one by one.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DevolucoesProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_DevolucoesProdutos", "DevolucoesProdutosSeriais", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosSeriais_DevolucoesProdutos", "ProdutosSeriais")]
        public EntityCollection<ProdutosSeriais> ProdutosSeriais {
            get {
                // Uses a different association, FK_ProdutosSeriais_DevolucoesProdutos, so its
                // members are tracked separately from the DevolucoesProdutosSeriais collection
                // above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosSeriais>("DadosModel.FK_ProdutosSeriais_DevolucoesProdutos", "ProdutosSeriais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosSeriais>("DadosModel.FK_ProdutosSeriais_DevolucoesProdutos", "ProdutosSeriais", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutos_Devices", "Devices")]
        public Devices Devices {
            get {
                // Reads the related Devices entity through FK_DevolucoesProdutos_Devices. The
                // result is null when nothing is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DevolucoesProdutos_Devices", "Devices").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DevolucoesProdutos_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DevolucoesProdutos_Devices", "Devices");
            }
            set {
                // Same pattern as the other Reference setters: null is skipped and a non-null
                // value initializes the Devices reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_DevolucoesProdutos_Devices", "Devices", value);
                }
            }
        }

        /// <summary>
        /// Buddy class read only through the MetadataTypeAttribute on DevolucoesProdutos. Its
        /// properties are matched to the entity's members by name, and their types and bodies are
        /// never used.
        /// </summary>
        internal sealed class DevolucoesProdutosMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being instantiated; it is only
            /// inspected through reflection.
            /// </summary>
            private DevolucoesProdutosMetadata()
            {
            }

            public decimal acrescimo { get; set; }
            
            public string codigoProduto { get; set; }
            
            /// <summary>
            /// [Include] tells RIA Services to serialize the related CupomFiscalVenda together with
            /// this entity when it is loaded on the server. Navigation properties without
            /// [Include], such as Devices and ProdutosSeriais, are left out.
            /// </summary>
            [Include]
            public DraleRio.Models.CupomFiscalVenda CupomFiscalVenda { get; set; }
            
            public decimal desconto { get; set; }
            
            public string descricaoProduto { get; set; }
            
            [Include]
            public DraleRio.Models.Devolucoes Devolucoes { get; set; }
            
            public Nullable<int> idCupomFiscalVenda { get; set; }
            
            public int idDevolucoes { get; set; }
            
            public int idDevolucoesProdutos { get; set; }
            
            public int idProdutos { get; set; }
            
            public string motivo { get; set; }
            
            [Include]
            public DraleRio.Models.Produtos Produtos { get; set; }
            
            /// <summary>
            /// Including the collection sends the loaded DevolucoesProdutosSeriais children along
            /// with each row.
            /// </summary>
            [Include]
            public EntityCollection<DraleRio.Models.DevolucoesProdutosSeriais> DevolucoesProdutosSeriais { get; set; }
            
            public decimal quantidade { get; set; }
            
            public decimal valor { get; set; }
            
            public decimal valorBruto { get; set; }
            
            /// <summary>
            /// Properties not listed here, such as valorUnit, custoUnitario and codigoEAN, still
            /// exist on the entity. They simply carry no extra annotations from this class.
            /// </summary>
            public decimal valorCusto { get; set; }
        }
        #endregion
    }
}
