/*
 * Client-side record with a description, a command string, an update timestamp and an active flag,
 * owning a collection of ArquivosAppFiles linked by idArquivosApp. The collection is built on
 * first read with three callbacks. The filter selects children whose foreign key matches this key.
 * The attach and detach callbacks set or clear each child's ArquivosApp, whose own setter then
 * keeps the child's foreign key and this collection in step. Scalar setters follow the same order:
 * skip if equal, notify, validate, store, notify.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ArquivosApp : Entity {
        
        /// <summary>
        /// Null until ArquivosAppFiles is first read.
        /// </summary>
        private EntityCollection<ArquivosAppFiles> _arquivosAppFiles;
        
        private bool _ativo;
        
        private string _comandoExecucao;
        
        private System.DateTime _dataAtualizacao;
        
        private string _descricao;
        
        private int _idArquivosApp;
        
        public ArquivosApp() {
            this.OnCreated();
        }
        
        partial void OnCreated();
        
        [AssociationAttribute("ArquivosApp_ArquivosAppFiles", "idArquivosApp", "idArquivosApp")]
        [XmlIgnore()]
        public EntityCollection<ArquivosAppFiles> ArquivosAppFiles {
            get {
                if ((this._arquivosAppFiles == null)) {
                    // Adding to this collection runs AttachArquivosAppFiles and removing runs
                    // DetachArquivosAppFiles, so both hand the link work to the child's
                    // ArquivosApp setter.
                    this._arquivosAppFiles = new EntityCollection<ArquivosAppFiles>(this, "ArquivosAppFiles", this.FilterArquivosAppFiles, this.AttachArquivosAppFiles, this.DetachArquivosAppFiles);
                }
                return this._arquivosAppFiles;
            }
        }
        
        /// <summary>
        /// Plain flag with no validation attributes; its setter still goes through change tracking
        /// like the others.
        /// </summary>
        [DataMemberAttribute()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                if ((this._ativo != value)) {
                    this.OnativoChanging(value);
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                    this.OnativoChanged();
                }
            }
        }
        partial void OnativoChanging(bool value);
        partial void OnativoChanged();
        
        /// <summary>
        /// Any string, including null, is accepted, since no attributes constrain it.
        /// </summary>
        [DataMemberAttribute()]
        public string comandoExecucao {
            get {
                return this._comandoExecucao;
            }
            set {
                if ((this._comandoExecucao != value)) {
                    this.OncomandoExecucaoChanging(value);
                    this.RaiseDataMemberChanging("comandoExecucao");
                    this.ValidateProperty("comandoExecucao", value);
                    this._comandoExecucao = value;
                    this.RaiseDataMemberChanged("comandoExecucao");
                    this.OncomandoExecucaoChanged();
                }
            }
        }
        partial void OncomandoExecucaoChanging(string value);
        partial void OncomandoExecucaoChanged();
        
        [DataMemberAttribute()]
        public System.DateTime dataAtualizacao {
            get {
                return this._dataAtualizacao;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and records no change.
                if ((this._dataAtualizacao != value)) {
                    this.OndataAtualizacaoChanging(value);
                    this.RaiseDataMemberChanging("dataAtualizacao");
                    this.ValidateProperty("dataAtualizacao", value);
                    this._dataAtualizacao = value;
                    this.RaiseDataMemberChanged("dataAtualizacao");
                    this.OndataAtualizacaoChanged();
                }
            }
        }
        partial void OndataAtualizacaoChanging(System.DateTime value);
        partial void OndataAtualizacaoChanged();
        
        /// <summary>
        /// Not required, so null passes; a string longer than 200 characters makes ValidateProperty
        /// throw and the old value stays.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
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
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        
        /// <summary>
        /// Identity key that may be set while the entity is new but is marked not editable
        /// afterwards; its original value is sent back with updates.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public int idArquivosApp {
            get {
                return this._idArquivosApp;
            }
            set {
                if ((this._idArquivosApp != value)) {
                    this.OnidArquivosAppChanging(value);
                    this.ValidateProperty("idArquivosApp", value);
                    this._idArquivosApp = value;
                    // Only a property-changed notice is raised for the key, not data-member change
                    // tracking.
                    this.RaisePropertyChanged("idArquivosApp");
                    this.OnidArquivosAppChanged();
                }
            }
        }
        partial void OnidArquivosAppChanging(int value);
        partial void OnidArquivosAppChanged();
        
        private void AttachArquivosAppFiles(ArquivosAppFiles entity)
        {
            // Sets the child's ArquivosApp to this record; the child's setter then copies
            // idArquivosApp into the child's foreign key.
            entity.ArquivosApp = this;
        }
        
        private void DetachArquivosAppFiles(ArquivosAppFiles entity)
        {
            // Clearing the child's parent through its setter also resets the child's idArquivosApp
            // to 0.
            entity.ArquivosApp = null;
        }
        
        private bool FilterArquivosAppFiles(ArquivosAppFiles entity)
        {
            // Matches by foreign key; e.g. with idArquivosApp 7, only children whose idArquivosApp
            // is 7 belong here.
            return (entity.idArquivosApp == this.idArquivosApp);
        }
        
        public override object GetIdentity() {
            // Returns the boxed key, which serves as this entity's identity.
            return this._idArquivosApp;
        }
    }
}
