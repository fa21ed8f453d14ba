/*
 * Client-side record holding one file's bytes and linking it to an ArquivosApp through
 * idArquivosApp. The ArquivosApp setter keeps three things together: the cached reference, the
 * foreign key and the parent's ArquivosAppFiles collection. That collection's attach and detach
 * callbacks call back into this same setter. The reference holder is built lazily and finds its
 * parent through FilterArquivosApp, while GetIdentity exposes idArquivosAppFiles as the identity.
 */
namespace DraleRio.Models {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ArquivosAppFiles : Entity {
        
        /// <summary>
        /// The setter compares by reference, so a new array with the same bytes still raises a
        /// change.
        /// </summary>
        private byte[] _arquivo;
        
        private EntityRef<ArquivosApp> _arquivosApp;
        
        private int _idArquivosApp;
        
        private int _idArquivosAppFiles;
        
        public ArquivosAppFiles() {
            this.OnCreated();
        }
        
        partial void OnCreated();
        
        /// <summary>
        /// A null array fails the Required check in ValidateProperty, which throws before the field
        /// is replaced.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        public byte[] arquivo {
            get {
                return this._arquivo;
            }
            set {
                if ((this._arquivo != value)) {
                    this.OnarquivoChanging(value);
                    this.RaiseDataMemberChanging("arquivo");
                    this.ValidateProperty("arquivo", value);
                    this._arquivo = value;
                    this.RaiseDataMemberChanged("arquivo");
                    this.OnarquivoChanged();
                }
            }
        }
        partial void OnarquivoChanging(byte[] value);
        partial void OnarquivoChanged();
        
        [AssociationAttribute("ArquivosApp_ArquivosAppFiles", "idArquivosApp", "idArquivosApp", IsForeignKey=true)]
        [XmlIgnore()]
        public ArquivosApp ArquivosApp {
            get {
                if ((this._arquivosApp == null)) {
                    this._arquivosApp = new EntityRef<ArquivosApp>(this, "ArquivosApp", this.FilterArquivosApp);
                }
                return this._arquivosApp.Entity;
            }
            set {
                // Reading the property first also creates _arquivosApp, so the later lines can use
                // it.
                ArquivosApp previousValue = this.ArquivosApp;
                if ((ReferenceEquals(previousValue, value) != true)) {
                    this.ValidateProperty("ArquivosApp", value);
                    if ((previousValue != null)) {
                        // Cleared before Remove: the old parent's DetachArquivosAppFiles sets
                        // ArquivosApp to null, and because the property already reads null, that
                        // nested call stops at the same-instance check.
                        this._arquivosApp.Entity = null;
                        previousValue.ArquivosAppFiles.Remove(this);
                    }
                    if ((value != null)) {
                        // E.g. moving a file to a parent whose idArquivosApp is 5 sets the foreign
                        // key to 5; clearing the parent sets it to 0.
                        this.idArquivosApp = value.idArquivosApp;
                    }
                    else {
                        this.idArquivosApp = 0;
                    }
                    this._arquivosApp.Entity = value;
                    if ((value != null)) {
                        // The reference is stored before Add, so the parent's
                        // AttachArquivosAppFiles, which assigns ArquivosApp = this, finds the same
                        // instance and returns without repeating the work.
                        value.ArquivosAppFiles.Add(this);
                    }
                    this.RaisePropertyChanged("ArquivosApp");
                }
            }
        }
        
        /// <summary>
        /// Can also be set directly; that changes the value FilterArquivosApp compares against but
        /// does not move the file between parents' collections.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idArquivosApp {
            get {
                return this._idArquivosApp;
            }
            set {
                if ((this._idArquivosApp != value)) {
                    this.OnidArquivosAppChanging(value);
                    this.RaiseDataMemberChanging("idArquivosApp");
                    this.ValidateProperty("idArquivosApp", value);
                    this._idArquivosApp = value;
                    this.RaiseDataMemberChanged("idArquivosApp");
                    this.OnidArquivosAppChanged();
                }
            }
        }
        partial void OnidArquivosAppChanging(int value);
        partial void OnidArquivosAppChanged();
        
        /// <summary>
        /// Identity key, settable while new and marked not editable afterwards; only a
        /// property-changed notice is raised when it changes.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public int idArquivosAppFiles {
            get {
                return this._idArquivosAppFiles;
            }
            set {
                if ((this._idArquivosAppFiles != value)) {
                    this.OnidArquivosAppFilesChanging(value);
                    this.ValidateProperty("idArquivosAppFiles", value);
                    this._idArquivosAppFiles = value;
                    this.RaisePropertyChanged("idArquivosAppFiles");
                    this.OnidArquivosAppFilesChanged();
                }
            }
        }
        partial void OnidArquivosAppFilesChanging(int value);
        partial void OnidArquivosAppFilesChanged();
        
        private bool FilterArquivosApp(ArquivosApp entity)
        {
            // Picks the loaded ArquivosApp whose key equals this file's foreign key.
            return (entity.idArquivosApp == this.idArquivosApp);
        }
        
        public override object GetIdentity() {
            // Returns the boxed key as the entity's identity.
            return this._idArquivosAppFiles;
        }
    }
}
