/*
 * Client-side entity linking two Produtos records, one through idProdutos and one through
 * idProdutosOrigem, with product code and description text, a quantity and four price values. Both
 * foreign-key references are resolved on first read through filters. Their setters keep the key
 * column and the matching collection on the Produtos side in step. A third association runs the
 * other way: Produtos1 gathers products whose idComposicaoProdutos equals this entity's
 * store-generated key. Scalar setters share one notify, validate, store and notify sequence.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Classe que represente a entidade ComposicaoProdutos.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ComposicaoProdutos : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _codigoProduto;
        
        private string _codigoProdutoOrigem;
        
        private string _descricaoProduto;
        
        private int _idComposicaoProdutos;
        
        private int _idProdutos;
        
        private int _idProdutosOrigem;
        
        /// <summary>
        /// Backs the Produtos reference, which is resolved through idProdutos.
        /// </summary>
        private EntityRef<Produtos> _produtos;
        
        /// <summary>
        /// Backs Produtos1, the products pointing back at this entity through their own
        /// idComposicaoProdutos.
        /// </summary>
        private EntityCollection<Produtos> _produtos1;
        
        /// <summary>
        /// Backs the Produtos2 reference, which is resolved through idProdutosOrigem rather than
        /// idProdutos.
        /// </summary>
        private EntityRef<Produtos> _produtos2;
        
        private decimal _quantidade;
        
        private decimal _valorAtacado;
        
        private decimal _valorCusto;
        
        private decimal _valorPromocional;
        
        private decimal _valorUnitario;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                // Equal strings leave the entity untouched. Otherwise the value is validated
                // against the 60-character limit before the field is written, between the changing
                // and changed notifications.
                if ((this._codigoProduto != value)) {
                    this.OncodigoProdutoChanging(value);
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                    this.OncodigoProdutoChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string codigoProdutoOrigem {
            get {
                return this._codigoProdutoOrigem;
            }
            set {
                if ((this._codigoProdutoOrigem != value)) {
                    this.OncodigoProdutoOrigemChanging(value);
                    this.RaiseDataMemberChanging("codigoProdutoOrigem");
                    this.ValidateProperty("codigoProdutoOrigem", value);
                    this._codigoProdutoOrigem = value;
                    this.RaiseDataMemberChanged("codigoProdutoOrigem");
                    this.OncodigoProdutoOrigemChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(120)]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                if ((this._descricaoProduto != value)) {
                    this.OndescricaoProdutoChanging(value);
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                    this.OndescricaoProdutoChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idComposicaoProdutos {
            // The key is marked store-generated and editable only for its initial value. Its
            // setter raises only PropertyChanged, without the data-member changing and changed
            // pair.
            get {
                return this._idComposicaoProdutos;
            }
            set {
                if ((this._idComposicaoProdutos != value)) {
                    this.OnidComposicaoProdutosChanging(value);
                    this.ValidateProperty("idComposicaoProdutos", value);
                    this._idComposicaoProdutos = value;
                    this.RaisePropertyChanged("idComposicaoProdutos");
                    this.OnidComposicaoProdutosChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idProdutos {
            // This is a foreign key, not the entity key. RoundtripOriginal asks RIA Services to
            // send its original value back with updates, and the Produtos setter writes it.
            get {
                return this._idProdutos;
            }
            set {
                if ((this._idProdutos != value)) {
                    this.OnidProdutosChanging(value);
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                    this.OnidProdutosChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idProdutosOrigem {
            // This foreign key is written by the Produtos2 setter and has the same
            // RoundtripOriginal marking as idProdutos.
            get {
                return this._idProdutosOrigem;
            }
            set {
                if ((this._idProdutosOrigem != value)) {
                    this.OnidProdutosOrigemChanging(value);
                    this.RaiseDataMemberChanging("idProdutosOrigem");
                    this.ValidateProperty("idProdutosOrigem", value);
                    this._idProdutosOrigem = value;
                    this.RaiseDataMemberChanged("idProdutosOrigem");
                    this.OnidProdutosOrigemChanged();
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a entidade relacionada "Produtos" associada a esta instância da entidade "ComposicaoProdutos" por meio da propriedade "idProdutos".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Produtos_ComposicaoProdutos", "idProdutos", "idProdutos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Produtos Produtos {
            get {
                // The EntityRef is created on first read, and its filter selects the Produtos
                // whose idProdutos equals this entity's idProdutos.
                if ((this._produtos == null)) {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                // Reading through the getter guarantees that _produtos exists before its Entity is
                // cleared or assigned below.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value)) {
                    this.ValidateProperty("Produtos", value);
                    // Consider moving this line from product 7 to product 9. The setter clears the
                    // reference, removes this line from product 7's ComposicaoProdutos, sets
                    // idProdutos to 9, stores the reference, adds this line to product 9's
                    // ComposicaoProdutos, and then raises PropertyChanged once.
                    if ((previousValue != null)) {
                        this._produtos.Entity = null;
                        previousValue.ComposicaoProdutos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        // Assigning null resets the foreign key to 0.
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        value.ComposicaoProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Obtém o objeto da coleção "Produtos1" que um associou a esta instância da entidade "ComposicaoProdutos" por meio da propriedade "idComposicaoProdutos".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ComposicaoProdutos_Produtos", "idComposicaoProdutos", "idComposicaoProdutos")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<Produtos> Produtos1 {
            get {
                if ((this._produtos1 == null)) {
                    // Members are products whose idComposicaoProdutos equals this key. Add and
                    // Remove set or clear their ComposicaoProdutos1 reference.
                    this._produtos1 = new EntityCollection<Produtos>(this, "Produtos1", this.FilterProdutos1, this.AttachProdutos1, this.DetachProdutos1);
                }
                return this._produtos1;
            }
        }
        
        /// <summary>
        /// Obtém ou define a entidade relacionada "Produtos2" associada a esta instância da entidade "ComposicaoProdutos" por meio da propriedade "idProdutosOrigem".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Produtos_ComposicaoProdutos1", "idProdutosOrigem", "idProdutos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Produtos Produtos2 {
            get {
                if ((this._produtos2 == null)) {
                    this._produtos2 = new EntityRef<Produtos>(this, "Produtos2", this.FilterProdutos2);
                }
                return this._produtos2.Entity;
            }
            set {
                // Mirrors the Produtos setter, but it writes idProdutosOrigem and maintains the
                // ComposicaoProdutos2 collection on the Produtos side. Because the two links are
                // independent, one Produtos can be both when idProdutos equals idProdutosOrigem.
                Produtos previousValue = this.Produtos2;
                if ((previousValue != value)) {
                    this.ValidateProperty("Produtos2", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before the old product's collection is updated,
                        // so a nested call back into this setter sees null and stops at the
                        // inequality check.
                        this._produtos2.Entity = null;
                        previousValue.ComposicaoProdutos2.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutosOrigem = value.idProdutos;
                    }
                    else {
                        this.idProdutosOrigem = default(int);
                    }
                    this._produtos2.Entity = value;
                    if ((value != null)) {
                        value.ComposicaoProdutos2.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidade {
            get {
                return this._quantidade;
            }
            set {
                // Decimal equality compares numeric value, so assigning 1.00m over 1.0m counts as
                // no change and fires no events.
                if ((this._quantidade != value)) {
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorAtacado {
            get {
                return this._valorAtacado;
            }
            set {
                if ((this._valorAtacado != value)) {
                    this.OnvalorAtacadoChanging(value);
                    this.RaiseDataMemberChanging("valorAtacado");
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                    this.OnvalorAtacadoChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorCusto {
            get {
                return this._valorCusto;
            }
            set {
                if ((this._valorCusto != value)) {
                    this.OnvalorCustoChanging(value);
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                    this.OnvalorCustoChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorPromocional {
            get {
                return this._valorPromocional;
            }
            set {
                if ((this._valorPromocional != value)) {
                    this.OnvalorPromocionalChanging(value);
                    this.RaiseDataMemberChanging("valorPromocional");
                    this.ValidateProperty("valorPromocional", value);
                    this._valorPromocional = value;
                    this.RaiseDataMemberChanged("valorPromocional");
                    this.OnvalorPromocionalChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorUnitario {
            get {
                return this._valorUnitario;
            }
            set {
                if ((this._valorUnitario != value)) {
                    this.OnvalorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                    this.OnvalorUnitarioChanged();
                }
            }
        }
        
        /// <summary>
        /// This filter matches on idProdutos, so it resolves the same product whose
        /// ComposicaoProdutos collection the Produtos setter updates.
        /// </summary>
        private bool FilterProdutos(Produtos entity) {
            return (entity.idProdutos == this.idProdutos);
        }
        
        /// <summary>
        /// Produtos1 calls this on Add to point the product's ComposicaoProdutos1 reference at this
        /// entity. Detach clears that reference on Remove.
        /// </summary>
        private void AttachProdutos1(Produtos entity) {
            entity.ComposicaoProdutos1 = this;
        }
        
        private void DetachProdutos1(Produtos entity) {
            entity.ComposicaoProdutos1 = null;
        }
        
        private bool FilterProdutos1(Produtos entity) {
            // Nullable.Equals is true when both values are present and equal, or both are absent.
            // This side always has a value, so a product with key 15 matches a composition with
            // key 15, while a product with no idComposicaoProdutos never matches.
            return (Nullable.Equals(entity.idComposicaoProdutos, this.idComposicaoProdutos) == true);
        }
        
        /// <summary>
        /// The origin product is found by comparing its idProdutos with idProdutosOrigem, not with
        /// idProdutos.
        /// </summary>
        private bool FilterProdutos2(Produtos entity) {
            return (entity.idProdutos == this.idProdutosOrigem);
        }

        /// <summary>
        /// Obtém o identificador estável desse objeto <see cref="ComposicaoProdutos"/>.
        /// </summary>
        /// <returns>O identificador estável desse objeto.</returns>
        public override object GetIdentity() {
            // Returns the store-generated key boxed, which is 0 for an instance whose key was
            // never set.
            return this._idComposicaoProdutos;
        }
        
        /// <summary>
        /// These partial hooks have no body in this part of the class, so the setter calls to them
        /// do nothing unless another declaration implements them. Changing hooks see the incoming
        /// value before validation.
        /// </summary>
        partial void OncodigoProdutoChanging(string value);

        partial void OncodigoProdutoChanged();
        
        partial void OncodigoProdutoOrigemChanging(string value);

        partial void OncodigoProdutoOrigemChanged();
        
        partial void OndescricaoProdutoChanging(string value);

        partial void OndescricaoProdutoChanged();
        
        partial void OnidComposicaoProdutosChanging(int value);

        partial void OnidComposicaoProdutosChanged();
        
        partial void OnidProdutosChanging(int value);

        partial void OnidProdutosChanged();
        
        partial void OnidProdutosOrigemChanging(int value);

        partial void OnidProdutosOrigemChanged();
        
        partial void OnquantidadeChanging(decimal value);

        partial void OnquantidadeChanged();
        
        partial void OnvalorAtacadoChanging(decimal value);

        partial void OnvalorAtacadoChanged();
        
        partial void OnvalorCustoChanging(decimal value);

        partial void OnvalorCustoChanged();
        
        partial void OnvalorPromocionalChanging(decimal value);

        partial void OnvalorPromocionalChanged();
        
        partial void OnvalorUnitarioChanging(decimal value);

        partial void OnvalorUnitarioChanged();
    }
}
