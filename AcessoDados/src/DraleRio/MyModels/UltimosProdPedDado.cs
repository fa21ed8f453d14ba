/*
 * Client-side entity for one row from a domain service. It holds codigoProduto, descricaoProduto
 * and composicao strings, a date, a long idPreVendas, a decimal quant and an integer key. Non-key
 * setters skip equal values and otherwise run the Changing hook, the base-class changing notice,
 * validation, the write, the changed notice and the Changed hook. The key setter validates first
 * and raises only a property notification, and GetIdentity returns that key, so identity depends
 * on id alone.
 */
namespace DraleRio.MyModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.MyModels;


    /// <summary>
    /// The 'UltimosProdPedDado' entity class.
    /// </summary>
    // The entity represents a row of data and its shape is defined by the service.
    // The DataContractAttribute attached to the class representing the row, 
    // and the DataMemberAttribute attached to its properties ensure the shape 
    // of the data payload on the wire.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class UltimosProdPedDado : Entity
    {
        /// <summary>
        /// The strings start null, the date at DateTime.MinValue and the numbers at 0, and these
        /// defaults stay until the payload or a setter replaces them.
        /// </summary>
        private string _codigoProduto;
        private string _composicao;
        private System.DateTime _data;
        private string _descricaoProduto;
        private int _id;
        /// <summary>
        /// idPreVendas is a long while the key id is an int; the two are unrelated here, and only
        /// id takes part in identity.
        /// </summary>
        private long _idPreVendas;
        private decimal _quant;

        #region Extensiblity Method Definitions
        partial void OnCreated();
        partial void OncodigoProdutoChanged();
        partial void OncodigoProdutoChanging(string value);
        partial void OncomposicaoChanged();
        partial void OncomposicaoChanging(string value);
        partial void OndataChanged();
        partial void OndataChanging(System.DateTime value);
        partial void OndescricaoProdutoChanged();
        partial void OndescricaoProdutoChanging(string value);
        partial void OnidChanged();
        partial void OnidChanging(int value);
        partial void OnidPreVendasChanged();
        partial void OnidPreVendasChanging(long value);
        partial void OnquantChanged();
        partial void OnquantChanging(decimal value);
        #endregion
        
        #region Extensibility Method Definitions
        partial void OnLoaded(bool isInitialLoad);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UltimosProdPedDado"/> class.
        /// </summary>
        public UltimosProdPedDado()
        {
            // OnCreated is the only step, and every field still has its default when it runs.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets and sets the 'codigoProduto' value.
        /// </summary>
        [DataMember()]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so a code that differs only in
                // letter case is a new value and goes through validation and both notices.
                if ((this._codigoProduto != value))
                {
                    this.OncodigoProdutoChanging(value);
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                    this.OncodigoProdutoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'composicao' value.
        /// </summary>
        [DataMember()]
        public string composicao
        {
            get
            {
                return this._composicao;
            }
            set
            {
                if ((this._composicao != value))
                {
                    // If validation throws after this notice, the changing notice has already gone
                    // out and the field still holds the old composicao.
                    this.OncomposicaoChanging(value);
                    this.RaiseDataMemberChanging("composicao");
                    this.ValidateProperty("composicao", value);
                    this._composicao = value;
                    this.RaiseDataMemberChanged("composicao");
                    this.OncomposicaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'data' value.
        /// </summary>
        [DataMember()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                // Equality on DateTime ignores Kind, so a value that differs from the stored one
                // only in being marked Utc rather than Local is skipped.
                if ((this._data != value))
                {
                    this.OndataChanging(value);
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                    this.OndataChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'descricaoProduto' value.
        /// </summary>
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
                    this.OndescricaoProdutoChanging(value);
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                    this.OndescricaoProdutoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'id' value.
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
                // An equal key is a no-op. Otherwise the key is validated, passed to OnidChanging,
                // written and announced with RaisePropertyChanged, without the data-member notices
                // the other setters use.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this.OnidChanging(value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'idPreVendas' value.
        /// </summary>
        [DataMember()]
        public long idPreVendas
        {
            get
            {
                return this._idPreVendas;
            }
            set
            {
                // Comparison uses the full 64-bit value, so an idPreVendas above int.MaxValue,
                // such as 3000000000, is stored and compared without truncation.
                if ((this._idPreVendas != value))
                {
                    this.OnidPreVendasChanging(value);
                    this.RaiseDataMemberChanging("idPreVendas");
                    this.ValidateProperty("idPreVendas", value);
                    this._idPreVendas = value;
                    this.RaiseDataMemberChanged("idPreVendas");
                    this.OnidPreVendasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'quant' value.
        /// </summary>
        [DataMember()]
        public decimal quant
        {
            get
            {
                return this._quant;
            }
            set
            {
                // quant is decimal, so 1.0 and 1.00 compare equal. Assigning one over the other
                // raises nothing and leaves the old scale in place.
                if ((this._quant != value))
                {
                    this.OnquantChanging(value);
                    this.RaiseDataMemberChanging("quant");
                    this.ValidateProperty("quant", value);
                    this._quant = value;
                    this.RaiseDataMemberChanged("quant");
                    this.OnquantChanged();
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity()
        {
            // Two instances with the same id share an identity even if every other field differs,
            // and a new instance reports 0 until id is set.
            return this._id;
        }
    }
}
