/*
 * Maps the DadosModel PessoaProdutos entity onto an Entity Framework EntityObject. The row links a
 * Pessoa and a Produtos entry and carries its own product code, description, three decimal prices,
 * an optional last-update time and an optional operador text. All scalar setters share one
 * sequence: partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then partial Changed hook. The string setters pass SetValidValue a
 * nullability flag that matches their EdmScalarProperty attribute, so codigoProduto and descricao
 * reject null while operador accepts it. The Produtos and Pessoa navigation members work through
 * references in the RelationshipManager, and the nested metadata class marks Pessoa with Include
 * for RIA Services.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// There are no comments for PessoaProdutos in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaProdutos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(PessoaProdutos.PessoaProdutosMetadata))]
    public partial class PessoaProdutos : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new PessoaProdutos object.
        /// </summary>
        /// <param name="idPessoaProdutos">Initial value of the idPessoaProdutos property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="codigoProduto">Initial value of the codigoProduto property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="valorVenda">Initial value of the valorVenda property.</param>
        /// <param name="valorAtacado">Initial value of the valorAtacado property.</param>
        /// <param name="valorPromocional">Initial value of the valorPromocional property.</param>
        public static PessoaProdutos CreatePessoaProdutos(int idPessoaProdutos, int idPessoa, int idProdutos, string codigoProduto, string descricao, decimal valorVenda, decimal valorAtacado, decimal valorPromocional) {
            // Takes every non-nullable column: three ids, two strings and three prices.
            // dataUltUpdate, operador and the navigation references are left unset.
            PessoaProdutos pessoaProdutos = new PessoaProdutos();
            // The setters run in this order. A null codigoProduto therefore throws at its
            // assignment, after the ids are set and before descricao and the prices, and no object
            // is returned.
            pessoaProdutos.idPessoaProdutos = idPessoaProdutos;
            pessoaProdutos.idPessoa = idPessoa;
            pessoaProdutos.idProdutos = idProdutos;
            pessoaProdutos.codigoProduto = codigoProduto;
            pessoaProdutos.descricao = descricao;
            pessoaProdutos.valorVenda = valorVenda;
            pessoaProdutos.valorAtacado = valorAtacado;
            pessoaProdutos.valorPromocional = valorPromocional;
            return pessoaProdutos;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PropertyIdPessoaProdutos in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoaProdutos {
            get {
                return _idPessoaProdutos;
            }
            set {
                // Only the key setter compares first. Re-assigning the current key reports
                // nothing, so the tracker never sees a key change that changes nothing.
                if (_idPessoaProdutos != value) {
                    // The partial hook sees the new key while the field still holds the old one.
                    OnidPessoaProdutosChanging(value);
                    ReportPropertyChanging("idPessoaProdutos");
                    _idPessoaProdutos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaProdutos");
                    OnidPessoaProdutosChanged();
                }
            }
        }
        private int _idPessoaProdutos;
        partial void OnidPessoaProdutosChanging(int value);
        partial void OnidPessoaProdutosChanged();
        
        /// <summary>
        /// There are no comments for PropertyIdPessoa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoa {
            get {
                return _idPessoa;
            }
            set {
                // Non-key setters have no equality guard, so every assignment is reported even
                // when the value is unchanged.
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                // No range check happens here; 0 or negative ids are stored as given.
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private int _idPessoa;
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaChanged();
        
        /// <summary>
        /// There are no comments for PropertyIdProdutos in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutos {
            get {
                return _idProdutos;
            }
            set {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                // Same as idPessoa: any int is stored and the write is always reported.
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private int _idProdutos;
        partial void OnidProdutosChanging(int value);
        partial void OnidProdutosChanged();
        
        /// <summary>
        /// There are no comments for PropertyCodigoProduto in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string codigoProduto {
            get {
                return _codigoProduto;
            }
            set {
                OncodigoProdutoChanging(value);
                ReportPropertyChanging("codigoProduto");
                // Passing false makes SetValidValue throw a ConstraintException for null, so a
                // null code never reaches the field. The partial Changing hook and
                // ReportPropertyChanging have already run by then.
                _codigoProduto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoProduto");
                OncodigoProdutoChanged();
            }
        }
        private string _codigoProduto;
        partial void OncodigoProdutoChanging(string value);
        partial void OncodigoProdutoChanged();
        
        /// <summary>
        /// There are no comments for PropertyDescricao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // Same non-null rule as codigoProduto. For example, CreatePessoaProdutos(1, 2, 3,
                // "A", null, 10m, 8m, 9m) throws here, after the code is stored.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        
        /// <summary>
        /// There are no comments for PropertyValorVenda in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorVenda {
            get {
                return _valorVenda;
            }
            set {
                // No check here relates the three prices to one another.
                OnvalorVendaChanging(value);
                ReportPropertyChanging("valorVenda");
                // A decimal passes through unchanged: no rounding, sign or scale check happens
                // here, so 10.005 or -1 are stored as given.
                _valorVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorVenda");
                OnvalorVendaChanged();
            }
        }
        private decimal _valorVenda;
        partial void OnvalorVendaChanging(decimal value);
        partial void OnvalorVendaChanged();
        
        /// <summary>
        /// There are no comments for PropertyValorAtacado in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorAtacado {
            get {
                return _valorAtacado;
            }
            set {
                OnvalorAtacadoChanging(value);
                ReportPropertyChanging("valorAtacado");
                // Wholesale price: same unchecked handling as valorVenda, reported on every
                // assignment.
                _valorAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorAtacado");
                OnvalorAtacadoChanged();
            }
        }
        private decimal _valorAtacado;
        partial void OnvalorAtacadoChanging(decimal value);
        partial void OnvalorAtacadoChanged();
        
        /// <summary>
        /// There are no comments for PropertyValorPromocional in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorPromocional {
            get {
                return _valorPromocional;
            }
            set {
                OnvalorPromocionalChanging(value);
                ReportPropertyChanging("valorPromocional");
                // Promotional price: same unchecked handling, always reported.
                _valorPromocional = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPromocional");
                OnvalorPromocionalChanged();
            }
        }
        private decimal _valorPromocional;
        partial void OnvalorPromocionalChanging(decimal value);
        partial void OnvalorPromocionalChanged();
        
        /// <summary>
        /// There are no comments for PropertyDataUltUpdate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return _dataUltUpdate;
            }
            set {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                // A null DateTime? is accepted and clears the stored time.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
        
        /// <summary>
        /// There are no comments for PropertyOperador in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operador {
            get {
                return _operador;
            }
            set {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                // Passing true lets operador be set to null, matching IsNullable=true.
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private string _operador;
        partial void OnoperadorChanging(string value);
        partial void OnoperadorChanged();
        
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Produtos in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaProdutos_Produtos", "Produtos")]
        public Produtos Produtos {
            // XmlIgnore and SoapIgnore keep the related Produtos out of XML and SOAP
            // serialization. DataMember keeps it in DataContract serialization, where
            // IsReference=true preserves shared references.
            get {
                // Read through the relationship manager; null when no Produtos is attached or
                // loaded for DadosModel.FK_PessoaProdutos_Produtos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_PessoaProdutos_Produtos", "Produtos").Value;
            }
            // Assigning replaces the linked Produtos; null removes the link on this side.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_PessoaProdutos_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Produtos in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference {
            get {
                // Returns the reference behind the Produtos property, because both use the same
                // association and role strings. Use it to load the related entity or read its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_PessoaProdutos_Produtos", "Produtos");
            }
            set {
                // Null is ignored, keeping the current reference. A non-null one, such as a
                // deserialized reference, is bound through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_PessoaProdutos_Produtos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaProdutos_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                // Same pattern over DadosModel.FK_PessoaProdutos_Pessoa; null when no Pessoa is
                // related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaProdutos_Pessoa", "Pessoa").Value;
            }
            // Assigning replaces the linked Pessoa; null removes the link on this side.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaProdutos_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                // Shares its association and role strings with the Pessoa property, so both work
                // on one reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaProdutos_Pessoa", "Pessoa");
            }
            set {
                // Null is ignored here, as in ProdutosReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaProdutos_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Attached through MetadataTypeAttribute and never instantiated. Its only annotated member
        /// marks the Pessoa association for RIA Services.
        /// </summary>
        internal sealed class PessoaProdutosMetadata {
            
            // Metadata classes are not meant to be instantiated.
            private PessoaProdutosMetadata() {
            }

            /// <summary>
            /// Include makes RIA Services send the associated Pessoa with each PessoaProdutos it
            /// returns, when the query has loaded it. Produtos carries no Include here.
            /// </summary>
            [Include]
            public Pessoa Pessoa { get; set; }
        }
    }
}
