/*
 * Client-side RIA Services entity carrying fourteen serialized values for one product, keyed by
 * idProduto. It holds a bool flag, two strings, an int tipo and nine decimals whose names mostly
 * come in Antes/Novo pairs. The entity computes nothing itself: no member reads another, so
 * keeping each Novo value consistent with its Antes partner is up to whoever sets them. Every
 * non-key setter follows the same guarded sequence of compare, Changing, validate, store and
 * Changed. The key setter raises only PropertyChanged, and GetIdentity exposes idProduto for
 * identity lookups.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'AtuEstoqueConversaoDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class AtuEstoqueConversaoDado : Entity {
        
        /// <summary>
        /// Backing fields start at the CLR defaults (false, null, 0m, 0) until deserialization or a
        /// caller assigns the matching property, because the empty constructor sets nothing.
        /// </summary>
        private bool _alteraPreco;
        
        private string _codigo;
        
        private decimal _custoAntes;
        
        private decimal _custoNovo;
        
        private string _descricao;
        
        private decimal _estoqueAntes;
        
        private decimal _estoqueFiscalAntes;
        
        private decimal _estoqueFiscalNovo;
        
        private decimal _estoqueNovo;
        
        private int _idProduto;
        
        private decimal _quantidadeConversao;
        
        private int _tipo;
        
        private decimal _vendaAntes;
        
        private decimal _vendaNovo;
        
        public AtuEstoqueConversaoDado() {
        }
        
        [DataMember()]
        public bool alteraPreco {
            get {
                return this._alteraPreco;
            }
            set {
                // The early-out keeps a repeated assignment of the same flag from raising change
                // events against the entity.
                if ((this._alteraPreco != value)) {
                    this.RaiseDataMemberChanging("alteraPreco");
                    this.ValidateProperty("alteraPreco", value);
                    this._alteraPreco = value;
                    this.RaiseDataMemberChanged("alteraPreco");
                }
            }
        }
        
        [DataMember()]
        public string codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        [DataMember()]
        public decimal custoAntes {
            get {
                return this._custoAntes;
            }
            set {
                // Decimal inequality is numeric, not textual. With custoAntes at 10.5, assigning
                // 10.50 compares equal, so no event fires and the stored value keeps its original
                // scale of one digit.
                if ((this._custoAntes != value)) {
                    // Changing is raised before validation and assignment, so the base Entity is
                    // told of the edit while the field still holds its prior value.
                    this.RaiseDataMemberChanging("custoAntes");
                    this.ValidateProperty("custoAntes", value);
                    this._custoAntes = value;
                    this.RaiseDataMemberChanged("custoAntes");
                }
            }
        }
        
        [DataMember()]
        public decimal custoNovo {
            get {
                return this._custoNovo;
            }
            set {
                if ((this._custoNovo != value)) {
                    this.RaiseDataMemberChanging("custoNovo");
                    this.ValidateProperty("custoNovo", value);
                    this._custoNovo = value;
                    this.RaiseDataMemberChanged("custoNovo");
                }
            }
        }
        
        [DataMember()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [DataMember()]
        public decimal estoqueAntes {
            get {
                return this._estoqueAntes;
            }
            set {
                // Nothing ties estoqueAntes to estoqueNovo. Setting one leaves the other as it
                // was, and no sum or difference is kept between them.
                if ((this._estoqueAntes != value)) {
                    this.RaiseDataMemberChanging("estoqueAntes");
                    this.ValidateProperty("estoqueAntes", value);
                    this._estoqueAntes = value;
                    this.RaiseDataMemberChanged("estoqueAntes");
                }
            }
        }
        
        [DataMember()]
        public decimal estoqueFiscalAntes {
            get {
                return this._estoqueFiscalAntes;
            }
            set {
                if ((this._estoqueFiscalAntes != value)) {
                    this.RaiseDataMemberChanging("estoqueFiscalAntes");
                    this.ValidateProperty("estoqueFiscalAntes", value);
                    this._estoqueFiscalAntes = value;
                    this.RaiseDataMemberChanged("estoqueFiscalAntes");
                }
            }
        }
        
        [DataMember()]
        public decimal estoqueFiscalNovo {
            get {
                return this._estoqueFiscalNovo;
            }
            set {
                if ((this._estoqueFiscalNovo != value)) {
                    this.RaiseDataMemberChanging("estoqueFiscalNovo");
                    this.ValidateProperty("estoqueFiscalNovo", value);
                    this._estoqueFiscalNovo = value;
                    this.RaiseDataMemberChanged("estoqueFiscalNovo");
                }
            }
        }
        
        [DataMember()]
        public decimal estoqueNovo {
            get {
                return this._estoqueNovo;
            }
            set {
                if ((this._estoqueNovo != value)) {
                    this.RaiseDataMemberChanging("estoqueNovo");
                    this.ValidateProperty("estoqueNovo", value);
                    this._estoqueNovo = value;
                    this.RaiseDataMemberChanged("estoqueNovo");
                }
            }
        }
        
        /// <summary>
        /// Key makes idProduto the identity. Editable(false, AllowInitialValue=true) permits only a
        /// first value, and RoundtripOriginal has its original value sent back with submitted
        /// changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idProduto {
            get {
                return this._idProduto;
            }
            set {
                // Unlike the data setters, this one raises only PropertyChanged, with no
                // data-member Changing/Changed pair, so assigning the key is not announced as a
                // data edit.
                if ((this._idProduto != value)) {
                    this.ValidateProperty("idProduto", value);
                    this._idProduto = value;
                    this.RaisePropertyChanged("idProduto");
                }
            }
        }
        
        [DataMember()]
        public decimal quantidadeConversao {
            get {
                return this._quantidadeConversao;
            }
            set {
                // Zero or negative quantities pass straight through. No range attribute is
                // declared here, so ValidateProperty has no bound to check for this member.
                if ((this._quantidadeConversao != value)) {
                    this.RaiseDataMemberChanging("quantidadeConversao");
                    this.ValidateProperty("quantidadeConversao", value);
                    this._quantidadeConversao = value;
                    this.RaiseDataMemberChanged("quantidadeConversao");
                }
            }
        }
        
        [DataMember()]
        public int tipo {
            get {
                return this._tipo;
            }
            set {
                // tipo is a plain int with no declared range, so any integer is stored as given.
                if ((this._tipo != value)) {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        [DataMember()]
        public decimal vendaAntes {
            get {
                return this._vendaAntes;
            }
            set {
                if ((this._vendaAntes != value)) {
                    this.RaiseDataMemberChanging("vendaAntes");
                    this.ValidateProperty("vendaAntes", value);
                    this._vendaAntes = value;
                    this.RaiseDataMemberChanged("vendaAntes");
                }
            }
        }
        
        [DataMember()]
        public decimal vendaNovo {
            get {
                return this._vendaNovo;
            }
            set {
                // vendaNovo uses the same guard as its siblings: assigning the value it already
                // holds is a no-op.
                if ((this._vendaNovo != value)) {
                    this.RaiseDataMemberChanging("vendaNovo");
                    this.ValidateProperty("vendaNovo", value);
                    this._vendaNovo = value;
                    this.RaiseDataMemberChanged("vendaNovo");
                }
            }
        }

        public override Object GetIdentity() {
            // A fresh instance whose idProduto is still 0 shares this identity with every other
            // instance left at 0.
            return _idProduto;
        }
    }
}
