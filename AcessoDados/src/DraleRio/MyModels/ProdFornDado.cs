#pragma warning disable 1591

namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The 'ProdFornDado' entity class.
    /// </summary>
    // The DataContractAttribute is required for data members to be included when the client
    // and server exchange messages via WCF RIA Services. The Namespace matches the client
    // namespace for the types in this assembly such that they are treated as equivalent.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ProdFornDado : Entity
    {
        /// <summary>
        /// The backing fields are read and written only through the matching properties below.
        /// Strings start as null and numbers start at zero until a setter assigns a value.
        /// </summary>
        private string _categ;

        private string _codigoEAN;

        private string _codigoFornecedor;

        private string _codigoProd;

        /// <summary>
        /// Stock and money figures are decimal, so the setters compare numeric value and ignore
        /// scale: 5.0m and 5.00m are equal, and assigning one while the other is stored changes
        /// nothing.
        /// </summary>
        private decimal _custoAtual;

        private string _dept;

        private string _descricaoFornecedor;

        private string _descricaoProduto;

        private decimal _estoqueAtual;

        private decimal _estoqueFiscalAtual;

        private decimal _estoqueMaximo;

        private decimal _estoqueMinimo;

        private string _fornecedor;

        /// <summary>
        /// Key value of the entity. Both the id property and GetIdentity read this field, so the
        /// two always report the same number.
        /// </summary>
        private int _id;

        private int _idFornecedor;

        private int _idProduto;

        private decimal _quantidadeComprada;

        private decimal _quantidadeEntraTransf;

        private decimal _quantidadePedido;

        private decimal _quantidadeSaiTransf;

        private decimal _quantidadeVendida;

        private decimal _totalComprado;

        private decimal _totalCompraTransf;

        private decimal _totalEntraTransf;

        private decimal _totalPedido;

        private decimal _totalSaiTransf;

        private decimal _totalVendido;

        private string _unidadeProd;

        private decimal _valorCusto;

        private decimal _valorEntraTransf;

        private decimal _valorSaiTransf;

        private decimal _valorVenda;

        /// <summary>
        /// The constructor leaves every field at its default (null strings, zero numbers), so a new
        /// instance holds no data until its properties are set.
        /// </summary>
        public ProdFornDado()
        {
        }

        /// <summary>
        /// DataMember includes this property in the data contract so its value is serialized
        /// between client and server. The same attribute on every property below does the same for
        /// each of them.
        /// </summary>
        [DataMember()]
        public string categ
        {
            get
            {
                return this._categ;
            }
            set
            {
                // String != compares content, so assigning an equal string is a no-op and raises
                // nothing. Null and an empty string are different values, so switching between
                // them still runs the full sequence.
                if ((this._categ != value))
                {
                    // The changing notification is raised before the field is overwritten, so the
                    // base Entity is told of the edit while the old value is still in place.
                    this.RaiseDataMemberChanging("categ");
                    // Validation runs before the store. If it rejects the value by throwing, the
                    // assignment and the changed notification are skipped and the field keeps its
                    // old value.
                    this.ValidateProperty("categ", value);
                    this._categ = value;
                    // The changed notification is raised only after the assignment, so anything
                    // that reacts to it reads the new value.
                    this.RaiseDataMemberChanged("categ");
                }
            }
        }

        [DataMember()]
        public string codigoEAN
        {
            get
            {
                return this._codigoEAN;
            }
            set
            {
                // This setter uses the same guard as categ: changing, validate, store and changed
                // run only when the new code differs from the stored one.
                if ((this._codigoEAN != value))
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }

        [DataMember()]
        public string codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
                // The supplier code is stored as a string, so a leading zero is kept: "007" and
                // "7" are different values here and count as a change.
                if ((this._codigoFornecedor != value))
                {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }

        [DataMember()]
        public string codigoProd
        {
            get
            {
                return this._codigoProd;
            }
            set
            {
                if ((this._codigoProd != value))
                {
                    this.RaiseDataMemberChanging("codigoProd");
                    this.ValidateProperty("codigoProd", value);
                    this._codigoProd = value;
                    this.RaiseDataMemberChanged("codigoProd");
                }
            }
        }

        [DataMember()]
        public decimal custoAtual
        {
            get
            {
                return this._custoAtual;
            }
            set
            {
                // If custoAtual holds 10.50 and 10.5 is assigned, the comparison finds them equal.
                // No notification is raised and the stored 10.50 keeps its scale.
                if ((this._custoAtual != value))
                {
                    this.RaiseDataMemberChanging("custoAtual");
                    this.ValidateProperty("custoAtual", value);
                    this._custoAtual = value;
                    this.RaiseDataMemberChanged("custoAtual");
                }
            }
        }

        [DataMember()]
        public string dept
        {
            get
            {
                return this._dept;
            }
            set
            {
                // dept is a plain string with no format rule in this class. Any non-equal value,
                // including null, goes through validation and is stored.
                if ((this._dept != value))
                {
                    this.RaiseDataMemberChanging("dept");
                    this.ValidateProperty("dept", value);
                    this._dept = value;
                    this.RaiseDataMemberChanged("dept");
                }
            }
        }

        [DataMember()]
        public string descricaoFornecedor
        {
            get
            {
                return this._descricaoFornecedor;
            }
            set
            {
                if ((this._descricaoFornecedor != value))
                {
                    this.RaiseDataMemberChanging("descricaoFornecedor");
                    this.ValidateProperty("descricaoFornecedor", value);
                    this._descricaoFornecedor = value;
                    this.RaiseDataMemberChanged("descricaoFornecedor");
                }
            }
        }

        [DataMember()]
        public string descricaoProduto
        {
            get
            {
                return this._descricaoProduto;
            }
            set
            {
                if ((this._descricaoProduto != value))
                {
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                }
            }
        }

        [DataMember()]
        public decimal estoqueAtual
        {
            get
            {
                return this._estoqueAtual;
            }
            set
            {
                // estoqueAtual and estoqueFiscalAtual are independent fields. Setting one neither
                // reads nor adjusts the other.
                if ((this._estoqueAtual != value))
                {
                    this.RaiseDataMemberChanging("estoqueAtual");
                    this.ValidateProperty("estoqueAtual", value);
                    this._estoqueAtual = value;
                    this.RaiseDataMemberChanged("estoqueAtual");
                }
            }
        }

        [DataMember()]
        public decimal estoqueFiscalAtual
        {
            get
            {
                return this._estoqueFiscalAtual;
            }
            set
            {
                if ((this._estoqueFiscalAtual != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscalAtual");
                    this.ValidateProperty("estoqueFiscalAtual", value);
                    this._estoqueFiscalAtual = value;
                    this.RaiseDataMemberChanged("estoqueFiscalAtual");
                }
            }
        }

        [DataMember()]
        public decimal estoqueMaximo
        {
            get
            {
                return this._estoqueMaximo;
            }
            set
            {
                // No rule in this class relates estoqueMaximo to estoqueMinimo. Each setter
                // validates only its own value, so the two can be assigned in either order.
                if ((this._estoqueMaximo != value))
                {
                    this.RaiseDataMemberChanging("estoqueMaximo");
                    this.ValidateProperty("estoqueMaximo", value);
                    this._estoqueMaximo = value;
                    this.RaiseDataMemberChanged("estoqueMaximo");
                }
            }
        }

        [DataMember()]
        public decimal estoqueMinimo
        {
            get
            {
                return this._estoqueMinimo;
            }
            set
            {
                // Same tracked sequence as estoqueMaximo, applied to the minimum stock figure.
                if ((this._estoqueMinimo != value))
                {
                    this.RaiseDataMemberChanging("estoqueMinimo");
                    this.ValidateProperty("estoqueMinimo", value);
                    this._estoqueMinimo = value;
                    this.RaiseDataMemberChanged("estoqueMinimo");
                }
            }
        }

        [DataMember()]
        public string fornecedor
        {
            get
            {
                return this._fornecedor;
            }
            set
            {
                if ((this._fornecedor != value))
                {
                    this.RaiseDataMemberChanging("fornecedor");
                    this.ValidateProperty("fornecedor", value);
                    this._fornecedor = value;
                    this.RaiseDataMemberChanged("fornecedor");
                }
            }
        }

        /// <summary>
        /// Key marks id as the entity key. Editable(false, AllowInitialValue=true) allows only an
        /// initial value to be set. RoundtripOriginal makes the original value travel back to the
        /// server with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one raises no changing/changed data-member pair.
                // The value goes through validation, where the Editable rule on id applies, and
                // then only a plain property-changed notification tells bindings about the new
                // key.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public int idFornecedor
        {
            get
            {
                return this._idFornecedor;
            }
            set
            {
                // idFornecedor is an ordinary int data member, not a key. Changing it runs the
                // full tracked sequence like any other field, and GetIdentity ignores it.
                if ((this._idFornecedor != value))
                {
                    this.RaiseDataMemberChanging("idFornecedor");
                    this.ValidateProperty("idFornecedor", value);
                    this._idFornecedor = value;
                    this.RaiseDataMemberChanged("idFornecedor");
                }
            }
        }

        [DataMember()]
        public int idProduto
        {
            get
            {
                return this._idProduto;
            }
            set
            {
                // idProduto is tracked the same way. An entity whose product id changes keeps its
                // identity, because identity comes only from id.
                if ((this._idProduto != value))
                {
                    this.RaiseDataMemberChanging("idProduto");
                    this.ValidateProperty("idProduto", value);
                    this._idProduto = value;
                    this.RaiseDataMemberChanged("idProduto");
                }
            }
        }

        [DataMember()]
        public decimal quantidadeComprada
        {
            get
            {
                return this._quantidadeComprada;
            }
            set
            {
                // Quantity fields are decimal, so fractional amounts such as 2.5 are stored as
                // given, with no rounding in this class.
                if ((this._quantidadeComprada != value))
                {
                    this.RaiseDataMemberChanging("quantidadeComprada");
                    this.ValidateProperty("quantidadeComprada", value);
                    this._quantidadeComprada = value;
                    this.RaiseDataMemberChanged("quantidadeComprada");
                }
            }
        }

        [DataMember()]
        public decimal quantidadeEntraTransf
        {
            get
            {
                return this._quantidadeEntraTransf;
            }
            set
            {
                // Like the other quantities, the quantities moved in and out by transfer have no
                // sign or range check here. A negative value passes the equality guard and is
                // stored if validation accepts it.
                if ((this._quantidadeEntraTransf != value))
                {
                    this.RaiseDataMemberChanging("quantidadeEntraTransf");
                    this.ValidateProperty("quantidadeEntraTransf", value);
                    this._quantidadeEntraTransf = value;
                    this.RaiseDataMemberChanged("quantidadeEntraTransf");
                }
            }
        }

        [DataMember()]
        public decimal quantidadePedido
        {
            get
            {
                return this._quantidadePedido;
            }
            set
            {
                if ((this._quantidadePedido != value))
                {
                    this.RaiseDataMemberChanging("quantidadePedido");
                    this.ValidateProperty("quantidadePedido", value);
                    this._quantidadePedido = value;
                    this.RaiseDataMemberChanged("quantidadePedido");
                }
            }
        }

        [DataMember()]
        public decimal quantidadeSaiTransf
        {
            get
            {
                return this._quantidadeSaiTransf;
            }
            set
            {
                if ((this._quantidadeSaiTransf != value))
                {
                    this.RaiseDataMemberChanging("quantidadeSaiTransf");
                    this.ValidateProperty("quantidadeSaiTransf", value);
                    this._quantidadeSaiTransf = value;
                    this.RaiseDataMemberChanged("quantidadeSaiTransf");
                }
            }
        }

        [DataMember()]
        public decimal quantidadeVendida
        {
            get
            {
                return this._quantidadeVendida;
            }
            set
            {
                if ((this._quantidadeVendida != value))
                {
                    this.RaiseDataMemberChanging("quantidadeVendida");
                    this.ValidateProperty("quantidadeVendida", value);
                    this._quantidadeVendida = value;
                    this.RaiseDataMemberChanged("quantidadeVendida");
                }
            }
        }

        [DataMember()]
        public decimal totalComprado
        {
            get
            {
                return this._totalComprado;
            }
            set
            {
                // The money totals are set on their own. Nothing here computes totalComprado from
                // quantidadeComprada and valorCusto, so the fields only agree if the sender fills
                // them consistently.
                if ((this._totalComprado != value))
                {
                    this.RaiseDataMemberChanging("totalComprado");
                    this.ValidateProperty("totalComprado", value);
                    this._totalComprado = value;
                    this.RaiseDataMemberChanged("totalComprado");
                }
            }
        }

        [DataMember()]
        public decimal totalCompraTransf
        {
            get
            {
                return this._totalCompraTransf;
            }
            set
            {
                if ((this._totalCompraTransf != value))
                {
                    this.RaiseDataMemberChanging("totalCompraTransf");
                    this.ValidateProperty("totalCompraTransf", value);
                    this._totalCompraTransf = value;
                    this.RaiseDataMemberChanged("totalCompraTransf");
                }
            }
        }

        [DataMember()]
        public decimal totalEntraTransf
        {
            get
            {
                return this._totalEntraTransf;
            }
            set
            {
                // The transfer totals follow the same pattern and are neither added to nor
                // subtracted from the stock fields above.
                if ((this._totalEntraTransf != value))
                {
                    this.RaiseDataMemberChanging("totalEntraTransf");
                    this.ValidateProperty("totalEntraTransf", value);
                    this._totalEntraTransf = value;
                    this.RaiseDataMemberChanged("totalEntraTransf");
                }
            }
        }

        [DataMember()]
        public decimal totalPedido
        {
            get
            {
                return this._totalPedido;
            }
            set
            {
                if ((this._totalPedido != value))
                {
                    this.RaiseDataMemberChanging("totalPedido");
                    this.ValidateProperty("totalPedido", value);
                    this._totalPedido = value;
                    this.RaiseDataMemberChanged("totalPedido");
                }
            }
        }

        [DataMember()]
        public decimal totalSaiTransf
        {
            get
            {
                return this._totalSaiTransf;
            }
            set
            {
                if ((this._totalSaiTransf != value))
                {
                    this.RaiseDataMemberChanging("totalSaiTransf");
                    this.ValidateProperty("totalSaiTransf", value);
                    this._totalSaiTransf = value;
                    this.RaiseDataMemberChanged("totalSaiTransf");
                }
            }
        }

        [DataMember()]
        public decimal totalVendido
        {
            get
            {
                return this._totalVendido;
            }
            set
            {
                // totalVendido is set independently of quantidadeVendida and valorVenda. Assigning
                // one does not update the others.
                if ((this._totalVendido != value))
                {
                    this.RaiseDataMemberChanging("totalVendido");
                    this.ValidateProperty("totalVendido", value);
                    this._totalVendido = value;
                    this.RaiseDataMemberChanged("totalVendido");
                }
            }
        }

        [DataMember()]
        public string unidadeProd
        {
            get
            {
                return this._unidadeProd;
            }
            set
            {
                // unidadeProd is stored exactly as given. Case or whitespace differences make two
                // strings unequal, so "UN" and "un" count as a change.
                if ((this._unidadeProd != value))
                {
                    this.RaiseDataMemberChanging("unidadeProd");
                    this.ValidateProperty("unidadeProd", value);
                    this._unidadeProd = value;
                    this.RaiseDataMemberChanged("unidadeProd");
                }
            }
        }

        [DataMember()]
        public decimal valorCusto
        {
            get
            {
                return this._valorCusto;
            }
            set
            {
                if ((this._valorCusto != value))
                {
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                }
            }
        }

        [DataMember()]
        public decimal valorEntraTransf
        {
            get
            {
                return this._valorEntraTransf;
            }
            set
            {
                if ((this._valorEntraTransf != value))
                {
                    this.RaiseDataMemberChanging("valorEntraTransf");
                    this.ValidateProperty("valorEntraTransf", value);
                    this._valorEntraTransf = value;
                    this.RaiseDataMemberChanged("valorEntraTransf");
                }
            }
        }

        [DataMember()]
        public decimal valorSaiTransf
        {
            get
            {
                return this._valorSaiTransf;
            }
            set
            {
                // Same guarded sequence. Assigning the value already stored, for example 0 to a
                // new instance, raises nothing.
                if ((this._valorSaiTransf != value))
                {
                    this.RaiseDataMemberChanging("valorSaiTransf");
                    this.ValidateProperty("valorSaiTransf", value);
                    this._valorSaiTransf = value;
                    this.RaiseDataMemberChanged("valorSaiTransf");
                }
            }
        }

        [DataMember()]
        public decimal valorVenda
        {
            get
            {
                return this._valorVenda;
            }
            set
            {
                // valorVenda is the last data member and follows the same order: compare,
                // changing, validate, store, changed.
                if ((this._valorVenda != value))
                {
                    this.RaiseDataMemberChanging("valorVenda");
                    this.ValidateProperty("valorVenda", value);
                    this._valorVenda = value;
                    this.RaiseDataMemberChanged("valorVenda");
                }
            }
        }

        /// <summary>
        /// GetIdentity returns the boxed id so the base class can match this instance with others
        /// sharing that key. Two instances with id 7 have equal identities even if every other
        /// field differs. A fresh instance returns 0 until id is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
