/*
 * Holds one record of seventy values as a client-side RIA Services entity, each value in a private
 * field behind a public property. Every setter except MATRICULA's skips writes of an equal value,
 * then signals a data-member change, checks the new value against the property's annotations
 * through the Entity base, stores it and signals the change as done, so the base can follow edits
 * and report rule failures. MATRICULA is the key: its setter uses only a plain property-changed
 * signal, and GetIdentity returns its field as the entity's identity. The DataContract and
 * DataMember attributes expose each property for serialization under the stated contract
 * namespace.
 */
namespace SiAcadDal.AcadModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TB_ALUNO' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SiAcadDal.AcadModels")]
    public sealed class TB_ALUNO : Entity {
        
        /// <summary>
        /// Backing fields, one per public property, in the same alphabetical order as the
        /// properties below. The constructor assigns none of them, so a new instance holds null in
        /// every string and Nullable field and 0 in the two plain value fields, _matricula and
        /// _serie. Writing one of these fields directly skips the change signals and annotation
        /// checks that the setters perform.
        /// </summary>
        private string _aprovado;
        
        private string _bairro;
        
        private string _cep;
        
        private string _cidade;
        
        private string _cpf_mae;
        
        private string _cpf_pai;
        
        private string _cpf_resp;
        
        /// <summary>
        /// Nullable DateTime: null means no date is held. Any non-null value is accepted, because
        /// none of the date properties carries an annotation.
        /// </summary>
        private System.Nullable<System.DateTime> _data_entrada;
        
        private System.Nullable<System.DateTime> _data_exp_rg_mae;
        
        private System.Nullable<System.DateTime> _data_exp_rg_pai;
        
        private System.Nullable<System.DateTime> _data_exp_rg_resp;
        
        private System.Nullable<System.DateTime> _data_nascimento;
        
        private System.Nullable<System.DateTime> _data_saida;
        
        private string _email_aluno;
        
        private string _email_mae;
        
        private string _email_pai;
        
        private string _email_resp;
        
        private string _endereco;
        
        /// <summary>
        /// The eight FALTAS fields and _tot_faltas are Nullable&lt;short&gt;. Each can hold null or
        /// any value from -32768 to 32767, because no range annotation narrows them.
        /// </summary>
        private System.Nullable<short> _faltas1;
        
        private System.Nullable<short> _faltas2;
        
        private System.Nullable<short> _faltas3;
        
        private System.Nullable<short> _faltas4;
        
        private System.Nullable<short> _faltas5;
        
        private System.Nullable<short> _faltas6;
        
        private System.Nullable<short> _faltas7;
        
        private System.Nullable<short> _faltas8;
        
        private System.Nullable<short> _fl_parcial;
        
        private string _folha;
        
        private string _fone_movel_mae;
        
        private string _fone_movel_pai;
        
        private string _fone_movel_resp;
        
        private string _fone_trab_mae;
        
        private string _fone_trab_pai;
        
        private string _fone_trab_resp;
        
        private string _fone1;
        
        private string _fone2;
        
        /// <summary>
        /// Nullable decimal with no range annotation. Zero, negative values and null are all stored
        /// as given.
        /// </summary>
        private System.Nullable<decimal> _indice_desconto;
        
        private string _instrucao_mae;
        
        private string _instrucao_pai;
        
        private string _instrucao_resp;
        
        private string _livro;
        
        /// <summary>
        /// Key storage. The MATRICULA setter writes it, and GetIdentity also reads it, so a change
        /// here changes the identity the entity reports.
        /// </summary>
        private int _matricula;
        
        private string _nacionalidade;
        
        private string _naturalidade;
        
        private string _nome;
        
        private string _nome_mae;
        
        private string _nome_pai;
        
        private string _nome_resp;
        
        private string _org_exp_rg_mae;
        
        private string _org_exp_rg_pai;
        
        private string _org_exp_rg_resp;
        
        private string _parentesco;
        
        private string _procedencia;
        
        private string _profissao_mae;
        
        private string _profissao_pai;
        
        private string _profissao_resp;
        
        private string _reg_nascimento;
        
        private string _renovacao;
        
        private string _rg_mae;
        
        private string _rg_pai;
        
        private string _rg_resp;
        
        /// <summary>
        /// Plain short, unlike the Nullable FALTAS fields. A record that was never given a SERIE
        /// value reads 0, the same as one that was set to 0 on purpose.
        /// </summary>
        private short _serie;
        
        private string _sexo;
        
        private string _situacao;
        
        /// <summary>
        /// Stored separately from _faltas1 through _faltas8. Nothing in this class adds those eight
        /// up into it, so each keeps whatever was last assigned to it.
        /// </summary>
        private System.Nullable<short> _tot_faltas;
        
        private string _turma;
        
        private string _turno;
        
        private string _uf;
        
        private string _viva_mae;
        
        private string _vivo_pai;
        
        /// <summary>
        /// Performs no validation and raises no signals. The Required rule on NOME is therefore not
        /// met on a fresh instance, which holds null there until something is assigned through the
        /// setter.
        /// </summary>
        public TB_ALUNO() {
        }
        
        /// <summary>
        /// DataMember includes the property in serialization. StringLength(1) lets through null, an
        /// empty string or a single character, and a two-character value fails the check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string APROVADO {
            get {
                // The getter only returns the field. Reading a property never validates, never
                // signals and never changes state.
                return this._aprovado;
            }
            set {
                // String != is an ordinal, case-sensitive comparison. Changing "a" to "A" counts
                // as a change and goes through the whole sequence, and so does changing null to
                // "", because null and an empty string are not equal. Assigning the same string
                // again does nothing.
                if ((this._aprovado != value)) {
                    // Signalled before the field changes, so the Entity base still sees the old
                    // value at this point. Moving this call after the assignment would hide the
                    // old value from it.
                    this.RaiseDataMemberChanging("APROVADO");
                    // Checks the incoming value, not the stored one, against this property's
                    // annotations (here the length limit). It runs before the assignment so the
                    // rules apply to what is about to be stored.
                    this.ValidateProperty("APROVADO", value);
                    // The field is written only after the changing signal and the annotation check
                    // have both run.
                    this._aprovado = value;
                    // Signalled after the store, so any listener that reads APROVADO sees the new
                    // value.
                    this.RaiseDataMemberChanged("APROVADO");
                }
            }
        }
        
        /// <summary>
        /// Up to 25 characters: a 25-character value passes the length check and a 26-character
        /// value fails it. CIDADE has the same limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string BAIRRO {
            get {
                return this._bairro;
            }
            set {
                // Same setter sequence as APROVADO, and every setter below follows it too except
                // MATRICULA's: compare, signal changing, check, store, signal changed.
                if ((this._bairro != value)) {
                    this.RaiseDataMemberChanging("BAIRRO");
                    this.ValidateProperty("BAIRRO", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("BAIRRO");
                }
            }
        }
        
        /// <summary>
        /// Capped at 10 characters with no pattern rule, so any text of length 0 to 10, or null,
        /// passes the check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string CEP {
            get {
                return this._cep;
            }
            set {
                if ((this._cep != value)) {
                    this.RaiseDataMemberChanging("CEP");
                    this.ValidateProperty("CEP", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("CEP");
                }
            }
        }
        
        /// <summary>
        /// The 25-character limit matches BAIRRO, so moving a value between the two properties
        /// never changes whether it passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string CIDADE {
            get {
                return this._cidade;
            }
            set {
                if ((this._cidade != value)) {
                    this.RaiseDataMemberChanging("CIDADE");
                    this.ValidateProperty("CIDADE", value);
                    this._cidade = value;
                    this.RaiseDataMemberChanged("CIDADE");
                }
            }
        }
        
        /// <summary>
        /// CPF_MAE, CPF_PAI and CPF_RESP share a 15-character limit and check only length, not
        /// content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CPF_MAE {
            get {
                return this._cpf_mae;
            }
            set {
                if ((this._cpf_mae != value)) {
                    this.RaiseDataMemberChanging("CPF_MAE");
                    this.ValidateProperty("CPF_MAE", value);
                    this._cpf_mae = value;
                    this.RaiseDataMemberChanged("CPF_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CPF_PAI {
            get {
                return this._cpf_pai;
            }
            set {
                if ((this._cpf_pai != value)) {
                    this.RaiseDataMemberChanging("CPF_PAI");
                    this.ValidateProperty("CPF_PAI", value);
                    this._cpf_pai = value;
                    this.RaiseDataMemberChanged("CPF_PAI");
                }
            }
        }
        
        /// <summary>
        /// The third 15-character CPF property. Each property is checked on its own, and nothing
        /// requires the three to differ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CPF_RESP {
            get {
                return this._cpf_resp;
            }
            set {
                if ((this._cpf_resp != value)) {
                    this.RaiseDataMemberChanging("CPF_RESP");
                    this.ValidateProperty("CPF_RESP", value);
                    this._cpf_resp = value;
                    this.RaiseDataMemberChanged("CPF_RESP");
                }
            }
        }
        
        /// <summary>
        /// No annotation besides DataMember, so the check in the setter has no length or required
        /// rule to apply to a date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_ENTRADA {
            get {
                return this._data_entrada;
            }
            set {
                // Lifted comparison on Nullable DateTime: null and any date are unequal, and two
                // nulls are equal. Two dates are compared by ticks only, so assigning the same
                // ticks with a different DateTimeKind is treated as no change and keeps the old
                // Kind.
                if ((this._data_entrada != value)) {
                    this.RaiseDataMemberChanging("DATA_ENTRADA");
                    this.ValidateProperty("DATA_ENTRADA", value);
                    this._data_entrada = value;
                    this.RaiseDataMemberChanged("DATA_ENTRADA");
                }
            }
        }
        
        /// <summary>
        /// DATA_EXP_RG_MAE, DATA_EXP_RG_PAI and DATA_EXP_RG_RESP are independent Nullable dates,
        /// each accepting null or any date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_EXP_RG_MAE {
            get {
                return this._data_exp_rg_mae;
            }
            set {
                if ((this._data_exp_rg_mae != value)) {
                    this.RaiseDataMemberChanging("DATA_EXP_RG_MAE");
                    this.ValidateProperty("DATA_EXP_RG_MAE", value);
                    this._data_exp_rg_mae = value;
                    this.RaiseDataMemberChanged("DATA_EXP_RG_MAE");
                }
            }
        }
        
        /// <summary>
        /// As with the other dates, the check here applies no order or range rule, so a future or
        /// very old date is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_EXP_RG_PAI {
            get {
                return this._data_exp_rg_pai;
            }
            set {
                if ((this._data_exp_rg_pai != value)) {
                    this.RaiseDataMemberChanging("DATA_EXP_RG_PAI");
                    this.ValidateProperty("DATA_EXP_RG_PAI", value);
                    this._data_exp_rg_pai = value;
                    this.RaiseDataMemberChanged("DATA_EXP_RG_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_EXP_RG_RESP {
            get {
                return this._data_exp_rg_resp;
            }
            set {
                if ((this._data_exp_rg_resp != value)) {
                    this.RaiseDataMemberChanging("DATA_EXP_RG_RESP");
                    this.ValidateProperty("DATA_EXP_RG_RESP", value);
                    this._data_exp_rg_resp = value;
                    this.RaiseDataMemberChanged("DATA_EXP_RG_RESP");
                }
            }
        }
        
        /// <summary>
        /// A null date passes because there are no annotations. Setting null over an existing date
        /// still goes through the whole sequence, since null differs from any value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_NASCIMENTO {
            get {
                return this._data_nascimento;
            }
            set {
                if ((this._data_nascimento != value)) {
                    this.RaiseDataMemberChanging("DATA_NASCIMENTO");
                    this.ValidateProperty("DATA_NASCIMENTO", value);
                    this._data_nascimento = value;
                    this.RaiseDataMemberChanged("DATA_NASCIMENTO");
                }
            }
        }
        
        /// <summary>
        /// No comparison with DATA_ENTRADA is made. A DATA_SAIDA earlier than DATA_ENTRADA is
        /// stored without complaint.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_SAIDA {
            get {
                return this._data_saida;
            }
            set {
                if ((this._data_saida != value)) {
                    this.RaiseDataMemberChanging("DATA_SAIDA");
                    this.ValidateProperty("DATA_SAIDA", value);
                    this._data_saida = value;
                    this.RaiseDataMemberChanged("DATA_SAIDA");
                }
            }
        }
        
        /// <summary>
        /// EMAIL_ALUNO and the three EMAIL_ properties that follow allow 30 characters each. Only
        /// length is checked, with no address-format annotation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string EMAIL_ALUNO {
            get {
                return this._email_aluno;
            }
            set {
                if ((this._email_aluno != value)) {
                    this.RaiseDataMemberChanging("EMAIL_ALUNO");
                    this.ValidateProperty("EMAIL_ALUNO", value);
                    this._email_aluno = value;
                    this.RaiseDataMemberChanged("EMAIL_ALUNO");
                }
            }
        }
        
        /// <summary>
        /// A 31-character value fails the length check in each of the EMAIL_ properties, whatever
        /// its content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string EMAIL_MAE {
            get {
                return this._email_mae;
            }
            set {
                if ((this._email_mae != value)) {
                    this.RaiseDataMemberChanging("EMAIL_MAE");
                    this.ValidateProperty("EMAIL_MAE", value);
                    this._email_mae = value;
                    this.RaiseDataMemberChanged("EMAIL_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string EMAIL_PAI {
            get {
                return this._email_pai;
            }
            set {
                if ((this._email_pai != value)) {
                    this.RaiseDataMemberChanging("EMAIL_PAI");
                    this.ValidateProperty("EMAIL_PAI", value);
                    this._email_pai = value;
                    this.RaiseDataMemberChanged("EMAIL_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string EMAIL_RESP {
            get {
                return this._email_resp;
            }
            set {
                if ((this._email_resp != value)) {
                    this.RaiseDataMemberChanging("EMAIL_RESP");
                    this.ValidateProperty("EMAIL_RESP", value);
                    this._email_resp = value;
                    this.RaiseDataMemberChanged("EMAIL_RESP");
                }
            }
        }
        
        /// <summary>
        /// 80 characters, the largest limit in this class. An 80-character value passes and an
        /// 81-character value fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string ENDERECO {
            get {
                return this._endereco;
            }
            set {
                if ((this._endereco != value)) {
                    this.RaiseDataMemberChanging("ENDERECO");
                    this.ValidateProperty("ENDERECO", value);
                    this._endereco = value;
                    this.RaiseDataMemberChanged("ENDERECO");
                }
            }
        }
        
        /// <summary>
        /// FALTAS1 to FALTAS8 carry no Range annotation, so negative counts and null are stored the
        /// same way as positive ones.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS1 {
            get {
                return this._faltas1;
            }
            set {
                // Worked case: _faltas1 holds null and 0 is assigned, so null != 0 is true and the
                // whole sequence runs. Assigning 0 again then compares 0 with 0 and does nothing.
                if ((this._faltas1 != value)) {
                    this.RaiseDataMemberChanging("FALTAS1");
                    this.ValidateProperty("FALTAS1", value);
                    this._faltas1 = value;
                    this.RaiseDataMemberChanged("FALTAS1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS2 {
            get {
                return this._faltas2;
            }
            set {
                if ((this._faltas2 != value)) {
                    this.RaiseDataMemberChanging("FALTAS2");
                    this.ValidateProperty("FALTAS2", value);
                    this._faltas2 = value;
                    this.RaiseDataMemberChanged("FALTAS2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS3 {
            get {
                return this._faltas3;
            }
            set {
                if ((this._faltas3 != value)) {
                    this.RaiseDataMemberChanging("FALTAS3");
                    this.ValidateProperty("FALTAS3", value);
                    this._faltas3 = value;
                    this.RaiseDataMemberChanged("FALTAS3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS4 {
            get {
                return this._faltas4;
            }
            set {
                if ((this._faltas4 != value)) {
                    this.RaiseDataMemberChanging("FALTAS4");
                    this.ValidateProperty("FALTAS4", value);
                    this._faltas4 = value;
                    this.RaiseDataMemberChanged("FALTAS4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS5 {
            get {
                return this._faltas5;
            }
            set {
                if ((this._faltas5 != value)) {
                    this.RaiseDataMemberChanging("FALTAS5");
                    this.ValidateProperty("FALTAS5", value);
                    this._faltas5 = value;
                    this.RaiseDataMemberChanged("FALTAS5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS6 {
            get {
                return this._faltas6;
            }
            set {
                if ((this._faltas6 != value)) {
                    this.RaiseDataMemberChanging("FALTAS6");
                    this.ValidateProperty("FALTAS6", value);
                    this._faltas6 = value;
                    this.RaiseDataMemberChanged("FALTAS6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS7 {
            get {
                return this._faltas7;
            }
            set {
                if ((this._faltas7 != value)) {
                    this.RaiseDataMemberChanging("FALTAS7");
                    this.ValidateProperty("FALTAS7", value);
                    this._faltas7 = value;
                    this.RaiseDataMemberChanged("FALTAS7");
                }
            }
        }
        
        /// <summary>
        /// The last of the eight counters. Changing any of them leaves TOT_FALTAS as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FALTAS8 {
            get {
                return this._faltas8;
            }
            set {
                if ((this._faltas8 != value)) {
                    this.RaiseDataMemberChanging("FALTAS8");
                    this.ValidateProperty("FALTAS8", value);
                    this._faltas8 = value;
                    this.RaiseDataMemberChanged("FALTAS8");
                }
            }
        }
        
        /// <summary>
        /// Nullable short with no annotation. Any short or null is accepted, not only particular
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FL_PARCIAL {
            get {
                return this._fl_parcial;
            }
            set {
                // Same lifted comparison as the FALTAS properties: moving between null and 0
                // counts as a change in either direction.
                if ((this._fl_parcial != value)) {
                    this.RaiseDataMemberChanging("FL_PARCIAL");
                    this.ValidateProperty("FL_PARCIAL", value);
                    this._fl_parcial = value;
                    this.RaiseDataMemberChanged("FL_PARCIAL");
                }
            }
        }
        
        /// <summary>
        /// FOLHA and LIVRO are both limited to 5 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string FOLHA {
            get {
                return this._folha;
            }
            set {
                if ((this._folha != value)) {
                    this.RaiseDataMemberChanging("FOLHA");
                    this.ValidateProperty("FOLHA", value);
                    this._folha = value;
                    this.RaiseDataMemberChanged("FOLHA");
                }
            }
        }
        
        /// <summary>
        /// The FONE_MOVEL_ and FONE_TRAB_ properties, and FONE1 and FONE2, all allow up to 10
        /// characters with no pattern check. An 11-character number fails the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE_MOVEL_MAE {
            get {
                return this._fone_movel_mae;
            }
            set {
                if ((this._fone_movel_mae != value)) {
                    this.RaiseDataMemberChanging("FONE_MOVEL_MAE");
                    this.ValidateProperty("FONE_MOVEL_MAE", value);
                    this._fone_movel_mae = value;
                    this.RaiseDataMemberChanged("FONE_MOVEL_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE_MOVEL_PAI {
            get {
                return this._fone_movel_pai;
            }
            set {
                if ((this._fone_movel_pai != value)) {
                    this.RaiseDataMemberChanging("FONE_MOVEL_PAI");
                    this.ValidateProperty("FONE_MOVEL_PAI", value);
                    this._fone_movel_pai = value;
                    this.RaiseDataMemberChanged("FONE_MOVEL_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE_MOVEL_RESP {
            get {
                return this._fone_movel_resp;
            }
            set {
                if ((this._fone_movel_resp != value)) {
                    this.RaiseDataMemberChanging("FONE_MOVEL_RESP");
                    this.ValidateProperty("FONE_MOVEL_RESP", value);
                    this._fone_movel_resp = value;
                    this.RaiseDataMemberChanged("FONE_MOVEL_RESP");
                }
            }
        }
        
        /// <summary>
        /// Same 10-character limit as the other phone properties. Separators such as dashes count
        /// toward the length.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE_TRAB_MAE {
            get {
                return this._fone_trab_mae;
            }
            set {
                if ((this._fone_trab_mae != value)) {
                    this.RaiseDataMemberChanging("FONE_TRAB_MAE");
                    this.ValidateProperty("FONE_TRAB_MAE", value);
                    this._fone_trab_mae = value;
                    this.RaiseDataMemberChanged("FONE_TRAB_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE_TRAB_PAI {
            get {
                return this._fone_trab_pai;
            }
            set {
                if ((this._fone_trab_pai != value)) {
                    this.RaiseDataMemberChanging("FONE_TRAB_PAI");
                    this.ValidateProperty("FONE_TRAB_PAI", value);
                    this._fone_trab_pai = value;
                    this.RaiseDataMemberChanged("FONE_TRAB_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE_TRAB_RESP {
            get {
                return this._fone_trab_resp;
            }
            set {
                if ((this._fone_trab_resp != value)) {
                    this.RaiseDataMemberChanging("FONE_TRAB_RESP");
                    this.ValidateProperty("FONE_TRAB_RESP", value);
                    this._fone_trab_resp = value;
                    this.RaiseDataMemberChanged("FONE_TRAB_RESP");
                }
            }
        }
        
        /// <summary>
        /// FONE1 and FONE2 are independent. Either one may be null while the other holds a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE1 {
            get {
                return this._fone1;
            }
            set {
                if ((this._fone1 != value)) {
                    this.RaiseDataMemberChanging("FONE1");
                    this.ValidateProperty("FONE1", value);
                    this._fone1 = value;
                    this.RaiseDataMemberChanged("FONE1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string FONE2 {
            get {
                return this._fone2;
            }
            set {
                if ((this._fone2 != value)) {
                    this.RaiseDataMemberChanging("FONE2");
                    this.ValidateProperty("FONE2", value);
                    this._fone2 = value;
                    this.RaiseDataMemberChanged("FONE2");
                }
            }
        }
        
        /// <summary>
        /// No Range annotation, so values below zero or above one are stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> INDICE_DESCONTO {
            get {
                return this._indice_desconto;
            }
            set {
                // Decimal equality ignores scale, so 1.0m != 1.00m is false. Assigning 1.00m when
                // 1.0m is stored is a no-op, and the field keeps the 1.0m form.
                if ((this._indice_desconto != value)) {
                    this.RaiseDataMemberChanging("INDICE_DESCONTO");
                    this.ValidateProperty("INDICE_DESCONTO", value);
                    this._indice_desconto = value;
                    this.RaiseDataMemberChanged("INDICE_DESCONTO");
                }
            }
        }
        
        /// <summary>
        /// INSTRUCAO_MAE, INSTRUCAO_PAI and INSTRUCAO_RESP each accept up to 20 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string INSTRUCAO_MAE {
            get {
                return this._instrucao_mae;
            }
            set {
                if ((this._instrucao_mae != value)) {
                    this.RaiseDataMemberChanging("INSTRUCAO_MAE");
                    this.ValidateProperty("INSTRUCAO_MAE", value);
                    this._instrucao_mae = value;
                    this.RaiseDataMemberChanged("INSTRUCAO_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string INSTRUCAO_PAI {
            get {
                return this._instrucao_pai;
            }
            set {
                if ((this._instrucao_pai != value)) {
                    this.RaiseDataMemberChanging("INSTRUCAO_PAI");
                    this.ValidateProperty("INSTRUCAO_PAI", value);
                    this._instrucao_pai = value;
                    this.RaiseDataMemberChanged("INSTRUCAO_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string INSTRUCAO_RESP {
            get {
                return this._instrucao_resp;
            }
            set {
                if ((this._instrucao_resp != value)) {
                    this.RaiseDataMemberChanging("INSTRUCAO_RESP");
                    this.ValidateProperty("INSTRUCAO_RESP", value);
                    this._instrucao_resp = value;
                    this.RaiseDataMemberChanged("INSTRUCAO_RESP");
                }
            }
        }
        
        /// <summary>
        /// 5 characters, like FOLHA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string LIVRO {
            get {
                return this._livro;
            }
            set {
                if ((this._livro != value)) {
                    this.RaiseDataMemberChanging("LIVRO");
                    this.ValidateProperty("LIVRO", value);
                    this._livro = value;
                    this.RaiseDataMemberChanged("LIVRO");
                }
            }
        }
        
        /// <summary>
        /// Key marks this member as the entity key. Editable(false, AllowInitialValue=true)
        /// declares it not editable except for its first value. RoundtripOriginal asks that its
        /// original value be kept and sent back along with the entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MATRICULA {
            get {
                return this._matricula;
            }
            // Unlike every other setter here, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged, so changing the key does not go through the data-member
            // signals the other properties use.
            set {
                if ((this._matricula != value)) {
                    // ValidateProperty still runs, so the attribute rules on MATRICULA are applied
                    // before the store, just as for the other properties.
                    this.ValidateProperty("MATRICULA", value);
                    this._matricula = value;
                    // Only a property-changed notification for bindings. Because GetIdentity reads
                    // _matricula, the identity has already changed by the time this fires.
                    this.RaisePropertyChanged("MATRICULA");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string NACIONALIDADE {
            get {
                return this._nacionalidade;
            }
            set {
                if ((this._nacionalidade != value)) {
                    this.RaiseDataMemberChanging("NACIONALIDADE");
                    this.ValidateProperty("NACIONALIDADE", value);
                    this._nacionalidade = value;
                    this.RaiseDataMemberChanged("NACIONALIDADE");
                }
            }
        }
        
        /// <summary>
        /// Up to 40 characters, the same as NOME and PROCEDENCIA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string NATURALIDADE {
            get {
                return this._naturalidade;
            }
            set {
                if ((this._naturalidade != value)) {
                    this.RaiseDataMemberChanging("NATURALIDADE");
                    this.ValidateProperty("NATURALIDADE", value);
                    this._naturalidade = value;
                    this.RaiseDataMemberChanged("NATURALIDADE");
                }
            }
        }
        
        /// <summary>
        /// The only property marked Required. By the usual RequiredAttribute rules, null, an empty
        /// string and whitespace alone fail, and so does any value over 40 characters: a
        /// 40-character name passes and a 41-character name fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string NOME {
            get {
                return this._nome;
            }
            set {
                // The equality guard runs before the check. Assigning null to a fresh instance,
                // where _nome is already null, returns at once, so the Required rule is never
                // evaluated by that assignment.
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("NOME");
                    this.ValidateProperty("NOME", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("NOME");
                }
            }
        }
        
        /// <summary>
        /// NOME_MAE, NOME_PAI and NOME_RESP allow 40 characters like NOME but are not Required, so
        /// null passes for each.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string NOME_MAE {
            get {
                return this._nome_mae;
            }
            set {
                if ((this._nome_mae != value)) {
                    this.RaiseDataMemberChanging("NOME_MAE");
                    this.ValidateProperty("NOME_MAE", value);
                    this._nome_mae = value;
                    this.RaiseDataMemberChanged("NOME_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string NOME_PAI {
            get {
                return this._nome_pai;
            }
            set {
                if ((this._nome_pai != value)) {
                    this.RaiseDataMemberChanging("NOME_PAI");
                    this.ValidateProperty("NOME_PAI", value);
                    this._nome_pai = value;
                    this.RaiseDataMemberChanged("NOME_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string NOME_RESP {
            get {
                return this._nome_resp;
            }
            set {
                if ((this._nome_resp != value)) {
                    this.RaiseDataMemberChanging("NOME_RESP");
                    this.ValidateProperty("NOME_RESP", value);
                    this._nome_resp = value;
                    this.RaiseDataMemberChanged("NOME_RESP");
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters, while ORG_EXP_RG_PAI and ORG_EXP_RG_RESP allow 50. A
        /// 20-character value passes for those two and fails here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string ORG_EXP_RG_MAE {
            get {
                return this._org_exp_rg_mae;
            }
            set {
                if ((this._org_exp_rg_mae != value)) {
                    this.RaiseDataMemberChanging("ORG_EXP_RG_MAE");
                    this.ValidateProperty("ORG_EXP_RG_MAE", value);
                    this._org_exp_rg_mae = value;
                    this.RaiseDataMemberChanged("ORG_EXP_RG_MAE");
                }
            }
        }
        
        /// <summary>
        /// 50 characters. An equal-length value can therefore fail for the _MAE counterpart while
        /// passing here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ORG_EXP_RG_PAI {
            get {
                return this._org_exp_rg_pai;
            }
            set {
                if ((this._org_exp_rg_pai != value)) {
                    this.RaiseDataMemberChanging("ORG_EXP_RG_PAI");
                    this.ValidateProperty("ORG_EXP_RG_PAI", value);
                    this._org_exp_rg_pai = value;
                    this.RaiseDataMemberChanged("ORG_EXP_RG_PAI");
                }
            }
        }
        
        /// <summary>
        /// 50 characters, matching ORG_EXP_RG_PAI.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ORG_EXP_RG_RESP {
            get {
                return this._org_exp_rg_resp;
            }
            set {
                if ((this._org_exp_rg_resp != value)) {
                    this.RaiseDataMemberChanging("ORG_EXP_RG_RESP");
                    this.ValidateProperty("ORG_EXP_RG_RESP", value);
                    this._org_exp_rg_resp = value;
                    this.RaiseDataMemberChanged("ORG_EXP_RG_RESP");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters, as free text with no list of allowed values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string PARENTESCO {
            get {
                return this._parentesco;
            }
            set {
                if ((this._parentesco != value)) {
                    this.RaiseDataMemberChanging("PARENTESCO");
                    this.ValidateProperty("PARENTESCO", value);
                    this._parentesco = value;
                    this.RaiseDataMemberChanged("PARENTESCO");
                }
            }
        }
        
        /// <summary>
        /// Up to 40 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string PROCEDENCIA {
            get {
                return this._procedencia;
            }
            set {
                if ((this._procedencia != value)) {
                    this.RaiseDataMemberChanging("PROCEDENCIA");
                    this.ValidateProperty("PROCEDENCIA", value);
                    this._procedencia = value;
                    this.RaiseDataMemberChanged("PROCEDENCIA");
                }
            }
        }
        
        /// <summary>
        /// PROFISSAO_MAE, PROFISSAO_PAI and PROFISSAO_RESP share a 25-character limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string PROFISSAO_MAE {
            get {
                return this._profissao_mae;
            }
            set {
                if ((this._profissao_mae != value)) {
                    this.RaiseDataMemberChanging("PROFISSAO_MAE");
                    this.ValidateProperty("PROFISSAO_MAE", value);
                    this._profissao_mae = value;
                    this.RaiseDataMemberChanged("PROFISSAO_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string PROFISSAO_PAI {
            get {
                return this._profissao_pai;
            }
            set {
                if ((this._profissao_pai != value)) {
                    this.RaiseDataMemberChanging("PROFISSAO_PAI");
                    this.ValidateProperty("PROFISSAO_PAI", value);
                    this._profissao_pai = value;
                    this.RaiseDataMemberChanged("PROFISSAO_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string PROFISSAO_RESP {
            get {
                return this._profissao_resp;
            }
            set {
                if ((this._profissao_resp != value)) {
                    this.RaiseDataMemberChanging("PROFISSAO_RESP");
                    this.ValidateProperty("PROFISSAO_RESP", value);
                    this._profissao_resp = value;
                    this.RaiseDataMemberChanged("PROFISSAO_RESP");
                }
            }
        }
        
        /// <summary>
        /// 50 characters, tied with the ORG_EXP_RG_PAI and ORG_EXP_RG_RESP limits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string REG_NASCIMENTO {
            get {
                return this._reg_nascimento;
            }
            set {
                if ((this._reg_nascimento != value)) {
                    this.RaiseDataMemberChanging("REG_NASCIMENTO");
                    this.ValidateProperty("REG_NASCIMENTO", value);
                    this._reg_nascimento = value;
                    this.RaiseDataMemberChanged("REG_NASCIMENTO");
                }
            }
        }
        
        /// <summary>
        /// Single character at most, like APROVADO, SEXO and TURMA. Only length is checked, so any
        /// one character passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string RENOVACAO {
            get {
                return this._renovacao;
            }
            set {
                if ((this._renovacao != value)) {
                    this.RaiseDataMemberChanging("RENOVACAO");
                    this.ValidateProperty("RENOVACAO", value);
                    this._renovacao = value;
                    this.RaiseDataMemberChanged("RENOVACAO");
                }
            }
        }
        
        /// <summary>
        /// RG_MAE, RG_PAI and RG_RESP allow 20 characters each, with no content rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string RG_MAE {
            get {
                return this._rg_mae;
            }
            set {
                if ((this._rg_mae != value)) {
                    this.RaiseDataMemberChanging("RG_MAE");
                    this.ValidateProperty("RG_MAE", value);
                    this._rg_mae = value;
                    this.RaiseDataMemberChanged("RG_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string RG_PAI {
            get {
                return this._rg_pai;
            }
            set {
                if ((this._rg_pai != value)) {
                    this.RaiseDataMemberChanging("RG_PAI");
                    this.ValidateProperty("RG_PAI", value);
                    this._rg_pai = value;
                    this.RaiseDataMemberChanged("RG_PAI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string RG_RESP {
            get {
                return this._rg_resp;
            }
            set {
                if ((this._rg_resp != value)) {
                    this.RaiseDataMemberChanging("RG_RESP");
                    this.ValidateProperty("RG_RESP", value);
                    this._rg_resp = value;
                    this.RaiseDataMemberChanged("RG_RESP");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable short with no annotation, so it can never hold null and any short value
        /// passes the check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short SERIE {
            get {
                return this._serie;
            }
            set {
                // Worked case: on a new instance _serie is 0, so assigning 0 is a no-op with no
                // signals, while assigning 1 runs the whole sequence.
                if ((this._serie != value)) {
                    this.RaiseDataMemberChanging("SERIE");
                    this.ValidateProperty("SERIE", value);
                    this._serie = value;
                    this.RaiseDataMemberChanged("SERIE");
                }
            }
        }
        
        /// <summary>
        /// At most one character. There is no list of allowed values, so any single character or
        /// null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string SEXO {
            get {
                return this._sexo;
            }
            set {
                if ((this._sexo != value)) {
                    this.RaiseDataMemberChanging("SEXO");
                    this.ValidateProperty("SEXO", value);
                    this._sexo = value;
                    this.RaiseDataMemberChanged("SEXO");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters of free text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string SITUACAO {
            get {
                return this._situacao;
            }
            set {
                if ((this._situacao != value)) {
                    this.RaiseDataMemberChanging("SITUACAO");
                    this.ValidateProperty("SITUACAO", value);
                    this._situacao = value;
                    this.RaiseDataMemberChanged("SITUACAO");
                }
            }
        }
        
        /// <summary>
        /// Set on its own, not computed from FALTAS1 to FALTAS8. Callers must keep the two in step
        /// if they need them to match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TOT_FALTAS {
            get {
                return this._tot_faltas;
            }
            set {
                // Same lifted Nullable<short> comparison as the FALTAS properties.
                if ((this._tot_faltas != value)) {
                    this.RaiseDataMemberChanging("TOT_FALTAS");
                    this.ValidateProperty("TOT_FALTAS", value);
                    this._tot_faltas = value;
                    this.RaiseDataMemberChanged("TOT_FALTAS");
                }
            }
        }
        
        /// <summary>
        /// One character at most. Two characters fail the check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1)]
        public string TURMA {
            get {
                return this._turma;
            }
            set {
                if ((this._turma != value)) {
                    this.RaiseDataMemberChanging("TURMA");
                    this.ValidateProperty("TURMA", value);
                    this._turma = value;
                    this.RaiseDataMemberChanged("TURMA");
                }
            }
        }
        
        /// <summary>
        /// Up to 10 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string TURNO {
            get {
                return this._turno;
            }
            set {
                if ((this._turno != value)) {
                    this.RaiseDataMemberChanging("TURNO");
                    this.ValidateProperty("TURNO", value);
                    this._turno = value;
                    this.RaiseDataMemberChanged("TURNO");
                }
            }
        }
        
        /// <summary>
        /// Exactly two characters is the maximum: a two-letter value passes, a three-letter value
        /// fails, and null or an empty string passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string UF {
            get {
                return this._uf;
            }
            set {
                if ((this._uf != value)) {
                    this.RaiseDataMemberChanging("UF");
                    this.ValidateProperty("UF", value);
                    this._uf = value;
                    this.RaiseDataMemberChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// VIVA_MAE and VIVO_PAI each allow 3 characters, and there is no _RESP counterpart for
        /// this pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
        public string VIVA_MAE {
            get {
                return this._viva_mae;
            }
            set {
                if ((this._viva_mae != value)) {
                    this.RaiseDataMemberChanging("VIVA_MAE");
                    this.ValidateProperty("VIVA_MAE", value);
                    this._viva_mae = value;
                    this.RaiseDataMemberChanged("VIVA_MAE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
        public string VIVO_PAI {
            get {
                return this._vivo_pai;
            }
            set {
                if ((this._vivo_pai != value)) {
                    this.RaiseDataMemberChanging("VIVO_PAI");
                    this.ValidateProperty("VIVO_PAI", value);
                    this._vivo_pai = value;
                    this.RaiseDataMemberChanged("VIVO_PAI");
                }
            }
        }
        
        /// <summary>
        /// Overrides the Entity base hook that supplies identity, returning the boxed key value to
        /// match the Key annotation on MATRICULA. Two instances with equal MATRICULA report equal
        /// identities, and any instance whose key was never set reports 0.
        /// </summary>
        public override object GetIdentity() {
            // Reads the field rather than the property getter. The getter is a plain read, so both
            // give the same value.
            return this._matricula;
        }
    }
}
