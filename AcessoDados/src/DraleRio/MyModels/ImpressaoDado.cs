#pragma warning disable 1591

namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// ImpressaoDado entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ImpressaoDado : Entity
    {
        
        /// <summary>
        /// Backing field for aleatorio. It is null until set and compared by string value.
        /// </summary>
        private string _aleatorio;

        private string _caminhoImpressora;

        private string _csc;

        private string _enderecoPortaCom;

        /// <summary>
        /// fonte and fonteCozinha are floats starting at 0. Float != is true when either side is
        /// NaN, so assigning NaN always notifies, even when NaN is already stored.
        /// </summary>
        private float _fonte;

        private float _fonteCozinha;

        private int _id;

        private int _idCSC;

        private int _idEmpresa;

        private int _idImpNaoFiscal;

        private int _idModelo;

        /// <summary>
        /// Held as an interface reference, not copied. The setter's != compares references, so a
        /// new collection with the same items counts as a change.
        /// </summary>
        private System.Collections.Generic.IEnumerable<bool> _listaCancelada;

        /// <summary>
        /// Same reference rule as listaCancelada. Editing the items of the stored sequence in place
        /// raises no notification at all, because the setter is never called.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> _listaXML;

        /// <summary>
        /// An int starting at 0. The setter stores any value that passes validation, with no range
        /// check here.
        /// </summary>
        private int _milisegundosAguarda;

        private string _nomePDF;

        private string _qrCode;

        private string _saidaImpressora;

        /// <summary>
        /// tipo here is an int, while the entity in GerenciaNFeDado.cs declares a string tipo. The
        /// two are unrelated members.
        /// </summary>
        private int _tipo;

        private int _vias;

        private int _viasCozinha;

        /// <summary>
        /// Leaves strings and collections null, floats and ints 0. No collection is created up
        /// front, so readers of listaXML must allow for null.
        /// </summary>
        public ImpressaoDado()
        {
        }

        [DataMember()]
        public string aleatorio
        {
            get
            {
                return this._aleatorio;
            }
            set
            {
                if ((this._aleatorio != value))
                {
                    this.RaiseDataMemberChanging("aleatorio");
                    this.ValidateProperty("aleatorio", value);
                    this._aleatorio = value;
                    this.RaiseDataMemberChanged("aleatorio");
                }
            }
        }

        [DataMember()]
        public string caminhoImpressora
        {
            get
            {
                return this._caminhoImpressora;
            }
            set
            {
                if ((this._caminhoImpressora != value))
                {
                    this.RaiseDataMemberChanging("caminhoImpressora");
                    this.ValidateProperty("caminhoImpressora", value);
                    this._caminhoImpressora = value;
                    this.RaiseDataMemberChanged("caminhoImpressora");
                }
            }
        }

        [DataMember()]
        public string csc
        {
            get
            {
                return this._csc;
            }
            set
            {
                if ((this._csc != value))
                {
                    this.RaiseDataMemberChanging("csc");
                    this.ValidateProperty("csc", value);
                    this._csc = value;
                    this.RaiseDataMemberChanged("csc");
                }
            }
        }

        [DataMember()]
        public string enderecoPortaCom
        {
            get
            {
                return this._enderecoPortaCom;
            }
            set
            {
                if ((this._enderecoPortaCom != value))
                {
                    this.RaiseDataMemberChanging("enderecoPortaCom");
                    this.ValidateProperty("enderecoPortaCom", value);
                    this._enderecoPortaCom = value;
                    this.RaiseDataMemberChanged("enderecoPortaCom");
                }
            }
        }

        [DataMember()]
        public float fonte
        {
            get
            {
                return this._fonte;
            }
            set
            {
                // Example: with 10f stored, assigning 10f returns at once, while assigning 10.5f
                // notifies, validates and stores.
                if ((this._fonte != value))
                {
                    this.RaiseDataMemberChanging("fonte");
                    this.ValidateProperty("fonte", value);
                    this._fonte = value;
                    this.RaiseDataMemberChanged("fonte");
                }
            }
        }

        [DataMember()]
        public float fonteCozinha
        {
            get
            {
                return this._fonteCozinha;
            }
            set
            {
                if ((this._fonteCozinha != value))
                {
                    this.RaiseDataMemberChanging("fonteCozinha");
                    this.ValidateProperty("fonteCozinha", value);
                    this._fonteCozinha = value;
                    this.RaiseDataMemberChanged("fonteCozinha");
                }
            }
        }

        /// <summary>
        /// Entity key: Key, Editable(false, AllowInitialValue=true) and RoundtripOriginal, as on
        /// the other entities here.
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
                    // Validation happens before the store, with no changing notification first. A
                    // thrown validation error leaves the old key in place.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public int idCSC
        {
            get
            {
                return this._idCSC;
            }
            set
            {
                if ((this._idCSC != value))
                {
                    this.RaiseDataMemberChanging("idCSC");
                    this.ValidateProperty("idCSC", value);
                    this._idCSC = value;
                    this.RaiseDataMemberChanged("idCSC");
                }
            }
        }

        [DataMember()]
        public int idEmpresa
        {
            get
            {
                return this._idEmpresa;
            }
            set
            {
                if ((this._idEmpresa != value))
                {
                    this.RaiseDataMemberChanging("idEmpresa");
                    this.ValidateProperty("idEmpresa", value);
                    this._idEmpresa = value;
                    this.RaiseDataMemberChanged("idEmpresa");
                }
            }
        }

        [DataMember()]
        public int idImpNaoFiscal
        {
            get
            {
                return this._idImpNaoFiscal;
            }
            set
            {
                if ((this._idImpNaoFiscal != value))
                {
                    this.RaiseDataMemberChanging("idImpNaoFiscal");
                    this.ValidateProperty("idImpNaoFiscal", value);
                    this._idImpNaoFiscal = value;
                    this.RaiseDataMemberChanged("idImpNaoFiscal");
                }
            }
        }

        [DataMember()]
        public int idModelo
        {
            get
            {
                return this._idModelo;
            }
            set
            {
                if ((this._idModelo != value))
                {
                    this.RaiseDataMemberChanging("idModelo");
                    this.ValidateProperty("idModelo", value);
                    this._idModelo = value;
                    this.RaiseDataMemberChanged("idModelo");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.IEnumerable<bool> listaCancelada
        {
            get
            {
                return this._listaCancelada;
            }
            set
            {
                // Reference comparison: setting the same collection object again is ignored.
                // Setting null over a non-null collection notifies and stores null.
                if ((this._listaCancelada != value))
                {
                    // Raised before the reference is replaced, so the old collection is still what
                    // the property returns during this call.
                    this.RaiseDataMemberChanging("listaCancelada");
                    this.ValidateProperty("listaCancelada", value);
                    this._listaCancelada = value;
                    this.RaiseDataMemberChanged("listaCancelada");
                }
            }
        }

        [DataMember()]
        public System.Collections.Generic.IEnumerable<string> listaXML
        {
            get
            {
                return this._listaXML;
            }
            set
            {
                // As with listaCancelada, only a different reference or null triggers the notify,
                // validate, store and notify sequence.
                if ((this._listaXML != value))
                {
                    this.RaiseDataMemberChanging("listaXML");
                    this.ValidateProperty("listaXML", value);
                    this._listaXML = value;
                    this.RaiseDataMemberChanged("listaXML");
                }
            }
        }

        [DataMember()]
        public int milisegundosAguarda
        {
            get
            {
                return this._milisegundosAguarda;
            }
            set
            {
                if ((this._milisegundosAguarda != value))
                {
                    this.RaiseDataMemberChanging("milisegundosAguarda");
                    this.ValidateProperty("milisegundosAguarda", value);
                    this._milisegundosAguarda = value;
                    this.RaiseDataMemberChanged("milisegundosAguarda");
                }
            }
        }

        [DataMember()]
        public string nomePDF
        {
            get
            {
                return this._nomePDF;
            }
            set
            {
                if ((this._nomePDF != value))
                {
                    this.RaiseDataMemberChanging("nomePDF");
                    this.ValidateProperty("nomePDF", value);
                    this._nomePDF = value;
                    this.RaiseDataMemberChanged("nomePDF");
                }
            }
        }

        [DataMember()]
        public string qrCode
        {
            get
            {
                return this._qrCode;
            }
            set
            {
                if ((this._qrCode != value))
                {
                    this.RaiseDataMemberChanging("qrCode");
                    this.ValidateProperty("qrCode", value);
                    this._qrCode = value;
                    this.RaiseDataMemberChanged("qrCode");
                }
            }
        }

        [DataMember()]
        public string saidaImpressora
        {
            get
            {
                return this._saidaImpressora;
            }
            set
            {
                if ((this._saidaImpressora != value))
                {
                    this.RaiseDataMemberChanging("saidaImpressora");
                    this.ValidateProperty("saidaImpressora", value);
                    this._saidaImpressora = value;
                    this.RaiseDataMemberChanged("saidaImpressora");
                }
            }
        }

        [DataMember()]
        public int tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                if ((this._tipo != value))
                {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }

        /// <summary>
        /// vias and viasCozinha are independent ints starting at 0. The setters impose no minimum,
        /// so 0 and negative values reach validation unchanged.
        /// </summary>
        [DataMember()]
        public int vias
        {
            get
            {
                return this._vias;
            }
            set
            {
                if ((this._vias != value))
                {
                    this.RaiseDataMemberChanging("vias");
                    this.ValidateProperty("vias", value);
                    this._vias = value;
                    this.RaiseDataMemberChanged("vias");
                }
            }
        }

        [DataMember()]
        public int viasCozinha
        {
            get
            {
                return this._viasCozinha;
            }
            set
            {
                if ((this._viasCozinha != value))
                {
                    this.RaiseDataMemberChanging("viasCozinha");
                    this.ValidateProperty("viasCozinha", value);
                    this._viasCozinha = value;
                    this.RaiseDataMemberChanged("viasCozinha");
                }
            }
        }

        /// <summary>
        /// The id alone, boxed, is this entity's identity. Settings records that still have id 0
        /// all report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
#pragma warning restore 1591
