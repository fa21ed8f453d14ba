/*
 * Client-side entity recording one synchronization run between two EmpresaSinc records. It holds a
 * start date and an optional end date, a success flag, a message, two int type codes and optional
 * decimal counts of people and products on each side. EmpresaSinc is the origin side, linked
 * through idEmpresaSincOrigem, and EmpresaSinc1 is the destination side, linked through
 * idEmpresaSincDestino. Both are lazy EntityRef wrappers resolved by the filter methods near the
 * end. Setting either reference rewrites the matching foreign key and moves this record between
 * the company's HistoricoSinc or HistoricoSinc1 collections.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Classe com o historico das sincronizações.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class HistoricoSinc : Entity
    {
        
        private System.DateTime _data;
        
        private Nullable<System.DateTime> _dataFim;
        
        /// <summary>
        /// Wrapper for the origin company, created on first read of EmpresaSinc. The setter relies
        /// on that read to make sure the wrapper exists before it assigns Entity.
        /// </summary>
        private EntityRef<EmpresaSinc> _empresaSinc;
        
        /// <summary>
        /// Wrapper for the destination company, built the same lazy way. It stays separate from
        /// _empresaSinc even when both resolve to the same EmpresaSinc.
        /// </summary>
        private EntityRef<EmpresaSinc> _empresaSinc1;
        
        private int _idEmpresaSincDestino;
        
        private int _idEmpresaSincOrigem;
        
        private int _idHistoricoSinc;
        
        private string _mensagem;
        
        private bool _ok;
        
        private Nullable<decimal> _pessoasDestino;
        
        private Nullable<decimal> _pessoasOrigem;
        
        private Nullable<decimal> _produtosDestino;
        
        private Nullable<decimal> _produtosOrigem;
        
        private int _tipoSincPessoa;
        
        private int _tipoSincProduto;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HistoricoSinc"/> class.
        /// </summary>
        public HistoricoSinc()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'data' value.
        /// </summary>
        [DataMember()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                // DateTime is a struct compared by value, so assigning an equal date skips
                // notifications and validation.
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
        /// Gets or sets the 'dataFim' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataFim
        {
            get
            {
                return this._dataFim;
            }
            set
            {
                // On this nullable end date, moving from null to a value or back counts as a
                // change and runs the full sequence.
                if ((this._dataFim != value))
                {
                    this.RaiseDataMemberChanging("dataFim");
                    this.ValidateProperty("dataFim", value);
                    this._dataFim = value;
                    this.RaiseDataMemberChanged("dataFim");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpresaSinc' value.
        /// </summary>
        [Association("EmpresaSinc_HistoricoSinc", "idEmpresaSincOrigem", "idEmpresaSinc", IsForeignKey=true)]
        [XmlIgnore()]
        public EmpresaSinc EmpresaSinc
        {
            get
            {
                // The wrapper is built with FilterEmpresaSinc, so the company it resolves to is
                // the one whose idEmpresaSinc equals idEmpresaSincOrigem.
                if ((this._empresaSinc == null))
                {
                    this._empresaSinc = new EntityRef<EmpresaSinc>(this, "EmpresaSinc", this.FilterEmpresaSinc);
                }
                return this._empresaSinc.Entity;
            }
            set
            {
                // Reading through the getter rather than the field yields the current company. It
                // also guarantees _empresaSinc is non-null for the assignments below.
                EmpresaSinc previous = this.EmpresaSinc;
                if ((previous != value))
                {
                    // Validation runs before any link is broken. If it throws, the old company,
                    // the key and both collections are left as they were.
                    this.ValidateProperty("EmpresaSinc", value);
                    if ((previous != null))
                    {
                        // The local link is cleared before the old company's HistoricoSinc drops
                        // this record. The record therefore no longer points at a company it is
                        // being removed from.
                        this._empresaSinc.Entity = null;
                        previous.HistoricoSinc.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is stored and before Add,
                        // so FilterEmpresaSinc already matches the new company. For example,
                        // assigning a company with idEmpresaSinc 12 sets idEmpresaSincOrigem to
                        // 12.
                        this.idEmpresaSincOrigem = value.idEmpresaSinc;
                    }
                    else
                    {
                        // Clearing the reference resets the origin key to default(int) instead of
                        // leaving the old company's id in place.
                        this.idEmpresaSincOrigem = default(int);
                    }
                    this._empresaSinc.Entity = value;
                    if ((value != null))
                    {
                        // Adding this record to the new company's HistoricoSinc updates that side
                        // of the association. PropertyChanged is raised last, after the key, the
                        // reference and both collections have been updated.
                        value.HistoricoSinc.Add(this);
                    }
                    this.RaisePropertyChanged("EmpresaSinc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpresaSinc1' value.
        /// </summary>
        [Association("EmpresaSinc_HistoricoSinc1", "idEmpresaSincDestino", "idEmpresaSinc", IsForeignKey=true)]
        [XmlIgnore()]
        public EmpresaSinc EmpresaSinc1
        {
            get
            {
                if ((this._empresaSinc1 == null))
                {
                    this._empresaSinc1 = new EntityRef<EmpresaSinc>(this, "EmpresaSinc1", this.FilterEmpresaSinc1);
                }
                return this._empresaSinc1.Entity;
            }
            set
            {
                // This mirrors the EmpresaSinc setter for the destination side. It writes
                // idEmpresaSincDestino and moves this record between HistoricoSinc1 collections,
                // without touching the origin key or HistoricoSinc.
                EmpresaSinc previous = this.EmpresaSinc1;
                if ((previous != value))
                {
                    this.ValidateProperty("EmpresaSinc1", value);
                    if ((previous != null))
                    {
                        this._empresaSinc1.Entity = null;
                        previous.HistoricoSinc1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Assigning a company with idEmpresaSinc 7 as destination sets
                        // idEmpresaSincDestino to 7 and leaves idEmpresaSincOrigem unchanged.
                        // Origin and destination can therefore name the same company.
                        this.idEmpresaSincDestino = value.idEmpresaSinc;
                    }
                    else
                    {
                        this.idEmpresaSincDestino = default(int);
                    }
                    this._empresaSinc1.Entity = value;
                    if ((value != null))
                    {
                        value.HistoricoSinc1.Add(this);
                    }
                    this.RaisePropertyChanged("EmpresaSinc1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idEmpresaSincDestino' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idEmpresaSincDestino
        {
            get
            {
                return this._idEmpresaSincDestino;
            }
            set
            {
                // Unlike the EmpresaSinc1 setter, this changes only the key and does not add the
                // record to, or remove it from, any company's HistoricoSinc1. RoundtripOriginal
                // keeps the original value so it is sent back with updates.
                if ((this._idEmpresaSincDestino != value))
                {
                    this.RaiseDataMemberChanging("idEmpresaSincDestino");
                    this.ValidateProperty("idEmpresaSincDestino", value);
                    this._idEmpresaSincDestino = value;
                    this.RaiseDataMemberChanged("idEmpresaSincDestino");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idEmpresaSincOrigem' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idEmpresaSincOrigem
        {
            get
            {
                return this._idEmpresaSincOrigem;
            }
            set
            {
                // Setting the origin key directly has the same limit: no HistoricoSinc collection
                // is updated here, only the value, with its changing and changed notices.
                if ((this._idEmpresaSincOrigem != value))
                {
                    this.RaiseDataMemberChanging("idEmpresaSincOrigem");
                    this.ValidateProperty("idEmpresaSincOrigem", value);
                    this._idEmpresaSincOrigem = value;
                    this.RaiseDataMemberChanged("idEmpresaSincOrigem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idHistoricoSinc' value.
        /// </summary>
        [DataMember()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idHistoricoSinc
        {
            get
            {
                return this._idHistoricoSinc;
            }
            set
            {
                // The record's key raises only PropertyChanged, without the data-member pair.
                // GetIdentity returns the same backing field.
                if ((this._idHistoricoSinc != value))
                {
                    this.ValidateProperty("idHistoricoSinc", value);
                    this._idHistoricoSinc = value;
                    this.RaisePropertyChanged("idHistoricoSinc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'mensagem' value.
        /// </summary>
        [DataMember()]
        public string mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                // The message has no Required or length attribute, so null or a string of any
                // length can be stored.
                if ((this._mensagem != value))
                {
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ok' value.
        /// </summary>
        [DataMember()]
        public bool ok
        {
            get
            {
                return this._ok;
            }
            set
            {
                // The bool comparison means repeating the current flag raises no notification.
                if ((this._ok != value))
                {
                    this.RaiseDataMemberChanging("ok");
                    this.ValidateProperty("ok", value);
                    this._ok = value;
                    this.RaiseDataMemberChanged("ok");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pessoasDestino' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> pessoasDestino
        {
            get
            {
                return this._pessoasDestino;
            }
            set
            {
                // The count is nullable, so null and 0 are different values, and switching between
                // no count and a count of 0 still raises both notices.
                if ((this._pessoasDestino != value))
                {
                    this.RaiseDataMemberChanging("pessoasDestino");
                    this.ValidateProperty("pessoasDestino", value);
                    this._pessoasDestino = value;
                    this.RaiseDataMemberChanged("pessoasDestino");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pessoasOrigem' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> pessoasOrigem
        {
            get
            {
                return this._pessoasOrigem;
            }
            set
            {
                if ((this._pessoasOrigem != value))
                {
                    // The origin-side people count follows the same nullable rule as
                    // pessoasDestino. The setter puts no link between the origin and destination
                    // counts.
                    this.RaiseDataMemberChanging("pessoasOrigem");
                    this.ValidateProperty("pessoasOrigem", value);
                    this._pessoasOrigem = value;
                    this.RaiseDataMemberChanged("pessoasOrigem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'produtosDestino' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> produtosDestino
        {
            get
            {
                return this._produtosDestino;
            }
            set
            {
                if ((this._produtosDestino != value))
                {
                    this.RaiseDataMemberChanging("produtosDestino");
                    this.ValidateProperty("produtosDestino", value);
                    this._produtosDestino = value;
                    this.RaiseDataMemberChanged("produtosDestino");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'produtosOrigem' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> produtosOrigem
        {
            get
            {
                return this._produtosOrigem;
            }
            set
            {
                if ((this._produtosOrigem != value))
                {
                    // For the product counts, as for the people counts, equal values including
                    // null-to-null are skipped and any other assignment is validated, stored and
                    // announced.
                    this.RaiseDataMemberChanging("produtosOrigem");
                    this.ValidateProperty("produtosOrigem", value);
                    this._produtosOrigem = value;
                    this.RaiseDataMemberChanged("produtosOrigem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tipoSincPessoa' value.
        /// </summary>
        [DataMember()]
        public int tipoSincPessoa
        {
            get
            {
                return this._tipoSincPessoa;
            }
            set
            {
                // No range attribute is declared, so the setter itself places no limit on the code
                // it stores.
                if ((this._tipoSincPessoa != value))
                {
                    this.RaiseDataMemberChanging("tipoSincPessoa");
                    this.ValidateProperty("tipoSincPessoa", value);
                    this._tipoSincPessoa = value;
                    this.RaiseDataMemberChanged("tipoSincPessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tipoSincProduto' value.
        /// </summary>
        [DataMember()]
        public int tipoSincProduto
        {
            get
            {
                return this._tipoSincProduto;
            }
            set
            {
                // The product type code is stored the same way as tipoSincPessoa, independently of
                // it.
                if ((this._tipoSincProduto != value))
                {
                    this.RaiseDataMemberChanging("tipoSincProduto");
                    this.ValidateProperty("tipoSincProduto", value);
                    this._tipoSincProduto = value;
                    this.RaiseDataMemberChanged("tipoSincProduto");
                }
            }
        }
        /// <summary>
        /// Resolves the origin reference: a company matches only when its idEmpresaSinc equals
        /// idEmpresaSincOrigem.
        /// </summary>
        private bool FilterEmpresaSinc(EmpresaSinc entity)
        {
            return (entity.idEmpresaSinc == this.idEmpresaSincOrigem);
        }
        
        /// <summary>
        /// Resolves the destination reference by comparing idEmpresaSinc with idEmpresaSincDestino.
        /// A company with idEmpresaSinc 7 matches a record whose destination key is 7.
        /// </summary>
        private bool FilterEmpresaSinc1(EmpresaSinc entity)
        {
            return (entity.idEmpresaSinc == this.idEmpresaSincDestino);
        }
        
        /// <summary>
        /// Returns the idHistoricoSinc backing field as the identity, independent of either company
        /// link.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idHistoricoSinc;
        }
    }
}
