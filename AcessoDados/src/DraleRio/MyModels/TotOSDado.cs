namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.MyModels;


    /// <summary>
    /// The 'TotOSDado' entity class.
    /// </summary>
    // The entity represents a row of data and its shape is defined by the service.
    // The DataContractAttribute attached to the class representing the row, 
    // and the DataMemberAttribute attached to its properties ensure the shape 
    // of the data payload on the wire.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class TotOSDado : Entity
    {
        private int _id;
        private decimal _totalEntradas;
        private decimal _totalProdutos;
        private decimal _totalServicos;
        private decimal _totalTodos;

        #region Extensiblity Method Definitions
        partial void OnCreated();
        partial void OnidChanged();
        partial void OnidChanging(int value);
        partial void OntotalEntradasChanged();
        partial void OntotalEntradasChanging(decimal value);
        partial void OntotalProdutosChanged();
        partial void OntotalProdutosChanging(decimal value);
        partial void OntotalServicosChanged();
        partial void OntotalServicosChanging(decimal value);
        partial void OntotalTodosChanged();
        partial void OntotalTodosChanging(decimal value);
        #endregion
        
        #region Extensibility Method Definitions
        partial void OnLoaded(bool isInitialLoad);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TotOSDado"/> class.
        /// </summary>
        public TotOSDado()
        {
            // All totals start at zero when the hook runs.
            this.OnCreated();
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
                // Repeat assignments of the same id are ignored before validation, so re-setting
                // the key on an attached row does not fail.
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
        /// Gets and sets the 'totalEntradas' value.
        /// </summary>
        [DataMember()]
        public decimal totalEntradas
        {
            get
            {
                return this._totalEntradas;
            }
            set
            {
                // Decimal comparison ignores trailing zeros, so 10m replacing 10.00m raises no
                // change and keeps the old scale.
                if ((this._totalEntradas != value))
                {
                    this.OntotalEntradasChanging(value);
                    this.RaiseDataMemberChanging("totalEntradas");
                    this.ValidateProperty("totalEntradas", value);
                    this._totalEntradas = value;
                    this.RaiseDataMemberChanged("totalEntradas");
                    this.OntotalEntradasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalProdutos' value.
        /// </summary>
        [DataMember()]
        public decimal totalProdutos
        {
            get
            {
                return this._totalProdutos;
            }
            set
            {
                if ((this._totalProdutos != value))
                {
                    this.OntotalProdutosChanging(value);
                    this.RaiseDataMemberChanging("totalProdutos");
                    this.ValidateProperty("totalProdutos", value);
                    this._totalProdutos = value;
                    this.RaiseDataMemberChanged("totalProdutos");
                    this.OntotalProdutosChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalServicos' value.
        /// </summary>
        [DataMember()]
        public decimal totalServicos
        {
            get
            {
                return this._totalServicos;
            }
            set
            {
                if ((this._totalServicos != value))
                {
                    this.OntotalServicosChanging(value);
                    this.RaiseDataMemberChanging("totalServicos");
                    this.ValidateProperty("totalServicos", value);
                    this._totalServicos = value;
                    this.RaiseDataMemberChanged("totalServicos");
                    this.OntotalServicosChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalTodos' value.
        /// </summary>
        [DataMember()]
        public decimal totalTodos
        {
            get
            {
                return this._totalTodos;
            }
            set
            {
                if ((this._totalTodos != value))
                {
                    // Changing a part total never updates totalTodos. Each member is set and
                    // tracked on its own.
                    this.OntotalTodosChanging(value);
                    this.RaiseDataMemberChanging("totalTodos");
                    this.ValidateProperty("totalTodos", value);
                    this._totalTodos = value;
                    this.RaiseDataMemberChanged("totalTodos");
                    this.OntotalTodosChanged();
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity()
        {
            // The boxed id is this row's identity in the entity set.
            return this._id;
        }
    }
}
