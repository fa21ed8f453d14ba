/*
 * Holds one ECF record on the client side of WCF RIA Services: a sealed Entity whose DataMember
 * scalars travel with data contract serialization and whose EntityCollection properties expose the
 * child rows tied to it by idECF. Each scalar setter except idECF's runs the same sequence: skip
 * an unchanged value, raise DataMemberChanging, validate, store the field, raise
 * DataMemberChanged. The base Entity sees every real write through that sequence. Each collection
 * is built on first read and wired to a private Filter, Attach and Detach trio. Filter selects
 * loaded children whose idECF equals this entity's idECF, Attach sets the child's ECF reference,
 * Detach clears it, and GetIdentity returns idECF as the instance's identity.
 */
namespace DraleRio.Models
{
    #region Usings

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    #endregion
    
    /// <summary>
    /// Data contract serialization is opt-in, so only members tagged DataMember are serialized. The
    /// association collections below lack that tag and are left out, and their XmlIgnore keeps them
    /// out of XmlSerializer output as well.
    /// </summary>
    [DataContract()]
    public sealed class ECF : Entity
    {
        /// <summary>
        /// Leaves every field at its default: the bool flags false, idECF and both brand ids 0, the
        /// strings, the nullable date and the nullable sequence null. Each child collection also
        /// stays null until its getter first runs.
        /// </summary>
        public ECF()
        {
        }

        /// <summary>
        /// Backing field for acionaGavetaConcluirCaixa. Reads return it directly, while writes go
        /// through the setter so the base Entity is told about the change.
        /// </summary>
        private bool _acionaGavetaConcluirCaixa;

        /// <summary>
        /// Gets and sets the 'acionaGavetaConcluirCaixa' value.
        /// </summary>
        [DataMember()]
        public bool acionaGavetaConcluirCaixa
        {
            get
            {
                return this._acionaGavetaConcluirCaixa;
            }
            set
            {
                // The inequality guard turns a repeated assignment into a no-op. Writing false
                // over false raises no notification and runs no validation.
                if ((this._acionaGavetaConcluirCaixa != value))
                {
                    // Raised before the field changes, so the base Entity can act on the entity's
                    // state while the old value is still in place, such as keeping it for change
                    // tracking.
                    this.RaiseDataMemberChanging("acionaGavetaConcluirCaixa");
                    // Validation is given the incoming value before it is stored, so the check
                    // applies to what is about to be written, not to what is already held.
                    this.ValidateProperty("acionaGavetaConcluirCaixa", value);
                    this._acionaGavetaConcluirCaixa = value;
                    // Raised only after the store, so a listener that reads
                    // acionaGavetaConcluirCaixa in response sees the new value.
                    this.RaiseDataMemberChanged("acionaGavetaConcluirCaixa");
                }
            }
        }

        /// <summary>
        /// An independent flag with the same guard, notify, validate, store and notify sequence as
        /// acionaGavetaConcluirCaixa. Setting one of the two never touches the other.
        /// </summary>
        private bool _acionaGavetaSangriaSuprimento;

        /// <summary>
        /// Gets and sets the 'acionaGavetaSangriaSuprimento' value.
        /// </summary>
        [DataMember()]
        public bool acionaGavetaSangriaSuprimento
        {
            get
            {
                return this._acionaGavetaSangriaSuprimento;
            }
            set
            {
                if ((this._acionaGavetaSangriaSuprimento != value))
                {
                    this.RaiseDataMemberChanging("acionaGavetaSangriaSuprimento");
                    this.ValidateProperty("acionaGavetaSangriaSuprimento", value);
                    this._acionaGavetaSangriaSuprimento = value;
                    this.RaiseDataMemberChanged("acionaGavetaSangriaSuprimento");
                }
            }
        }

        /// <summary>
        /// Unlike the other string members, assinaturaEmpShSAT has no StringLength attribute. Its
        /// validation call therefore carries no length limit from this class.
        /// </summary>
        private string _assinaturaEmpShSAT;

        /// <summary>
        /// Gets and sets the 'assinaturaEmpShSAT' value.
        /// </summary>
        [DataMember()]
        public string assinaturaEmpShSAT
        {
            get
            {
                return this._assinaturaEmpShSAT;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string from another
                // instance does nothing. Null and the empty string differ, so switching between
                // them runs the full sequence.
                if ((this._assinaturaEmpShSAT != value))
                {
                    this.RaiseDataMemberChanging("assinaturaEmpShSAT");
                    this.ValidateProperty("assinaturaEmpShSAT", value);
                    this._assinaturaEmpShSAT = value;
                    this.RaiseDataMemberChanged("assinaturaEmpShSAT");
                }
            }
        }

        /// <summary>
        /// Backing field for cnpjShSAT, whose StringLength(20) is checked in the setter's
        /// validation call.
        /// </summary>
        private string _cnpjShSAT;

        /// <summary>
        /// Gets and sets the 'cnpjShSAT' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string cnpjShSAT
        {
            get
            {
                return this._cnpjShSAT;
            }
            set
            {
                if ((this._cnpjShSAT != value))
                {
                    this.RaiseDataMemberChanging("cnpjShSAT");
                    // With StringLength(20), a 20-character value passes and a 21-character value
                    // is reported as a validation error. A null value is not rejected by
                    // StringLength.
                    this.ValidateProperty("cnpjShSAT", value);
                    this._cnpjShSAT = value;
                    this.RaiseDataMemberChanged("cnpjShSAT");
                }
            }
        }

        /// <summary>
        /// Stays null until CupomFiscalVenda is first read, so building an ECF costs no collection
        /// work.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;

        /// <summary>
        /// Gets and sets the 'CupomFiscalVenda' value.
        /// </summary>
        [Association("ECF_CupomFiscalVenda", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    // The collection gets this entity as its parent and three delegates.
                    // FilterCupomFiscalVenda decides which loaded CupomFiscalVenda entities belong
                    // here, AttachCupomFiscalVenda runs on an add through the collection, and
                    // DetachCupomFiscalVenda runs on a removal.
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }

        /// <summary>
        /// Nullable date, so "not set" is null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _dataInstalacaoSB;

        /// <summary>
        /// Gets and sets the 'dataInstalacaoSB' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataInstalacaoSB
        {
            get
            {
                return this._dataInstalacaoSB;
            }
            set
            {
                // The lifted inequality on Nullable<DateTime> treats two nulls as equal and null
                // against any date as different. Clearing a stored date back to null therefore
                // raises both notifications.
                if ((this._dataInstalacaoSB != value))
                {
                    this.RaiseDataMemberChanging("dataInstalacaoSB");
                    this.ValidateProperty("dataInstalacaoSB", value);
                    this._dataInstalacaoSB = value;
                    this.RaiseDataMemberChanged("dataInstalacaoSB");
                }
            }
        }

        /// <summary>
        /// Lazily built DAV collection; null until the DAV getter first runs.
        /// </summary>
        private EntityCollection<DAV> _dav;

        /// <summary>
        /// Gets and sets the 'DAV' value.
        /// </summary>
        [Association("ECF_DAV", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<DAV> DAV
        {
            get
            {
                if ((this._dav == null))
                {
                    // Wired the same way as CupomFiscalVenda, but with the DAV-specific Filter,
                    // Attach and Detach methods. Membership is decided by matching idECF.
                    this._dav = new EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
                }
                return this._dav;
            }
        }

        /// <summary>
        /// Lazily built collection of DespesasVeiculos children linked by idECF.
        /// </summary>
        private EntityCollection<DespesasVeiculos> _despesasVeiculos;

        /// <summary>
        /// Gets and sets the 'DespesasVeiculos' value.
        /// </summary>
        [Association("ECF_DespesasVeiculos", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos
        {
            get
            {
                if ((this._despesasVeiculos == null))
                {
                    // Wired to FilterDespesasVeiculos, AttachDespesasVeiculos and
                    // DetachDespesasVeiculos.
                    this._despesasVeiculos = new EntityCollection<DespesasVeiculos>(this, "DespesasVeiculos", this.FilterDespesasVeiculos, this.AttachDespesasVeiculos, this.DetachDespesasVeiculos);
                }
                return this._despesasVeiculos;
            }
        }

        /// <summary>
        /// Lazily built collection of Devolucoes children; the Association names idECF on both
        /// sides.
        /// </summary>
        private EntityCollection<Devolucoes> _devolucoes;

        /// <summary>
        /// Gets and sets the 'Devolucoes' value.
        /// </summary>
        [Association("ECF_Devolucoes", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    // Wired to FilterDevolucoes, AttachDevolucoes and DetachDevolucoes, so adds
                    // and removals through it set or clear each child's ECF reference.
                    this._devolucoes = new EntityCollection<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes, this.AttachDevolucoes, this.DetachDevolucoes);
                }
                return this._devolucoes;
            }
        }

        /// <summary>
        /// Stored exactly as given; this class does not transform the value. The only check is
        /// StringLength(50).
        /// </summary>
        private string _grandeTotalCriptografado;

        /// <summary>
        /// Gets and sets the 'grandeTotalCriptografado' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string grandeTotalCriptografado
        {
            get
            {
                return this._grandeTotalCriptografado;
            }
            set
            {
                if ((this._grandeTotalCriptografado != value))
                {
                    this.RaiseDataMemberChanging("grandeTotalCriptografado");
                    this.ValidateProperty("grandeTotalCriptografado", value);
                    this._grandeTotalCriptografado = value;
                    this.RaiseDataMemberChanged("grandeTotalCriptografado");
                }
            }
        }

        /// <summary>
        /// Primary key. Key makes it the entity identity, DatabaseGenerated(Identity) leaves its
        /// assignment to the database, and RoundtripOriginal sends the original value back with
        /// updates. Editable(false, AllowInitialValue=true) permits only the initial assignment.
        /// </summary>
        private int _idECF;

        /// <summary>
        /// Gets and sets the 'idECF' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                // Same equality guard as the other setters: assigning the current id does nothing.
                if ((this._idECF != value))
                {
                    // This setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // raises only RaisePropertyChanged after the store. Bindings are told about
                    // the new key without going through the data member change sequence.
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    // The Filter methods read idECF on each call, so the stored value decides
                    // membership. With idECF 7, a DAV whose idECF is 7 matches; once the key is 9,
                    // that DAV no longer does.
                    this.RaisePropertyChanged("idECF");
                }
            }
        }

        /// <summary>
        /// A plain int with no Association in this class, so nothing here resolves it to another
        /// entity. Its value is 0 until assigned.
        /// </summary>
        private int _idMarcaECF;

        /// <summary>
        /// Gets and sets the 'idMarcaECF' value.
        /// </summary>
        [DataMember()]
        public int idMarcaECF
        {
            get
            {
                return this._idMarcaECF;
            }
            set
            {
                if ((this._idMarcaECF != value))
                {
                    this.RaiseDataMemberChanging("idMarcaECF");
                    this.ValidateProperty("idMarcaECF", value);
                    this._idMarcaECF = value;
                    this.RaiseDataMemberChanged("idMarcaECF");
                }
            }
        }

        /// <summary>
        /// Kept separately from idMarcaECF; assigning one never changes the other. It starts at 0
        /// as well.
        /// </summary>
        private int _idMarcaECFPadrao;

        /// <summary>
        /// Gets and sets the 'idMarcaECFPadrao' value.
        /// </summary>
        [DataMember()]
        public int idMarcaECFPadrao
        {
            get
            {
                return this._idMarcaECFPadrao;
            }
            set
            {
                if ((this._idMarcaECFPadrao != value))
                {
                    this.RaiseDataMemberChanging("idMarcaECFPadrao");
                    this.ValidateProperty("idMarcaECFPadrao", value);
                    this._idMarcaECFPadrao = value;
                    this.RaiseDataMemberChanged("idMarcaECFPadrao");
                }
            }
        }

        /// <summary>
        /// Print flag, false until set; it follows the standard guarded setter sequence.
        /// </summary>
        private bool _imprimeOperador;

        /// <summary>
        /// Gets and sets the 'imprimeOperador' value.
        /// </summary>
        [DataMember()]
        public bool imprimeOperador
        {
            get
            {
                return this._imprimeOperador;
            }
            set
            {
                if ((this._imprimeOperador != value))
                {
                    this.RaiseDataMemberChanging("imprimeOperador");
                    this.ValidateProperty("imprimeOperador", value);
                    this._imprimeOperador = value;
                    this.RaiseDataMemberChanged("imprimeOperador");
                }
            }
        }

        /// <summary>
        /// Independent of imprimeOperador; each flag has its own field and notifications.
        /// </summary>
        private bool _imprimeVendedor;

        /// <summary>
        /// Gets and sets the 'imprimeVendedor' value.
        /// </summary>
        [DataMember()]
        public bool imprimeVendedor
        {
            get
            {
                return this._imprimeVendedor;
            }
            set
            {
                if ((this._imprimeVendedor != value))
                {
                    this.RaiseDataMemberChanging("imprimeVendedor");
                    this.ValidateProperty("imprimeVendedor", value);
                    this._imprimeVendedor = value;
                    this.RaiseDataMemberChanged("imprimeVendedor");
                }
            }
        }

        /// <summary>
        /// Lazily built collection of MaloteCuponsFiscais children matched on idECF.
        /// </summary>
        private EntityCollection<MaloteCuponsFiscais> _maloteCuponsFiscais;

        /// <summary>
        /// Gets and sets the 'MaloteCuponsFiscais' value.
        /// </summary>
        [Association("ECF_MaloteCuponsFiscais", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                if ((this._maloteCuponsFiscais == null))
                {
                    // Wired to FilterMaloteCuponsFiscais, AttachMaloteCuponsFiscais and
                    // DetachMaloteCuponsFiscais.
                    this._maloteCuponsFiscais = new EntityCollection<MaloteCuponsFiscais>(this, "MaloteCuponsFiscais", this.FilterMaloteCuponsFiscais, this.AttachMaloteCuponsFiscais, this.DetachMaloteCuponsFiscais);
                }
                return this._maloteCuponsFiscais;
            }
        }

        /// <summary>
        /// Lazily built collection of MaloteMovimentos children.
        /// </summary>
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;

        /// <summary>
        /// Gets and sets the 'MaloteMovimentos' value.
        /// </summary>
        [Association("ECF_MaloteMovimentos", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    // Its Filter, Attach and Detach delegates are the MaloteMovimentos trio
                    // defined further down.
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }

        /// <summary>
        /// Lazily built collection of MaloteValoresInformados children.
        /// </summary>
        private EntityCollection<MaloteValoresInformados> _maloteValoresInformados;

        /// <summary>
        /// Gets and sets the 'MaloteValoresInformados' value.
        /// </summary>
        [Association("ECF_MaloteValoresInformados", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<MaloteValoresInformados> MaloteValoresInformados
        {
            get
            {
                if ((this._maloteValoresInformados == null))
                {
                    // Wired to the MaloteValoresInformados Filter, Attach and Detach methods.
                    this._maloteValoresInformados = new EntityCollection<MaloteValoresInformados>(this, "MaloteValoresInformados", this.FilterMaloteValoresInformados, this.AttachMaloteValoresInformados, this.DetachMaloteValoresInformados);
                }
                return this._maloteValoresInformados;
            }
        }

        /// <summary>
        /// Stored apart from idMarcaECF and idMarcaECFPadrao. Setting marcaECF does not update
        /// either int, nor the reverse.
        /// </summary>
        private string _marcaECF;

        /// <summary>
        /// Gets and sets the 'marcaECF' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string marcaECF
        {
            get
            {
                return this._marcaECF;
            }
            set
            {
                if ((this._marcaECF != value))
                {
                    this.RaiseDataMemberChanging("marcaECF");
                    // Checked against StringLength(20): "ABCDEFGHIJKLMNOPQRST" (20 characters)
                    // passes, and one more character fails.
                    this.ValidateProperty("marcaECF", value);
                    this._marcaECF = value;
                    this.RaiseDataMemberChanged("marcaECF");
                }
            }
        }

        /// <summary>
        /// Backing field for mfAdicional, limited by StringLength(1).
        /// </summary>
        private string _mfAdicional;

        /// <summary>
        /// Gets and sets the 'mfAdicional' value.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string mfAdicional
        {
            get
            {
                return this._mfAdicional;
            }
            set
            {
                if ((this._mfAdicional != value))
                {
                    this.RaiseDataMemberChanging("mfAdicional");
                    // StringLength(1) allows at most one character: "A" passes, "AB" fails. Null
                    // and the empty string are not rejected by the length check.
                    this.ValidateProperty("mfAdicional", value);
                    this._mfAdicional = value;
                    this.RaiseDataMemberChanged("mfAdicional");
                }
            }
        }

        /// <summary>
        /// Backing field for modeloECF, limited to 20 characters.
        /// </summary>
        private string _modeloECF;

        /// <summary>
        /// Gets and sets the 'modeloECF' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string modeloECF
        {
            get
            {
                return this._modeloECF;
            }
            set
            {
                if ((this._modeloECF != value))
                {
                    this.RaiseDataMemberChanging("modeloECF");
                    this.ValidateProperty("modeloECF", value);
                    this._modeloECF = value;
                    this.RaiseDataMemberChanged("modeloECF");
                }
            }
        }

        /// <summary>
        /// False until set, like every bool in this class.
        /// </summary>
        private bool _naoImprimeSangriaSuprimento;

        /// <summary>
        /// Gets and sets the 'naoImprimeSangriaSuprimento' value.
        /// </summary>
        [DataMember()]
        public bool naoImprimeSangriaSuprimento
        {
            get
            {
                return this._naoImprimeSangriaSuprimento;
            }
            set
            {
                if ((this._naoImprimeSangriaSuprimento != value))
                {
                    this.RaiseDataMemberChanging("naoImprimeSangriaSuprimento");
                    this.ValidateProperty("naoImprimeSangriaSuprimento", value);
                    this._naoImprimeSangriaSuprimento = value;
                    this.RaiseDataMemberChanged("naoImprimeSangriaSuprimento");
                }
            }
        }

        /// <summary>
        /// Backing field for numeroCaixaSAT, limited to 5 characters.
        /// </summary>
        private string _numeroCaixaSAT;

        /// <summary>
        /// Gets and sets the 'numeroCaixaSAT' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string numeroCaixaSAT
        {
            get
            {
                return this._numeroCaixaSAT;
            }
            set
            {
                if ((this._numeroCaixaSAT != value))
                {
                    this.RaiseDataMemberChanging("numeroCaixaSAT");
                    // With StringLength(5), "12345" passes and "123456" is reported as invalid.
                    // Digits are not enforced by any attribute shown.
                    this.ValidateProperty("numeroCaixaSAT", value);
                    this._numeroCaixaSAT = value;
                    this.RaiseDataMemberChanged("numeroCaixaSAT");
                }
            }
        }

        /// <summary>
        /// Held separately from numeroFabricacaoCriptografado. This class derives neither value
        /// from the other, so each must be assigned on its own.
        /// </summary>
        private string _numeroFabricacao;

        /// <summary>
        /// Gets and sets the 'numeroFabricacao' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string numeroFabricacao
        {
            get
            {
                return this._numeroFabricacao;
            }
            set
            {
                if ((this._numeroFabricacao != value))
                {
                    this.RaiseDataMemberChanging("numeroFabricacao");
                    this.ValidateProperty("numeroFabricacao", value);
                    this._numeroFabricacao = value;
                    this.RaiseDataMemberChanged("numeroFabricacao");
                }
            }
        }

        /// <summary>
        /// Allows up to 50 characters, compared with 20 for numeroFabricacao.
        /// </summary>
        private string _numeroFabricacaoCriptografado;

        /// <summary>
        /// Gets and sets the 'numeroFabricacaoCriptografado' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string numeroFabricacaoCriptografado
        {
            get
            {
                return this._numeroFabricacaoCriptografado;
            }
            set
            {
                if ((this._numeroFabricacaoCriptografado != value))
                {
                    this.RaiseDataMemberChanging("numeroFabricacaoCriptografado");
                    this.ValidateProperty("numeroFabricacaoCriptografado", value);
                    this._numeroFabricacaoCriptografado = value;
                    this.RaiseDataMemberChanged("numeroFabricacaoCriptografado");
                }
            }
        }

        /// <summary>
        /// Nullable, so null (unset) and 0 are distinct stored states.
        /// </summary>
        private Nullable<int> _numeroSequencialECF;

        /// <summary>
        /// Gets and sets the 'numeroSequencialECF' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> numeroSequencialECF
        {
            get
            {
                return this._numeroSequencialECF;
            }
            set
            {
                // Lifted int inequality: null against 0 counts as a change, and null against null
                // does not.
                if ((this._numeroSequencialECF != value))
                {
                    this.RaiseDataMemberChanging("numeroSequencialECF");
                    this.ValidateProperty("numeroSequencialECF", value);
                    this._numeroSequencialECF = value;
                    this.RaiseDataMemberChanged("numeroSequencialECF");
                }
            }
        }

        /// <summary>
        /// Backing field for numeroSerieSAT, allowing up to 50 characters.
        /// </summary>
        private string _numeroSerieSAT;

        /// <summary>
        /// Gets and sets the 'numeroSerieSAT' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string numeroSerieSAT
        {
            get
            {
                return this._numeroSerieSAT;
            }
            set
            {
                if ((this._numeroSerieSAT != value))
                {
                    this.RaiseDataMemberChanging("numeroSerieSAT");
                    this.ValidateProperty("numeroSerieSAT", value);
                    this._numeroSerieSAT = value;
                    this.RaiseDataMemberChanged("numeroSerieSAT");
                }
            }
        }

        /// <summary>
        /// Lazily built collection of OrdemServico children.
        /// </summary>
        private EntityCollection<OrdemServico> _ordemServico;

        /// <summary>
        /// Gets and sets the 'OrdemServico' value.
        /// </summary>
        [Association("ECF_OrdemServico", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    // Wired to FilterOrdemServico, AttachOrdemServico and DetachOrdemServico.
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }

        /// <summary>
        /// Lazily built collection of OrdemServicoGenerica children, separate from the OrdemServico
        /// collection.
        /// </summary>
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;

        /// <summary>
        /// Gets and sets the 'OrdemServicoGenerica' value.
        /// </summary>
        [Association("ECF_OrdemServicoGenerica", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    // Uses the OrdemServicoGenerica trio, so its children are tracked apart from
                    // OrdemServico.
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }

        /// <summary>
        /// Lazily built collection of PagamentoOrdemServico children.
        /// </summary>
        private EntityCollection<PagamentoOrdemServico> _pagamentoOrdemServico;

        /// <summary>
        /// Gets and sets the 'PagamentoOrdemServico' value.
        /// </summary>
        [Association("ECF_PagamentoOrdemServico", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico
        {
            get
            {
                if ((this._pagamentoOrdemServico == null))
                {
                    // Wired to the PagamentoOrdemServico Filter, Attach and Detach methods.
                    this._pagamentoOrdemServico = new EntityCollection<PagamentoOrdemServico>(this, "PagamentoOrdemServico", this.FilterPagamentoOrdemServico, this.AttachPagamentoOrdemServico, this.DetachPagamentoOrdemServico);
                }
                return this._pagamentoOrdemServico;
            }
        }

        /// <summary>
        /// Lazily built collection of PagamentoOrdemServicoGenerica children.
        /// </summary>
        private EntityCollection<PagamentoOrdemServicoGenerica> _pagamentoOrdemServicoGenerica;

        /// <summary>
        /// Gets and sets the 'PagamentoOrdemServicoGenerica' value.
        /// </summary>
        [Association("ECF_PagamentoOrdemServicoGenerica", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica
        {
            get
            {
                if ((this._pagamentoOrdemServicoGenerica == null))
                {
                    // Uses the PagamentoOrdemServicoGenerica trio defined below.
                    this._pagamentoOrdemServicoGenerica = new EntityCollection<PagamentoOrdemServicoGenerica>(this, "PagamentoOrdemServicoGenerica", this.FilterPagamentoOrdemServicoGenerica, this.AttachPagamentoOrdemServicoGenerica, this.DetachPagamentoOrdemServicoGenerica);
                }
                return this._pagamentoOrdemServicoGenerica;
            }
        }

        /// <summary>
        /// Lazily built collection of PontoVenda children linked by idECF.
        /// </summary>
        private EntityCollection<PontoVenda> _pontoVenda;

        /// <summary>
        /// Gets and sets the 'PontoVenda' value.
        /// </summary>
        [Association("ECF_PontoVenda", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<PontoVenda> PontoVenda
        {
            get
            {
                if ((this._pontoVenda == null))
                {
                    // Wired to FilterPontoVenda, AttachPontoVenda and DetachPontoVenda.
                    this._pontoVenda = new EntityCollection<PontoVenda>(this, "PontoVenda", this.FilterPontoVenda, this.AttachPontoVenda, this.DetachPontoVenda);
                }
                return this._pontoVenda;
            }
        }

        /// <summary>
        /// Lazily built collection of PreVendas children.
        /// </summary>
        private EntityCollection<PreVendas> _preVendas;

        /// <summary>
        /// Gets and sets the 'PreVendas' value.
        /// </summary>
        [Association("ECF_PreVendas", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                if ((this._preVendas == null))
                {
                    // Wired to FilterPreVendas, AttachPreVendas and DetachPreVendas.
                    this._preVendas = new EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }

        /// <summary>
        /// Lazily built collection of SITEF children.
        /// </summary>
        private EntityCollection<SITEF> _sitef;

        /// <summary>
        /// Gets and sets the 'SITEF' value.
        /// </summary>
        [Association("ECF_SITEF", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<SITEF> SITEF
        {
            get
            {
                if ((this._sitef == null))
                {
                    // Wired to FilterSITEF, AttachSITEF and DetachSITEF.
                    this._sitef = new EntityCollection<SITEF>(this, "SITEF", this.FilterSITEF, this.AttachSITEF, this.DetachSITEF);
                }
                return this._sitef;
            }
        }

        /// <summary>
        /// Lazily built collection of TEFDial children.
        /// </summary>
        private EntityCollection<TEFDial> _tefDial;

        /// <summary>
        /// Gets and sets the 'TEFDial' value.
        /// </summary>
        [Association("ECF_TEFDial", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<TEFDial> TEFDial
        {
            get
            {
                if ((this._tefDial == null))
                {
                    // Wired to FilterTEFDial, AttachTEFDial and DetachTEFDial.
                    this._tefDial = new EntityCollection<TEFDial>(this, "TEFDial", this.FilterTEFDial, this.AttachTEFDial, this.DetachTEFDial);
                }
                return this._tefDial;
            }
        }

        /// <summary>
        /// Limited by StringLength(7): a seven-character value passes and an eight-character one
        /// fails.
        /// </summary>
        private string _tipoECF;

        /// <summary>
        /// Gets and sets the 'tipoECF' value.
        /// </summary>
        [DataMember()]
        [StringLength(7)]
        public string tipoECF
        {
            get
            {
                return this._tipoECF;
            }
            set
            {
                if ((this._tipoECF != value))
                {
                    this.RaiseDataMemberChanging("tipoECF");
                    this.ValidateProperty("tipoECF", value);
                    this._tipoECF = value;
                    this.RaiseDataMemberChanged("tipoECF");
                }
            }
        }

        /// <summary>
        /// Flag defaulting to false, with the standard guarded setter.
        /// </summary>
        private bool _usaFundoTroco;

        /// <summary>
        /// Gets and sets the 'usaFundoTroco' value.
        /// </summary>
        [DataMember()]
        public bool usaFundoTroco
        {
            get
            {
                return this._usaFundoTroco;
            }
            set
            {
                if ((this._usaFundoTroco != value))
                {
                    this.RaiseDataMemberChanging("usaFundoTroco");
                    this.ValidateProperty("usaFundoTroco", value);
                    this._usaFundoTroco = value;
                    this.RaiseDataMemberChanged("usaFundoTroco");
                }
            }
        }

        /// <summary>
        /// Flag defaulting to false, with the standard guarded setter.
        /// </summary>
        private bool _verificaSituacaoZ;

        /// <summary>
        /// Gets and sets the 'verificaSituacaoZ' value.
        /// </summary>
        [DataMember()]
        public bool verificaSituacaoZ
        {
            get
            {
                return this._verificaSituacaoZ;
            }
            set
            {
                if ((this._verificaSituacaoZ != value))
                {
                    this.RaiseDataMemberChanging("verificaSituacaoZ");
                    this.ValidateProperty("verificaSituacaoZ", value);
                    this._verificaSituacaoZ = value;
                    this.RaiseDataMemberChanged("verificaSituacaoZ");
                }
            }
        }

        /// <summary>
        /// Backing field for versaoSB, limited to 10 characters.
        /// </summary>
        private string _versaoSB;

        /// <summary>
        /// Gets and sets the 'versaoSB' value.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string versaoSB
        {
            get
            {
                return this._versaoSB;
            }
            set
            {
                if ((this._versaoSB != value))
                {
                    this.RaiseDataMemberChanging("versaoSB");
                    // With StringLength(10), "0123456789" passes and "01234567890" is reported as
                    // invalid.
                    this.ValidateProperty("versaoSB", value);
                    this._versaoSB = value;
                    this.RaiseDataMemberChanged("versaoSB");
                }
            }
        }

        /// <summary>
        /// Called by the CupomFiscalVenda collection when a child is added through it. Pointing the
        /// child's ECF reference at this entity links it from the child's side.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Called when a child is removed through the collection; it sets the child's ECF reference
        /// to null.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Decides membership for the CupomFiscalVenda collection. The result depends only on
        /// whether the child's idECF equals this entity's: with this.idECF 3, a child with idECF 3
        /// is included and one with 4 is not.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for the DAV collection: sets the added DAV's ECF to this entity.
        /// </summary>
        private void AttachDAV(DAV entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for the DAV collection: sets the removed DAV's ECF to null.
        /// </summary>
        private void DetachDAV(DAV entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// True only when the DAV's idECF equals this entity's idECF.
        /// </summary>
        private bool FilterDAV(DAV entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for DespesasVeiculos: sets the child's ECF reference to this entity.
        /// </summary>
        private void AttachDespesasVeiculos(DespesasVeiculos entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for DespesasVeiculos: sets the child's ECF reference to null.
        /// </summary>
        private void DetachDespesasVeiculos(DespesasVeiculos entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches DespesasVeiculos children by equal idECF.
        /// </summary>
        private bool FilterDespesasVeiculos(DespesasVeiculos entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for Devolucoes: sets the child's ECF to this entity.
        /// </summary>
        private void AttachDevolucoes(Devolucoes entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for Devolucoes: sets the child's ECF to null.
        /// </summary>
        private void DetachDevolucoes(Devolucoes entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches Devolucoes children by equal idECF.
        /// </summary>
        private bool FilterDevolucoes(Devolucoes entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for MaloteCuponsFiscais: sets the child's ECF to this entity.
        /// </summary>
        private void AttachMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for MaloteCuponsFiscais: clears the child's ECF.
        /// </summary>
        private void DetachMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches MaloteCuponsFiscais children by equal idECF.
        /// </summary>
        private bool FilterMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for MaloteMovimentos: sets the child's ECF to this entity.
        /// </summary>
        private void AttachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for MaloteMovimentos: clears the child's ECF.
        /// </summary>
        private void DetachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches MaloteMovimentos children by equal idECF.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for MaloteValoresInformados: sets the child's ECF to this entity.
        /// </summary>
        private void AttachMaloteValoresInformados(MaloteValoresInformados entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for MaloteValoresInformados: clears the child's ECF.
        /// </summary>
        private void DetachMaloteValoresInformados(MaloteValoresInformados entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches MaloteValoresInformados children by equal idECF.
        /// </summary>
        private bool FilterMaloteValoresInformados(MaloteValoresInformados entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for OrdemServico: sets the child's ECF to this entity.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for OrdemServico: clears the child's ECF.
        /// </summary>
        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches OrdemServico children by equal idECF.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for OrdemServicoGenerica: sets the child's ECF to this entity.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for OrdemServicoGenerica: clears the child's ECF.
        /// </summary>
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches OrdemServicoGenerica children by equal idECF.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for PagamentoOrdemServico: sets the child's ECF to this entity.
        /// </summary>
        private void AttachPagamentoOrdemServico(PagamentoOrdemServico entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for PagamentoOrdemServico: clears the child's ECF.
        /// </summary>
        private void DetachPagamentoOrdemServico(PagamentoOrdemServico entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches PagamentoOrdemServico children by equal idECF.
        /// </summary>
        private bool FilterPagamentoOrdemServico(PagamentoOrdemServico entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for PagamentoOrdemServicoGenerica: sets the child's ECF to this entity.
        /// </summary>
        private void AttachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for PagamentoOrdemServicoGenerica: clears the child's ECF.
        /// </summary>
        private void DetachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches PagamentoOrdemServicoGenerica children by equal idECF.
        /// </summary>
        private bool FilterPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for PontoVenda: sets the child's ECF to this entity.
        /// </summary>
        private void AttachPontoVenda(PontoVenda entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for PontoVenda: clears the child's ECF.
        /// </summary>
        private void DetachPontoVenda(PontoVenda entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches PontoVenda children by equal idECF.
        /// </summary>
        private bool FilterPontoVenda(PontoVenda entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for PreVendas: sets the child's ECF to this entity.
        /// </summary>
        private void AttachPreVendas(PreVendas entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for PreVendas: clears the child's ECF.
        /// </summary>
        private void DetachPreVendas(PreVendas entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches PreVendas children by equal idECF.
        /// </summary>
        private bool FilterPreVendas(PreVendas entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for SITEF: sets the child's ECF to this entity.
        /// </summary>
        private void AttachSITEF(SITEF entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for SITEF: clears the child's ECF.
        /// </summary>
        private void DetachSITEF(SITEF entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches SITEF children by equal idECF.
        /// </summary>
        private bool FilterSITEF(SITEF entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Add hook for TEFDial: sets the child's ECF to this entity.
        /// </summary>
        private void AttachTEFDial(TEFDial entity)
        {
            entity.ECF = this;
        }

        /// <summary>
        /// Remove hook for TEFDial: clears the child's ECF.
        /// </summary>
        private void DetachTEFDial(TEFDial entity)
        {
            entity.ECF = null;
        }

        /// <summary>
        /// Matches TEFDial children by equal idECF.
        /// </summary>
        private bool FilterTEFDial(TEFDial entity)
        {
            return ((entity.idECF == this.idECF) 
                        && (entity.idECF == this.idECF));
        }

        /// <summary>
        /// Returns the boxed idECF, which the base Entity framework uses as this instance's
        /// identity. Two ECF objects with idECF 5 therefore share one identity, and an unsaved ECF
        /// reports the default 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _idECF;
        }
        
        /// <summary>
        /// RelacaoReducoesZ uses the same lazy collection pattern as the members above; here the
        /// backing field is declared after the property. Field order in a class has no effect on
        /// behavior.
        /// </summary>
        [Association("ECF_RelacaoReducoesZ", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<RelacaoReducoesZ> RelacaoReducoesZ {
            get {
                // Built once on first read and reused after that, like the other association
                // collections.
                if ((this._relacaoReducoesZ == null)) {
                    this._relacaoReducoesZ = new EntityCollection<RelacaoReducoesZ>(this, "RelacaoReducoesZ", this.FilterRelacaoReducoesZ, this.AttachRelacaoReducoesZ, this.DetachRelacaoReducoesZ);
                }
                return this._relacaoReducoesZ;
            }
        }
        
        /// <summary>
        /// Backing field for RelacaoReducoesZ, null until the property getter first runs.
        /// </summary>
        private EntityCollection<RelacaoReducoesZ> _relacaoReducoesZ;
        
        /// <summary>
        /// Add hook for RelacaoReducoesZ: sets the child's ECF to this entity.
        /// </summary>
        private void AttachRelacaoReducoesZ(RelacaoReducoesZ entity) {
            entity.ECF = this;
        }
        
        /// <summary>
        /// Remove hook for RelacaoReducoesZ: sets the child's ECF to null.
        /// </summary>
        private void DetachRelacaoReducoesZ(RelacaoReducoesZ entity) {
            entity.ECF = null;
        }
        
        /// <summary>
        /// Single idECF equality test. With this.idECF 2, a RelacaoReducoesZ with idECF 2 is a
        /// member and one with 3 is not.
        /// </summary>
        private bool FilterRelacaoReducoesZ(RelacaoReducoesZ entity) {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// DocumentosEmitidosECF follows the same lazy pattern, with its backing field declared
        /// after the property.
        /// </summary>
        [Association("ECF_DocumentosEmitidosECF", "idECF", "idECF")]
        [XmlIgnore()]
        public EntityCollection<DocumentosEmitidosECF> DocumentosEmitidosECF {
            get {
                // Created on first access with the DocumentosEmitidosECF Filter, Attach and Detach
                // delegates.
                if ((this._documentosEmitidosECF == null)) {
                    this._documentosEmitidosECF = new EntityCollection<DocumentosEmitidosECF>(this, "DocumentosEmitidosECF", this.FilterDocumentosEmitidosECF, this.AttachDocumentosEmitidosECF, this.DetachDocumentosEmitidosECF);
                }
                return this._documentosEmitidosECF;
            }
        }
        
        /// <summary>
        /// Backing field for DocumentosEmitidosECF, null until first read.
        /// </summary>
        private EntityCollection<DocumentosEmitidosECF> _documentosEmitidosECF;
        
        /// <summary>
        /// Add hook for DocumentosEmitidosECF: sets the child's ECF to this entity.
        /// </summary>
        private void AttachDocumentosEmitidosECF(DocumentosEmitidosECF entity) {
            entity.ECF = this;
        }
        
        /// <summary>
        /// Remove hook for DocumentosEmitidosECF: sets the child's ECF to null.
        /// </summary>
        private void DetachDocumentosEmitidosECF(DocumentosEmitidosECF entity) {
            entity.ECF = null;
        }
        
        /// <summary>
        /// Includes a DocumentosEmitidosECF only when its idECF equals this entity's idECF.
        /// </summary>
        private bool FilterDocumentosEmitidosECF(DocumentosEmitidosECF entity) {
            return (entity.idECF == this.idECF);
        }
    }
}
