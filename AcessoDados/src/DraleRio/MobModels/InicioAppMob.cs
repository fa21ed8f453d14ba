/*
 * Client-side entity carrying one record of company details (name, nickname, a numeric document
 * and an image as raw bytes) together with string fields for general parameters, a sales point and
 * ecf. It is kept in step with a service through the RIA Services Entity base class. Each non-key
 * setter skips equal values, raises RaiseDataMemberChanging, runs ValidateProperty, stores the
 * value and raises RaiseDataMemberChanged, which is how edits are tracked. The id member is the
 * key, set with only a plain property-changed notice, and is what GetIdentity returns.
 */
namespace DraleRio.MobModels
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MobModels")]
    public sealed class InicioAppMob : Entity
    {
        private string _apelidoEmpresa;
        /// <summary>
        /// Held as long, so document numbers above int's 2,147,483,647 fit; a numeric type keeps no
        /// leading zeros, so an input of 0123 is stored and returned as 123.
        /// </summary>
        private long _docEmpresa;
        private string _ecf;
        private string _empresa;
        private int _id;
        /// <summary>
        /// The array is held by reference and the getter hands out that same array, so changing its
        /// bytes in place alters the entity without any setter, notification or validation running.
        /// </summary>
        private byte[] _imgEmpresa;
        private string _nomeEmpresa;
        private string _parametrosGerais;
        private string _pontoVenda;

        #region apelidoEmpresa
        [DataMemberAttribute()]
        public string apelidoEmpresa
        {
            get
            {
                return this._apelidoEmpresa;
            }
            set
            {
                if ((this._apelidoEmpresa != value))
                {
                    // Notify first, validate second, store third: if ValidateProperty throws, the
                    // old value stays in the field even though Changing was already raised.
                    this.RaiseDataMemberChanging("apelidoEmpresa");
                    this.ValidateProperty("apelidoEmpresa", value);
                    this._apelidoEmpresa = value;
                    this.RaiseDataMemberChanged("apelidoEmpresa");
                }
            }
        }
        #endregion
        
        #region docEmpresa
        [DataMemberAttribute()]
        public long docEmpresa
        {
            get
            {
                return this._docEmpresa;
            }
            set
            {
                if ((this._docEmpresa != value))
                {
                    this.RaiseDataMemberChanging("docEmpresa");
                    this.ValidateProperty("docEmpresa", value);
                    this._docEmpresa = value;
                    this.RaiseDataMemberChanged("docEmpresa");
                }
            }
        }
        #endregion
        
        #region ecf
        [DataMemberAttribute()]
        public string ecf
        {
            get
            {
                return this._ecf;
            }
            set
            {
                if ((this._ecf != value))
                {
                    this.RaiseDataMemberChanging("ecf");
                    this.ValidateProperty("ecf", value);
                    this._ecf = value;
                    this.RaiseDataMemberChanged("ecf");
                }
            }
        }
        #endregion
        
        #region empresa
        [DataMemberAttribute()]
        public string empresa
        {
            get
            {
                return this._empresa;
            }
            set
            {
                if ((this._empresa != value))
                {
                    this.RaiseDataMemberChanging("empresa");
                    this.ValidateProperty("empresa", value);
                    this._empresa = value;
                    this.RaiseDataMemberChanged("empresa");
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
                // Like the other key setters, this one raises only RaisePropertyChanged and skips
                // the data-member Changing/Changed pair.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        #endregion
        
        #region imgEmpresa
        [DataMemberAttribute()]
        public byte[] imgEmpresa
        {
            get
            {
                return this._imgEmpresa;
            }
            set
            {
                // For arrays, != compares references. Assigning a new array with identical bytes
                // still raises both notifications, while reassigning the same array after editing
                // it in place raises none.
                if ((this._imgEmpresa != value))
                {
                    this.RaiseDataMemberChanging("imgEmpresa");
                    this.ValidateProperty("imgEmpresa", value);
                    this._imgEmpresa = value;
                    this.RaiseDataMemberChanged("imgEmpresa");
                }
            }
        }
        #endregion
        
        #region nomeEmpresa
        [DataMemberAttribute()]
        public string nomeEmpresa
        {
            get
            {
                return this._nomeEmpresa;
            }
            set
            {
                if ((this._nomeEmpresa != value))
                {
                    this.RaiseDataMemberChanging("nomeEmpresa");
                    this.ValidateProperty("nomeEmpresa", value);
                    this._nomeEmpresa = value;
                    this.RaiseDataMemberChanged("nomeEmpresa");
                }
            }
        }
        #endregion
        
        #region parametrosGerais
        [DataMemberAttribute()]
        public string parametrosGerais
        {
            get
            {
                return this._parametrosGerais;
            }
            set
            {
                // String equality is by value, so reassigning the same parameter text raises
                // nothing, while switching between null and an empty string does count as a
                // change.
                if ((this._parametrosGerais != value))
                {
                    this.RaiseDataMemberChanging("parametrosGerais");
                    this.ValidateProperty("parametrosGerais", value);
                    this._parametrosGerais = value;
                    this.RaiseDataMemberChanged("parametrosGerais");
                }
            }
        }
        #endregion
        
        #region pontoVenda
        [DataMemberAttribute()]
        public string pontoVenda
        {
            get
            {
                return this._pontoVenda;
            }
            set
            {
                if ((this._pontoVenda != value))
                {
                    this.RaiseDataMemberChanging("pontoVenda");
                    this.ValidateProperty("pontoVenda", value);
                    this._pontoVenda = value;
                    this.RaiseDataMemberChanged("pontoVenda");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the boxed id as the identity used to match this entity against others already
        /// loaded on the client.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
