/*
 * Defines a second sealed client-side entity on the RIA Services Entity base, holding a flat
 * record of strings, integers, a date and two decimals, keyed by an integer Id. Its data-member
 * setters follow the same order as the other entity: return early on an equal value, announce the
 * change, validate the proposed value, store it, announce completion. The key setter raises only a
 * property-changed event, and GetIdentity returns that key. Nothing here parses, formats or
 * relates one member to another.
 */
namespace DraleRio.MyModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class RelatorioCartaoDado : Entity
    {
        /// <summary>
        /// Every string field here starts null, and the guard treats null and "" as different
        /// values, so moving between them raises both notifications and runs validation.
        /// </summary>
        private string _autorizacao;

        [DataMemberAttribute()]
        public string Autorizacao
        {
            // Reading returns the field as is; getters raise nothing and run no validation.
            get
            {
                return _autorizacao;
            }
            set
            {
                if ((_autorizacao != value))
                {
                    this.RaiseDataMemberChanging("Autorizacao");
                    this.ValidateProperty("Autorizacao", value);
                    _autorizacao = value;
                    this.RaiseDataMemberChanged("Autorizacao");
                }
            }
        }
        
        private string _campo;

        /// <summary>
        /// Declared with a lower-case initial, so its serialized name is "campo"; data contract
        /// member names match case-sensitively, so it does not line up with a member named "Campo".
        /// </summary>
        [DataMemberAttribute()]
        public string campo
        {
            get
            {
                return _campo;
            }
            set
            {
                if ((_campo != value))
                {
                    this.RaiseDataMemberChanging("campo");
                    this.ValidateProperty("campo", value);
                    _campo = value;
                    this.RaiseDataMemberChanged("campo");
                }
            }
        }
        
        private string _cartao;

        [DataMemberAttribute()]
        public string Cartao
        {
            get
            {
                return _cartao;
            }
            set
            {
                // Held as text with no length or format rule in this class; whatever string
                // arrives, null included, goes to validation unchanged.
                if ((_cartao != value))
                {
                    this.RaiseDataMemberChanging("Cartao");
                    this.ValidateProperty("Cartao", value);
                    _cartao = value;
                    this.RaiseDataMemberChanged("Cartao");
                }
            }
        }
        
        private int _coo;

        [DataMemberAttribute()]
        public int COO
        {
            get
            {
                return _coo;
            }
            set
            {
                // The integer default is 0, so a COO of 0 cannot be told apart from one never
                // assigned.
                if ((_coo != value))
                {
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    _coo = value;
                    this.RaiseDataMemberChanged("COO");
                }
            }
        }
        
        private System.DateTime _data;

        [DataMemberAttribute()]
        public System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                // DateTime inequality ignores Kind and compares ticks only, so swapping a Local
                // value for a Utc value with the same ticks raises nothing and keeps the old Kind.
                if ((_data != value))
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    _data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        private string _empresa;

        [DataMemberAttribute()]
        public string Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                // Untrimmed text: "A " and "A" differ, so a trailing space alone triggers the full
                // sequence.
                if ((_empresa != value))
                {
                    this.RaiseDataMemberChanging("Empresa");
                    this.ValidateProperty("Empresa", value);
                    _empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// The time of day is held separately as text; it is never parsed or combined with data
        /// here, so the two can disagree and an unparsable string is stored unchanged.
        /// </summary>
        private string _hora;

        [DataMemberAttribute()]
        public string Hora
        {
            get
            {
                return _hora;
            }
            set
            {
                if ((_hora != value))
                {
                    this.RaiseDataMemberChanging("Hora");
                    this.ValidateProperty("Hora", value);
                    _hora = value;
                    this.RaiseDataMemberChanged("Hora");
                }
            }
        }
        
        /// <summary>
        /// Key backing field; GetIdentity reads it directly, bypassing the property getter.
        /// </summary>
        private int _id;

        /// <summary>
        /// Same key attributes as the other entity's Id: identity member, assignable only while
        /// new, original value sent back with updates.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                if ((_id != value))
                {
                    // Only this setter skips the data-member changing and changed calls, raising a
                    // plain property-changed event after validation and assignment.
                    this.ValidateProperty("Id", value);
                    _id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        private int _idCupoFiscalVenda;

        /// <summary>
        /// The spelling and lower-case initial are part of the serialized name, and the literals
        /// below must repeat them exactly.
        /// </summary>
        [DataMemberAttribute()]
        public int idCupoFiscalVenda
        {
            get
            {
                return _idCupoFiscalVenda;
            }
            set
            {
                if ((_idCupoFiscalVenda != value))
                {
                    this.RaiseDataMemberChanging("idCupoFiscalVenda");
                    this.ValidateProperty("idCupoFiscalVenda", value);
                    _idCupoFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupoFiscalVenda");
                }
            }
        }
        
        private int _idECF;

        [DataMemberAttribute()]
        public int idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                // Compared as an int; moving from 3 to 4 runs the notify, validate and store
                // sequence once, while assigning 4 again does nothing.
                if ((_idECF != value))
                {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    _idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        
        private string _instituicao;

        [DataMemberAttribute()]
        public string Instituicao
        {
            get
            {
                return _instituicao;
            }
            set
            {
                // Free text with no fixed set of values enforced in this class.
                if ((_instituicao != value))
                {
                    this.RaiseDataMemberChanging("Instituicao");
                    this.ValidateProperty("Instituicao", value);
                    _instituicao = value;
                    this.RaiseDataMemberChanged("Instituicao");
                }
            }
        }
        
        private string _modalidade;

        [DataMemberAttribute()]
        public string Modalidade
        {
            get
            {
                return _modalidade;
            }
            set
            {
                if ((_modalidade != value))
                {
                    this.RaiseDataMemberChanging("Modalidade");
                    this.ValidateProperty("Modalidade", value);
                    _modalidade = value;
                    this.RaiseDataMemberChanged("Modalidade");
                }
            }
        }
        
        /// <summary>
        /// NSU and NSUHost are separate strings; nothing here compares them or requires both to be
        /// set.
        /// </summary>
        private string _nsu;

        [DataMemberAttribute()]
        public string NSU
        {
            get
            {
                return _nsu;
            }
            set
            {
                if ((_nsu != value))
                {
                    this.RaiseDataMemberChanging("NSU");
                    this.ValidateProperty("NSU", value);
                    _nsu = value;
                    this.RaiseDataMemberChanged("NSU");
                }
            }
        }
        
        private string _nsuHost;

        [DataMemberAttribute()]
        public string NSUHost
        {
            get
            {
                return _nsuHost;
            }
            set
            {
                if ((_nsuHost != value))
                {
                    this.RaiseDataMemberChanging("NSUHost");
                    this.ValidateProperty("NSUHost", value);
                    _nsuHost = value;
                    this.RaiseDataMemberChanged("NSUHost");
                }
            }
        }
        
        /// <summary>
        /// Lower-case like campo and data, so its wire name keeps that casing.
        /// </summary>
        private int _numeroCaixa;

        [DataMemberAttribute()]
        public int numeroCaixa
        {
            get
            {
                return _numeroCaixa;
            }
            set
            {
                if ((_numeroCaixa != value))
                {
                    this.RaiseDataMemberChanging("numeroCaixa");
                    this.ValidateProperty("numeroCaixa", value);
                    _numeroCaixa = value;
                    this.RaiseDataMemberChanged("numeroCaixa");
                }
            }
        }
        
        private int _parcelas;

        [DataMemberAttribute()]
        public int Parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                // Any int, including 0 or a negative value, passes the guard; this setter applies
                // no minimum.
                if ((_parcelas != value))
                {
                    this.RaiseDataMemberChanging("Parcelas");
                    this.ValidateProperty("Parcelas", value);
                    _parcelas = value;
                    this.RaiseDataMemberChanged("Parcelas");
                }
            }
        }
        
        /// <summary>
        /// Held as text rather than a number, so the guard compares characters: replacing "5" with
        /// "5.0" counts as a change even though the numbers match, and nothing converts it to
        /// decimal.
        /// </summary>
        private string _porcento;

        [DataMemberAttribute()]
        public string Porcento
        {
            get
            {
                return _porcento;
            }
            set
            {
                if ((_porcento != value))
                {
                    this.RaiseDataMemberChanging("Porcento");
                    this.ValidateProperty("Porcento", value);
                    _porcento = value;
                    this.RaiseDataMemberChanged("Porcento");
                }
            }
        }
        
        private string _tipoTef;

        [DataMemberAttribute()]
        public string TipoTef
        {
            get
            {
                return _tipoTef;
            }
            set
            {
                // Ordinal, case-sensitive comparison, so "a" and "A" are distinct and switching
                // between them raises notifications.
                if ((_tipoTef != value))
                {
                    this.RaiseDataMemberChanging("TipoTef");
                    this.ValidateProperty("TipoTef", value);
                    _tipoTef = value;
                    this.RaiseDataMemberChanged("TipoTef");
                }
            }
        }
        
        private string _transacao;

        [DataMemberAttribute()]
        public string Transacao
        {
            get
            {
                return _transacao;
            }
            set
            {
                // Stored as text, not a number, so leading zeros are kept and "0012" differs from
                // "12".
                if ((_transacao != value))
                {
                    this.RaiseDataMemberChanging("Transacao");
                    this.ValidateProperty("Transacao", value);
                    _transacao = value;
                    this.RaiseDataMemberChanged("Transacao");
                }
            }
        }
        
        private decimal _valor;

        [DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // Decimal comparison ignores scale, so with 10m stored, assigning 10.00m raises
                // nothing and keeps 10m.
                if ((_valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    _valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        /// <summary>
        /// Not summed from valor; both are assigned independently and neither setter updates the
        /// other.
        /// </summary>
        private decimal _valorTOTAL;

        [DataMemberAttribute()]
        public decimal valorTOTAL
        {
            get
            {
                return _valorTOTAL;
            }
            set
            {
                if ((_valorTOTAL != value))
                {
                    this.RaiseDataMemberChanging("valorTOTAL");
                    this.ValidateProperty("valorTOTAL", value);
                    _valorTOTAL = value;
                    this.RaiseDataMemberChanged("valorTOTAL");
                }
            }
        }
    
    	/// <summary>
    	/// Returns the key boxed as an object; instances with the same Id report equal identities,
    	/// and any whose Id was never assigned report 0.
    	/// </summary>
    	public override object GetIdentity()
    	{
    		return _id;
    	}
    }
}
