/*
 * Client-side data entity for one transfer record: a transfer from an origin EmpresaSinc to a
 * destination EmpresaSinc, with an optional Devices, a SituacoesItens, and child
 * ItensTransferencia and ProdutosHistMudanca collections. Scalar setters return early when the
 * value is unchanged; otherwise they announce the change, validate, store, and announce again,
 * which is what the Entity base class uses for change tracking. Reference setters keep each
 * foreign-key integer and the other side's collection in step with the assigned object. Private
 * filter methods decide which loaded entities belong to each reference or collection by comparing
 * keys, and GetIdentity exposes idTransferencias as the identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// The DataContract namespace fixes the XML namespace the DataContractSerializer writes and
    /// expects, so it has to match the contract used on the other end of the service for the
    /// members to deserialize.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Transferencias : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Initializes a new instance of the Transferencias entity.
        /// </summary>
        public Transferencias()
        {
        }

        /// <summary>
        /// Every DataMember scalar below follows the same setter order: compare,
        /// RaiseDataMemberChanging, ValidateProperty, write the field, RaiseDataMemberChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataAbertura
        {
            get
            {
                return this._dataAbertura;
            }
            set
            {
                // Assigning the value already held is a no-op: no validation runs and no change is
                // recorded, so rebinding an unchanged value does not mark the entity modified.
                if ((this._dataAbertura != value))
                {
                    // Raised before the field changes so the base class sees the change while the
                    // old value is still in place.
                    this.RaiseDataMemberChanging("dataAbertura");
                    // Validation runs before the write, so the field only takes the new value once
                    // ValidateProperty has returned.
                    this.ValidateProperty("dataAbertura", value);
                    this._dataAbertura = value;
                    this.RaiseDataMemberChanged("dataAbertura");
                }
            }
        }
        private global::System.DateTime _dataAbertura;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataFechamento
        {
            get
            {
                return this._dataFechamento;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and skips the
                // update, while null against any date counts as a change.
                if ((this._dataFechamento != value))
                {
                    this.RaiseDataMemberChanging("dataFechamento");
                    this.ValidateProperty("dataFechamento", value);
                    this._dataFechamento = value;
                    this.RaiseDataMemberChanged("dataFechamento");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataFechamento;

        /// <summary>
        /// Association between 'Transferencias' and its related 'Devices'. Setting the
        /// associated entity using this property does not immediately cause the association
        /// to be updated in the database.  This association is managed locally, and will be
        /// updated on the server side when the 'Transferencias' is submitted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devices_Transferencias", "idDevices", "idDevices", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devices Devices
        {
            // The EntityRef is created on first read and bound to FilterDevices, which picks the
            // matching loaded Devices by key; until then _devices stays null.
            get
            {
                if ((null == this._devices))
                {
                    this._devices = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading through the getter also creates _devices when it is still null, so the
                // later writes to _devices.Entity never run against a null field.
                Devices previousValue = this.Devices;
                // Reference comparison, not equality, so only assigning a different Devices object
                // triggers the re-linking below.
                if ((object.ReferenceEquals(previousValue, value) == false))
                {
                    this.ValidateProperty("Devices", value);
                    // The old link is dropped from both sides: the EntityRef is cleared and this
                    // transfer is taken out of the old device's Transferencias collection.
                    if ((previousValue != null))
                    {
                        this._devices.Entity = null;
                        previousValue.Transferencias.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the object, e.g. assigning a device whose
                        // idDevices is 7 sets idDevices to 7 through its own setter, which records
                        // that change separately.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // idDevices is nullable, so clearing the device leaves the key null rather
                        // than 0, unlike the required EmpresaSinc and SituacoesItens links.
                        this.idDevices = default(global::System.Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // Adding this transfer to the new device's collection keeps the inverse
                        // side consistent with the reference just stored.
                        value.Transferencias.Add(this);
                    }
                    // Only a plain property notification is raised here; the navigation property
                    // is not a data member, and the persisted change already went through the
                    // idDevices setter.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Devices> _devices;

        /// <summary>
        /// Origin company link: maps idEmpresaSincOrigem on this side to idEmpresaSinc on
        /// EmpresaSinc, and is paired with that entity's Transferencias collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpresaSinc_Transferencias", "idEmpresaSincOrigem", "idEmpresaSinc", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EmpresaSinc EmpresaSinc
        {
            get
            {
                if ((null == this._empresaSinc))
                {
                    // FilterEmpresaSinc matches on idEmpresaSincOrigem, so this reference resolves
                    // to the origin company.
                    this._empresaSinc = new global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc>(this, "EmpresaSinc", this.FilterEmpresaSinc);
                }
                return this._empresaSinc.Entity;
            }
            set
            {
                EmpresaSinc previousValue = this.EmpresaSinc;
                if ((object.ReferenceEquals(previousValue, value) == false))
                {
                    this.ValidateProperty("EmpresaSinc", value);
                    if ((previousValue != null))
                    {
                        this._empresaSinc.Entity = null;
                        // The origin side is kept in EmpresaSinc.Transferencias, distinct from the
                        // Transferencias1 collection used for the destination.
                        previousValue.Transferencias.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idEmpresaSincOrigem = value.idEmpresaSinc;
                    }
                    else
                    {
                        // idEmpresaSincOrigem is a non-nullable int, so clearing the origin sets
                        // it to 0.
                        this.idEmpresaSincOrigem = default(int);
                    }
                    this._empresaSinc.Entity = value;
                    if ((value != null))
                    {
                        value.Transferencias.Add(this);
                    }
                    this.RaisePropertyChanged("EmpresaSinc");
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc> _empresaSinc;

        /// <summary>
        /// Second association to the same EmpresaSinc type, for the destination: it uses
        /// idEmpresaSincDestino and the Transferencias1 collection, so one company can appear in
        /// either role without the two lists mixing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpresaSinc_Transferencias1", "idEmpresaSincDestino", "idEmpresaSinc", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EmpresaSinc EmpresaSinc1
        {
            get
            {
                if ((null == this._empresaSinc1))
                {
                    // Bound to FilterEmpresaSinc1, which compares against idEmpresaSincDestino
                    // instead of the origin key.
                    this._empresaSinc1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc>(this, "EmpresaSinc1", this.FilterEmpresaSinc1);
                }
                return this._empresaSinc1.Entity;
            }
            set
            {
                EmpresaSinc previousValue = this.EmpresaSinc1;
                if ((object.ReferenceEquals(previousValue, value) == false))
                {
                    this.ValidateProperty("EmpresaSinc1", value);
                    if ((previousValue != null))
                    {
                        this._empresaSinc1.Entity = null;
                        // Must use Transferencias1 here; using Transferencias would remove the
                        // transfer from the company's origin list instead of its destination list.
                        previousValue.Transferencias1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idEmpresaSincDestino = value.idEmpresaSinc;
                    }
                    else
                    {
                        // As with the origin, clearing the destination resets the int key to 0.
                        this.idEmpresaSincDestino = default(int);
                    }
                    this._empresaSinc1.Entity = value;
                    if ((value != null))
                    {
                        value.Transferencias1.Add(this);
                    }
                    this.RaisePropertyChanged("EmpresaSinc1");
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc> _empresaSinc1;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool entrada
        {
            get
            {
                return this._entrada;
            }
            set
            {
                if ((this._entrada != value))
                {
                    this.RaiseDataMemberChanging("entrada");
                    this.ValidateProperty("entrada", value);
                    this._entrada = value;
                    this.RaiseDataMemberChanged("entrada");
                }
            }
        }
        private bool _entrada;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool finalizada
        {
            get
            {
                return this._finalizada;
            }
            set
            {
                if ((this._finalizada != value))
                {
                    this.RaiseDataMemberChanging("finalizada");
                    this.ValidateProperty("finalizada", value);
                    this._finalizada = value;
                    this.RaiseDataMemberChanged("finalizada");
                }
            }
        }
        private bool _finalizada;

        /// <summary>
        /// RoundtripOriginal makes the value loaded from the server travel back with the entity on
        /// submit alongside any new value; the same holds for the other foreign keys and the key
        /// below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                // Both sides are nullable here, so a null-to-null assignment is treated as
                // unchanged.
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        private global::System.Nullable<int> _idDevices;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idEmpresaSincDestino
        {
            get
            {
                return this._idEmpresaSincDestino;
            }
            set
            {
                // This key is normally written by the EmpresaSinc1 setter, but it can be set
                // directly; the EntityRef then resolves by filter against the new value.
                if ((this._idEmpresaSincDestino != value))
                {
                    this.RaiseDataMemberChanging("idEmpresaSincDestino");
                    this.ValidateProperty("idEmpresaSincDestino", value);
                    this._idEmpresaSincDestino = value;
                    this.RaiseDataMemberChanged("idEmpresaSincDestino");
                }
            }
        }
        private int _idEmpresaSincDestino;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idEmpresaSincOrigem
        {
            get
            {
                return this._idEmpresaSincOrigem;
            }
            set
            {
                if ((this._idEmpresaSincOrigem != value))
                {
                    this.RaiseDataMemberChanging("idEmpresaSincOrigem");
                    this.ValidateProperty("idEmpresaSincOrigem", value);
                    this._idEmpresaSincOrigem = value;
                    this.RaiseDataMemberChanged("idEmpresaSincOrigem");
                }
            }
        }
        private int _idEmpresaSincOrigem;

        /// <summary>
        /// Foreign key for the SituacoesItens association, kept in sync by that setter and resolved
        /// by FilterSituacoesItens.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                if ((this._idSituacoesItens != value))
                {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        private int _idSituacoesItens;

        /// <summary>
        /// Primary key: the database generates it, Editable(false, AllowInitialValue=true) lets a
        /// value be supplied only as the initial one, and Key makes it the entity's identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idTransferencias
        {
            get
            {
                return this._idTransferencias;
            }
            set
            {
                // Unlike the other data members, the key setter skips the changing/changed pair
                // and raises only a plain property notification after validation.
                if ((this._idTransferencias != value))
                {
                    this.ValidateProperty("idTransferencias", value);
                    this._idTransferencias = value;
                    this.RaisePropertyChanged("idTransferencias");
                }
            }
        }
        private int _idTransferencias;

        /// <summary>
        /// StringLength(50) is checked by ValidateProperty in the setter, so a 51-character value
        /// does not pass validation; null satisfies the length rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance is still a no-op.
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        private string _idu;

        /// <summary>
        /// One-to-many side with no foreign key on this entity; children point back through their
        /// own idTransferencias.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Transferencias_ItensTransferencia", "idTransferencias", "idTransferencias")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensTransferencia> ItensTransferencia
        {
            get
            {
                if ((this._itensTransferencia == null))
                {
                    // Created on first read with a filter that selects loaded children by
                    // idTransferencias, plus attach and detach callbacks that the collection
                    // invokes as items are added or removed.
                    this._itensTransferencia = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensTransferencia>(this, "ItensTransferencia", this.FilterItensTransferencia, this.AttachItensTransferencia, this.DetachItensTransferencia);
                }
                return this._itensTransferencia;
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensTransferencia> _itensTransferencia;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string msgErro
        {
            get
            {
                return this._msgErro;
            }
            set
            {
                if ((this._msgErro != value))
                {
                    this.RaiseDataMemberChanging("msgErro");
                    this.ValidateProperty("msgErro", value);
                    this._msgErro = value;
                    this.RaiseDataMemberChanged("msgErro");
                }
            }
        }
        private string _msgErro;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoAlterarPrecoDestino
        {
            get
            {
                return this._naoAlterarPrecoDestino;
            }
            set
            {
                if ((this._naoAlterarPrecoDestino != value))
                {
                    this.RaiseDataMemberChanging("naoAlterarPrecoDestino");
                    this.ValidateProperty("naoAlterarPrecoDestino", value);
                    this._naoAlterarPrecoDestino = value;
                    this.RaiseDataMemberChanged("naoAlterarPrecoDestino");
                }
            }
        }
        private bool _naoAlterarPrecoDestino;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                if ((this._observacao != value))
                {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        private string _observacao;

        /// <summary>
        /// Second child collection, also keyed on idTransferencias, with the same lazy creation and
        /// attach/detach wiring.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Transferencias_ProdutosHistMudanca", "idTransferencias", "idTransferencias")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                if ((this._produtosHistMudanca == null))
                {
                    this._produtosHistMudanca = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosHistMudanca>(this, "ProdutosHistMudanca", this.FilterProdutosHistMudanca, this.AttachProdutosHistMudanca, this.DetachProdutosHistMudanca);
                }
                return this._produtosHistMudanca;
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosHistMudanca> _produtosHistMudanca;

        /// <summary>
        /// Status link: maps idSituacoesItens on this side to the key of SituacoesItens and is
        /// paired with that entity's Transferencias collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SituacoesItens_Transferencias", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((null == this._situacoesItens))
                {
                    // Lazily created like the other references; FilterSituacoesItens matches on
                    // idSituacoesItens.
                    this._situacoesItens = new global::System.ServiceModel.DomainServices.Client.EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                SituacoesItens previousValue = this.SituacoesItens;
                if ((object.ReferenceEquals(previousValue, value) == false))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        // Removing this transfer from the previous status's collection keeps that
                        // list from still showing it after the switch.
                        previousValue.Transferencias.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // idSituacoesItens is a non-nullable int, so clearing the status sets it
                        // to 0.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.Transferencias.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SituacoesItens> _situacoesItens;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> total
        {
            get
            {
                return this._total;
            }
            set
            {
                // Nullable decimal comparison: null and 0 differ, so changing an empty total to 0
                // counts as a change.
                if ((this._total != value))
                {
                    this.RaiseDataMemberChanging("total");
                    this.ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                }
            }
        }
        private global::System.Nullable<decimal> _total;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> totalCusto
        {
            get
            {
                return this._totalCusto;
            }
            set
            {
                if ((this._totalCusto != value))
                {
                    this.RaiseDataMemberChanging("totalCusto");
                    this.ValidateProperty("totalCusto", value);
                    this._totalCusto = value;
                    this.RaiseDataMemberChanged("totalCusto");
                }
            }
        }
        private global::System.Nullable<decimal> _totalCusto;

        /// <summary>
        /// Filter for the Devices EntityRef: a loaded Devices belongs to this transfer when its
        /// idDevices equals this entity's idDevices.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }

        /// <summary>
        /// Origin filter: compares against idEmpresaSincOrigem, so for origin 3 and destination 5
        /// only the company with idEmpresaSinc 3 is returned here.
        /// </summary>
        private bool FilterEmpresaSinc(EmpresaSinc entity)
        {
            return (entity.idEmpresaSinc == this.idEmpresaSincOrigem);
        }

        /// <summary>
        /// Destination filter: with the same example, only the company with idEmpresaSinc 5
        /// matches.
        /// </summary>
        private bool FilterEmpresaSinc1(EmpresaSinc entity)
        {
            return (entity.idEmpresaSinc == this.idEmpresaSincDestino);
        }

        /// <summary>
        /// Invoked by the ItensTransferencia collection when an item is added, so the child's
        /// back-reference points at this transfer.
        /// </summary>
        private void AttachItensTransferencia(ItensTransferencia entity)
        {
            entity.Transferencias = this;
        }

        /// <summary>
        /// Invoked when an item is removed from the collection, clearing the child's
        /// back-reference.
        /// </summary>
        private void DetachItensTransferencia(ItensTransferencia entity)
        {
            entity.Transferencias = null;
        }

        /// <summary>
        /// A loaded item belongs to this collection when its idTransferencias equals this
        /// transfer's key.
        /// </summary>
        private bool FilterItensTransferencia(ItensTransferencia entity)
        {
            return (entity.idTransferencias == this.idTransferencias);
        }

        private void AttachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Attach callback for ProdutosHistMudanca, pointing the added record back at this
            // transfer.
            entity.Transferencias = this;
        }

        /// <summary>
        /// Detach callback that clears the removed record's back-reference.
        /// </summary>
        private void DetachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            entity.Transferencias = null;
        }

        private bool FilterProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Nullable.Equals treats two nulls as equal, but this.idTransferencias is a
            // non-nullable int, so a record whose idTransferencias is null never matches any
            // transfer.
            return (Nullable.Equals(entity.idTransferencias, this.idTransferencias) == true);
        }

        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            // The SituacoesItens whose key equals idSituacoesItens is the one this reference
            // resolves to.
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the boxed key alone; for an instance whose key has not yet been set it
            // is the int default 0.
            return this._idTransferencias;
        }
    }
}
