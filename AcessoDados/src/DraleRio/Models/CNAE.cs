/*
 * Client-side RIA Services entity for a record with a string code, a description and an integer
 * identity key. Each property setter skips identical values, then calls the Changing hook, raises
 * a change notification, runs attribute validation, assigns the field, raises a second
 * notification and calls the Changed hook, in that order. GetIdentity reports the key.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class CNAE : Entity {
        private string _codigo;
        private string _descricao;
        /// <summary>
        /// Backing field for the key. It is 0 on a newly constructed entity, and
        /// DatabaseGenerated(Identity) on the property marks the value as produced by the database.
        /// </summary>
        private int _idCNAE;
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// A partial method with no implementing declaration is dropped together with every call to
        /// it, so these hooks cost nothing unless another part of the partial class implements
        /// them.
        /// </summary>
        partial void OncodigoChanged();
        partial void OncodigoChanging(string value);
        partial void OndescricaoChanged();
        partial void OndescricaoChanging(string value);
        partial void OnidCNAEChanged();
        partial void OnidCNAEChanging(int value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CNAE"/> class.
        /// </summary>
        public CNAE() {
            this.OnCreated();
        }
        
        [DataMember()]
        [StringLength(50)]
        public string codigo {
            get {
                return this._codigo;
            }
            set {
                // String inequality compares content, so assigning an equal string from another
                // instance raises no events and skips validation. StringLength(50) is checked by
                // ValidateProperty before the field is assigned.
                if ((this._codigo != value)) {
                    this.OncodigoChanging(value);
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                    this.OncodigoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idCNAE {
            get {
                return this._idCNAE;
            }
            set {
                if ((this._idCNAE != value)) {
                    this.OnidCNAEChanging(value);
                    // Unlike codigo and descricao, the key raises only a plain property-changed
                    // notification, not the data-member changing/changed pair. Editable(false,
                    // AllowInitialValue=true) permits setting it only as an initial value.
                    this.ValidateProperty("idCNAE", value);
                    this._idCNAE = value;
                    this.RaisePropertyChanged("idCNAE");
                    this.OnidCNAEChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed idCNAE, so instances with the same key are treated as one identity.
        /// </summary>
        public override object GetIdentity() {
            return _idCNAE;
        }
    }
}
