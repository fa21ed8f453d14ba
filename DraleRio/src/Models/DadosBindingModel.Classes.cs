/*
 * Represents one ItensMultiTransf entity of the DadosModel schema as an Entity Framework
 * EntityObject. Each scalar setter runs in a fixed order: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, the field write, ReportPropertyChanged,
 * then a partial Changed hook, so the object context's change tracker sees every write. Navigation
 * properties keep no fields of their own; they read and write through the RelationshipManager
 * using the relationship name. The nested metadata class is linked through MetadataTypeAttribute
 * and only supplies RIA Services Include markers for associations.
 */
namespace DraleRio.Models {
    #region Entities
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensMultiTransf")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensMultiTransf.ItensMultiTransfMetadata))]
    public partial class ItensMultiTransf : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ItensMultiTransf object.
        /// </summary>
        /// <param name="idItensMultiTransf">Initial value of the idItensMultiTransf property.</param>
        /// <param name="idEmpresaSincOrigem">Initial value of the idEmpresaSincOrigem property.</param>
        /// <param name="idEmpresaSincDestino">Initial value of the idEmpresaSincDestino property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="idMultiTransf">Initial value of the idMultiTransf property.</param>
        public static ItensMultiTransf CreateItensMultiTransf(int idItensMultiTransf, int idEmpresaSincOrigem, int idEmpresaSincDestino, decimal quantidade, int idMultiTransf) {
            // The parameterless constructor sets every field to its default: 0 for the ints, 0m
            // for quantidade, and null for the strings and nullable members. The assignments below
            // then fill in the required values.
            ItensMultiTransf itensMultiTransf = new ItensMultiTransf();
            // The factory assigns through the properties rather than the fields, so the hooks and
            // change reporting run. The key setter skips equal values, so
            // CreateItensMultiTransf(0, 3, 4, 1.5m, 7) leaves the key at its default 0 and fires
            // no OnidItensMultiTransfChanging call or change report for it.
            itensMultiTransf.idItensMultiTransf = idItensMultiTransf;
            // The parameters are exactly the five members whose attribute says IsNullable=false.
            // Optional members such as codigoProduto or idProdutos stay null until a caller sets
            // them.
            itensMultiTransf.idEmpresaSincOrigem = idEmpresaSincOrigem;
            itensMultiTransf.idEmpresaSincDestino = idEmpresaSincDestino;
            // No range check happens here. A zero or negative quantity is stored as given unless a
            // partial OnquantidadeChanging implementation throws to reject it.
            itensMultiTransf.quantidade = quantidade;
            // Setting the parent id goes through its property like the other members, so any
            // OnidMultiTransfChanging implementation already runs during construction.
            itensMultiTransf.idMultiTransf = idMultiTransf;
            // The returned object is detached. It joins change tracking only when a context adds
            // or attaches it, so the change reports above have no tracker to record them yet.
            return itensMultiTransf;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idItensMultiTransf {
            get {
                // The getter returns the backing field directly and does no loading or checking.
                return this._idItensMultiTransf;
            }
            set {
                // Only the key setter compares before writing. Assigning the current value again
                // returns without calling any hook or reporting anything, while a different value
                // continues to ReportPropertyChanging.
                if (this._idItensMultiTransf != value) {
                    this.OnidItensMultiTransfChanging(value);
                    // ReportPropertyChanging has to run before the field changes so the tracker
                    // can keep the original value. For a key member of an entity the context
                    // already tracks as unchanged or modified, Entity Framework refuses the change
                    // at this call with an exception.
                    this.ReportPropertyChanging("idItensMultiTransf");
                    // For an int, SetValidValue returns the value unchanged, so any number,
                    // including 0 or a negative one, is accepted as the key.
                    this._idItensMultiTransf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged after the write records the change with the tracker
                    // and raises PropertyChanged, so data-bound views refresh.
                    this.ReportPropertyChanged("idItensMultiTransf");
                    // The Changed hook runs last, once the field and the tracker are updated, so
                    // an implementation that reads idItensMultiTransf sees the new value.
                    this.OnidItensMultiTransfChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. Within this class, only the setter above writes it.
        /// </summary>
        private int _idItensMultiTransf;
        /// <summary>
        /// These are partial hook declarations. If no other part of the partial class implements
        /// them, the calls are dropped and cost nothing. A Changing implementation can throw to
        /// veto a write before any state changes.
        /// </summary>
        partial void OnidItensMultiTransfChanging(int value);
        partial void OnidItensMultiTransfChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            // Unlike the key setter, this one has no equality check. Assigning the same string
            // again still calls both hooks and reports a change to the tracker.
            set {
                this.OncodigoProdutoChanging(value);
                this.ReportPropertyChanging("codigoProduto");
                // The second argument to SetValidValue is isNullable. The value true lets null
                // through, matching IsNullable=true in the attribute; with false, a null would
                // raise a ConstraintException.
                this._codigoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoProduto");
                this.OncodigoProdutoChanged();
            }
        }
        /// <summary>
        /// The field starts as null, and neither the factory nor the setter supplies a default.
        /// </summary>
        private string _codigoProduto;
        partial void OncodigoProdutoChanging(string value);
        partial void OncodigoProdutoChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                // The Changing hook receives the incoming text while _descricaoProduto still holds
                // the old value, so an implementation can compare the two.
                this.OndescricaoProdutoChanging(value);
                this.ReportPropertyChanging("descricaoProduto");
                // There is no length or content check here. An empty string is stored as empty and
                // stays distinct from null.
                this._descricaoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoProduto");
                this.OndescricaoProdutoChanged();
            }
        }
        private string _descricaoProduto;
        partial void OndescricaoProdutoChanging(string value);
        partial void OndescricaoProdutoChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string unidadeProduto {
            get {
                return this._unidadeProduto;
            }
            set {
                this.OnunidadeProdutoChanging(value);
                this.ReportPropertyChanging("unidadeProduto");
                // The unit text is stored independently of the UnidadeMedida navigation property,
                // and nothing in this class copies one into the other.
                this._unidadeProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("unidadeProduto");
                this.OnunidadeProdutoChanged();
            }
        }
        private string _unidadeProduto;
        partial void OnunidadeProdutoChanging(string value);
        partial void OnunidadeProdutoChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                this.OncodigoFornecedorChanging(value);
                this.ReportPropertyChanging("codigoFornecedor");
                // The code follows the same nullable-string path as the other text members. An
                // OncodigoFornecedorChanging implementation sees the raw value before
                // SetValidValue runs.
                this._codigoFornecedor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoFornecedor");
                this.OncodigoFornecedorChanged();
            }
        }
        private string _codigoFornecedor;
        partial void OncodigoFornecedorChanging(string value);
        partial void OncodigoFornecedorChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idEmpresaSincOrigem {
            get {
                return this._idEmpresaSincOrigem;
            }
            set {
                // While the hook runs, the field still holds the previous id. For example, moving
                // from 3 to 5 lets an implementation see both numbers.
                this.OnidEmpresaSincOrigemChanging(value);
                this.ReportPropertyChanging("idEmpresaSincOrigem");
                // A value type cannot be null, so SetValidValue has nothing to reject and returns
                // the int unchanged; 0 is accepted like any other number.
                this._idEmpresaSincOrigem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEmpresaSincOrigem");
                this.OnidEmpresaSincOrigemChanged();
            }
        }
        private int _idEmpresaSincOrigem;
        partial void OnidEmpresaSincOrigemChanging(int value);
        partial void OnidEmpresaSincOrigemChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idEmpresaSincDestino {
            get {
                return this._idEmpresaSincDestino;
            }
            set {
                this.OnidEmpresaSincDestinoChanging(value);
                this.ReportPropertyChanging("idEmpresaSincDestino");
                // Nothing in this class compares origin and destination. Setting both ids to the
                // same number, say 4 and 4, is accepted here.
                this._idEmpresaSincDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEmpresaSincDestino");
                this.OnidEmpresaSincDestinoChanged();
            }
        }
        private int _idEmpresaSincDestino;
        partial void OnidEmpresaSincDestinoChanging(int value);
        partial void OnidEmpresaSincDestinoChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidade {
            get {
                return this._quantidade;
            }
            set {
                this.OnquantidadeChanging(value);
                this.ReportPropertyChanging("quantidade");
                // The decimal keeps its scale as given, so 1.50m stays 1.50m; this setter does no
                // rounding.
                this._quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidade");
                this.OnquantidadeChanged();
            }
        }
        private decimal _quantidade;
        partial void OnquantidadeChanging(decimal value);
        partial void OnquantidadeChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoEmpresaSincOrigem {
            get {
                return this._descricaoEmpresaSincOrigem;
            }
            set {
                this.OndescricaoEmpresaSincOrigemChanging(value);
                this.ReportPropertyChanging("descricaoEmpresaSincOrigem");
                // This is a text copy held on the row itself. Neither EmpresaSinc navigation
                // property writes _descricaoEmpresaSincOrigem, so changing a related company does
                // not update this text.
                this._descricaoEmpresaSincOrigem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoEmpresaSincOrigem");
                this.OndescricaoEmpresaSincOrigemChanged();
            }
        }
        private string _descricaoEmpresaSincOrigem;
        partial void OndescricaoEmpresaSincOrigemChanging(string value);
        partial void OndescricaoEmpresaSincOrigemChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoEmpresaSincDestino {
            get {
                return this._descricaoEmpresaSincDestino;
            }
            set {
                this.OndescricaoEmpresaSincDestinoChanging(value);
                this.ReportPropertyChanging("descricaoEmpresaSincDestino");
                // The destination description likewise changes only through this setter. A null
                // assignment is reported and hooked like any other value.
                this._descricaoEmpresaSincDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoEmpresaSincDestino");
                this.OndescricaoEmpresaSincDestinoChanged();
            }
        }
        private string _descricaoEmpresaSincDestino;
        partial void OndescricaoEmpresaSincDestinoChanging(string value);
        partial void OndescricaoEmpresaSincDestinoChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idMultiTransf {
            get {
                return this._idMultiTransf;
            }
            set {
                this.OnidMultiTransfChanging(value);
                this.ReportPropertyChanging("idMultiTransf");
                // The parent id is required by the attribute and, as an int, has no null state. A
                // freshly constructed item holds 0 here until the factory or a caller sets it.
                this._idMultiTransf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idMultiTransf");
                this.OnidMultiTransfChanged();
            }
        }
        private int _idMultiTransf;
        partial void OnidMultiTransfChanging(int value);
        partial void OnidMultiTransfChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                this.OnidProdutosChanging(value);
                this.ReportPropertyChanging("idProdutos");
                // The Nullable<int> overload of SetValidValue accepts null, so clearing the
                // product id is a valid write. HasValue false then means no product id is stored.
                this._idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
                this.OnidProdutosChanged();
            }
        }
        private global::System.Nullable<int> _idProdutos;
        partial void OnidProdutosChanging(global::System.Nullable<int> value);
        partial void OnidProdutosChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string iduTransferencia {
            get {
                return this._iduTransferencia;
            }
            set {
                this.OniduTransferenciaChanging(value);
                this.ReportPropertyChanging("iduTransferencia");
                // Clearing this text to null still passes through both hooks and the change
                // reports, exactly as a non-null value would.
                this._iduTransferencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("iduTransferencia");
                this.OniduTransferenciaChanged();
            }
        }
        private string _iduTransferencia;
        partial void OniduTransferenciaChanging(string value);
        partial void OniduTransferenciaChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> quantUltimaCompra {
            get {
                return this._quantUltimaCompra;
            }
            set {
                this.OnquantUltimaCompraChanging(value);
                this.ReportPropertyChanging("quantUltimaCompra");
                // Here null and 0 are different states. Null means no quantity is stored, while 0m
                // is a stored zero, and callers that sum these values need to handle the null
                // case.
                this._quantUltimaCompra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantUltimaCompra");
                this.OnquantUltimaCompraChanged();
            }
        }
        private global::System.Nullable<decimal> _quantUltimaCompra;
        partial void OnquantUltimaCompraChanging(global::System.Nullable<decimal> value);
        partial void OnquantUltimaCompraChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idNotaCompra {
            get {
                return this._idNotaCompra;
            }
            set {
                this.OnidNotaCompraChanging(value);
                this.ReportPropertyChanging("idNotaCompra");
                // A nullable id for a purchase note row. The setter accepts null, 0 and any other
                // int without checks.
                this._idNotaCompra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNotaCompra");
                this.OnidNotaCompraChanged();
            }
        }
        private global::System.Nullable<int> _idNotaCompra;
        partial void OnidNotaCompraChanging(global::System.Nullable<int> value);
        partial void OnidNotaCompraChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> precoFixo {
            get {
                return this._precoFixo;
            }
            set {
                this.OnprecoFixoChanging(value);
                this.ReportPropertyChanging("precoFixo");
                // A Nullable<bool> has three states: true, false and null. Null means no value was
                // stored, not false.
                this._precoFixo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("precoFixo");
                this.OnprecoFixoChanged();
            }
        }
        private global::System.Nullable<bool> _precoFixo;
        partial void OnprecoFixoChanging(global::System.Nullable<bool> value);
        partial void OnprecoFixoChanged();
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> permiteAlterarPreco {
            get {
                return this._permiteAlterarPreco;
            }
            set {
                this.OnpermiteAlterarPrecoChanging(value);
                this.ReportPropertyChanging("permiteAlterarPreco");
                // Callers testing this flag must treat null separately. For example,
                // permiteAlterarPreco == true is false both for a stored false and for null.
                this._permiteAlterarPreco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("permiteAlterarPreco");
                this.OnpermiteAlterarPrecoChanged();
            }
        }
        private global::System.Nullable<bool> _permiteAlterarPreco;
        partial void OnpermiteAlterarPrecoChanging(global::System.Nullable<bool> value);
        partial void OnpermiteAlterarPrecoChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_EmpresaSinc", "EmpresaSinc")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EmpresaSinc EmpresaSinc {
            get {
                // Returns EntityReference.Value for the FK_ItensMultiTransf_EmpresaSinc
                // relationship. The result is the related EmpresaSinc, or null when there is none
                // in memory; whether a missing one is fetched on access depends on the context's
                // lazy-loading setting.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc", "EmpresaSinc").Value;
            }
            // Setting Value attaches or replaces the related entity through the relationship
            // manager. Assigning null removes the relationship rather than being ignored.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc", "EmpresaSinc").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<EmpresaSinc> EmpresaSincReference {
            get {
                // Returns the EntityReference object itself, which offers Load, IsLoaded and
                // EntityKey for explicit loading. Browsable(false) hides it from property grids
                // and designers.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc", "EmpresaSinc");
            }
            set {
                // A null assignment is skipped, so this setter can only install a reference
                // object, such as one a serializer restores from the DataMember-marked property.
                // It never clears the relationship; use the EmpresaSinc setter for that.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc", "EmpresaSinc", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_EmpresaSinc1", "EmpresaSinc")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EmpresaSinc EmpresaSinc1 {
            get {
                // The target type is the same as for EmpresaSinc, but this goes through the
                // separate FK_ItensMultiTransf_EmpresaSinc1 relationship, so the two properties
                // can point at different rows. This class does not tie either one to
                // idEmpresaSincOrigem or idEmpresaSincDestino.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc1", "EmpresaSinc").Value;
            }
            // Writing here changes only the EmpresaSinc1 relationship. The EmpresaSinc property
            // and both description strings stay as they were.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc1", "EmpresaSinc").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<EmpresaSinc> EmpresaSinc1Reference {
            get {
                // This returns the reference for the second company relationship. It is kept apart
                // from EmpresaSincReference by the relationship name string, so a typo in either
                // name would join the two.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc1", "EmpresaSinc");
            }
            set {
                // As with the other reference setters, null is ignored and only a non-null
                // EntityReference is installed.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_ItensMultiTransf_EmpresaSinc1", "EmpresaSinc", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_MultiTransf", "MultiTransf")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MultiTransf MultiTransf {
            get {
                // Returns the parent MultiTransf through FK_ItensMultiTransf_MultiTransf, or null
                // when it is not available in memory.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MultiTransf>("DadosModel.FK_ItensMultiTransf_MultiTransf", "MultiTransf").Value;
            }
            // Assigning a MultiTransf moves the item under that parent in the relationship
            // manager. The scalar idMultiTransf is not written by this setter's code.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MultiTransf>("DadosModel.FK_ItensMultiTransf_MultiTransf", "MultiTransf").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MultiTransf> MultiTransfReference {
            get {
                // Use this reference to call Load when the parent MultiTransf has not been fetched
                // yet.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MultiTransf>("DadosModel.FK_ItensMultiTransf_MultiTransf", "MultiTransf");
            }
            set {
                // The null check means that only a non-null EntityReference, for example one
                // restored by data contract serialization, is installed here.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MultiTransf>("DadosModel.FK_ItensMultiTransf_MultiTransf", "MultiTransf", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_Produtos", "Produtos")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Produtos Produtos {
            get {
                // Returns the related Produtos through FK_ItensMultiTransf_Produtos. It is
                // separate from the text members codigoProduto and descricaoProduto, which this
                // getter does not consult.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransf_Produtos", "Produtos").Value;
            }
            // Setting or clearing the product changes only the relationship. The stored product
            // texts and idProdutos are left as they are by this code.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransf_Produtos", "Produtos").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference {
            get {
                // The EntityReference exposes IsLoaded, which lets callers tell a product that was
                // never loaded from one that is simply absent.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransf_Produtos", "Produtos");
            }
            set {
                // Null assignments are ignored, so this setter can only install a reference object
                // and never removes the product link.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensMultiTransf_Produtos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_UnidadeMedida", "UnidadeMedida")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UnidadeMedida UnidadeMedida {
            get {
                // Returns the related UnidadeMedida through FK_ItensMultiTransf_UnidadeMedida,
                // independent of the unidadeProduto text.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensMultiTransf_UnidadeMedida", "UnidadeMedida").Value;
            }
            // Assigning null here clears the unit relationship; assigning an entity replaces it.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensMultiTransf_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UnidadeMedida> UnidadeMedidaReference {
            get {
                // Returns the unit's EntityReference for explicit loading or for reading its
                // EntityKey without loading the entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensMultiTransf_UnidadeMedida", "UnidadeMedida");
            }
            set {
                // A null value is skipped, so serializers can set this safely when no reference
                // was stored.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ItensMultiTransf_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_NFE", "NFE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NFE NFE {
            get {
                // Returns the related NFE through FK_ItensMultiTransf_NFE, or null when none is
                // present in memory.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ItensMultiTransf_NFE", "NFE").Value;
            }
            // Writing changes the NFE relationship. The nullable idNotaCompra is a separate scalar
            // that this setter does not touch.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ItensMultiTransf_NFE", "NFE").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NFE> NFEReference {
            get {
                // Gives access to Load and IsLoaded for the NFE link. The metadata class has no
                // Include entry for NFE.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ItensMultiTransf_NFE", "NFE");
            }
            set {
                // As with the other reference setters, null leaves the existing reference
                // untouched.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_ItensMultiTransf_NFE", "NFE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransfSeriais")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais {
            get {
                // Returns the EntityCollection on the many side of
                // FK_ItensMultiTransfSeriais_ItensMultiTransf. Add and Remove on it change
                // relationships, not just an in-memory list.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ItensMultiTransfSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransfSeriais");
            }
            set {
                // A null assignment is skipped. A non-null collection, such as one restored by
                // serialization, is installed as this item's related collection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ItensMultiTransfSeriais>("DadosModel.FK_ItensMultiTransfSeriais_ItensMultiTransf", "ItensMultiTransfSeriais", value);
                }
            }
        }
        #endregion
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class ItensMultiTransfMetadata {
            /// <summary>
            /// The private constructor means the class is never instantiated. Its only role is to
            /// lend attributes to same-named ItensMultiTransf properties through
            /// MetadataTypeAttribute.
            /// </summary>
            private ItensMultiTransfMetadata() {
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string codigoFornecedor {
                // Because no instance exists, these auto-properties never hold values. Only their
                // names and attributes matter, and the names must match the entity's properties
                // exactly.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string codigoProduto {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string descricaoEmpresaSincDestino {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string descricaoEmpresaSincOrigem {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string descricaoProduto {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EmpresaSinc EmpresaSinc {
                // IncludeAttribute makes RIA Services send the related EmpresaSinc to the client
                // along with the item, provided the server query has loaded it.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EmpresaSinc EmpresaSinc1 {
                // EmpresaSinc1 gets the same Include marker, so both company associations can
                // travel with the item.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idEmpresaSincDestino {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idEmpresaSincOrigem {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idItensMultiTransf {
                // Entries without attributes, such as this key, add nothing to the entity's
                // behaviour. Only the Include-marked members change how the item is serialized.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idMultiTransf {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public MultiTransf MultiTransf {
                // With Include, the parent MultiTransf travels to the client with each item when
                // the query loads it.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Produtos Produtos {
                // The related Produtos is included the same way, so the client can read product
                // data without a second query.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public decimal quantidade {
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public UnidadeMedida UnidadeMedida {
                // UnidadeMedida is also marked for inclusion when it has been loaded on the
                // server.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais {
                // Including the collection sends the loaded ItensMultiTransfSeriais with the item.
                // Among the navigation properties, NFE has no entry here, so it carries no Include
                // marker and RIA Services does not send it with the item.
                get;
                set;
            }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string unidadeProduto {
                get;
                set;
            }
        }
    }
    #endregion
    
}
