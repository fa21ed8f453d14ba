/*
 * Client-side entity for one record keyed by idCupom, carrying a product code, a timestamp with
 * offset, a title, a reference string, a selection flag, and four decimals covering discount
 * amount, discount percentage, total and total before discount. Each non-key setter drops an
 * unchanged value, raises changing, validates, stores and raises changed, which lets the base
 * Entity track edits and refresh bindings. No setter derives one decimal from another, so the four
 * amounts stay exactly as assigned. The key is set once and is the only input to GetIdentity.
 */
namespace DraleRio.MyModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The namespace matches the sibling entity types and has to match what the server emits so
    /// that payloads deserialize into this type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class CupomIntegra : Entity {
        
        private string _codProd;
        
        private System.DateTimeOffset _dataCupom;
        
        private decimal _desconto;
        
        private decimal _descontoPorcento;
        
        private int _idCupom;
        
        private string _referencia;
        
        private bool _sel;
        
        private string _tituloCupom;
        
        private decimal _total;
        
        private decimal _totalSemDesconto;
        
        /// <summary>
        /// A new instance starts with null strings, zero decimals, false for sel and a default
        /// DateTimeOffset until members are assigned.
        /// </summary>
        public CupomIntegra() {
        }

        [DataMemberAttribute()]
        public string codProd {
            get {
                return this._codProd;
            }
            set {
                if ((this._codProd != value)) {
                    this.RaiseDataMemberChanging("codProd");
                    ValidateProperty("codProd", value);
                    this._codProd = value;
                    this.RaiseDataMemberChanged("codProd");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTimeOffset dataCupom {
            get {
                return this._dataCupom;
            }
            set {
                // DateTimeOffset equality compares the UTC instant: 12:00 at +00:00 and 09:00 at
                // -03:00 are equal, so assigning one over the other is skipped and the stored
                // offset does not change.
                if ((this._dataCupom != value)) {
                    this.RaiseDataMemberChanging("dataCupom");
                    ValidateProperty("dataCupom", value);
                    this._dataCupom = value;
                    this.RaiseDataMemberChanged("dataCupom");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal desconto {
            get {
                return this._desconto;
            }
            set {
                // Setting the discount does not recompute total, totalSemDesconto or
                // descontoPorcento; keeping the four amounts consistent is up to whoever assigns
                // them.
                if ((this._desconto != value)) {
                    this.RaiseDataMemberChanging("desconto");
                    ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal descontoPorcento {
            get {
                return this._descontoPorcento;
            }
            set {
                if ((this._descontoPorcento != value)) {
                    this.RaiseDataMemberChanging("descontoPorcento");
                    ValidateProperty("descontoPorcento", value);
                    this._descontoPorcento = value;
                    this.RaiseDataMemberChanged("descontoPorcento");
                }
            }
        }
        
        /// <summary>
        /// The key takes an initial value only, and its original value is sent back with updates so
        /// the server can identify the record.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idCupom {
            get {
                return this._idCupom;
            }
            set {
                // Unlike the other members, the key raises a plain property change rather than the
                // changing/changed pair.
                if ((this._idCupom != value)) {
                    ValidateProperty("idCupom", value);
                    this._idCupom = value;
                    this.RaisePropertyChanged("idCupom");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string referencia {
            get {
                return this._referencia;
            }
            set {
                if ((this._referencia != value)) {
                    this.RaiseDataMemberChanging("referencia");
                    ValidateProperty("referencia", value);
                    this._referencia = value;
                    this.RaiseDataMemberChanged("referencia");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool sel {
            get {
                return this._sel;
            }
            set {
                // Because of the guard, setting sel to its current value raises nothing, so bound
                // views only see actual toggles.
                if ((this._sel != value)) {
                    this.RaiseDataMemberChanging("sel");
                    ValidateProperty("sel", value);
                    this._sel = value;
                    this.RaiseDataMemberChanged("sel");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string tituloCupom {
            get {
                return this._tituloCupom;
            }
            set {
                if ((this._tituloCupom != value)) {
                    this.RaiseDataMemberChanging("tituloCupom");
                    ValidateProperty("tituloCupom", value);
                    this._tituloCupom = value;
                    this.RaiseDataMemberChanged("tituloCupom");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal total {
            get {
                return this._total;
            }
            set {
                // Decimal equality ignores scale, so 25.0 and 25.00 compare equal and the second
                // assignment is skipped.
                if ((this._total != value)) {
                    this.RaiseDataMemberChanging("total");
                    ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal totalSemDesconto {
            get {
                return this._totalSemDesconto;
            }
            set {
                if ((this._totalSemDesconto != value)) {
                    this.RaiseDataMemberChanging("totalSemDesconto");
                    ValidateProperty("totalSemDesconto", value);
                    this._totalSemDesconto = value;
                    this.RaiseDataMemberChanged("totalSemDesconto");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from idCupom alone, so two instances with the same idCupom are one entity
        /// to the client no matter how their other fields differ.
        /// </summary>
        public override object GetIdentity() {
            return this._idCupom;
        }
    }
}
