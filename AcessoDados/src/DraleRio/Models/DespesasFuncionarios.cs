/*
 * Client-side data entity for an employee expense record with a date, total, notes, operator, a
 * Pessoa reached through idCliente, a SituacoesItens status and a collection of
 * ItensDespesasFuncionarios line items. Scalar setters follow the same sequence: skip if equal,
 * raise changing, validate, store, raise changed. The two reference properties keep a foreign key
 * and an EntityRef in step. Assigning one copies the related entity's key into the matching id
 * field and moves this record from the previous parent's DespesasFuncionarios collection into the
 * new parent's. Line items are linked back by matching idDespesasFuncionarios.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DespesasFuncionarios : Entity
    {
        
        /// <summary>
        /// DateTime is a value type, so this holds DateTime.MinValue until data is assigned.
        /// </summary>
        private System.DateTime _data;
        
        /// <summary>
        /// Foreign key to Pessoa.idPessoa and the value FilterPessoa compares against.
        /// </summary>
        private int _idCliente;
        
        private int _idDespesasFuncionarios;
        
        private int _idSituacoesItens;
        
        private EntityCollection<ItensDespesasFuncionarios> _itensDespesasFuncionarios;
        
        private string _observacao;
        
        private string _operador;
        
        /// <summary>
        /// Created lazily by the Pessoa getter; the setter reads that getter first, which ensures
        /// this is not null before _pessoa.Entity is written.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private decimal _total;
        
        public DespesasFuncionarios()
        {
        }
        
        [DataMemberAttribute()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                if ((this._data != value))
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        /// <summary>
        /// The Pessoa setter writes this property, so changing the reference also runs this
        /// setter's notifications and validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idCliente
        {
            get
            {
                return this._idCliente;
            }
            set
            {
                if ((this._idCliente != value))
                {
                    this.RaiseDataMemberChanging("idCliente");
                    this.ValidateProperty("idCliente", value);
                    this._idCliente = value;
                    this.RaiseDataMemberChanged("idCliente");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key, settable as an initial value only, with its original
        /// value kept for the service round trip.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idDespesasFuncionarios
        {
            get
            {
                return this._idDespesasFuncionarios;
            }
            set
            {
                if ((this._idDespesasFuncionarios != value))
                {
                    // As with the other key, only a plain property-changed notification is raised,
                    // with no data-member changing/changed pair.
                    this.ValidateProperty("idDespesasFuncionarios", value);
                    this._idDespesasFuncionarios = value;
                    this.RaisePropertyChanged("idDespesasFuncionarios");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to SituacoesItens.idSituacoesItens, written by the SituacoesItens setter as
        /// well as directly.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [AssociationAttribute("DespesasFuncionarios_ItensDespesasFuncionarios", "idDespesasFuncionarios", "idDespesasFuncionarios")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios
        {
            get
            {
                if ((this._itensDespesasFuncionarios == null))
                {
                    // Built on first read with this entity as owner and the filter, attach and
                    // detach callbacks below.
                    this._itensDespesasFuncionarios = new EntityCollection<ItensDespesasFuncionarios>(this, "ItensDespesasFuncionarios", this.FilterItensDespesasFuncionarios, this.AttachItensDespesasFuncionarios, this.DetachItensDespesasFuncionarios);
                }
                return this._itensDespesasFuncionarios;
            }
        }
        
        /// <summary>
        /// No length limit or required rule applies to observacao.
        /// </summary>
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Optional, up to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                if ((this._operador != value))
                {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks idCliente on this side as the key pointing at Pessoa.idPessoa.
        /// </summary>
        [AssociationAttribute("Pessoa_DespesasFuncionarios", "idCliente", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading through the getter both fetches the current parent and creates _pessoa
                // if needed.
                Pessoa previousValue = this.Pessoa;
                // Reference comparison, so assigning the same Pessoa instance again does nothing.
                if ((previousValue != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    // The old parent is detached first: the reference is emptied, then this record
                    // is removed from that parent's DespesasFuncionarios collection.
                    if ((previousValue != null))
                    {
                        this._pessoa.Entity = null;
                        previousValue.DespesasFuncionarios.Remove(this);
                    }
                    // Assigning a Pessoa with idPessoa 7 sets idCliente to 7; assigning null
                    // resets it to 0 through default(int).
                    if ((value != null))
                    {
                        this.idCliente = value.idPessoa;
                    }
                    else
                    {
                        this.idCliente = default(int);
                    }
                    // The key is written before the reference, so FilterPessoa, which compares
                    // idPessoa with idCliente, already matches the new Pessoa when the reference
                    // and the new parent's collection are updated.
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.DespesasFuncionarios.Add(this);
                    }
                    // The notification is raised only after both sides are linked.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [AssociationAttribute("SituacoesItens_DespesasFuncionarios", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                // Same steps as the Pessoa setter, read through the getter so _situacoesItens
                // exists before it is written.
                SituacoesItens previousValue = this.SituacoesItens;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        previousValue.DespesasFuncionarios.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A status with idSituacoesItens 2 sets the key to 2; null resets it to 0.
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.DespesasFuncionarios.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// A decimal with no range or required attribute, changed only through this setter.
        /// </summary>
        [DataMemberAttribute()]
        public decimal total
        {
            get
            {
                return this._total;
            }
            set
            {
                if ((this._total != value))
                {
                    this.RaiseDataMemberChanging("total");
                    this.ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                }
            }
        }
        
        /// <summary>
        /// Attach and detach set or clear each line item's DespesasFuncionarios reference as it
        /// enters or leaves the collection.
        /// </summary>
        private void AttachItensDespesasFuncionarios(ItensDespesasFuncionarios entity)
        {
            entity.DespesasFuncionarios = this;
        }
        
        private void DetachItensDespesasFuncionarios(ItensDespesasFuncionarios entity)
        {
            entity.DespesasFuncionarios = null;
        }
        
        /// <summary>
        /// A line item with idDespesasFuncionarios 12 appears only under the expense record whose
        /// key is 12.
        /// </summary>
        private bool FilterItensDespesasFuncionarios(ItensDespesasFuncionarios entity)
        {
            return (entity.idDespesasFuncionarios == this.idDespesasFuncionarios);
        }
        
        /// <summary>
        /// Resolves the Pessoa reference by comparing its idPessoa with this record's idCliente.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idCliente);
        }
        
        /// <summary>
        /// Resolves the status by comparing idSituacoesItens on both sides.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object, used as this record's identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idDespesasFuncionarios;
        }
    }
}
