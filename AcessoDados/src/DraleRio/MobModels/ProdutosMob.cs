/*
 * Client-side entity for one product row: a code, a description, a stock quantity, a situation id,
 * an item total and four prices (cost, sale, wholesale, promotional). It is kept in step with a
 * service through the RIA Services Entity base class. Each non-key setter follows the same
 * sequence: early exit on an equal value, RaiseDataMemberChanging, ValidateProperty, assignment,
 * RaiseDataMemberChanged. That sequence lets the base class track edits before they are submitted.
 * No member derives one value from another, so each price is stored exactly as given. The id key
 * is set with only a plain property-changed notice and is what GetIdentity returns.
 */
namespace DraleRio.MobModels
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MobModels")]
    public sealed class ProdutosMob : Entity
    {
        private string _codigo;
        private string _descricao;
        /// <summary>
        /// decimal, so fractional quantities such as 2.5 are stored exactly, without binary
        /// floating-point rounding.
        /// </summary>
        private decimal _estoque;
        private int _id;
        private int _idSituacoesProduto;
        private int _totalItens;
        private decimal _valorAtacado;
        private decimal _valorCusto;
        private decimal _valorPromocional;
        private decimal _valorVenda;

        #region codigo
        [DataMemberAttribute()]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if ((this._codigo != value))
                {
                    // Changing precedes validation, so a ValidateProperty failure leaves the old
                    // code in place after listeners have already seen Changing.
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        #endregion
        
        #region descricao
        [DataMemberAttribute()]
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
        #endregion
        
        #region estoque
        [DataMemberAttribute()]
        public decimal estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                // decimal equality ignores trailing zeros. With 1.0 stored, assigning 1.00
                // compares equal, so nothing is raised and the stored value keeps its scale of
                // 1.0.
                if ((this._estoque != value))
                {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }
        #endregion
        
        #region id
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // The key setter raises only RaisePropertyChanged rather than the data-member
                    // Changing/Changed pair, so it is not reported as a data-member edit.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        #endregion
        
        #region idSituacoesProduto
        [DataMemberAttribute()]
        public int idSituacoesProduto
        {
            get
            {
                return this._idSituacoesProduto;
            }
            set
            {
                if ((this._idSituacoesProduto != value))
                {
                    this.RaiseDataMemberChanging("idSituacoesProduto");
                    // No validation attribute is declared on this member, so ValidateProperty has
                    // nothing of its own to check and any int, including 0 or a negative, is
                    // accepted.
                    this.ValidateProperty("idSituacoesProduto", value);
                    this._idSituacoesProduto = value;
                    this.RaiseDataMemberChanged("idSituacoesProduto");
                }
            }
        }
        #endregion
        
        #region totalItens
        [DataMemberAttribute()]
        public int totalItens
        {
            get
            {
                return this._totalItens;
            }
            set
            {
                if ((this._totalItens != value))
                {
                    this.RaiseDataMemberChanging("totalItens");
                    this.ValidateProperty("totalItens", value);
                    this._totalItens = value;
                    this.RaiseDataMemberChanged("totalItens");
                }
            }
        }
        #endregion
        
        #region valorAtacado
        [DataMemberAttribute()]
        public decimal valorAtacado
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
                    // Prices carry no validation attributes and are set independently. For
                    // example, valorVenda 5 with valorCusto 8, or a negative valorAtacado, passes
                    // ValidateProperty unchanged.
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                }
            }
        }
        #endregion
        
        #region valorCusto
        [DataMemberAttribute()]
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
        #endregion
        
        #region valorPromocional
        [DataMemberAttribute()]
        public decimal valorPromocional
        {
            get
            {
                return this._valorPromocional;
            }
            set
            {
                if ((this._valorPromocional != value))
                {
                    this.RaiseDataMemberChanging("valorPromocional");
                    this.ValidateProperty("valorPromocional", value);
                    this._valorPromocional = value;
                    this.RaiseDataMemberChanged("valorPromocional");
                }
            }
        }
        #endregion
        
        #region valorVenda
        [DataMemberAttribute()]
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
        #endregion

        /// <summary>
        /// Returns the boxed id so the client can match this product against others already loaded
        /// with the same key.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
