/*
 * Client-side RIA Services entity for one product row: supplier and product codes and
 * descriptions, a unit, a divergence flag, a sync company id and an int key. Most members,
 * including custos, estoques, situacoes, the three valores fields and dataUltUpdate, are strings,
 * so the class carries them as text and does no parsing or arithmetic. Each non-key setter stores
 * only a differing value and wraps validation and the store in the data-member changing and
 * changed notifications. The int id key raises only PropertyChanged and is all GetIdentity
 * returns.
 */
namespace DraleRio.MyModels {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// DataMember has no Name, so the wire names equal these lower-camel-case property names, and
    /// renaming one breaks the match with the server contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ProdDivergenteDado : Entity {

        private string _codigoFornecedor;
        
        private string _codigoProduto;
        
        private string _custos;
        
        /// <summary>
        /// dataUltUpdate is held as text. The setter's comparison is textual, so the same moment
        /// written in two formats counts as a change and is stored.
        /// </summary>
        private string _dataUltUpdate;
        
        private string _descricaoFornecedor;
        
        private string _descricaoProduto;
        
        /// <summary>
        /// divergente holds whatever was assigned; nothing in the class compares the codes, costs
        /// or prices to set it.
        /// </summary>
        private bool _divergente;
        
        private string _estoques;
        
        private int _id;
        
        private int _idEmpresaSinc;

        private string _situacoes;
        
        private string _unidadeProduto;
        
        private string _valoresAtacado;
        
        private string _valoresPromocao;
        
        private string _valoresVenda;
        
        [DataMember()]
        public string codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                // String inequality compares content, so assigning an equal code from another
                // source raises nothing. A trailing space makes the value different, and it is
                // then stored.
                if ((this._codigoFornecedor != value)) {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        [DataMember()]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                if ((this._codigoProduto != value)) {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        
        [DataMember()]
        public string custos {
            get {
                return this._custos;
            }
            set {
                // custos is compared as text, so "10,00" replacing "10.00" is a change even though
                // both read as the same amount.
                if ((this._custos != value)) {
                    this.RaiseDataMemberChanging("custos");
                    this.ValidateProperty("custos", value);
                    this._custos = value;
                    this.RaiseDataMemberChanged("custos");
                }
            }
        }
        
        [DataMember()]
        public string dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        [DataMember()]
        public string descricaoFornecedor {
            get {
                return this._descricaoFornecedor;
            }
            set {
                if ((this._descricaoFornecedor != value)) {
                    this.RaiseDataMemberChanging("descricaoFornecedor");
                    this.ValidateProperty("descricaoFornecedor", value);
                    this._descricaoFornecedor = value;
                    this.RaiseDataMemberChanged("descricaoFornecedor");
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
        public bool divergente {
            get {
                return this._divergente;
            }
            set {
                // The flag follows the same tracked sequence, and it stays false until something
                // sets it.
                if ((this._divergente != value)) {
                    this.RaiseDataMemberChanging("divergente");
                    this.ValidateProperty("divergente", value);
                    this._divergente = value;
                    this.RaiseDataMemberChanged("divergente");
                }
            }
        }
        
        [DataMember()]
        public string estoques {
            get {
                return this._estoques;
            }
            set {
                // estoques is compared and stored as text, with no numeric check before it reaches
                // the field.
                if ((this._estoques != value)) {
                    this.RaiseDataMemberChanging("estoques");
                    this.ValidateProperty("estoques", value);
                    this._estoques = value;
                    this.RaiseDataMemberChanged("estoques");
                }
            }
        }
        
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
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [DataMember()]
        public int idEmpresaSinc {
            get {
                return this._idEmpresaSinc;
            }
            set {
                if ((this._idEmpresaSinc != value)) {
                    this.RaiseDataMemberChanging("idEmpresaSinc");
                    this.ValidateProperty("idEmpresaSinc", value);
                    this._idEmpresaSinc = value;
                    this.RaiseDataMemberChanged("idEmpresaSinc");
                }
            }
        }
        
        [DataMember()]
        public string situacoes {
            get {
                return this._situacoes;
            }
            set {
                // situacoes is plain text, and no set of allowed values is enforced by this
                // setter.
                if ((this._situacoes != value)) {
                    this.RaiseDataMemberChanging("situacoes");
                    this.ValidateProperty("situacoes", value);
                    this._situacoes = value;
                    this.RaiseDataMemberChanged("situacoes");
                }
            }
        }
        
        [DataMember()]
        public string unidadeProduto {
            get {
                return this._unidadeProduto;
            }
            set {
                if ((this._unidadeProduto != value)) {
                    this.RaiseDataMemberChanging("unidadeProduto");
                    this.ValidateProperty("unidadeProduto", value);
                    this._unidadeProduto = value;
                    this.RaiseDataMemberChanged("unidadeProduto");
                }
            }
        }
        
        [DataMember()]
        public string valoresAtacado {
            get {
                return this._valoresAtacado;
            }
            set {
                // valoresAtacado, valoresPromocao and valoresVenda are independent strings;
                // setting one neither updates nor checks the others.
                if ((this._valoresAtacado != value)) {
                    this.RaiseDataMemberChanging("valoresAtacado");
                    this.ValidateProperty("valoresAtacado", value);
                    this._valoresAtacado = value;
                    this.RaiseDataMemberChanged("valoresAtacado");
                }
            }
        }
        
        [DataMember()]
        public string valoresPromocao {
            get {
                return this._valoresPromocao;
            }
            set {
                if ((this._valoresPromocao != value)) {
                    this.RaiseDataMemberChanging("valoresPromocao");
                    this.ValidateProperty("valoresPromocao", value);
                    this._valoresPromocao = value;
                    this.RaiseDataMemberChanged("valoresPromocao");
                }
            }
        }
        
        [DataMember()]
        public string valoresVenda {
            get {
                return this._valoresVenda;
            }
            set {
                if ((this._valoresVenda != value)) {
                    this.RaiseDataMemberChanging("valoresVenda");
                    this.ValidateProperty("valoresVenda", value);
                    this._valoresVenda = value;
                    this.RaiseDataMemberChanged("valoresVenda");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed int id only. codigoProduto and idEmpresaSinc play no part in it,
        /// and rows without an assigned id all report 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
