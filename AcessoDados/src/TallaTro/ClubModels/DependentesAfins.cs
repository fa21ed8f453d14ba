/*
 * Client-side entity record whose public properties each wrap a private field and are marked
 * DataMember so they travel in the data contract. Every setter except id runs the same sequence:
 * an inequality check, RaiseDataMemberChanging, ValidateProperty, the field write, then
 * RaiseDataMemberChanged. The id property is the key, is generated by the database and notifies
 * through RaisePropertyChanged only. GetIdentity hands that id to the Entity base so instances can
 * be matched by key. The member set matches Dependentes except that this class adds codSocio and
 * has no idAssociados or matricula.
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
    /// Classe responsável por representar a entidade [DependentesAfins] do domínio, com seus
    /// atributos e identificação
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class DependentesAfins : Entity
    {
        #region Membros

        /// <summary>
        /// Backing fields are meant to be written through their property setters. Assigning a field
        /// directly would skip the change notices, validation and modified state that the setters
        /// drive.
        /// </summary>
        private string _bairroOrigem;

        private System.Nullable<bool> _cartPiscina;

        private System.Nullable<bool> _cartSocial;

        private string _cepOrigem;

        private string _cidadeOrigem;

        /// <summary>
        /// Backing field for codSocio, the one text member this class has beyond the shared layout.
        /// It holds null until a value is assigned.
        /// </summary>
        private string _codSocio;

        private System.Nullable<System.DateTime> _dtCadastro;

        private System.Nullable<System.DateTime> _dtFiliacao;

        private System.Nullable<System.DateTime> _dtNasc;

        private System.Nullable<System.DateTime> _dtValidade;

        private string _enderecoOrigem;

        private string _foneOrigem;

        /// <summary>
        /// Nullable, so a missing grau is null rather than 0.
        /// </summary>
        private System.Nullable<int> _grau;

        /// <summary>
        /// Non-nullable key field. A newly created instance holds 0 here, the default for int.
        /// </summary>
        private int _id;

        private string _img;

        private string _nome;

        private System.Nullable<int> _opCad;

        private string _operador;

        private System.Nullable<bool> _redmed;

        /// <summary>
        /// Plain int with a default of 0, unlike the nullable numeric fields around it.
        /// </summary>
        private int _seq;

        private string _sexo;

        private string _ufOrigem;

        private System.Nullable<bool> _universitario;
        #endregion

        #region Propriedades

        /// <summary>
        /// DataMember puts this property in the serialized contract, and StringLength(200) is the
        /// rule ValidateProperty checks in the setter. For example, 201 characters fail the check,
        /// while 200 characters pass.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string bairroOrigem
        {
            // Returns the field as stored, with no default substituted, so an unset value reads as
            // null.
            get
            {
                return this._bairroOrigem;
            }
            set
            {
                // Value comparison: assigning text equal to the current text skips validation and
                // all events, and the entity is not marked modified.
                if ((this._bairroOrigem != value))
                {
                    // Raised before the write so change tracking records the original value.
                    // Without it, the update would lack the prior state.
                    this.RaiseDataMemberChanging("bairroOrigem");

                    // A value over 200 characters is rejected before the field changes, so the
                    // field keeps its last valid value.
                    this.ValidateProperty("bairroOrigem", value);

                    this._bairroOrigem = value;

                    // Changed follows the write so bound controls read the new value. A null value
                    // satisfies StringLength.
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
                // On bool?, null differs from false and from true. Any transition involving null
                // raises a full change.
                if ((this._cartPiscina != value))
                {
                    // Sent before validation and the write, so the tracked original still holds
                    // the old flag when a change such as null to true begins.
                    this.RaiseDataMemberChanging("cartPiscina");

                    // This member has no annotation besides DataMember, so there is no length
                    // limit to check. The value still passes through the entity's validation
                    // before it is written.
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
                // Uses the same tri-state comparison as cartPiscina. Going from false to null, or
                // from null to true, each raises a change.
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
        /// Capped at 50 characters by StringLength. Shorter text, empty text and null all pass.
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
                // String inequality compares by value, so typing the same text again produces no
                // change.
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

        /// <summary>
        /// StringLength(20) limits codSocio. A 21-character code fails validation in the setter,
        /// while exactly 20 characters pass.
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
                // codSocio is capped at 20 characters. It is the only member here that Dependentes
                // lacks, and the same validate-then-write order applies.
                if ((this._codSocio != value))
                {
                    this.RaiseDataMemberChanging("codSocio");

                    this.ValidateProperty("codSocio", value);

                    this._codSocio = value;

                    this.RaiseDataMemberChanged("codSocio");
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
                // DateTime? equality ignores Kind. Reassigning the same instant with another Kind
                // is treated as no change.
                if ((this._dtCadastro != value))
                {
                    this.RaiseDataMemberChanging("dtCadastro");

                    this.ValidateProperty("dtCadastro", value);

                    this._dtCadastro = value;

                    this.RaiseDataMemberChanged("dtCadastro");
                }
            }
        }

        /// <summary>
        /// Nullable, so the date can stay unset as null without any sentinel date.
        /// </summary>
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
                // Uses the same DateTime? comparison as dtCadastro. Going from null to a date, or
                // from a date to null, raises a change.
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
                // Compared by value like the other text members. Swapping in equal text raises
                // nothing, so the entity is not marked modified.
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
        /// No range attribute is declared on grau, so the setter places no bounds on the int it
        /// accepts, whether negative, zero or positive.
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
                // Under lifted comparison, null and 0 differ. Setting 0 on a grau that is still
                // null raises a change.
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
        /// Server-generated key. It may be given only as an initial value and is round-tripped as
        /// an original so updates and deletes can locate the row.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int id
        {
            // Read straight from the field. Until a key is assigned, this returns 0.
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this one calls no data-member changing or changed
                // notice. Only PropertyChanged fires for a key change.
                if ((this._id != value))
                {
                    // Validation comes before the write, so the key rules declared on the property
                    // are checked against the incoming value.
                    this.ValidateProperty("id", value);

                    this._id = value;

                    // Fires after the write, so a listener reading id through the getter sees the
                    // new key.
                    this.RaisePropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// img allows 100 characters, half the 200 allowed for bairroOrigem, cidadeOrigem,
        /// enderecoOrigem and foneOrigem.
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
                    this.RaiseDataMemberChanging("img");

                    this.ValidateProperty("img", value);

                    this._img = value;

                    this.RaiseDataMemberChanged("img");
                }
            }
        }

        /// <summary>
        /// nome allows 50 characters. A 51-character name fails ValidateProperty in the setter.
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
                // opCad is an int? with no declared limits, and null and 0 count as different
                // values in this check.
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
        /// operador is a 20-character text member and opCad is a separate int?. Each is set on its
        /// own, and nothing in this class keeps the two in step.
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
                // Follows the same tri-state rule as the other bool? members: null, false and true
                // are three distinct states.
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
                // seq is non-nullable, so 0 and an unset value look the same on the client.
                if ((this._seq != value))
                {
                    // Raised even when the change is from the default 0, since 0 is an ordinary
                    // value for this non-nullable member.
                    this.RaiseDataMemberChanging("seq");

                    this.ValidateProperty("seq", value);

                    this._seq = value;

                    this.RaiseDataMemberChanged("seq");
                }
            }
        }

        /// <summary>
        /// Limited to one character. Null and empty both validate.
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
                // String comparison is ordinal and case-sensitive. Changing "m" to "M" counts as a
                // change and runs the one-character validation again.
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
        /// ufOrigem permits 50 characters, the same cap as cepOrigem and nome.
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
                // Follows the same bool? rule as cartSocial and redmed. Going from null to false
                // raises a change here too.
                if ((this._universitario != value))
                {
                    this.RaiseDataMemberChanging("universitario");

                    this.ValidateProperty("universitario", value);

                    this._universitario = value;

                    // Changed is the final step, so a handler reading universitario at this point
                    // sees the stored value.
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
            // Boxed key. Unsaved records all share 0 until the server assigns ids.
            return this._id;
        }
        #endregion
    }
}
