/*
 * Client-side RIA Services entity holding one RegistroImportacao record with no associations. It
 * is keyed by a database-generated idRegistroImportacao and also carries idTipoRegistroImportacao,
 * a non-nullable long inicio, nullable longs atual and fim, a start timestamp and an optional end
 * timestamp, an ok flag, erro and erroTrace texts, corFonte, corFundo, descricao and
 * stringConexao. All members except the key follow one setter sequence: skip equal values, raise
 * the data-member changing notice, validate, store, then raise the changed notice. Only corFonte,
 * corFundo and descricao are Required, with length limits of 50, 50 and 200.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class RegistroImportacao : Entity
    {
        /// <summary>
        /// Nullable, unlike inicio; null is a valid stored value, and no attribute constrains it.
        /// </summary>
        private long? _atual;
        private string _corFonte;
        private string _corFundo;
        private Nullable<System.DateTime> _dataFim;
        private System.DateTime _dataInicio;
        private string _descricao;
        private string _erro;
        private string _erroTrace;
        private long? _fim;
        private int _idRegistroImportacao;
        private int _idTipoRegistroImportacao;
        private long _inicio;
        private bool _ok;
        private string _stringConexao;
        public RegistroImportacao()
        {
        }
        [DataMember()]
        public long? atual
        {
            get
            {
                return this._atual;
            }
            set
            {
                // Lifted comparison on long?: null to null counts as equal and raises nothing,
                // while null to 5 or 5 to null differs and goes through the full change sequence.
                if ((this._atual != value))
                {
                    this.RaiseDataMemberChanging("atual");
                    this.ValidateProperty("atual", value);
                    this._atual = value;
                    this.RaiseDataMemberChanged("atual");
                }
            }
        }
        /// <summary>
        /// Required rejects empty strings by default, so null or empty fails validation, as does
        /// anything over 50 characters.
        /// </summary>
        [Required()]
        [StringLength(50)]
        [DataMember()]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        [Required()]
        [StringLength(50)]
        [DataMember()]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                // Same rules as corFonte: required and at most 50 characters.
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        [DataMember()]
        public Nullable<System.DateTime> dataFim
        {
            get
            {
                return this._dataFim;
            }
            set
            {
                // Nullable DateTime comparison is lifted in the same way as atual, so clearing an
                // end time that is already null is a no-op.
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
        /// Not nullable, so a new instance holds default(DateTime) until assigned, and no attribute
        /// rejects that value.
        /// </summary>
        [DataMember()]
        public System.DateTime dataInicio
        {
            get
            {
                return this._dataInicio;
            }
            set
            {
                if ((this._dataInicio != value))
                {
                    this.RaiseDataMemberChanging("dataInicio");
                    this.ValidateProperty("dataInicio", value);
                    this._dataInicio = value;
                    this.RaiseDataMemberChanged("dataInicio");
                }
            }
        }
        [Required()]
        [StringLength(200)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        [DataMember()]
        public string erro
        {
            get
            {
                return this._erro;
            }
            set
            {
                // No Required or length attribute, so erro and erroTrace accept null or text of
                // any length.
                if ((this._erro != value))
                {
                    this.RaiseDataMemberChanging("erro");
                    this.ValidateProperty("erro", value);
                    this._erro = value;
                    this.RaiseDataMemberChanged("erro");
                }
            }
        }
        [DataMember()]
        public string erroTrace
        {
            get
            {
                return this._erroTrace;
            }
            set
            {
                if ((this._erroTrace != value))
                {
                    this.RaiseDataMemberChanging("erroTrace");
                    this.ValidateProperty("erroTrace", value);
                    this._erroTrace = value;
                    this.RaiseDataMemberChanged("erroTrace");
                }
            }
        }
        [DataMember()]
        public long? fim
        {
            get
            {
                return this._fim;
            }
            set
            {
                if ((this._fim != value))
                {
                    this.RaiseDataMemberChanging("fim");
                    this.ValidateProperty("fim", value);
                    this._fim = value;
                    this.RaiseDataMemberChanged("fim");
                }
            }
        }
        /// <summary>
        /// The database assigns this key. Editable(false) with AllowInitialValue allows only an
        /// initial value, and RoundtripOriginal keeps its original value for updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int idRegistroImportacao
        {
            get
            {
                return this._idRegistroImportacao;
            }
            set
            {
                // Only the key setter raises a plain property-change notice instead of the
                // changing and changed pair, so it bypasses the data-member change path that the
                // other setters use.
                if ((this._idRegistroImportacao != value))
                {
                    this.ValidateProperty("idRegistroImportacao", value);
                    this._idRegistroImportacao = value;
                    this.RaisePropertyChanged("idRegistroImportacao");
                }
            }
        }
        /// <summary>
        /// Not part of the key, yet marked RoundtripOriginal, so its original value is kept and
        /// sent back with changes along with the current one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idTipoRegistroImportacao
        {
            get
            {
                return this._idTipoRegistroImportacao;
            }
            set
            {
                if ((this._idTipoRegistroImportacao != value))
                {
                    this.RaiseDataMemberChanging("idTipoRegistroImportacao");
                    this.ValidateProperty("idTipoRegistroImportacao", value);
                    this._idTipoRegistroImportacao = value;
                    this.RaiseDataMemberChanged("idTipoRegistroImportacao");
                }
            }
        }
        /// <summary>
        /// A plain long that defaults to 0, not nullable like atual and fim.
        /// </summary>
        [DataMember()]
        public long inicio
        {
            get
            {
                return this._inicio;
            }
            set
            {
                if ((this._inicio != value))
                {
                    this.RaiseDataMemberChanging("inicio");
                    this.ValidateProperty("inicio", value);
                    this._inicio = value;
                    this.RaiseDataMemberChanged("inicio");
                }
            }
        }
        [DataMember()]
        public bool ok
        {
            get
            {
                return this._ok;
            }
            set
            {
                // Defaults to false; because of the inequality check, setting false on a new
                // instance raises no events.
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
        /// Carries no attribute beyond DataMember, so any string, including null, is accepted and
        /// serialized with the record.
        /// </summary>
        [DataMember()]
        public string stringConexao
        {
            get
            {
                return this._stringConexao;
            }
            set
            {
                if ((this._stringConexao != value))
                {
                    this.RaiseDataMemberChanging("stringConexao");
                    this.ValidateProperty("stringConexao", value);
                    this._stringConexao = value;
                    this.RaiseDataMemberChanged("stringConexao");
                }
            }
        }
        public override object GetIdentity()
        {
            // Identity is the generated key only; two unsaved instances still at 0 both return 0
            // here.
            return this.idRegistroImportacao;
        }
    }
}
