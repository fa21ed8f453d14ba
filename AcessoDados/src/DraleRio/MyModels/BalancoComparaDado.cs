/*
 * Client-side RIA Services entity for one product row, keyed by an int id, whose eight other
 * members are all strings, including the ones named like quantities and prices. Because they are
 * strings, the entity does no arithmetic: any difference or cost figure arrives already formatted,
 * and change detection compares text, not numbers. Each data setter compares, raises Changing,
 * validates, stores and raises Changed. The key setter raises only PropertyChanged, and
 * GetIdentity returns id.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'BalancoComparaDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class BalancoComparaDado : Entity {
        
        private string _codigoProduto;
        
        /// <summary>
        /// Held as text, so "10" and "10.0" are different values. Assigning one over the other
        /// fires the change events even though the numbers match.
        /// </summary>
        private string _custo;
        
        private string _custoDiferenca;
        
        private string _descricaoProduto;
        
        /// <summary>
        /// diferenca is stored as given and never derived from quantidade or estoqueEmpresa inside
        /// this class, so keeping them consistent is up to the caller.
        /// </summary>
        private string _diferenca;
        
        private string _estoqueEmpresa;
        
        private int _id;
        
        private string _quantidade;
        
        private string _venda;
        
        public BalancoComparaDado() {
        }
        
        [DataMember()]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                // The guard keeps identical text from raising events. Null replaced by "" still
                // counts as a change.
                if ((this._codigoProduto != value)) {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        
        [DataMember()]
        public string custo {
            get {
                return this._custo;
            }
            set {
                if ((this._custo != value)) {
                    this.RaiseDataMemberChanging("custo");
                    this.ValidateProperty("custo", value);
                    this._custo = value;
                    this.RaiseDataMemberChanged("custo");
                }
            }
        }
        
        [DataMember()]
        public string custoDiferenca {
            get {
                return this._custoDiferenca;
            }
            set {
                if ((this._custoDiferenca != value)) {
                    this.RaiseDataMemberChanging("custoDiferenca");
                    this.ValidateProperty("custoDiferenca", value);
                    this._custoDiferenca = value;
                    this.RaiseDataMemberChanged("custoDiferenca");
                }
            }
        }
        
        [DataMember()]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                if ((this._descricaoProduto != value)) {
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                }
            }
        }
        
        [DataMember()]
        public string diferenca {
            get {
                return this._diferenca;
            }
            set {
                if ((this._diferenca != value)) {
                    this.RaiseDataMemberChanging("diferenca");
                    this.ValidateProperty("diferenca", value);
                    this._diferenca = value;
                    this.RaiseDataMemberChanged("diferenca");
                }
            }
        }
        
        [DataMember()]
        public string estoqueEmpresa {
            get {
                return this._estoqueEmpresa;
            }
            set {
                if ((this._estoqueEmpresa != value)) {
                    this.RaiseDataMemberChanging("estoqueEmpresa");
                    this.ValidateProperty("estoqueEmpresa", value);
                    this._estoqueEmpresa = value;
                    this.RaiseDataMemberChanged("estoqueEmpresa");
                }
            }
        }
        
        /// <summary>
        /// Key, Editable(false, AllowInitialValue=true) and RoundtripOriginal make id the entity
        /// key, settable once, whose original value goes back with submitted changes.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    // The key setter validates and then raises only PropertyChanged, skipping the
                    // Changing/Changed pair the string members use.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMember()]
        public string quantidade {
            get {
                return this._quantidade;
            }
            set {
                // Formatting of quantidade is preserved exactly, including separators and spaces,
                // since nothing parses or trims it.
                if ((this._quantidade != value)) {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        [DataMember()]
        public string venda {
            get {
                return this._venda;
            }
            set {
                if ((this._venda != value)) {
                    this.RaiseDataMemberChanging("venda");
                    this.ValidateProperty("venda", value);
                    this._venda = value;
                    this.RaiseDataMemberChanged("venda");
                }
            }
        }

        public override Object GetIdentity() {
            // The boxed id is the sole identity, so two rows with equal id match in identity
            // lookups regardless of their text fields.
            return _id;
        }
    }
}
