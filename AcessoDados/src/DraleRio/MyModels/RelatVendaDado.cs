/*
 * Defines a sealed client-side entity on the RIA Services Entity base that carries one flat record
 * of strings, integers, decimals and a date, serialized under a fixed data-contract namespace.
 * Each data-member setter runs one sequence: return early when the new value equals the stored
 * one, announce the coming change, validate the proposed value, store it, then announce the
 * finished change. The integer key is the exception: it validates and stores but raises only a
 * property-changed event. GetIdentity hands that key to the base class for matching instances. No
 * member computes or cross-checks another, so totals and percentages are kept exactly as assigned.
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
    public sealed class RelatVendaDado : Entity
    {
        /// <summary>
        /// Backing store for Campo; like every string field in this class it starts as null, so a
        /// read before any assignment or deserialization yields null, not an empty string.
        /// </summary>
        private string _campo;

        /// <summary>
        /// Without an explicit Name, the attribute serializes this member under the property name,
        /// so renaming Campo also renames it on the wire and it stops matching the peer contract.
        /// </summary>
        [DataMemberAttribute()]
        public string Campo
        {
            get
            {
                // Reads return the field directly with no validation or notification; only the
                // setter path takes part in change reporting.
                return _campo;
            }
            set
            {
                // The string inequality operator compares by value, ordinally and
                // case-sensitively: assigning an equal string from another instance raises
                // nothing, while "abc" to "ABC" or null to "" counts as a change and runs the
                // whole sequence.
                if ((_campo != value))
                {
                    // Raised first, while the field still holds the old value, so the Entity base
                    // learns of the edit before validation runs or any state moves.
                    this.RaiseDataMemberChanging("Campo");
                    // Validation is handed the proposed value, not the field; if it throws, the
                    // assignment and the changed notification below never run and the old value
                    // stays in place.
                    this.ValidateProperty("Campo", value);
                    _campo = value;
                    // Raised only after the field is written, so handlers that read Campo see the
                    // new value; placing it above the assignment would give them the old one.
                    this.RaiseDataMemberChanged("Campo");
                }
            }
        }
        
        private string _cliente;

        [DataMemberAttribute()]
        public string Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                if ((_cliente != value))
                {
                    // Each name literal here must spell Cliente exactly as declared, since the
                    // string is the only link between these base-class calls and this property.
                    this.RaiseDataMemberChanging("Cliente");
                    this.ValidateProperty("Cliente", value);
                    _cliente = value;
                    this.RaiseDataMemberChanged("Cliente");
                }
            }
        }
        
        /// <summary>
        /// Integer fields start at 0, so assigning 0 to a fresh entity fails the inequality check
        /// and raises no notification and no validation at all.
        /// </summary>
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
                // For an int the guard is a plain numeric comparison; writing 5 twice runs the
                // notify, validate and store steps only on the first write.
                if ((_coo != value))
                {
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    _coo = value;
                    this.RaiseDataMemberChanged("COO");
                }
            }
        }
        
        private decimal _custo;

        [DataMemberAttribute()]
        public decimal Custo
        {
            get
            {
                return _custo;
            }
            set
            {
                // Decimal comparison ignores scale: with 2.5m stored, assigning 2.50m counts as
                // equal, so nothing is raised and the field keeps 2.5m, which shows wherever the
                // value is formatted with its own digits.
                if ((_custo != value))
                {
                    this.RaiseDataMemberChanging("Custo");
                    this.ValidateProperty("Custo", value);
                    _custo = value;
                    this.RaiseDataMemberChanged("Custo");
                }
            }
        }
        
        /// <summary>
        /// As a value type this starts at DateTime.MinValue rather than null, so an unset date
        /// cannot be told apart here from a real MinValue.
        /// </summary>
        private System.DateTime _dataMovimento;

        [DataMemberAttribute()]
        public System.DateTime DataMovimento
        {
            get
            {
                return _dataMovimento;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so replacing a Local
                // value with a Utc value of the same ticks is treated as no change and the
                // original Kind is kept.
                if ((_dataMovimento != value))
                {
                    this.RaiseDataMemberChanging("DataMovimento");
                    this.ValidateProperty("DataMovimento", value);
                    _dataMovimento = value;
                    this.RaiseDataMemberChanged("DataMovimento");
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
                // No trimming happens before this check, so "A " and "A" differ and a trailing
                // space alone triggers the full notify, validate and store sequence.
                if ((_empresa != value))
                {
                    this.RaiseDataMemberChanging("Empresa");
                    this.ValidateProperty("Empresa", value);
                    _empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        private string _endPessoa;

        [DataMemberAttribute()]
        public string EndPessoa
        {
            get
            {
                return _endPessoa;
            }
            set
            {
                // A null value is compared and passed on like any other; this setter itself never
                // rejects it.
                if ((_endPessoa != value))
                {
                    this.RaiseDataMemberChanging("EndPessoa");
                    this.ValidateProperty("EndPessoa", value);
                    _endPessoa = value;
                    this.RaiseDataMemberChanged("EndPessoa");
                }
            }
        }
        
        private string _formaPag;

        [DataMemberAttribute()]
        public string FormaPag
        {
            get
            {
                return _formaPag;
            }
            set
            {
                if ((_formaPag != value))
                {
                    this.RaiseDataMemberChanging("FormaPag");
                    this.ValidateProperty("FormaPag", value);
                    _formaPag = value;
                    this.RaiseDataMemberChanged("FormaPag");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the key; GetIdentity returns it directly rather than through the Id
        /// property.
        /// </summary>
        private int _id;

        /// <summary>
        /// Key marks Id as the identity member; Editable(false, AllowInitialValue=true) allows a
        /// first assignment while the entity is new but not later edits; RoundtripOriginal has the
        /// original value sent back alongside any update.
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
                // The equality guard still applies, so re-assigning the same Id raises nothing.
                if ((_id != value))
                {
                    // Unlike the other setters, this one skips the data-member changing and
                    // changed calls and raises only a plain property-changed event, so bindings
                    // hear about a new key without the data-member notification pair being
                    // invoked.
                    this.ValidateProperty("Id", value);
                    _id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        private int _idCupomFiscalVenda;

        [DataMemberAttribute()]
        public int IdCupomFiscalVenda
        {
            get
            {
                return _idCupomFiscalVenda;
            }
            set
            {
                // Held as a bare integer; this class does not resolve or check it against any
                // other entity, so 0 or an unknown number is stored as given.
                if ((_idCupomFiscalVenda != value))
                {
                    this.RaiseDataMemberChanging("IdCupomFiscalVenda");
                    this.ValidateProperty("IdCupomFiscalVenda", value);
                    _idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("IdCupomFiscalVenda");
                }
            }
        }
        
        private int _idDevolucoes;

        [DataMemberAttribute()]
        public int IdDevolucoes
        {
            get
            {
                return _idDevolucoes;
            }
            set
            {
                // Independent of qtdDevolucoes and TotalDevolucoes; none of those members reads or
                // updates this one.
                if ((_idDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("IdDevolucoes");
                    this.ValidateProperty("IdDevolucoes", value);
                    _idDevolucoes = value;
                    this.RaiseDataMemberChanged("IdDevolucoes");
                }
            }
        }
        
        private int _idGrupoPessoa;

        [DataMemberAttribute()]
        public int IdGrupoPessoa
        {
            get
            {
                return _idGrupoPessoa;
            }
            set
            {
                // Stored as an int with 0 as the unset value, the same default as every other
                // integer member here.
                if ((_idGrupoPessoa != value))
                {
                    this.RaiseDataMemberChanging("IdGrupoPessoa");
                    this.ValidateProperty("IdGrupoPessoa", value);
                    _idGrupoPessoa = value;
                    this.RaiseDataMemberChanged("IdGrupoPessoa");
                }
            }
        }
        
        /// <summary>
        /// Typed as string despite the id prefix, so equality is textual: "07" and "7" are
        /// different values and switching between them runs the full sequence.
        /// </summary>
        private string _idModeloEcf;

        /// <summary>
        /// The lower-case initial is part of the member name and, with no explicit Name, of the
        /// serialized name too; every literal below must repeat that casing.
        /// </summary>
        [DataMemberAttribute()]
        public string idModeloEcf
        {
            get
            {
                return _idModeloEcf;
            }
            set
            {
                if ((_idModeloEcf != value))
                {
                    this.RaiseDataMemberChanging("idModeloEcf");
                    this.ValidateProperty("idModeloEcf", value);
                    _idModeloEcf = value;
                    this.RaiseDataMemberChanged("idModeloEcf");
                }
            }
        }
        
        private int _idPessoa;

        /// <summary>
        /// Shares the lower-case initial of idModeloEcf but is an int, so here the guard compares
        /// numbers rather than text.
        /// </summary>
        [DataMemberAttribute()]
        public int idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                if ((_idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    _idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        private decimal _lucro;

        [DataMemberAttribute()]
        public decimal Lucro
        {
            get
            {
                return _lucro;
            }
            set
            {
                // Decimal negative zero equals zero, so assigning -0.00m over a stored 0m is
                // treated as unchanged and raises nothing.
                if ((_lucro != value))
                {
                    this.RaiseDataMemberChanging("Lucro");
                    this.ValidateProperty("Lucro", value);
                    _lucro = value;
                    this.RaiseDataMemberChanged("Lucro");
                }
            }
        }
        
        private decimal _lucroPercentual;

        [DataMemberAttribute()]
        public decimal LucroPercentual
        {
            get
            {
                return _lucroPercentual;
            }
            set
            {
                // No range rule is applied in this setter; values such as 150m or -20m reach
                // validation and are stored unless validation throws.
                if ((_lucroPercentual != value))
                {
                    this.RaiseDataMemberChanging("LucroPercentual");
                    this.ValidateProperty("LucroPercentual", value);
                    _lucroPercentual = value;
                    this.RaiseDataMemberChanged("LucroPercentual");
                }
            }
        }
        
        /// <summary>
        /// Kept independently of Lucro; no setter derives one from the other, so each holds
        /// whatever was last assigned to it.
        /// </summary>
        private decimal _lucroPoderia;

        [DataMemberAttribute()]
        public decimal LucroPoderia
        {
            get
            {
                return _lucroPoderia;
            }
            set
            {
                if ((_lucroPoderia != value))
                {
                    this.RaiseDataMemberChanging("LucroPoderia");
                    this.ValidateProperty("LucroPoderia", value);
                    _lucroPoderia = value;
                    this.RaiseDataMemberChanged("LucroPoderia");
                }
            }
        }
        
        private string _operador;

        [DataMemberAttribute()]
        public string Operador
        {
            get
            {
                return _operador;
            }
            set
            {
                // As with Vendedor and Parceiro, this is free text; no numeric key for it is kept
                // alongside in this class.
                if ((_operador != value))
                {
                    this.RaiseDataMemberChanging("Operador");
                    this.ValidateProperty("Operador", value);
                    _operador = value;
                    this.RaiseDataMemberChanged("Operador");
                }
            }
        }
        
        private string _parceiro;

        [DataMemberAttribute()]
        public string Parceiro
        {
            get
            {
                return _parceiro;
            }
            set
            {
                if ((_parceiro != value))
                {
                    this.RaiseDataMemberChanging("Parceiro");
                    this.ValidateProperty("Parceiro", value);
                    _parceiro = value;
                    this.RaiseDataMemberChanged("Parceiro");
                }
            }
        }
        
        /// <summary>
        /// No sign convention is applied here; a negative Perda is stored as given, just as a
        /// positive one.
        /// </summary>
        private decimal _perda;

        [DataMemberAttribute()]
        public decimal Perda
        {
            get
            {
                return _perda;
            }
            set
            {
                if ((_perda != value))
                {
                    this.RaiseDataMemberChanging("Perda");
                    this.ValidateProperty("Perda", value);
                    _perda = value;
                    this.RaiseDataMemberChanged("Perda");
                }
            }
        }
        
        private decimal _porcentagem;

        [DataMemberAttribute()]
        public decimal Porcentagem
        {
            get
            {
                return _porcentagem;
            }
            set
            {
                if ((_porcentagem != value))
                {
                    this.RaiseDataMemberChanging("Porcentagem");
                    this.ValidateProperty("Porcentagem", value);
                    _porcentagem = value;
                    this.RaiseDataMemberChanged("Porcentagem");
                }
            }
        }
        
        /// <summary>
        /// Not derived from Perda or Porcentagem; each of the three is set on its own and raises
        /// only its own notifications.
        /// </summary>
        private decimal _porcentagemPerda;

        [DataMemberAttribute()]
        public decimal PorcentagemPerda
        {
            get
            {
                return _porcentagemPerda;
            }
            set
            {
                if ((_porcentagemPerda != value))
                {
                    this.RaiseDataMemberChanging("PorcentagemPerda");
                    this.ValidateProperty("PorcentagemPerda", value);
                    _porcentagemPerda = value;
                    this.RaiseDataMemberChanged("PorcentagemPerda");
                }
            }
        }
        
        private decimal _precoCad;

        [DataMemberAttribute()]
        public decimal PrecoCad
        {
            get
            {
                return _precoCad;
            }
            set
            {
                // Compared as an exact decimal, so a change smaller than any display precision,
                // such as 9.999m to 9.9991m, still counts and raises notifications.
                if ((_precoCad != value))
                {
                    this.RaiseDataMemberChanging("PrecoCad");
                    this.ValidateProperty("PrecoCad", value);
                    _precoCad = value;
                    this.RaiseDataMemberChanged("PrecoCad");
                }
            }
        }
        
        /// <summary>
        /// The count-like members in this group are decimal, not int, so fractional amounts such as
        /// 1.5m are kept, and 3m and 3.000m compare equal.
        /// </summary>
        private decimal _qtdDevolucoes;

        [DataMemberAttribute()]
        public decimal qtdDevolucoes
        {
            get
            {
                return _qtdDevolucoes;
            }
            set
            {
                if ((_qtdDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("qtdDevolucoes");
                    this.ValidateProperty("qtdDevolucoes", value);
                    _qtdDevolucoes = value;
                    this.RaiseDataMemberChanged("qtdDevolucoes");
                }
            }
        }
        
        private decimal _qtdDevolucoesItem;

        [DataMemberAttribute()]
        public decimal qtdDevolucoesItem
        {
            get
            {
                return _qtdDevolucoesItem;
            }
            set
            {
                // Holds its own value apart from qtdDevolucoes; the two are never compared or
                // added here.
                if ((_qtdDevolucoesItem != value))
                {
                    this.RaiseDataMemberChanging("qtdDevolucoesItem");
                    this.ValidateProperty("qtdDevolucoesItem", value);
                    _qtdDevolucoesItem = value;
                    this.RaiseDataMemberChanged("qtdDevolucoesItem");
                }
            }
        }
        
        private decimal _qtdVendas;

        [DataMemberAttribute()]
        public decimal qtdVendas
        {
            get
            {
                return _qtdVendas;
            }
            set
            {
                // Independent of qtdVendasItem; setting one never updates the other.
                if ((_qtdVendas != value))
                {
                    this.RaiseDataMemberChanging("qtdVendas");
                    this.ValidateProperty("qtdVendas", value);
                    _qtdVendas = value;
                    this.RaiseDataMemberChanged("qtdVendas");
                }
            }
        }
        
        private decimal _qtdVendasItem;

        [DataMemberAttribute()]
        public decimal qtdVendasItem
        {
            get
            {
                return _qtdVendasItem;
            }
            set
            {
                if ((_qtdVendasItem != value))
                {
                    this.RaiseDataMemberChanging("qtdVendasItem");
                    this.ValidateProperty("qtdVendasItem", value);
                    _qtdVendasItem = value;
                    this.RaiseDataMemberChanged("qtdVendasItem");
                }
            }
        }
        
        private decimal _quantidade;

        [DataMemberAttribute()]
        public decimal Quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                // Independent of TotalQuantidade; assigning a row quantity does not touch the
                // total.
                if ((_quantidade != value))
                {
                    this.RaiseDataMemberChanging("Quantidade");
                    this.ValidateProperty("Quantidade", value);
                    _quantidade = value;
                    this.RaiseDataMemberChanged("Quantidade");
                }
            }
        }
        
        /// <summary>
        /// Stored, not calculated: nothing here divides a total by a count, so no division error
        /// can arise in this class and the value sent is kept as is.
        /// </summary>
        private decimal _ticketMedio;

        [DataMemberAttribute()]
        public decimal ticketMedio
        {
            get
            {
                return _ticketMedio;
            }
            set
            {
                if ((_ticketMedio != value))
                {
                    this.RaiseDataMemberChanging("ticketMedio");
                    this.ValidateProperty("ticketMedio", value);
                    _ticketMedio = value;
                    this.RaiseDataMemberChanged("ticketMedio");
                }
            }
        }
        
        private int _tipo;

        [DataMemberAttribute()]
        public int Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                // Any integer passes the guard; the class defines no named values or range for
                // Tipo.
                if ((_tipo != value))
                {
                    this.RaiseDataMemberChanging("Tipo");
                    this.ValidateProperty("Tipo", value);
                    _tipo = value;
                    this.RaiseDataMemberChanged("Tipo");
                }
            }
        }
        
        private decimal _totalCompras;

        [DataMemberAttribute()]
        public decimal TotalCompras
        {
            get
            {
                return _totalCompras;
            }
            set
            {
                if ((_totalCompras != value))
                {
                    this.RaiseDataMemberChanging("TotalCompras");
                    this.ValidateProperty("TotalCompras", value);
                    _totalCompras = value;
                    this.RaiseDataMemberChanged("TotalCompras");
                }
            }
        }
        
        /// <summary>
        /// Independent of TotalCompras; the class never combines the two into one figure.
        /// </summary>
        private decimal _totalCompTransf;

        [DataMemberAttribute()]
        public decimal TotalCompTransf
        {
            get
            {
                return _totalCompTransf;
            }
            set
            {
                if ((_totalCompTransf != value))
                {
                    this.RaiseDataMemberChanging("TotalCompTransf");
                    this.ValidateProperty("TotalCompTransf", value);
                    _totalCompTransf = value;
                    this.RaiseDataMemberChanged("TotalCompTransf");
                }
            }
        }
        
        /// <summary>
        /// Not summed from Custo; changing either leaves the other untouched and raises
        /// notifications only for itself.
        /// </summary>
        private decimal _totalCusto;

        [DataMemberAttribute()]
        public decimal TotalCusto
        {
            get
            {
                return _totalCusto;
            }
            set
            {
                if ((_totalCusto != value))
                {
                    this.RaiseDataMemberChanging("TotalCusto");
                    this.ValidateProperty("TotalCusto", value);
                    _totalCusto = value;
                    this.RaiseDataMemberChanged("TotalCusto");
                }
            }
        }
        
        private decimal _totalCustoDevolucoes;

        [DataMemberAttribute()]
        public decimal TotalCustoDevolucoes
        {
            get
            {
                return _totalCustoDevolucoes;
            }
            set
            {
                if ((_totalCustoDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("TotalCustoDevolucoes");
                    this.ValidateProperty("TotalCustoDevolucoes", value);
                    _totalCustoDevolucoes = value;
                    this.RaiseDataMemberChanged("TotalCustoDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// Stored apart from TotalCustoDevolucoes and qtdDevolucoes; no ratio or difference between
        /// them is kept or checked.
        /// </summary>
        private decimal _totalDevolucoes;

        [DataMemberAttribute()]
        public decimal TotalDevolucoes
        {
            get
            {
                return _totalDevolucoes;
            }
            set
            {
                if ((_totalDevolucoes != value))
                {
                    this.RaiseDataMemberChanging("TotalDevolucoes");
                    this.ValidateProperty("TotalDevolucoes", value);
                    _totalDevolucoes = value;
                    this.RaiseDataMemberChanged("TotalDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// No balance between entries and exits is enforced; TotalEntraTransf and TotalSaiTransf
        /// are set and notified separately.
        /// </summary>
        private decimal _totalEntraTransf;

        [DataMemberAttribute()]
        public decimal TotalEntraTransf
        {
            get
            {
                return _totalEntraTransf;
            }
            set
            {
                if ((_totalEntraTransf != value))
                {
                    this.RaiseDataMemberChanging("TotalEntraTransf");
                    this.ValidateProperty("TotalEntraTransf", value);
                    _totalEntraTransf = value;
                    this.RaiseDataMemberChanged("TotalEntraTransf");
                }
            }
        }
        
        private decimal _totalLucro;

        [DataMemberAttribute()]
        public decimal TotalLucro
        {
            get
            {
                return _totalLucro;
            }
            set
            {
                if ((_totalLucro != value))
                {
                    this.RaiseDataMemberChanging("TotalLucro");
                    this.ValidateProperty("TotalLucro", value);
                    _totalLucro = value;
                    this.RaiseDataMemberChanged("TotalLucro");
                }
            }
        }
        
        /// <summary>
        /// Like LucroPoderia beside Lucro, this stands beside TotalLucro with no derived relation.
        /// </summary>
        private decimal _totalLucroPoderia;

        [DataMemberAttribute()]
        public decimal TotalLucroPoderia
        {
            get
            {
                return _totalLucroPoderia;
            }
            set
            {
                if ((_totalLucroPoderia != value))
                {
                    this.RaiseDataMemberChanging("TotalLucroPoderia");
                    this.ValidateProperty("TotalLucroPoderia", value);
                    _totalLucroPoderia = value;
                    this.RaiseDataMemberChanged("TotalLucroPoderia");
                }
            }
        }
        
        private decimal _totalMedia;

        [DataMemberAttribute()]
        public decimal TotalMedia
        {
            get
            {
                return _totalMedia;
            }
            set
            {
                // Stored as sent; the class computes no average, so it need not equal TotalVendas
                // divided by any count held here.
                if ((_totalMedia != value))
                {
                    this.RaiseDataMemberChanging("TotalMedia");
                    this.ValidateProperty("TotalMedia", value);
                    _totalMedia = value;
                    this.RaiseDataMemberChanged("TotalMedia");
                }
            }
        }
        
        private decimal _totalPerda;

        [DataMemberAttribute()]
        public decimal TotalPerda
        {
            get
            {
                return _totalPerda;
            }
            set
            {
                if ((_totalPerda != value))
                {
                    this.RaiseDataMemberChanging("TotalPerda");
                    this.ValidateProperty("TotalPerda", value);
                    _totalPerda = value;
                    this.RaiseDataMemberChanged("TotalPerda");
                }
            }
        }
        
        /// <summary>
        /// Nothing restricts the sign here, so negative amounts are compared and stored like
        /// positive ones.
        /// </summary>
        private decimal _totalPerdasGanhos;

        [DataMemberAttribute()]
        public decimal TotalPerdasGanhos
        {
            get
            {
                return _totalPerdasGanhos;
            }
            set
            {
                if ((_totalPerdasGanhos != value))
                {
                    this.RaiseDataMemberChanging("TotalPerdasGanhos");
                    this.ValidateProperty("TotalPerdasGanhos", value);
                    _totalPerdasGanhos = value;
                    this.RaiseDataMemberChanged("TotalPerdasGanhos");
                }
            }
        }
        
        private decimal _totalPoderia;

        [DataMemberAttribute()]
        public decimal TotalPoderia
        {
            get
            {
                return _totalPoderia;
            }
            set
            {
                if ((_totalPoderia != value))
                {
                    this.RaiseDataMemberChanging("TotalPoderia");
                    this.ValidateProperty("TotalPoderia", value);
                    _totalPoderia = value;
                    this.RaiseDataMemberChanged("TotalPoderia");
                }
            }
        }
        
        private decimal _totalQuantidade;

        [DataMemberAttribute()]
        public decimal TotalQuantidade
        {
            get
            {
                return _totalQuantidade;
            }
            set
            {
                // Decimal like the per-row quantities, so fractional totals such as 12.75m are
                // kept exactly.
                if ((_totalQuantidade != value))
                {
                    this.RaiseDataMemberChanging("TotalQuantidade");
                    this.ValidateProperty("TotalQuantidade", value);
                    _totalQuantidade = value;
                    this.RaiseDataMemberChanged("TotalQuantidade");
                }
            }
        }
        
        private decimal _totalSaiTransf;

        [DataMemberAttribute()]
        public decimal TotalSaiTransf
        {
            get
            {
                return _totalSaiTransf;
            }
            set
            {
                if ((_totalSaiTransf != value))
                {
                    this.RaiseDataMemberChanging("TotalSaiTransf");
                    this.ValidateProperty("TotalSaiTransf", value);
                    _totalSaiTransf = value;
                    this.RaiseDataMemberChanged("TotalSaiTransf");
                }
            }
        }
        
        private decimal _totalVendas;

        [DataMemberAttribute()]
        public decimal TotalVendas
        {
            get
            {
                return _totalVendas;
            }
            set
            {
                // Changing this total does not refresh ticketMedio or TotalMedia; each has its own
                // setter and its own notifications.
                if ((_totalVendas != value))
                {
                    this.RaiseDataMemberChanging("TotalVendas");
                    this.ValidateProperty("TotalVendas", value);
                    _totalVendas = value;
                    this.RaiseDataMemberChanged("TotalVendas");
                }
            }
        }
        
        private decimal _valor;

        [DataMemberAttribute()]
        public decimal Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                if ((_valor != value))
                {
                    this.RaiseDataMemberChanging("Valor");
                    this.ValidateProperty("Valor", value);
                    _valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
        
        private string _vendedor;

        [DataMemberAttribute()]
        public string Vendedor
        {
            get
            {
                return _vendedor;
            }
            set
            {
                // Any new data member should keep this order, changing notification before
                // ValidateProperty and changed notification after the assignment, with every
                // literal matching the property name.
                if ((_vendedor != value))
                {
                    this.RaiseDataMemberChanging("Vendedor");
                    this.ValidateProperty("Vendedor", value);
                    _vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }
    
    	/// <summary>
    	/// Returns the key boxed as an object, so identity comparison goes through the boxed int's
    	/// Equals: two instances with Id 42 report equal identities, and every instance whose Id
    	/// was never assigned reports 0.
    	/// </summary>
    	public override object GetIdentity()
    	{
    		return _id;
    	}
    }
}
