/*
 * Defines a client-side dependent record that the RIA Services client framework serializes through
 * data contracts, tracks for changes and validates. Each private field backs one public property,
 * and every setter except id's follows the same sequence: skip if unchanged, announce the coming
 * change, validate against the property's data annotations, store, then announce the completed
 * change. The id property is the primary key, generated by the database and settable only as an
 * initial value, and GetIdentity hands it to the framework so instances can be told apart. No
 * member reads more than one field, so properties can be assigned in any order.
 */
namespace TallaTro.ClubModels
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Input;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Classe responsável por representar a entidade [Dependentes] do domínio, com seus
    /// atributos e identificação
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class Dependentes : Entity
    {
        #region Membros

        /// <summary>
        /// Backing fields hold raw values only; writing them directly skips validation, change
        /// tracking and notifications, so code outside the setters should assign through the
        /// properties.
        /// </summary>
        private string _bairroOrigem;

        /// <summary>
        /// Nullable flags keep an unset value (null) apart from an explicit false, so null, false
        /// and true are three distinct states.
        /// </summary>
        private System.Nullable<bool> _cartPiscina;

        private System.Nullable<bool> _cartSocial;

        private string _cepOrigem;

        private string _cidadeOrigem;

        /// <summary>
        /// Nullable dates stay null until assigned, which lets callers tell a missing date from a
        /// real one.
        /// </summary>
        private System.Nullable<System.DateTime> _dtCadastro;

        private System.Nullable<System.DateTime> _dtFiliacao;

        private System.Nullable<System.DateTime> _dtNasc;

        private System.Nullable<System.DateTime> _dtValidade;

        private string _enderecoOrigem;

        private string _foneOrigem;

        private System.Nullable<int> _grau;

        /// <summary>
        /// Primary key storage; it defaults to 0 on a new instance, and the DatabaseGenerated
        /// attribute on the property marks the real value as produced by the database identity.
        /// </summary>
        private int _id;

        private System.Nullable<int> _idAssociados;

        private string _img;

        private string _matricula;

        private string _nome;

        private System.Nullable<int> _opCad;

        private string _operador;

        private System.Nullable<bool> _redmed;

        /// <summary>
        /// Unlike the other numeric fields, seq is a plain int, so it can never be null and a new
        /// instance reads 0 until set.
        /// </summary>
        private int _seq;

        private string _sexo;

        private string _ufOrigem;

        private System.Nullable<bool> _universitario;
        #endregion

        #region Propriedades

        /// <summary>
        /// StringLength(200) caps the text at 200 characters, and the setter's ValidateProperty
        /// call checks the incoming value against that limit when it is assigned.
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
                // Equality guard: assigning the current value raises no events and runs no
                // validation, so rebinding the same text does not mark the entity as modified;
                // string inequality compares content, and null and an empty string count as
                // different.
                if ((this._bairroOrigem != value))
                {
                    // Raised before the field changes so the framework can capture the entity's
                    // original state while it still holds the old value; moving this after the
                    // assignment would capture the new value instead.
                    this.RaiseDataMemberChanging("bairroOrigem");

                    // Validation runs on the incoming value before it reaches the field, using the
                    // attributes declared on this property.
                    this.ValidateProperty("bairroOrigem", value);

                    this._bairroOrigem = value;

                    // Raised after the assignment so change tracking and bound listeners observe
                    // the new value.
                    this.RaiseDataMemberChanged("bairroOrigem");
                }
            }
        }

        [DataMember()]
        public System.Nullable<bool> cartPiscina
        {
            get
            {
                return this._cartPiscina;
            }
            set
            {
                // Lifted nullable comparison: null against null is equal and does nothing, while
                // null against false is unequal, so changing null to false counts as a
                // modification.
                if ((this._cartPiscina != value))
                {
                    this.RaiseDataMemberChanging("cartPiscina");

                    this.ValidateProperty("cartPiscina", value);

                    this._cartPiscina = value;

                    this.RaiseDataMemberChanged("cartPiscina");
                }
            }
        }

        [DataMember()]
        public System.Nullable<bool> cartSocial
        {
            get
            {
                return this._cartSocial;
            }
            set
            {
                if ((this._cartSocial != value))
                {
                    this.RaiseDataMemberChanging("cartSocial");

                    this.ValidateProperty("cartSocial", value);

                    this._cartSocial = value;

                    this.RaiseDataMemberChanged("cartSocial");
                }
            }
        }

        /// <summary>
        /// The 50-character limit is checked by ValidateProperty in the setter, as with the other
        /// StringLength properties.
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
                    this.RaiseDataMemberChanging("cepOrigem");

                    this.ValidateProperty("cepOrigem", value);

                    this._cepOrigem = value;

                    this.RaiseDataMemberChanged("cepOrigem");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("cidadeOrigem");

                    this.ValidateProperty("cidadeOrigem", value);

                    this._cidadeOrigem = value;

                    this.RaiseDataMemberChanged("cidadeOrigem");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> dtCadastro
        {
            get
            {
                return this._dtCadastro;
            }
            set
            {
                // DateTime equality compares ticks only, so reassigning the same instant with a
                // different DateTimeKind is not seen as a change and raises nothing.
                if ((this._dtCadastro != value))
                {
                    this.RaiseDataMemberChanging("dtCadastro");

                    this.ValidateProperty("dtCadastro", value);

                    this._dtCadastro = value;

                    this.RaiseDataMemberChanged("dtCadastro");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> dtFiliacao
        {
            get
            {
                return this._dtFiliacao;
            }
            set
            {
                if ((this._dtFiliacao != value))
                {
                    this.RaiseDataMemberChanging("dtFiliacao");

                    this.ValidateProperty("dtFiliacao", value);

                    this._dtFiliacao = value;

                    this.RaiseDataMemberChanged("dtFiliacao");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> dtNasc
        {
            get
            {
                return this._dtNasc;
            }
            set
            {
                if ((this._dtNasc != value))
                {
                    this.RaiseDataMemberChanging("dtNasc");

                    this.ValidateProperty("dtNasc", value);

                    this._dtNasc = value;

                    this.RaiseDataMemberChanged("dtNasc");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> dtValidade
        {
            get
            {
                return this._dtValidade;
            }
            set
            {
                // Same tick-based comparison as the other dates; a null value and any real date
                // always differ, so clearing a date is a change.
                if ((this._dtValidade != value))
                {
                    this.RaiseDataMemberChanging("dtValidade");

                    this.ValidateProperty("dtValidade", value);

                    this._dtValidade = value;

                    this.RaiseDataMemberChanged("dtValidade");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("enderecoOrigem");

                    this.ValidateProperty("enderecoOrigem", value);

                    this._enderecoOrigem = value;

                    this.RaiseDataMemberChanged("enderecoOrigem");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("foneOrigem");

                    this.ValidateProperty("foneOrigem", value);

                    this._foneOrigem = value;

                    this.RaiseDataMemberChanged("foneOrigem");
                }
            }
        }

        /// <summary>
        /// A nullable int, so null and 0 are different values here; moving from null to 0 passes
        /// the guard and raises both events.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> grau
        {
            get
            {
                return this._grau;
            }
            set
            {
                if ((this._grau != value))
                {
                    this.RaiseDataMemberChanging("grau");

                    this.ValidateProperty("grau", value);

                    this._grau = value;

                    this.RaiseDataMemberChanged("grau");
                }
            }
        }

        /// <summary>
        /// Key makes this the entity identity; Editable(false, AllowInitialValue = true) allows
        /// setting it while the entity is new but not editing it afterwards; RoundtripOriginal
        /// sends the original value back with updates; DatabaseGenerated(Identity) means the
        /// database supplies it.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one skips the data-member changing and changed
                // calls and only raises PropertyChanged, so a new key reaches bindings without the
                // begin and end notifications the other properties use.
                if ((this._id != value))
                {
                    // The key value is still validated before it is stored.
                    this.ValidateProperty("id", value);

                    this._id = value;

                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> idAssociados
        {
            get
            {
                return this._idAssociados;
            }
            set
            {
                if ((this._idAssociados != value))
                {
                    this.RaiseDataMemberChanging("idAssociados");

                    this.ValidateProperty("idAssociados", value);

                    this._idAssociados = value;

                    this.RaiseDataMemberChanged("idAssociados");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("img");

                    this.ValidateProperty("img", value);

                    this._img = value;

                    this.RaiseDataMemberChanged("img");
                }
            }
        }

        /// <summary>
        /// The 8-character limit means, for example, a nine-character value such as "123456789"
        /// fails validation when assigned.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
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
                    this.RaiseDataMemberChanging("matricula");

                    this.ValidateProperty("matricula", value);

                    this._matricula = value;

                    this.RaiseDataMemberChanged("matricula");
                }
            }
        }

        /// <summary>
        /// nome allows at most 50 characters; null and an empty string are both within the limit.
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
                    this.RaiseDataMemberChanging("nome");

                    this.ValidateProperty("nome", value);

                    this._nome = value;

                    this.RaiseDataMemberChanged("nome");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> opCad
        {
            get
            {
                return this._opCad;
            }
            set
            {
                if ((this._opCad != value))
                {
                    this.RaiseDataMemberChanging("opCad");

                    this.ValidateProperty("opCad", value);

                    this._opCad = value;

                    this.RaiseDataMemberChanged("opCad");
                }
            }
        }

        /// <summary>
        /// operador allows at most 20 characters, checked on assignment like the other
        /// length-limited text.
        /// </summary>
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
                    this.RaiseDataMemberChanging("operador");

                    this.ValidateProperty("operador", value);

                    this._operador = value;

                    this.RaiseDataMemberChanged("operador");
                }
            }
        }

        [DataMember()]
        public System.Nullable<bool> redmed
        {
            get
            {
                return this._redmed;
            }
            set
            {
                if ((this._redmed != value))
                {
                    this.RaiseDataMemberChanging("redmed");

                    this.ValidateProperty("redmed", value);

                    this._redmed = value;

                    this.RaiseDataMemberChanged("redmed");
                }
            }
        }

        [DataMember()]
        public int seq
        {
            get
            {
                return this._seq;
            }
            set
            {
                // Plain int comparison; assigning 0 to a new instance changes nothing because the
                // field already holds 0.
                if ((this._seq != value))
                {
                    this.RaiseDataMemberChanging("seq");

                    this.ValidateProperty("seq", value);

                    this._seq = value;

                    this.RaiseDataMemberChanged("seq");
                }
            }
        }

        /// <summary>
        /// StringLength(1) allows a single character such as "F"; a two-character value like "FM"
        /// fails validation, while null or an empty string passes.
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
                if ((this._sexo != value))
                {
                    this.RaiseDataMemberChanging("sexo");

                    this.ValidateProperty("sexo", value);

                    this._sexo = value;

                    this.RaiseDataMemberChanged("sexo");
                }
            }
        }

        /// <summary>
        /// ufOrigem allows up to 50 characters, the same limit as cepOrigem.
        /// </summary>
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
                    this.RaiseDataMemberChanging("ufOrigem");

                    this.ValidateProperty("ufOrigem", value);

                    this._ufOrigem = value;

                    this.RaiseDataMemberChanged("ufOrigem");
                }
            }
        }

        [DataMember()]
        public System.Nullable<bool> universitario
        {
            get
            {
                return this._universitario;
            }
            set
            {
                // Same three-state nullable comparison as the other flags: only an actual switch
                // among null, false and true fires the events.
                if ((this._universitario != value))
                {
                    this.RaiseDataMemberChanging("universitario");

                    this.ValidateProperty("universitario", value);

                    this._universitario = value;

                    this.RaiseDataMemberChanged("universitario");
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Retorna o valor da propriedade de chave primária id que Identifica este objeto.
        /// </summary>
        /// <returns>Valor da propriedade id.</returns>
        public override object GetIdentity()
        {
            // Returns the field boxed as an object, so two instances with the same id produce
            // equal identities; reading the field directly bypasses the property getter.
            return this._id;
        }
        #endregion
    }
}
