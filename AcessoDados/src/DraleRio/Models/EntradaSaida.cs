/*
 * Holds one record of a document on the client as a domain-service entity: its scalar values, its
 * foreign keys, one-to-one links to parent entities and collections of child entities. Every
 * scalar setter follows the same order of change notice, validation, write and changed notice, and
 * returns early when the value is unchanged. Each parent link keeps three things in step in its
 * setter: the stored reference, the matching foreign-key property and the parent's inverse
 * collection. The lazily built EntityRef and EntityCollection objects decide membership through
 * the private filter methods, which compare key values. The attach and detach callbacks point each
 * child's EntradaSaida back at this record or clear it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    /// <summary>
    /// The 'EntradaSaida' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EntradaSaida : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields for the properties below. Only the property accessors write them, so
        /// every scalar change passes through ValidateProperty and the change notices in its
        /// setter.
        /// </summary>
        private bool _atualizarProdutos;
        private string _chaveNFERef;
        private string _chaveNotaEntradaSaida;
        private Nullable<int> _codigoModalidadeFrete;
        private string _codigoRNTC;
        /// <summary>
        /// A new instance holds DateTime.MinValue here until dataAbertura is assigned, because
        /// DateTime is a value type with no null state.
        /// </summary>
        private global::System.DateTime _dataAbertura;
        private Nullable<global::System.DateTime> _dataFinalizacao;
        /// <summary>
        /// The EntityRef and EntityCollection fields start as null. Each getter builds its object
        /// on first read and binds it to the matching private filter method, so no association
        /// object exists until that member is first used.
        /// </summary>
        private EntityRef<Devices> _devices;
        private bool _entrada;
        private string _especie;
        private bool _finalizada;
        private Nullable<int> _idDevices;
        private Nullable<int> _idEntidade;
        /// <summary>
        /// The primary key backing field, read directly by GetIdentity. A new instance holds 0 here
        /// until a key is assigned.
        /// </summary>
        private int _idEntradaSaida;
        private Nullable<int> _idFuncionario;
        private Nullable<int> _idOperador;
        /// <summary>
        /// A non-nullable int, unlike the other foreign keys, so it can't express "no status" and
        /// falls back to 0.
        /// </summary>
        private int _idSituacoesItens;
        private Nullable<int> _idTipoPagamentoNFE;
        private Nullable<int> _idTransportadora;
        private string _idu;
        /// <summary>
        /// The child collections are keyed on idEntradaSaida. Each has its own filter, attach and
        /// detach methods in the private region.
        /// </summary>
        private EntityCollection<itensEntradaSaida> _itensEntradaSaida;
        private string _motivoExclusao;
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        private string _observacao;
        private string _operador;
        private Nullable<decimal> _pesoBruto;
        private Nullable<decimal> _pesoLiquido;
        private EntityRef<Pessoa> _pessoa;
        private EntityRef<Pessoa> _pessoa1;
        private EntityRef<Pessoa> _pessoa2;
        private EntityRef<Pessoa> _pessoa3;
        private string _placaVeiculo;
        private EntityCollection<ProdutosHistMudanca> _produtosHistMudanca;
        private EntityCollection<ProdutosReservados> _produtosReservados;
        private Nullable<int> _qtdEspecie;
        private bool _semItens;
        private EntityRef<SituacoesItens> _situacoesItens;
        private bool _substituirEstoque;
        private decimal _subtotalCusto;
        private decimal _subtotalVenda;
        private Nullable<int> _tempoNF;
        private Nullable<decimal> _totalFrete;
        private Nullable<decimal> _totalICMS;
        private decimal _totalLiquidoCusto;
        private decimal _totalLiquidoVenda;
        private Nullable<decimal> _totalOutras;
        private Nullable<decimal> _totalSeguuro;
        private string _ufVeiculo;

        /// <summary>
        /// The constructor sets nothing, so every field keeps the default for its type. A fresh
        /// instance has the bools false, the non-nullable decimals and ints 0, the nullable fields
        /// null and dataAbertura at DateTime.MinValue. Worked case: idEntradaSaida and
        /// idSituacoesItens both start at 0.
        /// </summary>
        public EntradaSaida()
        {
        }

        /// <summary>
        /// A plain boolean flag. No member of this class reads it, so any effect it has comes from
        /// code that inspects the entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool atualizarProdutos
        {
            get
            {
                return this._atualizarProdutos;
            }
            set
            {
                // Every scalar setter returns early when the value is unchanged, so no change
                // events are raised and no validation runs for a value that is the same.
                if ((this._atualizarProdutos != value))
                {
                    // The order is fixed: announce the change, validate, write, then report the
                    // change. If validation throws, the field keeps its old value.
                    this.RaiseDataMemberChanging("atualizarProdutos");
                    this.ValidateProperty("atualizarProdutos", value);
                    this._atualizarProdutos = value;
                    this.RaiseDataMemberChanged("atualizarProdutos");
                }
            }
        }

        /// <summary>
        /// Limited to 200 characters. ValidateProperty checks the StringLength attribute in every
        /// setter before the field is written, so a value that is too long fails before it is
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string chaveNFERef
        {
            get
            {
                return this._chaveNFERef;
            }
            set
            {
                // String != compares the text ordinally and treats null as distinct from the empty
                // string. Replacing null with "" raises change notices and validates, and so does
                // replacing "a" with "A". Assigning an identical string does nothing.
                if ((this._chaveNFERef != value))
                {
                    this.RaiseDataMemberChanging("chaveNFERef");
                    this.ValidateProperty("chaveNFERef", value);
                    this._chaveNFERef = value;
                    this.RaiseDataMemberChanged("chaveNFERef");
                }
            }
        }

        /// <summary>
        /// The same 200-character bound applies as on chaveNFERef. A 201-character value makes
        /// ValidateProperty reject it before the field is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string chaveNotaEntradaSaida
        {
            get
            {
                return this._chaveNotaEntradaSaida;
            }
            set
            {
                if ((this._chaveNotaEntradaSaida != value))
                {
                    this.RaiseDataMemberChanging("chaveNotaEntradaSaida");
                    this.ValidateProperty("chaveNotaEntradaSaida", value);
                    this._chaveNotaEntradaSaida = value;
                    this.RaiseDataMemberChanged("chaveNotaEntradaSaida");
                }
            }
        }

        /// <summary>
        /// This is the foreign key read by the ModalidadeFrete association further down. Assigning
        /// it here changes only this field. Moving the record between ModalidadeFrete.EntradaSaida
        /// collections happens only through the ModalidadeFrete setter. It carries no
        /// RoundtripOriginal attribute, unlike the id keys that do.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> codigoModalidadeFrete
        {
            get
            {
                return this._codigoModalidadeFrete;
            }
            set
            {
                // On Nullable<int>, != is false only when both sides are null or both hold the
                // same number. Going from null to 0 therefore counts as a change, while going from
                // null to null does not.
                if ((this._codigoModalidadeFrete != value))
                {
                    this.RaiseDataMemberChanging("codigoModalidadeFrete");
                    this.ValidateProperty("codigoModalidadeFrete", value);
                    this._codigoModalidadeFrete = value;
                    this.RaiseDataMemberChanged("codigoModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// Limited to 20 characters and checked on set like the other length-bound strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string codigoRNTC
        {
            get
            {
                return this._codigoRNTC;
            }
            set
            {
                if ((this._codigoRNTC != value))
                {
                    this.RaiseDataMemberChanging("codigoRNTC");
                    this.ValidateProperty("codigoRNTC", value);
                    this._codigoRNTC = value;
                    this.RaiseDataMemberChanged("codigoRNTC");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataAbertura
        {
            get
            {
                return this._dataAbertura;
            }
            set
            {
                // DateTime != compares only the tick count and ignores Kind. Assigning a value
                // with the same ticks but a different Kind is treated as unchanged, and the stored
                // Kind stays as it was.
                if ((this._dataAbertura != value))
                {
                    this.RaiseDataMemberChanging("dataAbertura");
                    this.ValidateProperty("dataAbertura", value);
                    this._dataAbertura = value;
                    this.RaiseDataMemberChanged("dataAbertura");
                }
            }
        }

        /// <summary>
        /// Stays null until a value is assigned. Nothing in this class sets it from finalizada, so
        /// the two fields must be kept consistent by the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFinalizacao
        {
            get
            {
                return this._dataFinalizacao;
            }
            set
            {
                if ((this._dataFinalizacao != value))
                {
                    this.RaiseDataMemberChanging("dataFinalizacao");
                    this.ValidateProperty("dataFinalizacao", value);
                    this._dataFinalizacao = value;
                    this.RaiseDataMemberChanged("dataFinalizacao");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true marks this record as the side that holds the key. Here idDevices is
        /// matched against the Devices entity's own idDevices.
        /// </summary>
        [Association("Devices_EntradaSaida", "idDevices", "idDevices", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devices Devices
        {
            get
            {
                // The EntityRef is created on the first read and keeps FilterDevices as its match
                // rule. Entity then yields the matching Devices, or null when none matches.
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Reading the property here, not the field, forces the EntityRef to be created and
                // resolved first. That is needed because _devices is dereferenced further down and
                // could otherwise still be null.
                Devices previousValue = this.Devices;
                // Compared by reference, so assigning the same instance again does nothing and
                // raises no change notification.
                if (((object)previousValue != (object)value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is told.
                        // Removal from that collection can call back into this property, and by
                        // then it already sees the new state, so the change does not recurse.
                        this._devices.Entity = null;
                        previousValue.EntradaSaida.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new parent before the reference is
                        // stored. Setting idDevices goes through its own setter, so a separate
                        // data-member change is raised for it too.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Clearing the navigation also nulls the foreign key, so the key and the
                        // reference always change together.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the parent's inverse collection so both sides of the
                        // association agree. It runs only after the reference and key are set, so
                        // the parent's filter accepts this entity.
                        value.EntradaSaida.Add(this);
                    }
                    // Only a plain property change is raised here. The data-member change for the
                    // key was already raised by the idDevices setter.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }

        /// <summary>
        /// A plain flag with no link to any other member here. Nothing in this class changes
        /// behaviour based on its value.
        /// </summary>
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

        /// <summary>
        /// Limited to 60 characters. StringLength sets no minimum and accepts null, so an empty or
        /// null especie passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(60)]
        public string especie
        {
            get
            {
                return this._especie;
            }
            set
            {
                if ((this._especie != value))
                {
                    this.RaiseDataMemberChanging("especie");
                    this.ValidateProperty("especie", value);
                    this._especie = value;
                    this.RaiseDataMemberChanged("especie");
                }
            }
        }

        /// <summary>
        /// Setting this changes only the flag. dataFinalizacao is not touched, as its own note
        /// says.
        /// </summary>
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

        /// <summary>
        /// RoundtripOriginal sends the value as it was loaded back to the server together with the
        /// current one. This applies to every foreign-key property marked with it here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> idDevices
        {
            // Assigning idDevices directly does not update the Devices reference or move this
            // record between Devices.EntradaSaida collections. Only the Devices setter does all
            // three together.
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }

        /// <summary>
        /// Foreign key for the Pessoa association, which maps idEntidade to Pessoa.idPessoa.
        /// Setting it directly leaves Pessoa.EntradaSaida collections untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> idEntidade
        {
            get
            {
                return this._idEntidade;
            }
            set
            {
                if ((this._idEntidade != value))
                {
                    this.RaiseDataMemberChanging("idEntidade");
                    this.ValidateProperty("idEntidade", value);
                    this._idEntidade = value;
                    this.RaiseDataMemberChanged("idEntidade");
                }
            }
        }

        /// <summary>
        /// Primary key generated by the database on insert. Editable(false, AllowInitialValue=true)
        /// permits only the first assignment, before the entity is tracked as existing. GetIdentity
        /// returns this value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idEntradaSaida
        {
            get
            {
                return this._idEntradaSaida;
            }
            set
            {
                // Unlike the other scalar setters, this one raises no RaiseDataMemberChanging or
                // RaiseDataMemberChanged, only RaisePropertyChanged. A key change therefore is not
                // recorded as a data-member edit.
                if ((this._idEntradaSaida != value))
                {
                    this.ValidateProperty("idEntradaSaida", value);
                    this._idEntradaSaida = value;
                    // The four child filters compare against this value, so membership shifts with
                    // it. While it is 0, only loaded children that also hold 0 match. Once it
                    // becomes 57, only children holding 57 match.
                    this.RaisePropertyChanged("idEntradaSaida");
                }
            }
        }

        /// <summary>
        /// Foreign key behind Pessoa2, matched against Pessoa.idPessoa by FilterPessoa2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> idFuncionario
        {
            get
            {
                return this._idFuncionario;
            }
            set
            {
                if ((this._idFuncionario != value))
                {
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                }
            }
        }

        /// <summary>
        /// Foreign key behind Pessoa1, matched by FilterPessoa1. It is separate from the operador
        /// string, and nothing here keeps the two in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                if ((this._idOperador != value))
                {
                    this.RaiseDataMemberChanging("idOperador");
                    this.ValidateProperty("idOperador", value);
                    this._idOperador = value;
                    this.RaiseDataMemberChanged("idOperador");
                }
            }
        }

        /// <summary>
        /// Non-nullable foreign key to SituacoesItens. A fresh entity starts at 0 until it is set,
        /// either directly or through the SituacoesItens property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                // Plain int comparison, so 0 counts as an ordinary value. Resetting a record from
                // 5 to 0 raises change notices exactly as any other edit does.
                if ((this._idSituacoesItens != value))
                {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }

        /// <summary>
        /// Foreign key for the TipoPagamentoNFE association at the end of the class. Like
        /// codigoModalidadeFrete, it has no RoundtripOriginal attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idTipoPagamentoNFE
        {
            get
            {
                return this._idTipoPagamentoNFE;
            }
            set
            {
                if ((this._idTipoPagamentoNFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoPagamentoNFE");
                    this.ValidateProperty("idTipoPagamentoNFE", value);
                    this._idTipoPagamentoNFE = value;
                    this.RaiseDataMemberChanged("idTipoPagamentoNFE");
                }
            }
        }

        /// <summary>
        /// Foreign key behind Pessoa3, matched against Pessoa.idPessoa by FilterPessoa3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> idTransportadora
        {
            get
            {
                return this._idTransportadora;
            }
            set
            {
                if ((this._idTransportadora != value))
                {
                    this.RaiseDataMemberChanging("idTransportadora");
                    this.ValidateProperty("idTransportadora", value);
                    this._idTransportadora = value;
                    this.RaiseDataMemberChanged("idTransportadora");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters. Nothing in this class derives it from idEntradaSaida or any
        /// other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }

        /// <summary>
        /// Child collection keyed on idEntradaSaida and created lazily on first access. The filter
        /// decides which loaded itensEntradaSaida belong here, and the attach and detach callbacks
        /// set or clear each child's back-reference.
        /// </summary>
        [Association("EntradaSaida_itensEntradaSaida", "idEntradaSaida", "idEntradaSaida")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<itensEntradaSaida> itensEntradaSaida
        {
            get
            {
                if ((this._itensEntradaSaida == null))
                {
                    // The collection is built on the first read and reused after that, so all
                    // callers see the same instance.
                    this._itensEntradaSaida = new EntityCollection<itensEntradaSaida>(this, "itensEntradaSaida", this.FilteritensEntradaSaida, this.AttachitensEntradaSaida, this.DetachitensEntradaSaida);
                }
                return this._itensEntradaSaida;
            }
        }

        /// <summary>
        /// Limited to 200 characters. Its value is not tied to any flag here, so the caller decides
        /// when it is set or cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string motivoExclusao
        {
            get
            {
                return this._motivoExclusao;
            }
            set
            {
                if ((this._motivoExclusao != value))
                {
                    this.RaiseDataMemberChanging("motivoExclusao");
                    this.ValidateProperty("motivoExclusao", value);
                    this._motivoExclusao = value;
                    this.RaiseDataMemberChanged("motivoExclusao");
                }
            }
        }

        /// <summary>
        /// Children whose idEntradaSaida matches this record's key, built lazily with the same
        /// filter, attach and detach wiring as itensEntradaSaida.
        /// </summary>
        [Association("EntradaSaida_MovimentoContaPessoa", "idEntradaSaida", "idEntradaSaida")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                if ((this._movimentoContaPessoa == null))
                {
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }

        /// <summary>
        /// Carries no StringLength attribute, so its length is not checked on the client.
        /// </summary>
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

        /// <summary>
        /// Limited to 200 characters. It is a free-text field, independent of idOperador and of the
        /// Pessoa1 reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> pesoBruto
        {
            get
            {
                return this._pesoBruto;
            }
            set
            {
                // Decimal comparison ignores trailing zeros. If 1.0 is stored, assigning 1.00
                // compares equal, so nothing is raised and the stored value keeps its scale of one
                // decimal place.
                if ((this._pesoBruto != value))
                {
                    this.RaiseDataMemberChanging("pesoBruto");
                    this.ValidateProperty("pesoBruto", value);
                    this._pesoBruto = value;
                    this.RaiseDataMemberChanged("pesoBruto");
                }
            }
        }

        /// <summary>
        /// No rule here ties pesoLiquido to pesoBruto. A net weight above the gross weight passes
        /// the client checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> pesoLiquido
        {
            get
            {
                return this._pesoLiquido;
            }
            set
            {
                if ((this._pesoLiquido != value))
                {
                    this.RaiseDataMemberChanging("pesoLiquido");
                    this.ValidateProperty("pesoLiquido", value);
                    this._pesoLiquido = value;
                    this.RaiseDataMemberChanged("pesoLiquido");
                }
            }
        }

        /// <summary>
        /// Maps this record's idEntidade to Pessoa.idPessoa. Pessoa, Pessoa1, Pessoa2 and Pessoa3
        /// all point at Pessoa but use different keys and different inverse collections.
        /// </summary>
        [Association("Pessoa_EntradaSaida", "idEntidade", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // Each of the four Pessoa references has its own EntityRef and filter, so
                    // resolving one doesn't resolve the others.
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Same pattern as Devices. The idEntidade foreign key is driven from
                // Pessoa.idPessoa, and the inverse side is Pessoa.EntradaSaida.
                Pessoa previousValue = this.Pessoa;
                if (((object)previousValue != (object)value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null))
                    {
                        this._pessoa.Entity = null;
                        previousValue.EntradaSaida.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Worked case: assigning a Pessoa whose idPessoa is 12 sets idEntidade to
                        // 12 through its own setter. FilterPessoa then matches that Pessoa.
                        this.idEntidade = value.idPessoa;
                    }
                    else
                    {
                        this.idEntidade = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.EntradaSaida.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }

        [Association("Pessoa_EntradaSaida1", "idOperador", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa1
        {
            get
            {
                if ((this._pessoa1 == null))
                {
                    // Independent of the Pessoa reference. The same Pessoa instance may be
                    // assigned here and to Pessoa. In that case this record is added both to its
                    // EntradaSaida and to its EntradaSaida1.
                    this._pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set
            {
                // Pessoa1 is a separate association on idOperador, tied to the inverse collection
                // EntradaSaida1 rather than EntradaSaida. Mixing up the numbered collections would
                // leave the two sides out of step.
                Pessoa previousValue = this.Pessoa1;
                if (((object)previousValue != (object)value))
                {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previousValue != null))
                    {
                        this._pessoa1.Entity = null;
                        previousValue.EntradaSaida1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The operator key is taken from the Pessoa's idPessoa. A Pessoa with
                        // idPessoa 7 therefore gives idOperador 7.
                        this.idOperador = value.idPessoa;
                    }
                    else
                    {
                        this.idOperador = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        value.EntradaSaida1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }

        [Association("Pessoa_EntradaSaida2", "idFuncionario", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa2
        {
            get
            {
                if ((this._pessoa2 == null))
                {
                    // Resolves through FilterPessoa2, which compares against idFuncionario.
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set
            {
                // Pessoa2 keeps idFuncionario in step, with the inverse collection EntradaSaida2.
                Pessoa previousValue = this.Pessoa2;
                if (((object)previousValue != (object)value))
                {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previousValue != null))
                    {
                        this._pessoa2.Entity = null;
                        previousValue.EntradaSaida2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The idFuncionario setter runs here, so validation and change notices for
                        // the key come before the reference is stored.
                        this.idFuncionario = value.idPessoa;
                    }
                    else
                    {
                        this.idFuncionario = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null))
                    {
                        value.EntradaSaida2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }

        [Association("Pessoa_EntradaSaida3", "idTransportadora", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa3
        {
            get
            {
                if ((this._pessoa3 == null))
                {
                    // Resolves through FilterPessoa3, which compares against idTransportadora.
                    this._pessoa3 = new EntityRef<Pessoa>(this, "Pessoa3", this.FilterPessoa3);
                }
                return this._pessoa3.Entity;
            }
            set
            {
                // Pessoa3 keeps idTransportadora in step, with the inverse collection
                // EntradaSaida3.
                Pessoa previousValue = this.Pessoa3;
                if (((object)previousValue != (object)value))
                {
                    this.ValidateProperty("Pessoa3", value);
                    if ((previousValue != null))
                    {
                        this._pessoa3.Entity = null;
                        previousValue.EntradaSaida3.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idTransportadora = value.idPessoa;
                    }
                    else
                    {
                        // Clearing the carrier link nulls idTransportadora. The nullable key can
                        // show "no carrier" directly, unlike the non-nullable idSituacoesItens.
                        this.idTransportadora = default(Nullable<int>);
                    }
                    this._pessoa3.Entity = value;
                    if ((value != null))
                    {
                        value.EntradaSaida3.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa3");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters, with no format check beyond the length.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string placaVeiculo
        {
            get
            {
                return this._placaVeiculo;
            }
            set
            {
                if ((this._placaVeiculo != value))
                {
                    this.RaiseDataMemberChanging("placaVeiculo");
                    this.ValidateProperty("placaVeiculo", value);
                    this._placaVeiculo = value;
                    this.RaiseDataMemberChanged("placaVeiculo");
                }
            }
        }

        /// <summary>
        /// History rows for this record, collected by FilterProdutosHistMudanca and linked back
        /// through the attach and detach callbacks.
        /// </summary>
        [Association("EntradaSaida_ProdutosHistMudanca", "idEntradaSaida", "idEntradaSaida")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                if ((this._produtosHistMudanca == null))
                {
                    this._produtosHistMudanca = new EntityCollection<ProdutosHistMudanca>(this, "ProdutosHistMudanca", this.FilterProdutosHistMudanca, this.AttachProdutosHistMudanca, this.DetachProdutosHistMudanca);
                }
                return this._produtosHistMudanca;
            }
        }

        /// <summary>
        /// Reservations for this record, built lazily with the same wiring as the other child
        /// collections.
        /// </summary>
        [Association("EntradaSaida_ProdutosReservados", "idEntradaSaida", "idEntradaSaida")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ProdutosReservados> ProdutosReservados
        {
            get
            {
                if ((this._produtosReservados == null))
                {
                    this._produtosReservados = new EntityCollection<ProdutosReservados>(this, "ProdutosReservados", this.FilterProdutosReservados, this.AttachProdutosReservados, this.DetachProdutosReservados);
                }
                return this._produtosReservados;
            }
        }

        /// <summary>
        /// No Range attribute, so a negative or zero count passes validation on the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> qtdEspecie
        {
            get
            {
                return this._qtdEspecie;
            }
            set
            {
                if ((this._qtdEspecie != value))
                {
                    this.RaiseDataMemberChanging("qtdEspecie");
                    this.ValidateProperty("qtdEspecie", value);
                    this._qtdEspecie = value;
                    this.RaiseDataMemberChanged("qtdEspecie");
                }
            }
        }

        /// <summary>
        /// Stored independently. Nothing in this class sets it from whether itensEntradaSaida is
        /// empty, so the flag and the collection can disagree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool semItens
        {
            get
            {
                return this._semItens;
            }
            set
            {
                if ((this._semItens != value))
                {
                    this.RaiseDataMemberChanging("semItens");
                    this.ValidateProperty("semItens", value);
                    this._semItens = value;
                    this.RaiseDataMemberChanged("semItens");
                }
            }
        }

        [Association("SituacoesItens_EntradaSaida", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    // Built on first read with FilterSituacoesItens, which compares plain ints.
                    // With the key still at its default of 0, a SituacoesItens whose key is 0
                    // resolves here.
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                // Same pattern, but idSituacoesItens is a non-nullable int. Clearing this
                // reference therefore sets the key to 0 instead of null.
                SituacoesItens previousValue = this.SituacoesItens;
                if (((object)previousValue != (object)value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        previousValue.EntradaSaida.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Worked case: assigning a SituacoesItens with idSituacoesItens 3 sets
                        // this record's key to 3 before the reference is stored.
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // default(int) is 0, so a document with no SituacoesItens holds key 0.
                        // FilterSituacoesItens would then match any SituacoesItens whose key is 0.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.EntradaSaida.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }

        /// <summary>
        /// A plain flag. Nothing in this class reads it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool substituirEstoque
        {
            get
            {
                return this._substituirEstoque;
            }
            set
            {
                if ((this._substituirEstoque != value))
                {
                    this.RaiseDataMemberChanging("substituirEstoque");
                    this.ValidateProperty("substituirEstoque", value);
                    this._substituirEstoque = value;
                    this.RaiseDataMemberChanged("substituirEstoque");
                }
            }
        }

        /// <summary>
        /// Stored as given, not computed from itensEntradaSaida. Any total shown here stays at its
        /// last assigned value when items change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal subtotalCusto
        {
            get
            {
                return this._subtotalCusto;
            }
            set
            {
                if ((this._subtotalCusto != value))
                {
                    this.RaiseDataMemberChanging("subtotalCusto");
                    this.ValidateProperty("subtotalCusto", value);
                    this._subtotalCusto = value;
                    this.RaiseDataMemberChanged("subtotalCusto");
                }
            }
        }

        /// <summary>
        /// Like subtotalCusto, it holds whatever was last assigned and starts at 0 on a new record.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal subtotalVenda
        {
            get
            {
                return this._subtotalVenda;
            }
            set
            {
                if ((this._subtotalVenda != value))
                {
                    this.RaiseDataMemberChanging("subtotalVenda");
                    this.ValidateProperty("subtotalVenda", value);
                    this._subtotalVenda = value;
                    this.RaiseDataMemberChanged("subtotalVenda");
                }
            }
        }

        /// <summary>
        /// No Range attribute, so any int or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> tempoNF
        {
            get
            {
                return this._tempoNF;
            }
            set
            {
                if ((this._tempoNF != value))
                {
                    this.RaiseDataMemberChanging("tempoNF");
                    this.ValidateProperty("tempoNF", value);
                    this._tempoNF = value;
                    this.RaiseDataMemberChanged("tempoNF");
                }
            }
        }

        /// <summary>
        /// The four tax and charge totals are nullable, so "not provided" (null) is kept apart from
        /// zero. Setting null over 0 raises change notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> totalFrete
        {
            get
            {
                return this._totalFrete;
            }
            set
            {
                if ((this._totalFrete != value))
                {
                    this.RaiseDataMemberChanging("totalFrete");
                    this.ValidateProperty("totalFrete", value);
                    this._totalFrete = value;
                    this.RaiseDataMemberChanged("totalFrete");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> totalICMS
        {
            get
            {
                return this._totalICMS;
            }
            set
            {
                if ((this._totalICMS != value))
                {
                    this.RaiseDataMemberChanging("totalICMS");
                    this.ValidateProperty("totalICMS", value);
                    this._totalICMS = value;
                    this.RaiseDataMemberChanged("totalICMS");
                }
            }
        }

        /// <summary>
        /// Non-nullable, unlike totalFrete and the other optional totals, so a new record reports 0
        /// rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalLiquidoCusto
        {
            get
            {
                return this._totalLiquidoCusto;
            }
            set
            {
                if ((this._totalLiquidoCusto != value))
                {
                    this.RaiseDataMemberChanging("totalLiquidoCusto");
                    this.ValidateProperty("totalLiquidoCusto", value);
                    this._totalLiquidoCusto = value;
                    this.RaiseDataMemberChanged("totalLiquidoCusto");
                }
            }
        }

        /// <summary>
        /// Stored as given. No relation to subtotalVenda or to the optional totals is enforced
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalLiquidoVenda
        {
            get
            {
                return this._totalLiquidoVenda;
            }
            set
            {
                if ((this._totalLiquidoVenda != value))
                {
                    this.RaiseDataMemberChanging("totalLiquidoVenda");
                    this.ValidateProperty("totalLiquidoVenda", value);
                    this._totalLiquidoVenda = value;
                    this.RaiseDataMemberChanged("totalLiquidoVenda");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> totalOutras
        {
            get
            {
                return this._totalOutras;
            }
            set
            {
                if ((this._totalOutras != value))
                {
                    this.RaiseDataMemberChanging("totalOutras");
                    this.ValidateProperty("totalOutras", value);
                    this._totalOutras = value;
                    this.RaiseDataMemberChanged("totalOutras");
                }
            }
        }

        /// <summary>
        /// Nullable like the other optional totals. No member here combines it into any other
        /// total.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> totalSeguuro
        {
            get
            {
                return this._totalSeguuro;
            }
            set
            {
                if ((this._totalSeguuro != value))
                {
                    this.RaiseDataMemberChanging("totalSeguuro");
                    this.ValidateProperty("totalSeguuro", value);
                    this._totalSeguuro = value;
                    this.RaiseDataMemberChanged("totalSeguuro");
                }
            }
        }

        /// <summary>
        /// Limited to 2 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(2)]
        public string ufVeiculo
        {
            get
            {
                return this._ufVeiculo;
            }
            set
            {
                // Worked case: a two-character code passes the StringLength(2) check, while a
                // three-character code fails validation before the field is written.
                if ((this._ufVeiculo != value))
                {
                    this.RaiseDataMemberChanging("ufVeiculo");
                    this.ValidateProperty("ufVeiculo", value);
                    this._ufVeiculo = value;
                    this.RaiseDataMemberChanged("ufVeiculo");
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// Used by the Devices EntityRef to pick the loaded Devices whose idDevices equals this
        /// entity's idDevices. When idDevices is null, only a Devices whose idDevices also compares
        /// as null would match, so a null key leaves the reference empty.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            // Lifted != on Nullable<int>: 5 against 5 keeps the entity, 5 against null rejects it,
            // and null against null keeps it.
            if ((entity.idDevices != this.idDevices))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called when an item is added to itensEntradaSaida. It sets the child's EntradaSaida
        /// navigation, which in turn aligns the child's foreign key with this entity.
        /// </summary>
        private void AttachitensEntradaSaida(itensEntradaSaida entity)
        {
            // Runs when a child is added to itensEntradaSaida. Setting the child's own navigation
            // is what moves its key to this record, so the filter then accepts it.
            entity.EntradaSaida = this;
        }

        /// <summary>
        /// Called on removal. It nulls the child's back-reference, and this also drops the child
        /// from the filter's match.
        /// </summary>
        private void DetachitensEntradaSaida(itensEntradaSaida entity)
        {
            // Clearing the child's navigation removes its link to this record. Whether its key
            // changes depends on the child's own setter, which is outside this class.
            entity.EntradaSaida = null;
        }

        /// <summary>
        /// An item belongs to this document only while its idEntradaSaida equals this one's. Before
        /// the server assigns a key, this compares against the local value, which is 0 on a new
        /// entity.
        /// </summary>
        private bool FilteritensEntradaSaida(itensEntradaSaida entity)
        {
            // Plain int comparison. Worked case: with this key at 57, an item holding 57 matches
            // and an item holding 0 does not.
            if ((entity.idEntradaSaida != this.idEntradaSaida))
            {
                return false;
            }
            return true;
        }

        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            // Same role as AttachitensEntradaSaida: the movement's EntradaSaida navigation is
            // pointed at this record when it joins the collection.
            entity.EntradaSaida = this;
        }

        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            // Clears the movement's back-reference when it leaves MovimentoContaPessoa.
            entity.EntradaSaida = null;
        }

        /// <summary>
        /// Same key match as for items: movements whose idEntradaSaida differs are excluded from
        /// MovimentoContaPessoa.
        /// </summary>
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            if ((entity.idEntradaSaida != this.idEntradaSaida))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches on idEntidade, not on a column named after Pessoa, because the association maps
        /// idEntidade to idPessoa.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            // Worked case: with idEntidade 12, only a Pessoa with idPessoa 12 matches. With
            // idEntidade null, a Pessoa never matches unless its idPessoa also compares as null.
            if ((entity.idPessoa != this.idEntidade))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches on idOperador for the Pessoa1 association.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            // Same lifted comparison as FilterPessoa, against idOperador. Worked case: with
            // idOperador 7, only a Pessoa with idPessoa 7 resolves into Pessoa1.
            if ((entity.idPessoa != this.idOperador))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches on idFuncionario for the Pessoa2 association.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity)
        {
            // With idFuncionario null and a Pessoa holding idPessoa 4, the lifted != is true, so
            // the method returns false and Pessoa2 stays empty.
            if ((entity.idPessoa != this.idFuncionario))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches on idTransportadora for the Pessoa3 association.
        /// </summary>
        private bool FilterPessoa3(Pessoa entity)
        {
            // Same comparison against idTransportadora. Changing that key changes which Pessoa
            // this filter accepts.
            if ((entity.idPessoa != this.idTransportadora))
            {
                return false;
            }
            return true;
        }

        private void AttachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Points the history row's EntradaSaida at this record when it is added to
            // ProdutosHistMudanca.
            entity.EntradaSaida = this;
        }

        private void DetachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Clears the history row's back-reference on removal from the collection.
            entity.EntradaSaida = null;
        }

        /// <summary>
        /// History rows are included only when their idEntradaSaida equals this document's key.
        /// </summary>
        private bool FilterProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            if ((entity.idEntradaSaida != this.idEntradaSaida))
            {
                return false;
            }
            return true;
        }

        private void AttachProdutosReservados(ProdutosReservados entity)
        {
            // Points the reservation's EntradaSaida at this record when it is added to
            // ProdutosReservados.
            entity.EntradaSaida = this;
        }

        private void DetachProdutosReservados(ProdutosReservados entity)
        {
            // Clears the reservation's back-reference on removal.
            entity.EntradaSaida = null;
        }

        /// <summary>
        /// Reservations are included only when their idEntradaSaida equals this document's key.
        /// </summary>
        private bool FilterProdutosReservados(ProdutosReservados entity)
        {
            if ((entity.idEntradaSaida != this.idEntradaSaida))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares non-nullable ints, so a document still at key 0 matches any SituacoesItens with
        /// key 0.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            // Worked case: this key 3 against an entity holding 3 matches, and against 4 it does
            // not.
            if ((entity.idSituacoesItens != this.idSituacoesItens))
            {
                return false;
            }
            return true;
        }
        #endregion


        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the backing field boxed as an object. Two new entities that both still hold
            // 0 report the same identity until keys are assigned.
            return this._idEntradaSaida;
        }
        
        /// <summary>
        /// Links codigoModalidadeFrete to ModalidadeFrete.codigoModalidadeFrete, with this record
        /// holding the key. The getter and setter follow the same pattern as the other parent
        /// references, with the backing field declared below the property.
        /// </summary>
        [Association("ModalidadeFrete_EntradaSaida", "codigoModalidadeFrete", "codigoModalidadeFrete", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ModalidadeFrete ModalidadeFrete {
            get {
                if ((this._modalidadeFrete == null)) {
                    this._modalidadeFrete = new EntityRef<ModalidadeFrete>(this, "ModalidadeFrete", this.FilterModalidadeFrete);
                }
                return this._modalidadeFrete.Entity;
            }
            set {
                // Reading the property rather than the field creates _modalidadeFrete first if
                // needed. Later lines dereference it and would otherwise meet a null field.
                ModalidadeFrete previous = this.ModalidadeFrete;
                // The comparison uses != directly, without the (object) casts in the setters
                // above. Assigning the instance already held skips every later step.
                if ((previous != value)) {
                    this.ValidateProperty("ModalidadeFrete", value);
                    if ((previous != null)) {
                        this._modalidadeFrete.Entity = null;
                        // The reference is cleared before removal from the old parent's
                        // EntradaSaida, as in Devices, so a call back into this setter sees the
                        // new state.
                        previous.EntradaSaida.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the parent's code into the key through its setter. Worked case: a
                        // ModalidadeFrete with code 2 gives codigoModalidadeFrete 2.
                        this.codigoModalidadeFrete = value.codigoModalidadeFrete;
                    }
                    else {
                        // Clearing the link nulls the key, so FilterModalidadeFrete will then
                        // accept only a ModalidadeFrete whose code is also null.
                        this.codigoModalidadeFrete = default(Nullable<int>);
                    }
                    this._modalidadeFrete.Entity = value;
                    if ((value != null)) {
                        // Adds this record to the new parent's EntradaSaida after the key is set,
                        // so the parent side holds it as well.
                        value.EntradaSaida.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeFrete");
                }
            }
        }
        
        /// <summary>
        /// Lazily created by the ModalidadeFrete getter and bound to FilterModalidadeFrete.
        /// </summary>
        private EntityRef<ModalidadeFrete> _modalidadeFrete;
        
        private bool FilterModalidadeFrete(ModalidadeFrete entity) {
            // Lifted == on Nullable<int>. Worked case: 2 against 2 is true, 2 against null is
            // false, and null against null is true. This gives the same result as the if and
            // return form used by the other filters.
            return (entity.codigoModalidadeFrete == this.codigoModalidadeFrete);
        }
        
        /// <summary>
        /// Links idTipoPagamentoNFE to TipoPagamentoNFE.idTipoPagamentoNFE, with the same
        /// reference, key and inverse-collection steps as ModalidadeFrete.
        /// </summary>
        [Association("TipoPagamentoNFE_EntradaSaida", "idTipoPagamentoNFE", "idTipoPagamentoNFE", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoPagamentoNFE TipoPagamentoNFE {
            get {
                if ((this._tipoPagamentoNFE == null)) {
                    this._tipoPagamentoNFE = new EntityRef<TipoPagamentoNFE>(this, "TipoPagamentoNFE", this.FilterTipoPagamentoNFE);
                }
                return this._tipoPagamentoNFE.Entity;
            }
            set {
                // Reading through the property ensures _tipoPagamentoNFE exists before the
                // branches below use it.
                TipoPagamentoNFE previous = this.TipoPagamentoNFE;
                if ((previous != value)) {
                    this.ValidateProperty("TipoPagamentoNFE", value);
                    if ((previous != null)) {
                        this._tipoPagamentoNFE.Entity = null;
                        previous.EntradaSaida.Remove(this);
                    }
                    if ((value != null)) {
                        // Worked case: a TipoPagamentoNFE with id 5 sets idTipoPagamentoNFE to 5,
                        // with that setter's own validation and change notices.
                        this.idTipoPagamentoNFE = value.idTipoPagamentoNFE;
                    }
                    else {
                        this.idTipoPagamentoNFE = default(Nullable<int>);
                    }
                    this._tipoPagamentoNFE.Entity = value;
                    if ((value != null)) {
                        // The record joins the new parent's EntradaSaida only after the reference
                        // and key have both been updated.
                        value.EntradaSaida.Add(this);
                    }
                    this.RaisePropertyChanged("TipoPagamentoNFE");
                }
            }
        }
        
        /// <summary>
        /// Lazily created by the TipoPagamentoNFE getter and bound to FilterTipoPagamentoNFE.
        /// </summary>
        private EntityRef<TipoPagamentoNFE> _tipoPagamentoNFE;
        
        private bool FilterTipoPagamentoNFE(TipoPagamentoNFE entity) {
            // Lifted equality on the nullable key: matching numbers or two nulls return true, and
            // any mix of a number and null returns false.
            return (entity.idTipoPagamentoNFE == this.idTipoPagamentoNFE);
        }
    }
}
