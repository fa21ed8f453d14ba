/*
 * Client-side entity for one row of summary figures sent by a domain service: a codigoUF string, a
 * date, a dia string, several decimal amounts and two counts, keyed by an integer id. Every
 * non-key setter follows the same path. It returns at once when the new value equals the stored
 * one; otherwise it calls the Changing hook with the new value, tells the Entity base class a data
 * member is changing, validates, stores, reports the change and calls the Changed hook. The id
 * setter validates first and raises a plain property notification, and GetIdentity returns that id
 * as the entity's identity.
 */
namespace DraleRio.MyModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.MyModels;


    /// <summary>
    /// The 'TotNFeInfoDado' entity class.
    /// </summary>
    // The entity represents a row of data and its shape is defined by the service.
    // The DataContractAttribute attached to the class representing the row, 
    // and the DataMemberAttribute attached to its properties ensure the shape 
    // of the data payload on the wire.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class TotNFeInfoDado : Entity
    {
        /// <summary>
        /// Backing fields hold type defaults until the service payload or a setter fills them: null
        /// for the strings, zero for the numbers and DateTime.MinValue for the date. Each getter
        /// returns its field directly, with no conversion.
        /// </summary>
        private string _codigoUF;
        private System.DateTime _data;
        private decimal _desconto;
        private string _dia;
        private decimal _icms;
        private decimal _icmsST;
        private int _id;
        private decimal _info1;
        private decimal _info2;
        /// <summary>
        /// _quant is an int and _quantidade a decimal; they are separate members with separate
        /// setters, and no setter here copies one into the other.
        /// </summary>
        private int _quant;
        private decimal _quantidade;
        private decimal _total;

        #region Extensiblity Method Definitions
        /// <summary>
        /// When no other part of this partial class gives a hook a body, the compiler drops the
        /// declaration and every call to it, so the setters add no cost. A body written elsewhere
        /// runs at exactly the points where the setters call it.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoUFChanged();
        partial void OncodigoUFChanging(string value);
        partial void OndataChanged();
        partial void OndataChanging(System.DateTime value);
        partial void OndescontoChanged();
        partial void OndescontoChanging(decimal value);
        partial void OndiaChanged();
        partial void OndiaChanging(string value);
        partial void OnicmsChanged();
        partial void OnicmsChanging(decimal value);
        partial void OnicmsSTChanged();
        partial void OnicmsSTChanging(decimal value);
        partial void OnidChanged();
        partial void OnidChanging(int value);
        partial void Oninfo1Changed();
        partial void Oninfo1Changing(decimal value);
        partial void Oninfo2Changed();
        partial void Oninfo2Changing(decimal value);
        partial void OnquantChanged();
        partial void OnquantChanging(int value);
        partial void OnquantidadeChanged();
        partial void OnquantidadeChanging(decimal value);
        partial void OntotalChanged();
        partial void OntotalChanging(decimal value);
        #endregion
        
        #region Extensibility Method Definitions
        partial void OnLoaded(bool isInitialLoad);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TotNFeInfoDado"/> class.
        /// </summary>
        public TotNFeInfoDado()
        {
            // The creation hook runs once per instance, before any setter can run, so at that
            // moment every field still holds its default.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets and sets the 'codigoUF' value.
        /// </summary>
        [DataMember()]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive: changing "ab" to "AB" runs
                // the whole change sequence, while assigning an equal string does nothing, with no
                // hooks, events or validation.
                if ((this._codigoUF != value))
                {
                    // The Changing hook runs while the field still holds the old value, so a body
                    // there can compare the old and new values.
                    this.OncodigoUFChanging(value);
                    // The base class is told before the write, so the previous value is still in
                    // place when it records that this data member is changing.
                    this.RaiseDataMemberChanging("codigoUF");
                    // Validation checks the incoming value and runs before the field is
                    // overwritten.
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    // The changed notice goes out only after the field holds the new value, so a
                    // listener that reads codigoUF gets the new value.
                    this.RaiseDataMemberChanged("codigoUF");
                    this.OncodigoUFChanged();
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
                // DateTime equality compares ticks and ignores Kind, so assigning the same moment
                // marked Utc instead of Local counts as no change and raises nothing.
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
        /// Gets and sets the 'desconto' value.
        /// </summary>
        [DataMember()]
        public decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                // Decimal equality ignores scale: assigning 10.50 when 10.5 is stored counts as no
                // change, so the field keeps 10.5 and no events fire.
                if ((this._desconto != value))
                {
                    this.OndescontoChanging(value);
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                    this.OndescontoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'dia' value.
        /// </summary>
        [DataMember()]
        public string dia
        {
            get
            {
                return this._dia;
            }
            set
            {
                // Null and the empty string are unequal here, so moving dia between them runs the
                // full change sequence.
                if ((this._dia != value))
                {
                    this.OndiaChanging(value);
                    this.RaiseDataMemberChanging("dia");
                    this.ValidateProperty("dia", value);
                    this._dia = value;
                    this.RaiseDataMemberChanged("dia");
                    this.OndiaChanged();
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
                // The key setter differs from the others in two ways. Validation runs before the
                // Changing hook, and only RaisePropertyChanged is raised, without the data-member
                // changing and changed pair that the other setters use.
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
        /// Gets and sets the 'info1' value.
        /// </summary>
        [DataMember()]
        public decimal info1
        {
            get
            {
                return this._info1;
            }
            set
            {
                if ((this._info1 != value))
                {
                    this.Oninfo1Changing(value);
                    this.RaiseDataMemberChanging("info1");
                    this.ValidateProperty("info1", value);
                    this._info1 = value;
                    this.RaiseDataMemberChanged("info1");
                    this.Oninfo1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'info2' value.
        /// </summary>
        [DataMember()]
        public decimal info2
        {
            get
            {
                return this._info2;
            }
            set
            {
                if ((this._info2 != value))
                {
                    this.Oninfo2Changing(value);
                    this.RaiseDataMemberChanging("info2");
                    this.ValidateProperty("info2", value);
                    this._info2 = value;
                    this.RaiseDataMemberChanged("info2");
                    this.Oninfo2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'quant' value.
        /// </summary>
        [DataMember()]
        public int quant
        {
            get
            {
                return this._quant;
            }
            set
            {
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
                // Assigning the value already stored returns at once without hooks, events or
                // validation. For example, setting 0 on a fresh entity whose total is still 0 does
                // nothing.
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key. A new instance whose id was never set yields 0, so every
            // such instance reports the same identity until it is given its own id.
            return this._id;
        }
    }
}
