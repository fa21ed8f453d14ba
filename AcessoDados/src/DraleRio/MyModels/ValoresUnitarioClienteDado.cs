/*
 * Client-side entity for one row from a domain service, keyed by an integer id. It holds a
 * sequence of strings named clientes, a dataRef date, an info string and five decimal amounts.
 * Each non-key setter ignores equal values and otherwise runs the Changing hook, the base-class
 * changing notice, validation, the write, the changed notice and the Changed hook; the key setter
 * validates first and raises only a property notification. No setter derives one value from
 * another, so total, quantidade and valorUnitario each hold whatever was last assigned.
 */
namespace DraleRio.MyModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.MyModels;


    /// <summary>
    /// The 'ValoresUnitarioClienteDado' entity class.
    /// </summary>
    // The entity represents a row of data and its shape is defined by the service.
    // The DataContractAttribute attached to the class representing the row, 
    // and the DataMemberAttribute attached to its properties ensure the shape 
    // of the data payload on the wire.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class ValoresUnitarioClienteDado : Entity
    {
        /// <summary>
        /// The clientes sequence and info start null, dataRef starts at DateTime.MinValue and every
        /// decimal starts at 0.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> _clientes;
        private System.DateTime _dataRef;
        private decimal _icms;
        private decimal _icmsST;
        private int _id;
        private string _info;
        private decimal _quantidade;
        private decimal _total;
        private decimal _valorUnitario;

        #region Extensiblity Method Definitions
        /// <summary>
        /// Hooks take the same types as their properties, so a body for OnclientesChanging receives
        /// the proposed sequence object itself, not a copy of its strings.
        /// </summary>
        partial void OnCreated();
        partial void OnclientesChanged();
        partial void OnclientesChanging(System.Collections.Generic.IEnumerable<string> value);
        partial void OndataRefChanged();
        partial void OndataRefChanging(System.DateTime value);
        partial void OnicmsChanged();
        partial void OnicmsChanging(decimal value);
        partial void OnicmsSTChanged();
        partial void OnicmsSTChanging(decimal value);
        partial void OnidChanged();
        partial void OnidChanging(int value);
        partial void OninfoChanged();
        partial void OninfoChanging(string value);
        partial void OnquantidadeChanged();
        partial void OnquantidadeChanging(decimal value);
        partial void OntotalChanged();
        partial void OntotalChanging(decimal value);
        partial void OnvalorUnitarioChanged();
        partial void OnvalorUnitarioChanging(decimal value);
        #endregion
        
        #region Extensibility Method Definitions
        partial void OnLoaded(bool isInitialLoad);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ValoresUnitarioClienteDado"/> class.
        /// </summary>
        public ValoresUnitarioClienteDado()
        {
            // OnCreated runs with clientes still null, so a body that enumerates it must handle
            // null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets and sets the 'clientes' value.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.IEnumerable<string> clientes
        {
            get
            {
                return this._clientes;
            }
            set
            {
                // The comparison is by reference. A new sequence with the same strings is treated
                // as a change and runs validation and both notices, while reassigning the same
                // object does nothing even if the collection behind it was modified.
                if ((this._clientes != value))
                {
                    this.OnclientesChanging(value);
                    this.RaiseDataMemberChanging("clientes");
                    this.ValidateProperty("clientes", value);
                    this._clientes = value;
                    this.RaiseDataMemberChanged("clientes");
                    this.OnclientesChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'dataRef' value.
        /// </summary>
        [DataMember()]
        public System.DateTime dataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                // DateTime equality ignores Kind, so a dataRef differing only in being Utc rather
                // than Local raises nothing.
                if ((this._dataRef != value))
                {
                    this.OndataRefChanging(value);
                    this.RaiseDataMemberChanging("dataRef");
                    this.ValidateProperty("dataRef", value);
                    this._dataRef = value;
                    this.RaiseDataMemberChanged("dataRef");
                    this.OndataRefChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'icms' value.
        /// </summary>
        [DataMember()]
        public decimal icms
        {
            get
            {
                return this._icms;
            }
            set
            {
                if ((this._icms != value))
                {
                    // icms and icmsST are separate fields with separate notices, and changing one
                    // leaves the other as it was.
                    this.OnicmsChanging(value);
                    this.RaiseDataMemberChanging("icms");
                    this.ValidateProperty("icms", value);
                    this._icms = value;
                    this.RaiseDataMemberChanged("icms");
                    this.OnicmsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'icmsST' value.
        /// </summary>
        [DataMember()]
        public decimal icmsST
        {
            get
            {
                return this._icmsST;
            }
            set
            {
                if ((this._icmsST != value))
                {
                    this.OnicmsSTChanging(value);
                    this.RaiseDataMemberChanging("icmsST");
                    // If validation throws here, the changing notice for icmsST has already been
                    // raised and the field still holds the old value.
                    this.ValidateProperty("icmsST", value);
                    this._icmsST = value;
                    this.RaiseDataMemberChanged("icmsST");
                    this.OnicmsSTChanged();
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
                // An equal key is ignored. A different one is validated before OnidChanging,
                // stored, and announced with RaisePropertyChanged alone, not with the data-member
                // changing and changed pair used above.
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
        /// Gets and sets the 'info' value.
        /// </summary>
        [DataMember()]
        public string info
        {
            get
            {
                return this._info;
            }
            set
            {
                // info compares ordinally, so a change of letter case alone counts as a new value.
                if ((this._info != value))
                {
                    this.OninfoChanging(value);
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                    this.OninfoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'quantidade' value.
        /// </summary>
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 3.00 when 3.0 is stored raises
                // nothing and keeps the old scale.
                if ((this._quantidade != value))
                {
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'total' value.
        /// </summary>
        [DataMember()]
        public decimal total
        {
            get
            {
                return this._total;
            }
            set
            {
                // Setting total leaves quantidade and valorUnitario untouched, and their setters
                // leave total untouched. For example, quantidade 2 and valorUnitario 5 do not set
                // total to 10.
                if ((this._total != value))
                {
                    this.OntotalChanging(value);
                    this.RaiseDataMemberChanging("total");
                    this.ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                    this.OntotalChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'valorUnitario' value.
        /// </summary>
        [DataMember()]
        public decimal valorUnitario
        {
            get
            {
                return this._valorUnitario;
            }
            set
            {
                if ((this._valorUnitario != value))
                {
                    // OnvalorUnitarioChanging runs before any notice, with the old value still in
                    // the field.
                    this.OnvalorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                    this.OnvalorUnitarioChanged();
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed id, so identity ignores clientes and every amount. A new instance
            // reports 0 until id is set.
            return this._id;
        }
    }
}
