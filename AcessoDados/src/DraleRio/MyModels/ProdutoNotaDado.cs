/*
 * Client-side WCF RIA Services entity holding one product row linked to a nota through idNota and
 * numeroNota: codes, descriptions, a quantity, a unit and valor fields with and without an Unt
 * suffix. Each public property is a serialized data member over a private field, and each setter
 * ignores an unchanged value. Otherwise the setter raises the changing notification, validates,
 * stores and raises the changed notification so the base Entity can track the edit. The id
 * property is the key: it accepts only its initial value and raises only a plain property-changed
 * notification. GetIdentity returns that id to the base class.
 */
#pragma warning disable 1591

namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The 'ProdutoNotaDado' entity class.
    /// </summary>
    // The DataContractAttribute is required for data members to be included when the client
    // and server exchange messages via WCF RIA Services. The Namespace matches the client
    // namespace for the types in this assembly such that they are treated as equivalent.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ProdutoNotaDado : Entity
    {
        /// <summary>
        /// The backing fields are reached only through the properties below. Strings start as null
        /// and the int and decimal fields start at zero.
        /// </summary>
        private string _codigo;

        private string _codigoEAN;

        private string _codigoForn;

        private string _descricao;

        private string _descricaoForn;

        private int _id;

        private int _idNota;

        private int _idProdutos;

        private int _numeroNota;

        private decimal _quantidade;

        private string _unidade;

        private decimal _valorAtacado;

        private decimal _valorAtacadoUnt;

        private decimal _valorCusto;

        private decimal _valorCustoUnt;

        private decimal _valorVenda;

        private decimal _valorVendaUnt;

        /// <summary>
        /// The constructor sets nothing, so every field keeps its default until its property is
        /// assigned.
        /// </summary>
        public ProdutoNotaDado()
        {
        }

        [DataMember()]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                // String != compares content, so assigning an equal code is a no-op. Null and ""
                // differ and do trigger the full sequence.
                if ((this._codigo != value))
                {
                    // Raised before the store so the base Entity learns of the edit while the old
                    // value is still in the field.
                    this.RaiseDataMemberChanging("codigo");
                    // If validation rejects the value by throwing, the field and the changed
                    // notification are left untouched.
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    // Raised after the assignment so anything reacting to it sees the new code.
                    this.RaiseDataMemberChanged("codigo");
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
        public string codigoForn
        {
            get
            {
                return this._codigoForn;
            }
            set
            {
                if ((this._codigoForn != value))
                {
                    this.RaiseDataMemberChanging("codigoForn");
                    this.ValidateProperty("codigoForn", value);
                    this._codigoForn = value;
                    this.RaiseDataMemberChanged("codigoForn");
                }
            }
        }

        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        [DataMember()]
        public string descricaoForn
        {
            get
            {
                return this._descricaoForn;
            }
            set
            {
                if ((this._descricaoForn != value))
                {
                    this.RaiseDataMemberChanging("descricaoForn");
                    this.ValidateProperty("descricaoForn", value);
                    this._descricaoForn = value;
                    this.RaiseDataMemberChanged("descricaoForn");
                }
            }
        }

        /// <summary>
        /// Key, Editable(false, AllowInitialValue=true) and RoundtripOriginal make id the entity
        /// key. It can be given only its initial value, and its original value is returned to the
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
                // Only validation and a plain property-changed notification run here, without the
                // changing/changed data-member pair that every other setter in this class raises.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public int idNota
        {
            get
            {
                return this._idNota;
            }
            set
            {
                // idNota and numeroNota are independent ints. Nothing here checks that they refer
                // to the same nota, and changing one leaves the other as it was.
                if ((this._idNota != value))
                {
                    this.RaiseDataMemberChanging("idNota");
                    this.ValidateProperty("idNota", value);
                    this._idNota = value;
                    this.RaiseDataMemberChanged("idNota");
                }
            }
        }

        [DataMember()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                // idProdutos is an ordinary tracked field and takes no part in identity. Changing
                // it leaves GetIdentity's result unchanged.
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }

        [DataMember()]
        public int numeroNota
        {
            get
            {
                return this._numeroNota;
            }
            set
            {
                if ((this._numeroNota != value))
                {
                    this.RaiseDataMemberChanging("numeroNota");
                    this.ValidateProperty("numeroNota", value);
                    this._numeroNota = value;
                    this.RaiseDataMemberChanged("numeroNota");
                }
            }
        }

        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                // quantidade is decimal, so 1.0 and 1.00 compare equal and the second assignment
                // raises nothing.
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }

        [DataMember()]
        public string unidade
        {
            get
            {
                return this._unidade;
            }
            set
            {
                if ((this._unidade != value))
                {
                    this.RaiseDataMemberChanging("unidade");
                    this.ValidateProperty("unidade", value);
                    this._unidade = value;
                    this.RaiseDataMemberChanged("unidade");
                }
            }
        }

        [DataMember()]
        public decimal valorAtacado
        {
            get
            {
                return this._valorAtacado;
            }
            set
            {
                // No code here derives valorAtacado from valorAtacadoUnt and quantidade. Each
                // value is stored as given, so consistency depends on whoever sets them.
                if ((this._valorAtacado != value))
                {
                    this.RaiseDataMemberChanging("valorAtacado");
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                }
            }
        }

        [DataMember()]
        public decimal valorAtacadoUnt
        {
            get
            {
                return this._valorAtacadoUnt;
            }
            set
            {
                if ((this._valorAtacadoUnt != value))
                {
                    this.RaiseDataMemberChanging("valorAtacadoUnt");
                    this.ValidateProperty("valorAtacadoUnt", value);
                    this._valorAtacadoUnt = value;
                    this.RaiseDataMemberChanged("valorAtacadoUnt");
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
                // valorCusto and valorCustoUnt are separate members. With quantidade 4 and
                // valorCustoUnt 2.50, valorCusto stays whatever was assigned, not 10.00, unless
                // the caller sets it.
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
        public decimal valorCustoUnt
        {
            get
            {
                return this._valorCustoUnt;
            }
            set
            {
                if ((this._valorCustoUnt != value))
                {
                    this.RaiseDataMemberChanging("valorCustoUnt");
                    this.ValidateProperty("valorCustoUnt", value);
                    this._valorCustoUnt = value;
                    this.RaiseDataMemberChanged("valorCustoUnt");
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
                if ((this._valorVenda != value))
                {
                    this.RaiseDataMemberChanging("valorVenda");
                    this.ValidateProperty("valorVenda", value);
                    this._valorVenda = value;
                    this.RaiseDataMemberChanged("valorVenda");
                }
            }
        }

        [DataMember()]
        public decimal valorVendaUnt
        {
            get
            {
                return this._valorVendaUnt;
            }
            set
            {
                // valorVendaUnt is the last data member and follows the same compare, changing,
                // validate, store, changed order.
                if ((this._valorVendaUnt != value))
                {
                    this.RaiseDataMemberChanging("valorVendaUnt");
                    this.ValidateProperty("valorVendaUnt", value);
                    this._valorVendaUnt = value;
                    this.RaiseDataMemberChanged("valorVendaUnt");
                }
            }
        }

        /// <summary>
        /// GetIdentity returns the boxed id, so instances with the same id are treated as the same
        /// entity whatever their other fields hold.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
