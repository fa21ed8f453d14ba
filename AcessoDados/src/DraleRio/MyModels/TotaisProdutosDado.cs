/*
 * An entity with fifteen members keyed by id: the strings codigo and descricao and twelve nullable
 * decimal amounts. Each amount uses the guarded sequence: compare, raise changing, validate,
 * store, raise changed, so null and zero stay distinct and repeated equal assignments are silent.
 * No setter derives one amount from another, so related totals stay consistent only if the data
 * supplied to them is. The id setter raises only PropertyChanged, and GetIdentity returns id.
 */
using System;
using System.Runtime.Serialization;


namespace DraleRio.MyModels
{
    /// <summary>
    /// The namespace has to match the service's data contract, otherwise members will not
    /// deserialize into this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class TotaisProdutosDado : System.ServiceModel.DomainServices.Client.Entity
    {
        private string _codigo;
        private System.Nullable<decimal> _compras;
        /// <summary>
        /// custo and custoUnitario are stored independently, and no code here computes one from the
        /// other.
        /// </summary>
        private System.Nullable<decimal> _custo;
        private System.Nullable<decimal> _custoUnitario;
        private string _descricao;
        private System.Nullable<decimal> _devolucoes;
        private System.Nullable<decimal> _entradaSaida;
        private System.Nullable<decimal> _estoque;
        private System.Nullable<decimal> _estoqueReservado;
        private int _id;
        private System.Nullable<decimal> _valorAtacado;
        private System.Nullable<decimal> _valorPromocao;
        private System.Nullable<decimal> _valorVenda;
        private System.Nullable<decimal> _valorVendaTotal;
        private System.Nullable<decimal> _vendido;
        /// <summary>
        /// Every amount starts as null rather than 0, and codigo and descricao start null.
        /// </summary>
        public TotaisProdutosDado()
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
                // codigo is not the key, so two rows with the same codigo but different id remain
                // separate entities.
                if ((this._codigo != value))
                {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> compras
        {
            get
            {
                return this._compras;
            }
            set
            {
                // Lifted comparison: going from null to 0 counts as a change and raises both
                // notifications, while null to null does not.
                if ((this._compras != value))
                {
                    this.RaiseDataMemberChanging("compras");
                    // A null decimal? boxes to a null reference, so validation receives null for a
                    // missing amount.
                    this.ValidateProperty("compras", value);
                    this._compras = value;
                    this.RaiseDataMemberChanged("compras");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> custo
        {
            get
            {
                return this._custo;
            }
            set
            {
                if ((this._custo != value))
                {
                    this.RaiseDataMemberChanging("custo");
                    this.ValidateProperty("custo", value);
                    this._custo = value;
                    this.RaiseDataMemberChanged("custo");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> custoUnitario
        {
            get
            {
                return this._custoUnitario;
            }
            set
            {
                if ((this._custoUnitario != value))
                {
                    this.RaiseDataMemberChanging("custoUnitario");
                    this.ValidateProperty("custoUnitario", value);
                    this._custoUnitario = value;
                    this.RaiseDataMemberChanged("custoUnitario");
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
                // The content comparison means assigning an identical description string raises
                // nothing.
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
        public System.Nullable<decimal> devolucoes
        {
            get
            {
                return this._devolucoes;
            }
            set
            {
                if ((this._devolucoes != value))
                {
                    this.RaiseDataMemberChanging("devolucoes");
                    this.ValidateProperty("devolucoes", value);
                    this._devolucoes = value;
                    this.RaiseDataMemberChanged("devolucoes");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> entradaSaida
        {
            get
            {
                return this._entradaSaida;
            }
            set
            {
                if ((this._entradaSaida != value))
                {
                    this.RaiseDataMemberChanging("entradaSaida");
                    this.ValidateProperty("entradaSaida", value);
                    this._entradaSaida = value;
                    this.RaiseDataMemberChanged("entradaSaida");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                // estoque and estoqueReservado are set separately, and no setter checks one
                // against the other.
                if ((this._estoque != value))
                {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> estoqueReservado
        {
            get
            {
                return this._estoqueReservado;
            }
            set
            {
                if ((this._estoqueReservado != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservado");
                    this.ValidateProperty("estoqueReservado", value);
                    this._estoqueReservado = value;
                    this.RaiseDataMemberChanged("estoqueReservado");
                }
            }
        }

        /// <summary>
        /// id is the key, may only be given an initial value, and returns its original value with
        /// updates.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter skips the data member notifications and raises only
                // PropertyChanged.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> valorAtacado
        {
            get
            {
                return this._valorAtacado;
            }
            set
            {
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
        public System.Nullable<decimal> valorPromocao
        {
            get
            {
                return this._valorPromocao;
            }
            set
            {
                if ((this._valorPromocao != value))
                {
                    this.RaiseDataMemberChanging("valorPromocao");
                    this.ValidateProperty("valorPromocao", value);
                    this._valorPromocao = value;
                    this.RaiseDataMemberChanged("valorPromocao");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> valorVenda
        {
            get
            {
                return this._valorVenda;
            }
            set
            {
                // valorVenda and valorVendaTotal are independent members, so changing one does not
                // update the other.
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
        public System.Nullable<decimal> valorVendaTotal
        {
            get
            {
                return this._valorVendaTotal;
            }
            set
            {
                if ((this._valorVendaTotal != value))
                {
                    this.RaiseDataMemberChanging("valorVendaTotal");
                    this.ValidateProperty("valorVendaTotal", value);
                    this._valorVendaTotal = value;
                    this.RaiseDataMemberChanged("valorVendaTotal");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> vendido
        {
            get
            {
                return this._vendido;
            }
            set
            {
                // Going from 3 to null is a change, and so is null to 3, and both raise changing
                // and changed.
                if ((this._vendido != value))
                {
                    this.RaiseDataMemberChanging("vendido");
                    this.ValidateProperty("vendido", value);
                    this._vendido = value;
                    this.RaiseDataMemberChanged("vendido");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed id alone, so codigo and descricao play no part in matching
        /// entities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
