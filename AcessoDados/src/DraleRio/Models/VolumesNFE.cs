namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'VolumesNFE' entity class: one transported volume of an NF-e (quantity, brand, numbering, gross and
    /// net weight, and the seals, one per line).
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class VolumesNFE : Entity
    {
        private int _idNFE;
        private int _idVolumesNFE;
        private string _especie;
        private string _lacres;
        private string _marca;
        private EntityRef<NFE> _nFE;
        private string _numeracao;
        private Nullable<decimal> _pesoBruto;
        private Nullable<decimal> _pesoLiquido;
        private Nullable<int> _quantidade;

        public VolumesNFE() {
        }
        
        [DataMember()]
        public int idNFE {
            get {
                return this._idNFE;
            }
            set {
                if ((this._idNFE != value)) {
                    this.RaiseDataMemberChanging("idNFE");
                    this.ValidateProperty("idNFE", value);
                    this._idNFE = value;
                    this.RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        public int idVolumesNFE {
            get {
                return this._idVolumesNFE;
            }
            set {
                if ((this._idVolumesNFE != value)) {
                    this.ValidateProperty("idVolumesNFE", value);
                    this._idVolumesNFE = value;
                    this.RaisePropertyChanged("idVolumesNFE");
                }
            }
        }
        
        [DataMember()]
        public string especie {
            get {
                return this._especie;
            }
            set {
                if ((this._especie != value)) {
                    this.RaiseDataMemberChanging("especie");
                    this.ValidateProperty("especie", value);
                    this._especie = value;
                    this.RaiseDataMemberChanged("especie");
                }
            }
        }
        
        [DataMember()]
        public string lacres {
            get {
                return this._lacres;
            }
            set {
                if ((this._lacres != value)) {
                    this.RaiseDataMemberChanging("lacres");
                    this.ValidateProperty("lacres", value);
                    this._lacres = value;
                    this.RaiseDataMemberChanged("lacres");
                }
            }
        }
        
        [DataMember()]
        public string marca {
            get {
                return this._marca;
            }
            set {
                if ((this._marca != value)) {
                    this.RaiseDataMemberChanging("marca");
                    this.ValidateProperty("marca", value);
                    this._marca = value;
                    this.RaiseDataMemberChanged("marca");
                }
            }
        }
        
        [Association("NFE_VolumesNFE", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                if ((this._nFE == null)) {
                    this._nFE = new EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nFE.Entity;
            }
            set {
                NFE previous = this.NFE;
                if ((previous != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null)) {
                        this._nFE.Entity = null;
                        previous.VolumesNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idNFE = value.idNFE;
                    }
                    else {
                        this.idNFE = default(int);
                    }
                    this._nFE.Entity = value;
                    if ((value != null)) {
                        value.VolumesNFE.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        [DataMember()]
        public string numeracao {
            get {
                return this._numeracao;
            }
            set {
                if ((this._numeracao != value)) {
                    this.RaiseDataMemberChanging("numeracao");
                    this.ValidateProperty("numeracao", value);
                    this._numeracao = value;
                    this.RaiseDataMemberChanged("numeracao");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pesoBruto {
            get {
                return this._pesoBruto;
            }
            set {
                if ((this._pesoBruto != value)) {
                    this.RaiseDataMemberChanging("pesoBruto");
                    this.ValidateProperty("pesoBruto", value);
                    this._pesoBruto = value;
                    this.RaiseDataMemberChanged("pesoBruto");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pesoLiquido {
            get {
                return this._pesoLiquido;
            }
            set {
                if ((this._pesoLiquido != value)) {
                    this.RaiseDataMemberChanging("pesoLiquido");
                    this.ValidateProperty("pesoLiquido", value);
                    this._pesoLiquido = value;
                    this.RaiseDataMemberChanged("pesoLiquido");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> quantidade {
            get {
                return this._quantidade;
            }
            set {
                if ((this._quantidade != value)) {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._idVolumesNFE;
        }
    }
}
