/*
 * Client-side entity for one payment on a generic service order, holding dates, boleto details, an
 * amount, a flag and foreign keys to four parent entities. Every scalar setter follows the same
 * order: skip if the value is unchanged, call a partial Changing hook, announce the edit,
 * validate, store, announce completion, then call a partial Changed hook. Each association
 * property lazily builds an EntityRef whose filter compares a candidate parent's key with the
 * matching foreign key here. Its setter keeps that foreign key, the reference and the old and new
 * parents' child collections in step. GetIdentity exposes the database-generated key.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entitiy Class
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class PagamentoOrdemServicoGenerica : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PagamentoOrdemServicoGenerica"/> class.
        /// </summary>
        public PagamentoOrdemServicoGenerica()
        {
            // The constructor only calls OnCreated, so every field starts at its type default:
            // data is DateTime.MinValue, valor and geradoMaloteMovimento are 0 and false, and
            // every nullable key, date and string is null.
            this.OnCreated();
        }

		#region Primitive Properties

        /// <summary>
        /// Backing field for data. The setter's != uses DateTime equality, which compares ticks and
        /// ignores Kind. Assigning the same instant with a different Kind is therefore treated as
        /// no change, and the stored Kind stays as it was.
        /// </summary>
        private System.DateTime _data;
        [DataMember()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                // The equality guard means that assigning the current value again runs no hook, no
                // validation and no notification; everything inside runs only on a real change.
                if (this._data != value)
                {
                    // The Changing hook runs before validation, so it can receive a value that is
                    // then rejected. If ValidateProperty throws, the field below is never written
                    // and the Changed hook never runs.
                    this.OndataChanging(value);
                    // RaiseDataMemberChanging is paired with RaiseDataMemberChanged after the
                    // write, and together they bracket the assignment. Keep the field write
                    // between them, and keep validation before the write, so an invalid value is
                    // never stored.
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                    this.OndataChanged();
                }
            }
        }

        /// <summary>
        /// Nullable date. The lifted != treats two nulls as equal, so assigning null to an empty
        /// field does nothing. Assigning null to a set date, or a date to an empty field, counts as
        /// a change.
        /// </summary>
        private Nullable<System.DateTime> _dataBoleto;
        [DataMember()]
        public Nullable<System.DateTime> dataBoleto
        {
            get
            {
                return this._dataBoleto;
            }
            set
            {
                if (this._dataBoleto != value)
                {
                    this.OndataBoletoChanging(value);
                    this.RaiseDataMemberChanging("dataBoleto");
                    this.ValidateProperty("dataBoleto", value);
                    this._dataBoleto = value;
                    this.RaiseDataMemberChanged("dataBoleto");
                    this.OndataBoletoChanged();
                }
            }
        }

        /// <summary>
        /// For a bool only a real flip passes the guard: assigning true twice runs the whole
        /// sequence once.
        /// </summary>
        private bool _geradoMaloteMovimento;
        [DataMember()]
        public bool geradoMaloteMovimento
        {
            get
            {
                return this._geradoMaloteMovimento;
            }
            set
            {
                if (this._geradoMaloteMovimento != value)
                {
                    this.OngeradoMaloteMovimentoChanging(value);
                    this.RaiseDataMemberChanging("geradoMaloteMovimento");
                    this.ValidateProperty("geradoMaloteMovimento", value);
                    this._geradoMaloteMovimento = value;
                    this.RaiseDataMemberChanged("geradoMaloteMovimento");
                    this.OngeradoMaloteMovimentoChanged();
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to the ECF parent. RoundtripOriginal keeps its original value
        /// alongside the current one when the entity is sent back. The ECF association setter
        /// writes this property, so changing the parent also passes through these hooks and
        /// notifications.
        /// </summary>
        private Nullable<int> _idECF;
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                if (this._idECF != value)
                {
                    this.OnidECFChanging(value);
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                    this.OnidECFChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable foreign key to FormasPagamentoOrdemServico. Clearing that association
        /// writes 0 here rather than null, and FilterFormasPagamentoOrdemServico then looks for a
        /// parent whose key is 0.
        /// </summary>
        private int _idFormasPagamentoOrdemServico;
        [DataMember()]
        [RoundtripOriginal()]
        public int idFormasPagamentoOrdemServico
        {
            get
            {
                return this._idFormasPagamentoOrdemServico;
            }
            set
            {
                if (this._idFormasPagamentoOrdemServico != value)
                {
                    this.OnidFormasPagamentoOrdemServicoChanging(value);
                    this.RaiseDataMemberChanging("idFormasPagamentoOrdemServico");
                    this.ValidateProperty("idFormasPagamentoOrdemServico", value);
                    this._idFormasPagamentoOrdemServico = value;
                    this.RaiseDataMemberChanged("idFormasPagamentoOrdemServico");
                    this.OnidFormasPagamentoOrdemServicoChanged();
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to MaloteMovimentos. Clearing that association sets it back to
        /// null, unlike the int keys of the other two non-nullable associations.
        /// </summary>
        private Nullable<int> _idMaloteMovimentos;
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idMaloteMovimentos
        {
            get
            {
                return this._idMaloteMovimentos;
            }
            set
            {
                if (this._idMaloteMovimentos != value)
                {
                    this.OnidMaloteMovimentosChanging(value);
                    this.RaiseDataMemberChanging("idMaloteMovimentos");
                    this.ValidateProperty("idMaloteMovimentos", value);
                    this._idMaloteMovimentos = value;
                    this.RaiseDataMemberChanged("idMaloteMovimentos");
                    this.OnidMaloteMovimentosChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable foreign key to OrdemServicoGenerica. As with idFormasPagamentoOrdemServico,
        /// clearing the association stores 0.
        /// </summary>
        private int _idOrdemServicoGenerica;
        [DataMember()]
        [RoundtripOriginal()]
        public int idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                if (this._idOrdemServicoGenerica != value)
                {
                    this.OnidOrdemServicoGenericaChanging(value);
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                    this.OnidOrdemServicoGenericaChanged();
                }
            }
        }

        /// <summary>
        /// Primary key marked as a database identity, so the store assigns it on insert.
        /// Editable(false, AllowInitialValue = true) permits setting it initially but marks it as
        /// not editable afterwards.
        /// </summary>
        private int _idPagamentoOrdemServicoGenerica;
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idPagamentoOrdemServicoGenerica
        {
            get
            {
                return this._idPagamentoOrdemServicoGenerica;
            }
            set
            {
                if (this._idPagamentoOrdemServicoGenerica != value)
                {
                    this.OnidPagamentoOrdemServicoGenericaChanging(value);
                    this.ValidateProperty("idPagamentoOrdemServicoGenerica", value);
                    this._idPagamentoOrdemServicoGenerica = value;
                    // Unlike the other setters, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only RaisePropertyChanged. Bindings still
                    // see a new key, but the change is not announced as a data-member edit.
                    this.RaisePropertyChanged("idPagamentoOrdemServicoGenerica");
                    this.OnidPagamentoOrdemServicoGenericaChanged();
                }
            }
        }

        private Nullable<int> _integraContaPessoaBoleto;
        [DataMember()]
        public Nullable<int> integraContaPessoaBoleto
        {
            get
            {
                return this._integraContaPessoaBoleto;
            }
            set
            {
                if (this._integraContaPessoaBoleto != value)
                {
                    this.OnintegraContaPessoaBoletoChanging(value);
                    this.RaiseDataMemberChanging("integraContaPessoaBoleto");
                    this.ValidateProperty("integraContaPessoaBoleto", value);
                    this._integraContaPessoaBoleto = value;
                    this.RaiseDataMemberChanged("integraContaPessoaBoleto");
                    this.OnintegraContaPessoaBoletoChanged();
                }
            }
        }

        /// <summary>
        /// ValidateProperty in the setter enforces StringLength(60): a 60-character number passes,
        /// while a 61-character one throws before the field is written. String != compares
        /// contents, so assigning an equal string from another instance is no change.
        /// </summary>
        private string _numeroBoleto;
        [DataMember()]
        [StringLength(60)]
        public string numeroBoleto
        {
            get
            {
                return this._numeroBoleto;
            }
            set
            {
                if (this._numeroBoleto != value)
                {
                    this.OnnumeroBoletoChanging(value);
                    this.RaiseDataMemberChanging("numeroBoleto");
                    this.ValidateProperty("numeroBoleto", value);
                    this._numeroBoleto = value;
                    this.RaiseDataMemberChanged("numeroBoleto");
                    this.OnnumeroBoletoChanged();
                }
            }
        }

        /// <summary>
        /// The limit here is 200 characters. StringLength accepts null, so clearing the reference
        /// always passes validation.
        /// </summary>
        private string _referenciaBoleto;
        [DataMember()]
        [StringLength(200)]
        public string referenciaBoleto
        {
            get
            {
                return this._referenciaBoleto;
            }
            set
            {
                if (this._referenciaBoleto != value)
                {
                    this.OnreferenciaBoletoChanging(value);
                    this.RaiseDataMemberChanging("referenciaBoleto");
                    this.ValidateProperty("referenciaBoleto", value);
                    this._referenciaBoleto = value;
                    this.RaiseDataMemberChanged("referenciaBoleto");
                    this.OnreferenciaBoletoChanged();
                }
            }
        }

        /// <summary>
        /// Decimal != compares numeric value, not scale. If 10.0m is stored, assigning 10.00m is
        /// equal, so no events fire and the field keeps 10.0m with its single decimal place.
        /// </summary>
        private decimal _valor;
        [DataMember()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if (this._valor != value)
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }

		#endregion

		#region Association Properties

        /// <summary>
        /// Reference to the ECF parent. It stays null until the ECF getter or setter first runs and
        /// creates it.
        /// </summary>
        private EntityRef<ECF> _ecf;
        /// <summary>
        /// Parent ECF identified by the ECF_PagamentoOrdemServicoGenerica association
        /// </summary>
        [Association("ECF_PagamentoOrdemServicoGenerica", "idECF", "idECF", IsForeignKey = true)]
        [XmlIgnore()]
        public ECF ECF
        {
            get
            {
                if ((this._ecf == null))
                {
                    // The EntityRef receives FilterECF, so which ECF counts as the parent is
                    // decided by comparing keys against idECF.
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set
            {
                // Reading through the getter does two things: it gets the current parent, and it
                // makes sure _ecf exists before its Entity is touched below.
                ECF previousValue = this.ECF;
                if (((previousValue != value) 
                            || (this._ecf == null)))
                {
                    this.ValidateProperty("ECF", value);
                    // The old parent is detached first. The reference is cleared before this
                    // entity leaves the old parent's PagamentoOrdemServicoGenerica collection, so
                    // the entity is not listed under two ECF parents at once.
                    if ((previousValue != null))
                    {
                        this._ecf.Entity = null;
                        previousValue.PagamentoOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is written through the public idECF setter, so its validation,
                        // hooks and data-member notifications run before the reference changes. A
                        // null parent resets the key to null.
                        this.idECF = ((Nullable<int>)(value.idECF));
                    }
                    else
                    {
                        this.idECF = default(Nullable<int>);
                    }
                    // The reference is set before this entity joins the new parent's collection,
                    // so ECF already returns that parent when the collection gains it.
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoOrdemServicoGenerica.Add(this);
                    }
                    // Only RaisePropertyChanged is raised here because the association carries no
                    // DataMember. The key assignment above already raised the data-member
                    // notifications.
                    this.RaisePropertyChanged("ECF");
                }
            }
        }

        private EntityRef<FormasPagamentoOrdemServico> _formasPagamentoOrdemServico;
        /// <summary>
        /// Parent FormasPagamentoOrdemServico identified by the FormasPagamentoOrdemServico_PagamentoOrdemServicoGenerica association
        /// </summary>
        [Association("FormasPagamentoOrdemServico_PagamentoOrdemServicoGenerica", "idFormasPagamentoOrdemServico", "idFormasPagamentoOrdemServico", IsForeignKey = true)]
        [XmlIgnore()]
        public FormasPagamentoOrdemServico FormasPagamentoOrdemServico
        {
            get
            {
                if ((this._formasPagamentoOrdemServico == null))
                {
                    // Same lazy creation as ECF, with parent lookup driven by
                    // FilterFormasPagamentoOrdemServico.
                    this._formasPagamentoOrdemServico = new EntityRef<FormasPagamentoOrdemServico>(this, "FormasPagamentoOrdemServico", this.FilterFormasPagamentoOrdemServico);
                }
                return this._formasPagamentoOrdemServico.Entity;
            }
            set
            {
                FormasPagamentoOrdemServico previousValue = this.FormasPagamentoOrdemServico;
                if (((previousValue != value) 
                            || (this._formasPagamentoOrdemServico == null)))
                {
                    this.ValidateProperty("FormasPagamentoOrdemServico", value);
                    if ((previousValue != null))
                    {
                        this._formasPagamentoOrdemServico.Entity = null;
                        previousValue.PagamentoOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Because this key is a plain int, a null parent takes the else branch and
                        // writes 0. For example, clearing an association that pointed to parent 7
                        // changes idFormasPagamentoOrdemServico from 7 to 0.
                        this.idFormasPagamentoOrdemServico = value.idFormasPagamentoOrdemServico;
                    }
                    else
                    {
                        this.idFormasPagamentoOrdemServico = default(int);
                    }
                    this._formasPagamentoOrdemServico.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("FormasPagamentoOrdemServico");
                }
            }
        }

        private EntityRef<MaloteMovimentos> _maloteMovimentos;
        /// <summary>
        /// Parent MaloteMovimentos identified by the MaloteMovimentos_PagamentoOrdemServicoGenerica association
        /// </summary>
        [Association("MaloteMovimentos_PagamentoOrdemServicoGenerica", "idMaloteMovimentos", "idMaloteMovimentos", IsForeignKey = true)]
        [XmlIgnore()]
        public MaloteMovimentos MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    // Created on first access and filtered by FilterMaloteMovimentos against
                    // idMaloteMovimentos.
                    this._maloteMovimentos = new EntityRef<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos);
                }
                return this._maloteMovimentos.Entity;
            }
            set
            {
                MaloteMovimentos previousValue = this.MaloteMovimentos;
                if (((previousValue != value) 
                            || (this._maloteMovimentos == null)))
                {
                    this.ValidateProperty("MaloteMovimentos", value);
                    if ((previousValue != null))
                    {
                        this._maloteMovimentos.Entity = null;
                        previousValue.PagamentoOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // This key is nullable, so a null parent below restores null rather than
                        // 0.
                        this.idMaloteMovimentos = ((Nullable<int>)(value.idMaloteMovimentos));
                    }
                    else
                    {
                        this.idMaloteMovimentos = default(Nullable<int>);
                    }
                    this._maloteMovimentos.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteMovimentos");
                }
            }
        }

        private EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        /// <summary>
        /// Parent OrdemServicoGenerica identified by the OrdemServicoGenerica_PagamentoOrdemServicoGenerica association
        /// </summary>
        [Association("OrdemServicoGenerica_PagamentoOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey = true)]
        [XmlIgnore()]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    // Created on first access and filtered by FilterOrdemServicoGenerica.
                    this._ordemServicoGenerica = new EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set
            {
                OrdemServicoGenerica previousValue = this.OrdemServicoGenerica;
                if (((previousValue != value) 
                            || (this._ordemServicoGenerica == null)))
                {
                    this.ValidateProperty("OrdemServicoGenerica", value);
                    if ((previousValue != null))
                    {
                        this._ordemServicoGenerica.Entity = null;
                        previousValue.PagamentoOrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // As with FormasPagamentoOrdemServico, a null parent writes 0 into the int
                        // key through its setter.
                        this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else
                    {
                        this.idOrdemServicoGenerica = default(int);
                    }
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoOrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                }
            }
        }

		#endregion

		#region Methods

        /// <summary>
        /// Matches a candidate ECF whose key equals idECF. When idECF is null, no ECF with a
        /// non-null key matches, so the reference resolves to no parent.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }

        /// <summary>
        /// The comparison is between plain ints, so once the association is cleared to 0, only a
        /// parent whose key is 0 would match.
        /// </summary>
        private bool FilterFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity)
        {
            return (entity.idFormasPagamentoOrdemServico == this.idFormasPagamentoOrdemServico);
        }

        /// <summary>
        /// This is a nullable key, so while idMaloteMovimentos is null no MaloteMovimentos with a
        /// set key matches.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }

        /// <summary>
        /// This is an int comparison, with the same 0-after-clear behavior as
        /// FilterFormasPagamentoOrdemServico.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Each Changing hook receives the proposed value before validation and storage. Each
        /// Changed hook takes no argument and runs after the value is stored and announced. A hook
        /// with no implementation in another part of this partial class does nothing when called.
        /// </summary>
        partial void OndataChanging(System.DateTime value);
        partial void OndataChanged();

        partial void OndataBoletoChanging(Nullable<System.DateTime> value);
        partial void OndataBoletoChanged();

        partial void OngeradoMaloteMovimentoChanging(bool value);
        partial void OngeradoMaloteMovimentoChanged();

        partial void OnidECFChanging(Nullable<int> value);
        partial void OnidECFChanged();

        partial void OnidFormasPagamentoOrdemServicoChanging(int value);
        partial void OnidFormasPagamentoOrdemServicoChanged();

        partial void OnidMaloteMovimentosChanging(Nullable<int> value);
        partial void OnidMaloteMovimentosChanged();

        partial void OnidOrdemServicoGenericaChanging(int value);
        partial void OnidOrdemServicoGenericaChanged();

        partial void OnidPagamentoOrdemServicoGenericaChanging(int value);
        partial void OnidPagamentoOrdemServicoGenericaChanged();

        partial void OnintegraContaPessoaBoletoChanging(Nullable<int> value);
        partial void OnintegraContaPessoaBoletoChanged();

        partial void OnnumeroBoletoChanging(string value);
        partial void OnnumeroBoletoChanged();

        partial void OnreferenciaBoletoChanging(string value);
        partial void OnreferenciaBoletoChanged();

        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();

		#endregion

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>Key value</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field directly instead of going through the property. An
            // entity whose key has not been assigned yet reports 0.
            return this._idPagamentoOrdemServicoGenerica;
        }
    }
}
