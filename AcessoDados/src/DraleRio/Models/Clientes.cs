/*
 * Client-side entity whose integer key is also the foreign key to a Pessoa, forming a one-to-one
 * link in which each side holds a single reference to the other. The Pessoa reference is resolved
 * on first read through a filter on that key. Its setter keeps the key, the reference and the
 * Pessoa's back reference consistent with each other. The only other data member is a last-update
 * timestamp.
 */
namespace DraleRio.Models {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Classe que represente a entidade Clientes.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Clientes : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<System.DateTime> _dataUltUpdate;
        
        private int _idClientes;
        
        private EntityRef<Pessoa> _pessoa;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.OndataUltUpdateChanging(value);
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                    this.OndataUltUpdateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idClientes {
            get {
                return this._idClientes;
            }
            set {
                if ((this._idClientes != value)) {
                    this.OnidClientesChanging(value);
                    this.RaiseDataMemberChanging("idClientes");
                    this.ValidateProperty("idClientes", value);
                    this._idClientes = value;
                    this.RaiseDataMemberChanged("idClientes");
                    this.OnidClientesChanged();
                }
            }
        }
        
        /// <summary>
        /// Obtém ou define a entidade relacionada "Pessoa" associada a esta instância da entidade "Clientes" por meio da propriedade "idClientes".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_Clientes", "idClientes", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                // The EntityRef is created on first read, and its filter selects the Pessoa whose
                // idPessoa equals idClientes.
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // Reading through the getter guarantees that _pessoa exists before its Entity is
                // cleared or assigned further down.
                Pessoa previousValue = this.Pessoa;
                if ((previousValue != value)) {
                    this.ValidateProperty("Pessoa", value);
                    // The reference is cleared before the old Pessoa's back reference. If that
                    // assignment calls back into this setter with null, the getter already returns
                    // null, and the inequality check ends the nested call.
                    if ((previousValue != null)) {
                        this._pessoa.Entity = null;
                        previousValue.Clientes = null;
                    }
                    if ((value != null)) {
                        // The key follows the new Pessoa. Assigning a Pessoa whose idPessoa is 42
                        // sets idClientes to 42, and assigning null resets it to 0.
                        this.idClientes = value.idPessoa;
                    }
                    else {
                        this.idClientes = default(int);
                    }
                    // The reference is stored after the key, so both already point at the new
                    // Pessoa when its back reference is assigned.
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.Clientes = this;
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// This filter uses idClientes, so changing the key directly changes which Pessoa the
        /// reference can resolve to.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idClientes);
        }
        
        /// <summary>
        /// Obtém o identificador estável desse objeto <see cref="Clientes"/>.
        /// </summary>
        /// <returns>O identificador estável desse objeto.</returns>
        public override object GetIdentity() {
            // Returns the shared key boxed, or 0 while no key has been set.
            return this._idClientes;
        }
        
        partial void OndataUltUpdateChanging(System.Nullable<System.DateTime> value);
        
        partial void OndataUltUpdateChanged();
        
        partial void OnidClientesChanging(int value);
        
        partial void OnidClientesChanged();
    }
}
