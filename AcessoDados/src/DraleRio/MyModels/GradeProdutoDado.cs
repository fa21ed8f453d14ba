/*
 * Holds one product row on the client as a RIA Services Entity: text codes, a decimal estoque
 * value, a description, a supplier name and four integer ids. Every setter except the key's skips
 * equal values, then raises the changing notification, validates, stores and raises the changed
 * notification. The id key skips the changing step and is the value GetIdentity returns.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// GradeProdutoDado entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class GradeProdutoDado : Entity
    {
        
        /// <summary>
        /// codigo, codigoEAN and codigoFornecedor are separate strings. None is derived from or
        /// checked against another here.
        /// </summary>
        private string _codigo;

        private string _codigoEAN;

        private string _codigoFornecedor;

        private string _descricao;

        /// <summary>
        /// Starts at 0. As a decimal it compares by value, so 3.0 over a stored 3 raises no events.
        /// </summary>
        private decimal _estoque;

        private int _id;

        private int _idFornecedores;

        /// <summary>
        /// idProdutoPai and idProdutos are plain ints with no link kept between them in this class.
        /// Both start at 0.
        /// </summary>
        private int _idProdutoPai;

        private int _idProdutos;

        /// <summary>
        /// Stored as given, and not kept in step with idFornecedores. Changing the id leaves the
        /// name untouched.
        /// </summary>
        private string _nomeFornecedor;

        public GradeProdutoDado()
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
                if ((this._codigo != value))
                {
                    // Notifies the base before the field changes, so the previous codigo is still
                    // readable during that call.
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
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
        public string codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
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
        public decimal estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                if ((this._estoque != value))
                {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }

        /// <summary>
        /// Key, Editable(false, AllowInitialValue=true) and RoundtripOriginal mark this as the
        /// entity key. It may receive a first value, and its original value travels with updates.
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
                if ((this._id != value))
                {
                    // No RaiseDataMemberChanging before this: the key is validated and stored,
                    // then announced with RaisePropertyChanged only.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public int idFornecedores
        {
            get
            {
                return this._idFornecedores;
            }
            set
            {
                if ((this._idFornecedores != value))
                {
                    this.RaiseDataMemberChanging("idFornecedores");
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }

        [DataMember()]
        public int idProdutoPai
        {
            get
            {
                return this._idProdutoPai;
            }
            set
            {
                if ((this._idProdutoPai != value))
                {
                    this.RaiseDataMemberChanging("idProdutoPai");
                    this.ValidateProperty("idProdutoPai", value);
                    this._idProdutoPai = value;
                    this.RaiseDataMemberChanged("idProdutoPai");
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
        public string nomeFornecedor
        {
            get
            {
                return this._nomeFornecedor;
            }
            set
            {
                if ((this._nomeFornecedor != value))
                {
                    this.RaiseDataMemberChanging("nomeFornecedor");
                    this.ValidateProperty("nomeFornecedor", value);
                    this._nomeFornecedor = value;
                    this.RaiseDataMemberChanged("nomeFornecedor");
                }
            }
        }

        /// <summary>
        /// Identity is the id alone, boxed. Two instances with the same id report equal identities
        /// whatever their other fields hold.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
