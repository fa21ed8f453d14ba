/*
 * Defines two client-side entity types derived from the Entity base class: one for a member's
 * dependent and one for a billing record, each serialized as a data contract. Every setter except
 * id's follows the same sequence. It returns early on an equal value, then calls a Changing
 * partial hook, tells the base class a data member is about to change, validates the incoming
 * value, stores it, reports the change and calls a Changed partial hook. The id setter leaves out
 * the two data-member notifications and raises only a property-changed notification. Each class
 * hands its id to the base class through GetIdentity.
 */
namespace TallaTro.ClubModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed partial class DependentesSocioB
        : Entity
    {
        
        /// <summary>
        /// Backing fields hold the current values and are written only by the property setters
        /// below. Assigning one directly would skip the equality check, validation, the partial
        /// hooks and every change notification the base class relies on.
        /// </summary>
        private string _bairroOrigem;
        
        /// <summary>
        /// Nullable booleans have three states, and null and false differ, so changing cartPiscina
        /// from null to false passes the setter's inequality test and is recorded as a change.
        /// </summary>
        private bool? _cartPiscina;
        
        private bool? _cartSocial;
        
        private string _cepOrigem;
        
        private string _cidadeOrigem;
        
        private string _codSocio;
        
        private DateTime? _dtCadastro;
        
        private DateTime? _dtFiliacao;
        
        private DateTime? _dtNasc;
        
        private DateTime? _dtValidade;
        
        private string _enderecoOrigem;
        
        private string _foneOrigem;
        
        private int? _grau;
        
        private string _grau2;
        
        /// <summary>
        /// A newly constructed entity holds 0 here until the key is assigned, and GetIdentity
        /// reports that 0 in the meantime.
        /// </summary>
        private int _id;
        
        private string _img;
        
        private string _nome;
        
        private int? _opCad;
        
        private string _operador;
        
        private bool? _redmed;
        
        /// <summary>
        /// Unlike the nullable ints in this class, _seq cannot be null and starts at 0.
        /// </summary>
        private int _seq;
        
        private string _sexo;
        
        private string _ufOrigem;
        
        private bool? _universitario;
        
        /// <summary>
        /// The StringLength(200) limit is checked by the ValidateProperty call in the setter,
        /// against the incoming value, before the backing field is written.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string bairroOrigem
        {
            get
            {
                return this._bairroOrigem;
            }
            set
            {
                // String inequality compares characters ordinally, so assigning an equal string,
                // or null over null, returns at once with no hook, no validation and no event. A
                // value that differs only in letter case does count as a change.
                if ((this._bairroOrigem != value))
                {
                    // The Changing hook runs while the field still holds the old value, so an
                    // implementation in another part of this partial class can compare old and
                    // new.
                    this.OnbairroOrigemChanging(value);
                    // Notifies the Entity base class before the write, so its change tracking can
                    // react while the old value is still in place. Moving this after the
                    // assignment would report the change too late.
                    this.RaiseDataMemberChanging("bairroOrigem");
                    // Validation receives the new value as an argument because the field has not
                    // been updated yet. If this call or the Changing hook throws, _bairroOrigem
                    // keeps its previous value.
                    this.ValidateProperty("bairroOrigem", value);
                    this._bairroOrigem = value;
                    // Raised only after the assignment, so anything that reads the property in
                    // response sees the new value.
                    this.RaiseDataMemberChanged("bairroOrigem");
                    // The Changed hook comes last, after the notifications, so an implementation
                    // sees the stored value and can react to it.
                    this.OnbairroOrigemChanged();
                }
            }
        }

        /// <summary>
        /// These partial methods may be given bodies in another part of the class. Without a body,
        /// the calls in the setter have no effect at run time.
        /// </summary>
        partial void OnbairroOrigemChanging(string value);
        partial void OnbairroOrigemChanged();

        [DataMember()]
        public bool? cartPiscina
        {
            get
            {
                return this._cartPiscina;
            }
            set
            {
                // Lifted comparison on bool?: null against null is equal and skipped, while null
                // against true or false is a change.
                if ((this._cartPiscina != value))
                {
                    this.OncartPiscinaChanging(value);
                    this.RaiseDataMemberChanging("cartPiscina");
                    this.ValidateProperty("cartPiscina", value);
                    this._cartPiscina = value;
                    this.RaiseDataMemberChanged("cartPiscina");
                    this.OncartPiscinaChanged();
                }
            }
        }

        partial void OncartPiscinaChanging(bool? value);
        partial void OncartPiscinaChanged();

        [DataMember()]
        public bool? cartSocial
        {
            get
            {
                return this._cartSocial;
            }
            set
            {
                if ((this._cartSocial != value))
                {
                    this.OncartSocialChanging(value);
                    this.RaiseDataMemberChanging("cartSocial");
                    this.ValidateProperty("cartSocial", value);
                    this._cartSocial = value;
                    this.RaiseDataMemberChanged("cartSocial");
                    this.OncartSocialChanged();
                }
            }
        }

        partial void OncartSocialChanging(bool? value);
        partial void OncartSocialChanged();

        /// <summary>
        /// cepOrigem and ufOrigem allow 50 characters, while the other origin fields here allow
        /// 200. A 51-character value for this property exceeds its limit in ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string cepOrigem
        {
            get
            {
                return this._cepOrigem;
            }
            set
            {
                if ((this._cepOrigem != value))
                {
                    this.OncepOrigemChanging(value);
                    this.RaiseDataMemberChanging("cepOrigem");
                    this.ValidateProperty("cepOrigem", value);
                    this._cepOrigem = value;
                    this.RaiseDataMemberChanged("cepOrigem");
                    this.OncepOrigemChanged();
                }
            }
        }

        partial void OncepOrigemChanging(string value);
        partial void OncepOrigemChanged();

        [DataMember()]
        [StringLength(200)]
        public string cidadeOrigem
        {
            get
            {
                return this._cidadeOrigem;
            }
            set
            {
                if ((this._cidadeOrigem != value))
                {
                    this.OncidadeOrigemChanging(value);
                    this.RaiseDataMemberChanging("cidadeOrigem");
                    this.ValidateProperty("cidadeOrigem", value);
                    this._cidadeOrigem = value;
                    this.RaiseDataMemberChanged("cidadeOrigem");
                    this.OncidadeOrigemChanged();
                }
            }
        }

        partial void OncidadeOrigemChanging(string value);
        partial void OncidadeOrigemChanged();

        /// <summary>
        /// codSocio shares the 20-character limit with operador, the tightest string limit in this
        /// class after sexo.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string codSocio
        {
            get
            {
                return this._codSocio;
            }
            set
            {
                if ((this._codSocio != value))
                {
                    this.OncodSocioChanging(value);
                    this.RaiseDataMemberChanging("codSocio");
                    this.ValidateProperty("codSocio", value);
                    this._codSocio = value;
                    this.RaiseDataMemberChanged("codSocio");
                    this.OncodSocioChanged();
                }
            }
        }

        partial void OncodSocioChanging(string value);
        partial void OncodSocioChanged();

        [DataMember()]
        public DateTime? dtCadastro
        {
            get
            {
                return this._dtCadastro;
            }
            set
            {
                // DateTime? equality compares ticks and ignores DateTimeKind, so assigning the
                // same tick count with a different Kind is seen as no change, and nothing is
                // validated or raised.
                if ((this._dtCadastro != value))
                {
                    this.OndtCadastroChanging(value);
                    this.RaiseDataMemberChanging("dtCadastro");
                    this.ValidateProperty("dtCadastro", value);
                    this._dtCadastro = value;
                    this.RaiseDataMemberChanged("dtCadastro");
                    this.OndtCadastroChanged();
                }
            }
        }

        /// <summary>
        /// Nullable&lt;DateTime&gt; here is the same type as the DateTime? used by the property;
        /// the two spellings are interchangeable.
        /// </summary>
        partial void OndtCadastroChanging(System.Nullable<System.DateTime> value);
        partial void OndtCadastroChanged();

        [DataMember()]
        public DateTime? dtFiliacao
        {
            get
            {
                return this._dtFiliacao;
            }
            set
            {
                if ((this._dtFiliacao != value))
                {
                    this.OndtFiliacaoChanging(value);
                    this.RaiseDataMemberChanging("dtFiliacao");
                    this.ValidateProperty("dtFiliacao", value);
                    this._dtFiliacao = value;
                    this.RaiseDataMemberChanged("dtFiliacao");
                    this.OndtFiliacaoChanged();
                }
            }
        }

        partial void OndtFiliacaoChanging(System.Nullable<System.DateTime> value);
        partial void OndtFiliacaoChanged();

        [DataMember()]
        public DateTime? dtNasc
        {
            get
            {
                return this._dtNasc;
            }
            set
            {
                if ((this._dtNasc != value))
                {
                    this.OndtNascChanging(value);
                    this.RaiseDataMemberChanging("dtNasc");
                    this.ValidateProperty("dtNasc", value);
                    this._dtNasc = value;
                    this.RaiseDataMemberChanged("dtNasc");
                    this.OndtNascChanged();
                }
            }
        }

        partial void OndtNascChanging(System.Nullable<System.DateTime> value);
        partial void OndtNascChanged();

        [DataMember()]
        public DateTime? dtValidade
        {
            get
            {
                return this._dtValidade;
            }
            set
            {
                if ((this._dtValidade != value))
                {
                    this.OndtValidadeChanging(value);
                    this.RaiseDataMemberChanging("dtValidade");
                    this.ValidateProperty("dtValidade", value);
                    this._dtValidade = value;
                    this.RaiseDataMemberChanged("dtValidade");
                    this.OndtValidadeChanged();
                }
            }
        }

        partial void OndtValidadeChanging(System.Nullable<System.DateTime> value);
        partial void OndtValidadeChanged();

        [DataMember()]
        [StringLength(200)]
        public string enderecoOrigem
        {
            get
            {
                return this._enderecoOrigem;
            }
            set
            {
                if ((this._enderecoOrigem != value))
                {
                    this.OnenderecoOrigemChanging(value);
                    this.RaiseDataMemberChanging("enderecoOrigem");
                    this.ValidateProperty("enderecoOrigem", value);
                    this._enderecoOrigem = value;
                    this.RaiseDataMemberChanged("enderecoOrigem");
                    this.OnenderecoOrigemChanged();
                }
            }
        }

        partial void OnenderecoOrigemChanging(string value);
        partial void OnenderecoOrigemChanged();

        [DataMember()]
        [StringLength(200)]
        public string foneOrigem
        {
            get
            {
                return this._foneOrigem;
            }
            set
            {
                if ((this._foneOrigem != value))
                {
                    this.OnfoneOrigemChanging(value);
                    this.RaiseDataMemberChanging("foneOrigem");
                    this.ValidateProperty("foneOrigem", value);
                    this._foneOrigem = value;
                    this.RaiseDataMemberChanged("foneOrigem");
                    this.OnfoneOrigemChanged();
                }
            }
        }

        partial void OnfoneOrigemChanging(string value);
        partial void OnfoneOrigemChanged();

        /// <summary>
        /// grau is a nullable int and grau2 is a separate string of up to 50 characters. Each
        /// setter changes only its own field, and nothing here keeps the two consistent.
        /// </summary>
        [DataMember()]
        public int? grau
        {
            get
            {
                return this._grau;
            }
            set
            {
                if ((this._grau != value))
                {
                    this.OngrauChanging(value);
                    this.RaiseDataMemberChanging("grau");
                    this.ValidateProperty("grau", value);
                    this._grau = value;
                    this.RaiseDataMemberChanged("grau");
                    this.OngrauChanged();
                }
            }
        }

        partial void OngrauChanging(System.Nullable<int> value);
        partial void OngrauChanged();

        [DataMember()]
        [StringLength(50)]
        public string grau2
        {
            get
            {
                return this._grau2;
            }
            set
            {
                if ((this._grau2 != value))
                {
                    this.Ongrau2Changing(value);
                    this.RaiseDataMemberChanging("grau2");
                    this.ValidateProperty("grau2", value);
                    this._grau2 = value;
                    this.RaiseDataMemberChanged("grau2");
                    this.Ongrau2Changed();
                }
            }
        }

        partial void Ongrau2Changing(string value);
        partial void Ongrau2Changed();

        /// <summary>
        /// Key makes id the entity key. Editable(false, AllowInitialValue=true) permits an initial
        /// value but marks the property as not editable afterwards. RoundtripOriginal asks for the
        /// original value to be sent back with updates, and DatabaseGenerated(Identity) marks the
        /// value as produced by the store.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike every other setter in the class, this path skips RaiseDataMemberChanging
                // and RaiseDataMemberChanged. The equality check still applies, so setting 0 on a
                // new entity does nothing.
                if ((this._id != value))
                {
                    this.OnidChanging(value);
                    // Validation still comes before the write, so an exception from it or from
                    // OnidChanging leaves _id at its old value.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    // Only a plain property-changed notification is raised, which lets bindings
                    // refresh without passing through the data-member change path.
                    this.RaisePropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }

        partial void OnidChanging(int value);
        partial void OnidChanged();

        /// <summary>
        /// img is capped at 100 characters, a limit no other property in this class uses.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string img
        {
            get
            {
                return this._img;
            }
            set
            {
                if ((this._img != value))
                {
                    this.OnimgChanging(value);
                    this.RaiseDataMemberChanging("img");
                    this.ValidateProperty("img", value);
                    this._img = value;
                    this.RaiseDataMemberChanged("img");
                    this.OnimgChanged();
                }
            }
        }

        partial void OnimgChanging(string value);
        partial void OnimgChanged();

        /// <summary>
        /// nome is limited to 50 characters here, while the nome property of Duplicatas allows 200.
        /// A name that fits one entity can therefore fail validation on the other.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }

        partial void OnnomeChanging(string value);
        partial void OnnomeChanged();

        /// <summary>
        /// opCad is a nullable int and operador a string of up to 20 characters. They are
        /// independent members, and neither setter updates the other.
        /// </summary>
        [DataMember()]
        public int? opCad
        {
            get
            {
                return this._opCad;
            }
            set
            {
                if ((this._opCad != value))
                {
                    this.OnopCadChanging(value);
                    this.RaiseDataMemberChanging("opCad");
                    this.ValidateProperty("opCad", value);
                    this._opCad = value;
                    this.RaiseDataMemberChanged("opCad");
                    this.OnopCadChanged();
                }
            }
        }

        partial void OnopCadChanging(System.Nullable<int> value);
        partial void OnopCadChanged();

        [DataMember()]
        [StringLength(20)]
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
                    this.OnoperadorChanging(value);
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                    this.OnoperadorChanged();
                }
            }
        }

        partial void OnoperadorChanging(string value);
        partial void OnoperadorChanged();

        [DataMember()]
        public bool? redmed
        {
            get
            {
                return this._redmed;
            }
            set
            {
                if ((this._redmed != value))
                {
                    this.OnredmedChanging(value);
                    this.RaiseDataMemberChanging("redmed");
                    this.ValidateProperty("redmed", value);
                    this._redmed = value;
                    this.RaiseDataMemberChanged("redmed");
                    this.OnredmedChanged();
                }
            }
        }

        partial void OnredmedChanging(bool? value);
        partial void OnredmedChanged();

        /// <summary>
        /// seq is a non-nullable int, so 0 and an unset value look the same. Assigning 0 to a fresh
        /// entity hits the equality check and raises nothing.
        /// </summary>
        [DataMember()]
        public int seq
        {
            get
            {
                return this._seq;
            }
            set
            {
                if ((this._seq != value))
                {
                    this.OnseqChanging(value);
                    this.RaiseDataMemberChanging("seq");
                    this.ValidateProperty("seq", value);
                    this._seq = value;
                    this.RaiseDataMemberChanged("seq");
                    this.OnseqChanged();
                }
            }
        }

        partial void OnseqChanging(int value);
        partial void OnseqChanged();

        /// <summary>
        /// StringLength(1) limits sexo to at most one character, so a value such as two letters
        /// exceeds the limit in the ValidateProperty call.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string sexo
        {
            get
            {
                return this._sexo;
            }
            set
            {
                // The comparison is ordinal, so an upper-case and a lower-case letter are
                // different values and switching between them goes through the full change
                // sequence.
                if ((this._sexo != value))
                {
                    this.OnsexoChanging(value);
                    this.RaiseDataMemberChanging("sexo");
                    this.ValidateProperty("sexo", value);
                    this._sexo = value;
                    this.RaiseDataMemberChanged("sexo");
                    this.OnsexoChanged();
                }
            }
        }

        partial void OnsexoChanging(string value);
        partial void OnsexoChanged();

        [DataMember()]
        [StringLength(50)]
        public string ufOrigem
        {
            get
            {
                return this._ufOrigem;
            }
            set
            {
                if ((this._ufOrigem != value))
                {
                    this.OnufOrigemChanging(value);
                    this.RaiseDataMemberChanging("ufOrigem");
                    this.ValidateProperty("ufOrigem", value);
                    this._ufOrigem = value;
                    this.RaiseDataMemberChanged("ufOrigem");
                    this.OnufOrigemChanged();
                }
            }
        }

        partial void OnufOrigemChanging(string value);
        partial void OnufOrigemChanged();

        /// <summary>
        /// universitario follows the same three-state rules as the other nullable booleans: only an
        /// actual transition between null, true and false passes the check.
        /// </summary>
        [DataMember()]
        public bool? universitario
        {
            get
            {
                return this._universitario;
            }
            set
            {
                if ((this._universitario != value))
                {
                    this.OnuniversitarioChanging(value);
                    this.RaiseDataMemberChanging("universitario");
                    this.ValidateProperty("universitario", value);
                    this._universitario = value;
                    this.RaiseDataMemberChanged("universitario");
                    this.OnuniversitarioChanged();
                }
            }
        }

        partial void OnuniversitarioChanging(bool? value);
        partial void OnuniversitarioChanged();
        
        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>A System.Object that contains the value of this identity.</returns>
        public override object GetIdentity()
        {
            // Returns id boxed as an object for the base class to compare. Because new entities
            // report 0 until id is set, two unsaved instances return equal identity values.
            return this.id;
        }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed partial class Duplicatas
        : Entity
    {
        
        /// <summary>
        /// Backing fields for the billing entity. As in the other class, they should change only
        /// through the setters, so validation and change tracking are not bypassed.
        /// </summary>
        private string _cartaoPagamento;
        
        private string _categoria;
        
        private DateTime? _dataAlteracao;
        
        private DateTime? _dataCad;
        
        private DateTime? _dataPagamento;
        
        /// <summary>
        /// _dataVencimento is a non-nullable DateTime, so a new instance starts at
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _dataVencimento;
        
        private int _id;
        
        private string _localPagamento;
        
        private string _matricula;
        
        private string _nome;
        
        private string _numero;
        
        private bool? _pago;
        
        private string _tipoPessoa;
        
        private string _usuario;
        
        /// <summary>
        /// _valor is a nullable decimal, so null stays distinct from 0m, and a change from null to
        /// 0m is recorded.
        /// </summary>
        private decimal? _valor;
        
        /// <summary>
        /// cartaoPagamento accepts up to 200 characters, checked by ValidateProperty before the
        /// field is written.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string cartaoPagamento
        {
            get
            {
                return this._cartaoPagamento;
            }
            set
            {
                if ((this._cartaoPagamento != value))
                {
                    this.OncartaoPagamentoChanging(value);
                    this.RaiseDataMemberChanging("cartaoPagamento");
                    this.ValidateProperty("cartaoPagamento", value);
                    this._cartaoPagamento = value;
                    this.RaiseDataMemberChanged("cartaoPagamento");
                    this.OncartaoPagamentoChanged();
                }
            }
        }

        partial void OncartaoPagamentoChanging(string value);
        partial void OncartaoPagamentoChanged();

        [DataMember()]
        [StringLength(50)]
        public string categoria
        {
            get
            {
                return this._categoria;
            }
            set
            {
                // categoria is limited to 50 characters, like matricula, numero, tipoPessoa and
                // usuario in this class.
                if ((this._categoria != value))
                {
                    this.OncategoriaChanging(value);
                    this.RaiseDataMemberChanging("categoria");
                    this.ValidateProperty("categoria", value);
                    this._categoria = value;
                    this.RaiseDataMemberChanged("categoria");
                    this.OncategoriaChanged();
                }
            }
        }

        partial void OncategoriaChanging(string value);
        partial void OncategoriaChanged();

        [DataMember()]
        public DateTime? dataAlteracao
        {
            get
            {
                return this._dataAlteracao;
            }
            set
            {
                // As with the other nullable dates, a change between null and a value always
                // passes the check, while the same ticks with a different Kind do not.
                if ((this._dataAlteracao != value))
                {
                    this.OndataAlteracaoChanging(value);
                    this.RaiseDataMemberChanging("dataAlteracao");
                    this.ValidateProperty("dataAlteracao", value);
                    this._dataAlteracao = value;
                    this.RaiseDataMemberChanged("dataAlteracao");
                    this.OndataAlteracaoChanged();
                }
            }
        }

        partial void OndataAlteracaoChanging(System.Nullable<System.DateTime> value);
        partial void OndataAlteracaoChanged();

        [DataMember()]
        public DateTime? dataCad
        {
            get
            {
                return this._dataCad;
            }
            set
            {
                if ((this._dataCad != value))
                {
                    this.OndataCadChanging(value);
                    this.RaiseDataMemberChanging("dataCad");
                    this.ValidateProperty("dataCad", value);
                    this._dataCad = value;
                    this.RaiseDataMemberChanged("dataCad");
                    this.OndataCadChanged();
                }
            }
        }

        partial void OndataCadChanging(System.Nullable<System.DateTime> value);
        partial void OndataCadChanged();

        [DataMember()]
        public DateTime? dataPagamento
        {
            get
            {
                return this._dataPagamento;
            }
            set
            {
                if ((this._dataPagamento != value))
                {
                    this.OndataPagamentoChanging(value);
                    this.RaiseDataMemberChanging("dataPagamento");
                    this.ValidateProperty("dataPagamento", value);
                    this._dataPagamento = value;
                    this.RaiseDataMemberChanged("dataPagamento");
                    this.OndataPagamentoChanged();
                }
            }
        }

        partial void OndataPagamentoChanging(System.Nullable<System.DateTime> value);
        partial void OndataPagamentoChanged();

        [DataMember()]
        public DateTime dataVencimento
        {
            get
            {
                return this._dataVencimento;
            }
            set
            {
                // Non-nullable comparison: assigning DateTime.MinValue to a new instance matches
                // the default and is skipped, so no validation or change notification happens.
                if ((this._dataVencimento != value))
                {
                    this.OndataVencimentoChanging(value);
                    this.RaiseDataMemberChanging("dataVencimento");
                    this.ValidateProperty("dataVencimento", value);
                    this._dataVencimento = value;
                    this.RaiseDataMemberChanged("dataVencimento");
                    this.OndataVencimentoChanged();
                }
            }
        }

        /// <summary>
        /// The hook receives a plain DateTime, not a nullable one, because the property cannot hold
        /// null.
        /// </summary>
        partial void OndataVencimentoChanging(System.DateTime value);
        partial void OndataVencimentoChanged();

        /// <summary>
        /// Same key setup as the other entity's id: Key, an initial-value-only Editable rule,
        /// RoundtripOriginal and a store-generated identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // This setter also omits the data-member notifications and raises only a
                // property-changed notification after the write.
                if ((this._id != value))
                {
                    this.OnidChanging(value);
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }

        partial void OnidChanging(int value);
        partial void OnidChanged();

        [DataMember()]
        [StringLength(200)]
        public string localPagamento
        {
            get
            {
                return this._localPagamento;
            }
            set
            {
                if ((this._localPagamento != value))
                {
                    this.OnlocalPagamentoChanging(value);
                    this.RaiseDataMemberChanging("localPagamento");
                    this.ValidateProperty("localPagamento", value);
                    this._localPagamento = value;
                    this.RaiseDataMemberChanged("localPagamento");
                    this.OnlocalPagamentoChanged();
                }
            }
        }

        partial void OnlocalPagamentoChanging(string value);
        partial void OnlocalPagamentoChanged();

        [DataMember()]
        [StringLength(50)]
        public string matricula
        {
            get
            {
                return this._matricula;
            }
            set
            {
                if ((this._matricula != value))
                {
                    this.OnmatriculaChanging(value);
                    this.RaiseDataMemberChanging("matricula");
                    this.ValidateProperty("matricula", value);
                    this._matricula = value;
                    this.RaiseDataMemberChanged("matricula");
                    this.OnmatriculaChanged();
                }
            }
        }

        partial void OnmatriculaChanging(string value);
        partial void OnmatriculaChanged();

        /// <summary>
        /// nome allows 200 characters here, four times the 50 allowed for nome on the dependent
        /// entity.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }

        partial void OnnomeChanging(string value);
        partial void OnnomeChanged();

        [DataMember()]
        [StringLength(50)]
        public string numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                if ((this._numero != value))
                {
                    this.OnnumeroChanging(value);
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                    this.OnnumeroChanged();
                }
            }
        }

        partial void OnnumeroChanging(string value);
        partial void OnnumeroChanged();

        [DataMember()]
        public bool? pago
        {
            get
            {
                return this._pago;
            }
            set
            {
                // pago distinguishes null from false, so moving from no recorded status to false
                // is a change and goes through validation and notifications.
                if ((this._pago != value))
                {
                    this.OnpagoChanging(value);
                    this.RaiseDataMemberChanging("pago");
                    this.ValidateProperty("pago", value);
                    this._pago = value;
                    this.RaiseDataMemberChanged("pago");
                    this.OnpagoChanged();
                }
            }
        }

        partial void OnpagoChanging(bool? value);
        partial void OnpagoChanged();

        [DataMember()]
        [StringLength(50)]
        public string tipoPessoa
        {
            get
            {
                return this._tipoPessoa;
            }
            set
            {
                // tipoPessoa is a free string of up to 50 characters. The setter checks only the
                // length and the property's validation attributes, not any fixed set of values.
                if ((this._tipoPessoa != value))
                {
                    this.OntipoPessoaChanging(value);
                    this.RaiseDataMemberChanging("tipoPessoa");
                    this.ValidateProperty("tipoPessoa", value);
                    this._tipoPessoa = value;
                    this.RaiseDataMemberChanged("tipoPessoa");
                    this.OntipoPessoaChanged();
                }
            }
        }

        partial void OntipoPessoaChanging(string value);
        partial void OntipoPessoaChanged();

        [DataMember()]
        [StringLength(50)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if ((this._usuario != value))
                {
                    this.OnusuarioChanging(value);
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                    this.OnusuarioChanged();
                }
            }
        }

        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();

        [DataMember()]
        public decimal? valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // Decimal equality ignores scale, so changing valor from 10.0m to 10.00m compares
                // equal. The setter then returns, and the stored value keeps its old scale.
                if ((this._valor != value))
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    // Validation runs on the new amount before assignment. If it or
                    // OnvalorChanging throws, _valor is left as it was.
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    // The changed notification follows the write, so a listener reading valor gets
                    // the new amount.
                    this.OnvalorChanged();
                }
            }
        }

        /// <summary>
        /// The Nullable&lt;decimal&gt; parameter is the same type as the decimal? property, so the
        /// hook receives exactly the value being assigned.
        /// </summary>
        partial void OnvalorChanging(System.Nullable<decimal> value);
        partial void OnvalorChanged();
        
        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>A System.Object that contains the value of this identity.</returns>
        public override object GetIdentity()
        {
            // Returns id boxed as an object for the base class. As in the other entity, a new
            // unsaved instance reports 0 until its id is assigned.
            return this.id;
        }
    }
}
