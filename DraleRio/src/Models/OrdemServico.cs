/*
 * Holds one OrdemServico row of the DadosModel conceptual model as an Entity Framework
 * EntityObject: a static factory fills the non-nullable columns, scalar properties keep their
 * values in private fields, and navigation properties hand related rows to the
 * RelationshipManager. Every scalar setter reports the change under the property's name, stores
 * the value through StructuralObject.SetValidValue, then reports that the change is done, so both
 * change tracking and PropertyChanged listeners see it. Navigation properties keep no fields of
 * their own; each access looks up the reference or collection by association name and role. A
 * nested metadata class, tied in by MetadataTypeAttribute, marks which associations WCF RIA
 * Services sends to clients with the entity.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="OrdemServico")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(OrdemServico.OrdemServicoMetadata))]
    public partial class OrdemServico : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new OrdemServico object.
        /// </summary>
        /// <param name="idOrdemServico">Initial value of the idOrdemServico property.</param>
        /// <param name="idStatusOrdemServico">Initial value of the idStatusOrdemServico property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="externa">Initial value of the externa property.</param>
        /// <param name="pagamentoParcial">Initial value of the pagamentoParcial property.</param>
        /// <param name="valorServ">Initial value of the valorServ property.</param>
        /// <param name="valorProd">Initial value of the valorProd property.</param>
        /// <param name="valorEntrada">Initial value of the valorEntrada property.</param>
        /// <param name="desconto">Initial value of the desconto property.</param>
        /// <param name="manutencao">Initial value of the manutencao property.</param>
        /// <param name="garantia">Initial value of the garantia property.</param>
        /// <param name="faturada">Initial value of the faturada property.</param>
        public static OrdemServico CreateOrdemServico(int idOrdemServico, int idStatusOrdemServico, decimal valor, bool externa, bool pagamentoParcial, decimal valorServ, decimal valorProd, decimal valorEntrada, decimal desconto, bool manutencao, bool garantia, bool faturada)
        {
            // The parameterless constructor is used and every value then goes through the public
            // setters below, so the change reports already run here. On a new object that no
            // context tracks, those reports record nothing to save; PropertyChanged listeners, if
            // any were already attached, would still be raised.
            OrdemServico ordemServico = new OrdemServico();
            // The key goes through the only guarded setter. The field starts at 0, so passing
            // idOrdemServico 0 skips both notifications and leaves the field as it was, while
            // passing 7 reports Changing, stores 7 and reports Changed.
            ordemServico.idOrdemServico = idOrdemServico;
            // idStatusOrdemServico is declared IsNullable=false with a plain int type, so every
            // new order needs a status id here; nothing in this method checks that a matching
            // status row exists.
            ordemServico.idStatusOrdemServico = idStatusOrdemServico;
            // The five decimal amounts (valor, valorServ, valorProd, valorEntrada, desconto) are
            // stored exactly as passed: the factory does not derive one from another, does not
            // check sign, and does not round, so valor 100m with valorServ 60m and valorProd 30m
            // stays 100, 60 and 30.
            ordemServico.valor = valor;
            // The booleans taken as parameters are non-nullable model columns; passing them makes
            // the caller choose a value instead of relying on the bool default of false.
            ordemServico.externa = externa;
            ordemServico.pagamentoParcial = pagamentoParcial;
            ordemServico.valorServ = valorServ;
            ordemServico.valorProd = valorProd;
            ordemServico.valorEntrada = valorEntrada;
            ordemServico.desconto = desconto;
            ordemServico.manutencao = manutencao;
            ordemServico.garantia = garantia;
            ordemServico.faturada = faturada;
            // The returned object is detached: it has to be added to an ObjectContext or ObjectSet
            // before SaveChanges inserts it. Every Nullable and string property is still null, and
            // lixo and status1 to status10, which are non-nullable but not parameters, keep the
            // bool default false.
            return ordemServico;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the only property flagged EntityKeyProperty=true, so idOrdemServico alone forms
        /// the EntityKey that the object state manager uses to tell this row apart from every other
        /// tracked OrdemServico.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idOrdemServico
        {
            get
            {
                // Getters return the backing field as it stands; nothing is loaded, computed or
                // converted on read, here or in any other scalar property.
                return _idOrdemServico;
            }
            set
            {
                // The key setter is the only one with an equality guard. For an attached entity
                // that is not in the Added state, the tracker throws when a key member is reported
                // as changing, so without this check even assigning 12 over an existing 12 would
                // throw; with it, the same value passes silently.
                if (_idOrdemServico != value)
                {
                    // The Changing report has to precede the write so the tracker can read the old
                    // value before it is replaced; writing the field first would leave the tracker
                    // seeing the new value as the old one.
                    ReportPropertyChanging("idOrdemServico");
                    // For an int, SetValidValue hands the value back untouched; the call gives
                    // this setter the same store path as the nullable and string setters.
                    _idOrdemServico = StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging for the same name; the
                    // tracker expects Changing and Changed for one member to arrive as a matched
                    // pair, and PropertyChanged subscribers run here, after the field already
                    // holds the new value.
                    ReportPropertyChanged("idOrdemServico");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory, the setter or materialization from a query assigns the key.
        /// </summary>
        private int _idOrdemServico;
        #endregion

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAbertura
        {
            get
            {
                return _dataAbertura;
            }
            // Non-key setters have no equality check: assigning the value a property already holds
            // still raises both reports, and on an attached entity the tracker then treats the
            // property as modified, so it is included in the next update.
            set
            {
                // The string literal must be exactly the conceptual property name; if a rename
                // misses these literals, the tracker cannot find the member in the model's
                // metadata and the report throws instead of recording the change.
                ReportPropertyChanging("dataAbertura");
                // For Nullable<DateTime>, SetValidValue returns the value as given: null clears
                // the date, and no range check, time-zone or DateTimeKind conversion happens in
                // this class.
                _dataAbertura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAbertura");
            }
        }
        /// <summary>
        /// Null means no opening date has been recorded; IsNullable=true on the property lets the
        /// column hold that.
        /// </summary>
        private Nullable<global::System.DateTime> _dataAbertura;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgendamento
        {
            get
            {
                return _dataAgendamento;
            }
            set
            {
                // Scheduling date is independent of dataAbertura; neither setter reads or adjusts
                // the other, so any ordering between the dates has to be kept by the code that
                // assigns them.
                ReportPropertyChanging("dataAgendamento");
                _dataAgendamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgendamento");
            }
        }
        private Nullable<global::System.DateTime> _dataAgendamento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataConcluido
        {
            get
            {
                return _dataConcluido;
            }
            set
            {
                ReportPropertyChanging("dataConcluido");
                _dataConcluido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataConcluido");
            }
        }
        /// <summary>
        /// Like the other dates, this field starts as null for a new object, including one built by
        /// CreateOrdemServico.
        /// </summary>
        private Nullable<global::System.DateTime> _dataConcluido;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataEntregue
        {
            get
            {
                return _dataEntregue;
            }
            set
            {
                ReportPropertyChanging("dataEntregue");
                // Setting a delivery date does not change idStatusOrdemServico or any flag; each
                // property here changes only its own field.
                _dataEntregue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEntregue");
            }
        }
        private Nullable<global::System.DateTime> _dataEntregue;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDestinatario
        {
            get
            {
                return _idDestinatario;
            }
            set
            {
                ReportPropertyChanging("idDestinatario");
                _idDestinatario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDestinatario");
            }
        }
        private Nullable<int> _idDestinatario;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazo
        {
            get
            {
                return _prazo;
            }
            set
            {
                ReportPropertyChanging("prazo");
                // Null and 0 are distinct for this nullable int: null means no value stored, 0 is
                // a stored zero, and a query filtering on one will not match the other.
                _prazo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazo");
            }
        }
        private Nullable<int> _prazo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return _idCupomFiscalVenda;
            }
            set
            {
                ReportPropertyChanging("idCupomFiscalVenda");
                // This setter writes only the scalar id; it does not touch the CupomFiscalVenda
                // navigation property further down, and assigning that navigation property does
                // not pass through this setter.
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
            }
        }
        private Nullable<int> _idCupomFiscalVenda;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            // String setters follow the same unguarded path as the other non-key properties, so
            // re-assigning the same text still counts as a change on an attached entity.
            set
            {
                ReportPropertyChanging("observacao");
                // The second argument tells SetValidValue that null is allowed; with false, a null
                // would make it throw a ConstraintException. No length limit is checked here, so
                // an overly long text only fails when the store rejects it.
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        /// <summary>
        /// Null until assigned; an empty string is a different stored value from null.
        /// </summary>
        private string _observacao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string telefone
        {
            get
            {
                return _telefone;
            }
            set
            {
                ReportPropertyChanging("telefone");
                // Text is stored exactly as assigned: no trimming, formatting or digit check is
                // done on the way in.
                _telefone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefone");
            }
        }
        private string _telefone;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string logradouro
        {
            get
            {
                return _logradouro;
            }
            set
            {
                ReportPropertyChanging("logradouro");
                _logradouro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logradouro");
            }
        }
        private string _logradouro;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string complemento
        {
            get
            {
                return _complemento;
            }
            set
            {
                ReportPropertyChanging("complemento");
                _complemento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("complemento");
            }
        }
        private string _complemento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string numero
        {
            get
            {
                return _numero;
            }
            set
            {
                ReportPropertyChanging("numero");
                // Kept as a string rather than a number, so values with letters or leading zeros
                // survive unchanged.
                _numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numero");
            }
        }
        private string _numero;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairro");
            }
        }
        private string _bairro;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoUF
        {
            get
            {
                return _codigoUF;
            }
            set
            {
                ReportPropertyChanging("codigoUF");
                // The state code is held as plain text; the UF and UF1 navigation properties are
                // separate members, and assigning this string neither sets nor checks either of
                // them.
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }
        private string _codigoUF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoMunicipio
        {
            get
            {
                return _codigoMunicipio;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipio");
                // As with codigoUF, this text is independent of the Municipios and Municipios1
                // navigation properties; changing one leaves the others as they were.
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        private string _codigoMunicipio;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pessoaContato
        {
            get
            {
                return _pessoaContato;
            }
            set
            {
                ReportPropertyChanging("pessoaContato");
                _pessoaContato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pessoaContato");
            }
        }
        private string _pessoaContato;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idPessoaRecebeu
        {
            get
            {
                return _idPessoaRecebeu;
            }
            set
            {
                ReportPropertyChanging("idPessoaRecebeu");
                _idPessoaRecebeu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaRecebeu");
            }
        }
        private Nullable<int> _idPessoaRecebeu;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idStatusOrdemServico
        {
            get
            {
                return _idStatusOrdemServico;
            }
            set
            {
                ReportPropertyChanging("idStatusOrdemServico");
                // Non-nullable like the key but not part of it, so this setter needs no equality
                // guard: the tracker accepts change reports for it on attached entities, and a
                // same-value assignment is recorded as a change.
                _idStatusOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusOrdemServico");
            }
        }
        /// <summary>
        /// Defaults to 0 for an object built without the factory; CreateOrdemServico always assigns
        /// it.
        /// </summary>
        private int _idStatusOrdemServico;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                // A decimal is stored as passed; no rounding to currency places happens here, so
                // 10.555m stays 10.555m until the store applies its own column scale.
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        /// <summary>
        /// Non-nullable, so an object that never had valor assigned carries 0, not null.
        /// </summary>
        private decimal _valor;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private string _idu;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cep
        {
            get
            {
                return _cep;
            }
            set
            {
                ReportPropertyChanging("cep");
                _cep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cep");
            }
        }
        private string _cep;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAnalistaInicial
        {
            get
            {
                return _idAnalistaInicial;
            }
            set
            {
                ReportPropertyChanging("idAnalistaInicial");
                _idAnalistaInicial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnalistaInicial");
            }
        }
        private Nullable<int> _idAnalistaInicial;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoOcorrencia
        {
            get
            {
                return _descricaoOcorrencia;
            }
            set
            {
                ReportPropertyChanging("descricaoOcorrencia");
                _descricaoOcorrencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrencia");
            }
        }
        private string _descricaoOcorrencia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool externa
        {
            get
            {
                return _externa;
            }
            set
            {
                ReportPropertyChanging("externa");
                // A non-nullable bool: false and "not set" cannot be told apart once stored.
                _externa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("externa");
            }
        }
        private bool _externa;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pagamentoParcial
        {
            get
            {
                return _pagamentoParcial;
            }
            set
            {
                ReportPropertyChanging("pagamentoParcial");
                _pagamentoParcial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pagamentoParcial");
            }
        }
        private bool _pagamentoParcial;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
            }
        }
        private Nullable<int> _idECF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorServ
        {
            get
            {
                return _valorServ;
            }
            set
            {
                ReportPropertyChanging("valorServ");
                // valorServ and valorProd are set independently of valor; nothing in this class
                // keeps any sum of them in step when one changes.
                _valorServ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorServ");
            }
        }
        private decimal _valorServ;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorProd
        {
            get
            {
                return _valorProd;
            }
            set
            {
                ReportPropertyChanging("valorProd");
                _valorProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd");
            }
        }
        private decimal _valorProd;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string identManual
        {
            get
            {
                return _identManual;
            }
            set
            {
                ReportPropertyChanging("identManual");
                _identManual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("identManual");
            }
        }
        private string _identManual;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pontoReferencia
        {
            get
            {
                return _pontoReferencia;
            }
            set
            {
                ReportPropertyChanging("pontoReferencia");
                _pontoReferencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pontoReferencia");
            }
        }
        private string _pontoReferencia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idRequisicao
        {
            get
            {
                return _idRequisicao;
            }
            set
            {
                ReportPropertyChanging("idRequisicao");
                _idRequisicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRequisicao");
            }
        }
        private Nullable<int> _idRequisicao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSatisfacaoOrdemServico
        {
            get
            {
                return _idSatisfacaoOrdemServico;
            }
            set
            {
                ReportPropertyChanging("idSatisfacaoOrdemServico");
                _idSatisfacaoOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSatisfacaoOrdemServico");
            }
        }
        private Nullable<int> _idSatisfacaoOrdemServico;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string obsSatisfacao
        {
            get
            {
                return _obsSatisfacao;
            }
            set
            {
                ReportPropertyChanging("obsSatisfacao");
                _obsSatisfacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsSatisfacao");
            }
        }
        private string _obsSatisfacao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string logAcoes
        {
            get
            {
                return _logAcoes;
            }
            set
            {
                ReportPropertyChanging("logAcoes");
                // Each assignment replaces the whole text; adding an entry means reading the
                // current value, concatenating, and assigning the result back, which raises one
                // change report for the property.
                _logAcoes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logAcoes");
            }
        }
        private string _logAcoes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> idPreVendas
        {
            get
            {
                return _idPreVendas;
            }
            set
            {
                ReportPropertyChanging("idPreVendas");
                // The only Int64 scalar in the class; its CLR type has to stay Nullable<long> to
                // match the model property, or materialization of this entity fails.
                _idPreVendas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPreVendas");
            }
        }
        private Nullable<global::System.Int64> _idPreVendas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorEntrada
        {
            get
            {
                return _valorEntrada;
            }
            set
            {
                ReportPropertyChanging("valorEntrada");
                // valorEntrada is non-nullable like valor and is passed to the factory; no
                // comparison with valor is made here, so an entry larger than the total is stored
                // as given.
                _valorEntrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorEntrada");
            }
        }
        private decimal _valorEntrada;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevolucoes
        {
            get
            {
                return _idDevolucoes;
            }
            set
            {
                ReportPropertyChanging("idDevolucoes");
                _idDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
            }
        }
        private Nullable<int> _idDevolucoes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idVendedor
        {
            get
            {
                return _idVendedor;
            }
            set
            {
                ReportPropertyChanging("idVendedor");
                _idVendedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVendedor");
            }
        }
        private Nullable<int> _idVendedor;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operador
        {
            get
            {
                return _operador;
            }
            set
            {
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private string _operador;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idVeiculos
        {
            get
            {
                return _idVeiculos;
            }
            set
            {
                ReportPropertyChanging("idVeiculos");
                // Writes only the scalar id; the Veiculos navigation property is a separate member
                // and is not updated by this setter.
                _idVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVeiculos");
            }
        }
        private Nullable<int> _idVeiculos;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal desconto
        {
            get
            {
                return _desconto;
            }
            set
            {
                ReportPropertyChanging("desconto");
                // desconto is stored as an amount exactly as given; nothing here subtracts it from
                // valor or limits it to the total.
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
            }
        }
        private decimal _desconto;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool manutencao
        {
            get
            {
                return _manutencao;
            }
            set
            {
                ReportPropertyChanging("manutencao");
                _manutencao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manutencao");
            }
        }
        private bool _manutencao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoOS
        {
            get
            {
                return _idTipoOS;
            }
            set
            {
                ReportPropertyChanging("idTipoOS");
                // Independent of the TipoOS navigation property; this setter does not look up or
                // attach a TipoOS.
                _idTipoOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoOS");
            }
        }
        private Nullable<int> _idTipoOS;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool garantia
        {
            get
            {
                return _garantia;
            }
            set
            {
                ReportPropertyChanging("garantia");
                _garantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("garantia");
            }
        }
        private bool _garantia;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool faturada
        {
            get
            {
                return _faturada;
            }
            set
            {
                ReportPropertyChanging("faturada");
                // faturada is one of the factory's required flags; setting it here changes no
                // other property and no related collection such as PagamentoOrdemServico.
                _faturada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("faturada");
            }
        }
        private bool _faturada;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string obsInterna
        {
            get
            {
                return _obsInterna;
            }
            set
            {
                ReportPropertyChanging("obsInterna");
                _obsInterna = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsInterna");
            }
        }
        private string _obsInterna;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFormaPagamento
        {
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
            }
        }
        private Nullable<int> _idFormaPagamento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                ReportPropertyChanging("parcelas");
                // Null here is different from 0 or 1 installments; callers reading parcelas have
                // to handle the null case themselves.
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
            }
        }
        private Nullable<int> _parcelas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string motivoCancelamento
        {
            get
            {
                return _motivoCancelamento;
            }
            set
            {
                ReportPropertyChanging("motivoCancelamento");
                // Filled only when a caller assigns it; moving the status does not set or clear
                // this text.
                _motivoCancelamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoCancelamento");
            }
        }
        private string _motivoCancelamento;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef1
        {
            get
            {
                return _dataRef1;
            }
            set
            {
                ReportPropertyChanging("dataRef1");
                // dataRef1 to dataRef10 are separate columns with identical setters; none reads
                // another, and none touches the prazoRef properties with the same digit.
                _dataRef1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef1");
            }
        }
        private Nullable<global::System.DateTime> _dataRef1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef2
        {
            get
            {
                return _dataRef2;
            }
            set
            {
                ReportPropertyChanging("dataRef2");
                _dataRef2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef2");
            }
        }
        private Nullable<global::System.DateTime> _dataRef2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef3
        {
            get
            {
                return _dataRef3;
            }
            set
            {
                ReportPropertyChanging("dataRef3");
                _dataRef3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef3");
            }
        }
        private Nullable<global::System.DateTime> _dataRef3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef4
        {
            get
            {
                return _dataRef4;
            }
            set
            {
                ReportPropertyChanging("dataRef4");
                _dataRef4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef4");
            }
        }
        private Nullable<global::System.DateTime> _dataRef4;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef5
        {
            get
            {
                return _dataRef5;
            }
            set
            {
                ReportPropertyChanging("dataRef5");
                _dataRef5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef5");
            }
        }
        private Nullable<global::System.DateTime> _dataRef5;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numeroFotos
        {
            get
            {
                return _numeroFotos;
            }
            set
            {
                ReportPropertyChanging("numeroFotos");
                _numeroFotos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroFotos");
            }
        }
        private Nullable<int> _numeroFotos;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef1
        {
            get
            {
                return _prazoRef1;
            }
            set
            {
                ReportPropertyChanging("prazoRef1");
                // prazoRef1 to prazoRef10 are independent nullable ints; null and 0 stay distinct
                // for each.
                _prazoRef1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef1");
            }
        }
        private Nullable<int> _prazoRef1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef2
        {
            get
            {
                return _prazoRef2;
            }
            set
            {
                ReportPropertyChanging("prazoRef2");
                _prazoRef2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef2");
            }
        }
        private Nullable<int> _prazoRef2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef3
        {
            get
            {
                return _prazoRef3;
            }
            set
            {
                ReportPropertyChanging("prazoRef3");
                _prazoRef3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef3");
            }
        }
        private Nullable<int> _prazoRef3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef4
        {
            get
            {
                return _prazoRef4;
            }
            set
            {
                ReportPropertyChanging("prazoRef4");
                _prazoRef4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef4");
            }
        }
        private Nullable<int> _prazoRef4;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef5
        {
            get
            {
                return _prazoRef5;
            }
            set
            {
                ReportPropertyChanging("prazoRef5");
                _prazoRef5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef5");
            }
        }
        private Nullable<int> _prazoRef5;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valor2
        {
            get
            {
                return _valor2;
            }
            set
            {
                ReportPropertyChanging("valor2");
                // Unlike valor, valor2 is nullable, so a new object has no value here rather than
                // 0.
                _valor2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor2");
            }
        }
        private Nullable<decimal> _valor2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string logradouroRef
        {
            get
            {
                return _logradouroRef;
            }
            set
            {
                ReportPropertyChanging("logradouroRef");
                // The Ref address fields form a second set of address strings beside logradouro,
                // numero, bairro and the others; no setter copies between the two sets, so filling
                // one leaves the other null.
                _logradouroRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logradouroRef");
            }
        }
        private string _logradouroRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string complementoRef
        {
            get
            {
                return _complementoRef;
            }
            set
            {
                ReportPropertyChanging("complementoRef");
                _complementoRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("complementoRef");
            }
        }
        private string _complementoRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string numeroRef
        {
            get
            {
                return _numeroRef;
            }
            set
            {
                ReportPropertyChanging("numeroRef");
                _numeroRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroRef");
            }
        }
        private string _numeroRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bairroRef
        {
            get
            {
                return _bairroRef;
            }
            set
            {
                ReportPropertyChanging("bairroRef");
                _bairroRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroRef");
            }
        }
        private string _bairroRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoUFRef
        {
            get
            {
                return _codigoUFRef;
            }
            set
            {
                ReportPropertyChanging("codigoUFRef");
                // Plain text like codigoUF; UF1 is a separate navigation property and is not set
                // from this value.
                _codigoUFRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFRef");
            }
        }
        private string _codigoUFRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoMunicipioRef
        {
            get
            {
                return _codigoMunicipioRef;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipioRef");
                _codigoMunicipioRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipioRef");
            }
        }
        private string _codigoMunicipioRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pontoReferenciaRef
        {
            get
            {
                return _pontoReferenciaRef;
            }
            set
            {
                ReportPropertyChanging("pontoReferenciaRef");
                _pontoReferenciaRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pontoReferenciaRef");
            }
        }
        private string _pontoReferenciaRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoRef
        {
            get
            {
                return _descricaoRef;
            }
            set
            {
                ReportPropertyChanging("descricaoRef");
                _descricaoRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoRef");
            }
        }
        private string _descricaoRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> visitas
        {
            get
            {
                return _visitas;
            }
            set
            {
                ReportPropertyChanging("visitas");
                // visitas and visitasExtras are separate counters; neither setter adds to or reads
                // the other.
                _visitas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("visitas");
            }
        }
        private Nullable<int> _visitas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cepRef
        {
            get
            {
                return _cepRef;
            }
            set
            {
                ReportPropertyChanging("cepRef");
                _cepRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepRef");
            }
        }
        private string _cepRef;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoMais
        {
            get
            {
                return _descricaoMais;
            }
            set
            {
                ReportPropertyChanging("descricaoMais");
                _descricaoMais = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoMais");
            }
        }
        private string _descricaoMais;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoMais2
        {
            get
            {
                return _descricaoMais2;
            }
            set
            {
                ReportPropertyChanging("descricaoMais2");
                _descricaoMais2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoMais2");
            }
        }
        private string _descricaoMais2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAnimais
        {
            get
            {
                return _idAnimais;
            }
            set
            {
                ReportPropertyChanging("idAnimais");
                _idAnimais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnimais");
            }
        }
        private Nullable<int> _idAnimais;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }
        private Nullable<int> _idDevices;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataNovaOS
        {
            get
            {
                return _dataNovaOS;
            }
            set
            {
                ReportPropertyChanging("dataNovaOS");
                // Independent nullable date; no other property is derived from it in this class.
                _dataNovaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataNovaOS");
            }
        }
        private Nullable<global::System.DateTime> _dataNovaOS;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec1
        {
            get
            {
                return _dataExec1;
            }
            set
            {
                ReportPropertyChanging("dataExec1");
                _dataExec1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec1");
            }
        }
        private Nullable<global::System.DateTime> _dataExec1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec10
        {
            get
            {
                return _dataExec10;
            }
            set
            {
                ReportPropertyChanging("dataExec10");
                // The declaration order (dataExec1, dataExec10, dataExec2, and so on) has no
                // effect: Entity Framework maps scalars by name, not by position.
                _dataExec10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec10");
            }
        }
        private Nullable<global::System.DateTime> _dataExec10;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec2
        {
            get
            {
                return _dataExec2;
            }
            set
            {
                ReportPropertyChanging("dataExec2");
                _dataExec2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec2");
            }
        }
        private Nullable<global::System.DateTime> _dataExec2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec3
        {
            get
            {
                return _dataExec3;
            }
            set
            {
                ReportPropertyChanging("dataExec3");
                _dataExec3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec3");
            }
        }
        private Nullable<global::System.DateTime> _dataExec3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec4
        {
            get
            {
                return _dataExec4;
            }
            set
            {
                ReportPropertyChanging("dataExec4");
                _dataExec4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec4");
            }
        }
        private Nullable<global::System.DateTime> _dataExec4;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec5
        {
            get
            {
                return _dataExec5;
            }
            set
            {
                ReportPropertyChanging("dataExec5");
                _dataExec5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec5");
            }
        }
        private Nullable<global::System.DateTime> _dataExec5;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec6
        {
            get
            {
                return _dataExec6;
            }
            set
            {
                ReportPropertyChanging("dataExec6");
                _dataExec6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec6");
            }
        }
        private Nullable<global::System.DateTime> _dataExec6;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec7
        {
            get
            {
                return _dataExec7;
            }
            set
            {
                ReportPropertyChanging("dataExec7");
                _dataExec7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec7");
            }
        }
        private Nullable<global::System.DateTime> _dataExec7;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec8
        {
            get
            {
                return _dataExec8;
            }
            set
            {
                ReportPropertyChanging("dataExec8");
                _dataExec8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec8");
            }
        }
        private Nullable<global::System.DateTime> _dataExec8;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExec9
        {
            get
            {
                return _dataExec9;
            }
            set
            {
                ReportPropertyChanging("dataExec9");
                _dataExec9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExec9");
            }
        }
        private Nullable<global::System.DateTime> _dataExec9;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef10
        {
            get
            {
                return _dataRef10;
            }
            set
            {
                ReportPropertyChanging("dataRef10");
                _dataRef10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef10");
            }
        }
        private Nullable<global::System.DateTime> _dataRef10;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef6
        {
            get
            {
                return _dataRef6;
            }
            set
            {
                ReportPropertyChanging("dataRef6");
                _dataRef6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef6");
            }
        }
        private Nullable<global::System.DateTime> _dataRef6;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef7
        {
            get
            {
                return _dataRef7;
            }
            set
            {
                ReportPropertyChanging("dataRef7");
                _dataRef7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef7");
            }
        }
        private Nullable<global::System.DateTime> _dataRef7;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef8
        {
            get
            {
                return _dataRef8;
            }
            set
            {
                ReportPropertyChanging("dataRef8");
                _dataRef8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef8");
            }
        }
        private Nullable<global::System.DateTime> _dataRef8;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef9
        {
            get
            {
                return _dataRef9;
            }
            set
            {
                ReportPropertyChanging("dataRef9");
                _dataRef9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef9");
            }
        }
        private Nullable<global::System.DateTime> _dataRef9;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataValidadeContrato
        {
            get
            {
                return _dataValidadeContrato;
            }
            set
            {
                ReportPropertyChanging("dataValidadeContrato");
                // A null validity date is stored as null; no comparison with the current date is
                // made here.
                _dataValidadeContrato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataValidadeContrato");
            }
        }
        private Nullable<global::System.DateTime> _dataValidadeContrato;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoPontuacao
        {
            get
            {
                return _descricaoPontuacao;
            }
            set
            {
                ReportPropertyChanging("descricaoPontuacao");
                _descricaoPontuacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoPontuacao");
            }
        }
        private string _descricaoPontuacao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool lixo
        {
            get
            {
                return _lixo;
            }
            set
            {
                ReportPropertyChanging("lixo");
                // Non-nullable but not a factory parameter, so an order built through
                // CreateOrdemServico starts with false here.
                _lixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lixo");
            }
        }
        private bool _lixo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> pontuacao
        {
            get
            {
                return _pontuacao;
            }
            set
            {
                ReportPropertyChanging("pontuacao");
                // pontuacao and descricaoPontuacao are assigned separately; nothing keeps the
                // number and the text consistent.
                _pontuacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pontuacao");
            }
        }
        private Nullable<int> _pontuacao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef10
        {
            get
            {
                return _prazoRef10;
            }
            set
            {
                ReportPropertyChanging("prazoRef10");
                _prazoRef10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef10");
            }
        }
        private Nullable<int> _prazoRef10;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef6
        {
            get
            {
                return _prazoRef6;
            }
            set
            {
                ReportPropertyChanging("prazoRef6");
                _prazoRef6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef6");
            }
        }
        private Nullable<int> _prazoRef6;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef7
        {
            get
            {
                return _prazoRef7;
            }
            set
            {
                ReportPropertyChanging("prazoRef7");
                _prazoRef7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef7");
            }
        }
        private Nullable<int> _prazoRef7;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef8
        {
            get
            {
                return _prazoRef8;
            }
            set
            {
                ReportPropertyChanging("prazoRef8");
                _prazoRef8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef8");
            }
        }
        private Nullable<int> _prazoRef8;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef9
        {
            get
            {
                return _prazoRef9;
            }
            set
            {
                ReportPropertyChanging("prazoRef9");
                _prazoRef9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef9");
            }
        }
        private Nullable<int> _prazoRef9;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> reunioes
        {
            get
            {
                return _reunioes;
            }
            set
            {
                ReportPropertyChanging("reunioes");
                _reunioes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("reunioes");
            }
        }
        private Nullable<int> _reunioes;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status1
        {
            get
            {
                return _status1;
            }
            set
            {
                ReportPropertyChanging("status1");
                // status1 to status10 are non-nullable bools left out of the factory; each
                // defaults to false and each setter touches only its own field.
                _status1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status1");
            }
        }
        private bool _status1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status10
        {
            get
            {
                return _status10;
            }
            set
            {
                ReportPropertyChanging("status10");
                _status10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status10");
            }
        }
        private bool _status10;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status2
        {
            get
            {
                return _status2;
            }
            set
            {
                ReportPropertyChanging("status2");
                _status2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status2");
            }
        }
        private bool _status2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status3
        {
            get
            {
                return _status3;
            }
            set
            {
                ReportPropertyChanging("status3");
                _status3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status3");
            }
        }
        private bool _status3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status4
        {
            get
            {
                return _status4;
            }
            set
            {
                ReportPropertyChanging("status4");
                _status4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status4");
            }
        }
        private bool _status4;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status5
        {
            get
            {
                return _status5;
            }
            set
            {
                ReportPropertyChanging("status5");
                _status5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status5");
            }
        }
        private bool _status5;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status6
        {
            get
            {
                return _status6;
            }
            set
            {
                ReportPropertyChanging("status6");
                _status6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status6");
            }
        }
        private bool _status6;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status7
        {
            get
            {
                return _status7;
            }
            set
            {
                ReportPropertyChanging("status7");
                _status7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status7");
            }
        }
        private bool _status7;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status8
        {
            get
            {
                return _status8;
            }
            set
            {
                ReportPropertyChanging("status8");
                _status8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status8");
            }
        }
        private bool _status8;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool status9
        {
            get
            {
                return _status9;
            }
            set
            {
                ReportPropertyChanging("status9");
                _status9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status9");
            }
        }
        private bool _status9;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> visitasExtras
        {
            get
            {
                return _visitasExtras;
            }
            set
            {
                ReportPropertyChanging("visitasExtras");
                // The last scalar property; like the others it reports under its own name and
                // shares no state with any other member.
                _visitasExtras = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("visitasExtras");
            }
        }
        private Nullable<int> _visitasExtras;
    
    	#region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda
        {
            // Each access looks up the EntityReference by the association name
            // DadosModel.FK_OrdemServico_CupomFiscalVenda and the target role CupomFiscalVenda;
            // both literals must match the model exactly, or the lookup throws.
            get
            {
                // Value is whatever entity the reference holds right now; when nothing was loaded
                // or attached it is null unless the context's loading options fetch it on access,
                // so callers may need CupomFiscalVendaReference.Load() or an Include in the query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServico_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            // Assigning an entity sets or replaces the relationship and null removes it; if this
            // entity and the new one are tracked by different contexts, the relationship manager
            // throws.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServico_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference
        {
            // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or read
            // EntityKey without going through Value; Browsable(false) keeps it out of designers
            // and property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServico_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set
            {
                // A null assignment is ignored and the current reference stays. A non-null
                // reference is installed through InitializeRelatedReference, which lets a
                // reference built elsewhere, such as one produced by DataContract deserialization,
                // be bound to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServico_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_ECF", "ECF")]
        public ECF ECF
        {
            // Same reference pattern for FK_OrdemServico_ECF. ECF has no entry in the metadata
            // class, so RIA Services applies no Include to it and does not send it with the
            // entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_OrdemServico_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_OrdemServico_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_OrdemServico_ECF", "ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_OrdemServico_ECF", "ECF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_OrdemServico", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            // GetRelatedCollection returns the EntityCollection for this end, creating an empty
            // one on first use, so the getter never returns null; an empty collection can still
            // mean the rows were not loaded, and IsLoaded tells the two apart.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_OrdemServico", "MovimentoContaPessoa");
            }
            set
            {
                // Null is ignored; a non-null collection becomes the one the relationship manager
                // holds for this association through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_OrdemServico", "MovimentoContaPessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Municipios", "Municipios")]
        public Municipios Municipios
        {
            // FK_OrdemServico_Municipios is one of two associations to Municipios; the other is
            // exposed as Municipios1, and the two references hold separate values.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios", "Municipios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipios> MunicipiosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios", "Municipios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios", "Municipios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_SatisfacaoOrdemServico", "SatisfacaoOrdemServico")]
        public SatisfacaoOrdemServico SatisfacaoOrdemServico
        {
            // An optional reference like the others: Value is null when no SatisfacaoOrdemServico
            // is related or loaded. It is marked Include in the metadata class.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServico_SatisfacaoOrdemServico", "SatisfacaoOrdemServico").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServico_SatisfacaoOrdemServico", "SatisfacaoOrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SatisfacaoOrdemServico> SatisfacaoOrdemServicoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServico_SatisfacaoOrdemServico", "SatisfacaoOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServico_SatisfacaoOrdemServico", "SatisfacaoOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_StatusOrdemServico", "StatusOrdemServico")]
        public StatusOrdemServico StatusOrdemServico
        {
            // Assigning this reference changes only the relationship; the scalar
            // idStatusOrdemServico setter and this setter do not call each other.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServico_StatusOrdemServico", "StatusOrdemServico").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServico_StatusOrdemServico", "StatusOrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StatusOrdemServico> StatusOrdemServicoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServico_StatusOrdemServico", "StatusOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServico_StatusOrdemServico", "StatusOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_UF", "UF")]
        public UF UF
        {
            // First of two associations to UF; UF1 is the other. The metadata class lists UF
            // without Include, so RIA Services does not serialize it with the entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServico_UF", "UF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServico_UF", "UF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UF> UFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServico_UF", "UF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_OrdemServico_UF", "UF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServico_OrdemServico", "ProdutosOrdemServico")]
        public EntityCollection<ProdutosOrdemServico> ProdutosOrdemServico
        {
            // The collection is read fresh from the relationship manager on each access; adding an
            // item here relates it to this order on an attached entity without touching any scalar
            // amount such as valorProd.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServico_OrdemServico", "ProdutosOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServico_OrdemServico", "ProdutosOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_OrdemServico", "ProdutosReservados")]
        public EntityCollection<ProdutosReservados> ProdutosReservados
        {
            // ProdutosReservados has no entry in the metadata class, so RIA Services sends no
            // reserved products with the entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_OrdemServico", "ProdutosReservados");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_OrdemServico", "ProdutosReservados", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServico_OrdemServico", "ServicosOrdemServico")]
        public EntityCollection<ServicosOrdemServico> ServicosOrdemServico
        {
            // Included for RIA Services in the metadata class; XmlIgnore and SoapIgnore keep it
            // out of XML and SOAP serialization, while DataMember keeps it in DataContract
            // serialization.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServicosOrdemServico>("DadosModel.FK_ServicosOrdemServico_OrdemServico", "ServicosOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServicosOrdemServico>("DadosModel.FK_ServicosOrdemServico_OrdemServico", "ServicosOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServico_OrdemServico", "SolucoesOrdemServico")]
        public EntityCollection<SolucoesOrdemServico> SolucoesOrdemServico
        {
            // Same collection pattern; IsReference=true on the class lets DataContract
            // serialization handle the child rows pointing back to this order without recursing
            // forever.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SolucoesOrdemServico>("DadosModel.FK_SolucoesOrdemServico_OrdemServico", "SolucoesOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SolucoesOrdemServico>("DadosModel.FK_SolucoesOrdemServico_OrdemServico", "SolucoesOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_PreVendas", "PreVendas")]
        public PreVendas PreVendas
        {
            // Reference to PreVendas through FK_OrdemServico_PreVendas; this setter does not write
            // the Int64 idPreVendas scalar.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_OrdemServico_PreVendas", "PreVendas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_OrdemServico_PreVendas", "PreVendas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PreVendas> PreVendasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_OrdemServico_PreVendas", "PreVendas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_OrdemServico_PreVendas", "PreVendas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Devolucoes", "Devolucoes")]
        public Devolucoes Devolucoes
        {
            // Devolucoes is not listed in the metadata class, so it travels to RIA clients only if
            // some other part of the service includes it.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_OrdemServico_Devolucoes", "Devolucoes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_OrdemServico_Devolucoes", "Devolucoes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devolucoes> DevolucoesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_OrdemServico_Devolucoes", "Devolucoes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_OrdemServico_Devolucoes", "Devolucoes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Funcionarios", "Funcionarios")]
        public Funcionarios Funcionarios
        {
            // Optional reference to Funcionarios; not listed in the metadata class, so no Include
            // applies to it.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_OrdemServico_Funcionarios", "Funcionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_OrdemServico_Funcionarios", "Funcionarios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_OrdemServico_Funcionarios", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_OrdemServico_Funcionarios", "Funcionarios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_OrdemServico", "PagamentoOrdemServico")]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico
        {
            // Marked Include in the metadata class; the payments reach the client only when the
            // server query has loaded them.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_OrdemServico", "PagamentoOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_OrdemServico", "PagamentoOrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Veiculos", "Veiculos")]
        public Veiculos Veiculos
        {
            // Veiculos is marked Include in the metadata class; assigning it here does not change
            // idVeiculos.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_OrdemServico_Veiculos", "Veiculos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_OrdemServico_Veiculos", "Veiculos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Veiculos> VeiculosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_OrdemServico_Veiculos", "Veiculos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Veiculos>("DadosModel.FK_OrdemServico_Veiculos", "Veiculos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_OrdemServico", "DuplicatasRecebimento")]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            // Not listed in the metadata class; the collection exists on the server entity but RIA
            // Services does not send it along.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_OrdemServico", "DuplicatasRecebimento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_OrdemServico", "DuplicatasRecebimento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensOS_OrdemServico", "ImagensOS")]
        public EntityCollection<ImagensOS> ImagensOS
        {
            // Included for RIA clients; adding images here does not update numeroFotos, which is
            // set separately.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ImagensOS>("DadosModel.FK_ImagensOS_OrdemServico", "ImagensOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ImagensOS>("DadosModel.FK_ImagensOS_OrdemServico", "ImagensOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_TipoOS", "TipoOS")]
        public TipoOS TipoOS
        {
            // TipoOS reference; like FormaPagamento below, it has no metadata entry and no
            // Include.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoOS>("DadosModel.FK_OrdemServico_TipoOS", "TipoOS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoOS>("DadosModel.FK_OrdemServico_TipoOS", "TipoOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoOS> TipoOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoOS>("DadosModel.FK_OrdemServico_TipoOS", "TipoOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoOS>("DadosModel.FK_OrdemServico_TipoOS", "TipoOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            // Setting FormaPagamento leaves idFormaPagamento as it is; the two are separate
            // members of this class.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServico_FormaPagamento", "FormaPagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServico_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServico_FormaPagamento", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServico_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            // First of three associations to Pessoa, told apart only by the association names
            // FK_OrdemServico_Pessoa, FK_OrdemServico_Pessoa1 and FK_OrdemServico_Pessoa2; mixing
            // up those literals would silently read or write the wrong relationship.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            // Second Pessoa association; it shares the role name Pessoa with the others, so only
            // the association name selects it.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa1", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            // Third Pessoa association; like Pessoa and Pessoa1 it is marked Include in the
            // metadata class.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_OrdemServico_Pessoa2", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Municipios1", "Municipios")]
        public Municipios Municipios1
        {
            // Second Municipios association; unlike Municipios it has no metadata entry and is not
            // sent to RIA clients.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios1", "Municipios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios1", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipios> Municipios1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios1", "Municipios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_OrdemServico_Municipios1", "Municipios", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_UF1", "UF")]
        public UF UF1
        {
            // Second UF association, with no metadata entry; like UF it is not sent with the
            // entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServico_UF1", "UF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServico_UF1", "UF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UF> UF1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServico_UF1", "UF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_OrdemServico_UF1", "UF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Animais", "Animais")]
        public Animais Animais
        {
            // Marked Include in the metadata class; this setter does not write idAnimais.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_OrdemServico_Animais", "Animais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_OrdemServico_Animais", "Animais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Animais> AnimaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_OrdemServico_Animais", "Animais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Animais>("DadosModel.FK_OrdemServico_Animais", "Animais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Devices", "Devices")]
        public Devices Devices
        {
            // No metadata entry, so Devices is not sent to RIA clients with the entity; assigning
            // it leaves idDevices as it is.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_OrdemServico_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_OrdemServico_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_OrdemServico_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_OrdemServico_Devices", "Devices", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServico_OrdemServico", "PessoasOrdemServico")]
        public EntityCollection<PessoasOrdemServico> PessoasOrdemServico
        {
            // The last navigation property; not listed in the metadata class, so it is available
            // on the server only.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoasOrdemServico>("DadosModel.FK_PessoasOrdemServico_OrdemServico", "PessoasOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoasOrdemServico>("DadosModel.FK_PessoasOrdemServico_OrdemServico", "PessoasOrdemServico", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Carries attributes for OrdemServico through MetadataTypeAttribute: RIA Services and
        /// DataAnnotations read attributes from these properties and apply them to the entity's
        /// properties with the same names, without ever creating an instance.
        /// </summary>
        internal sealed class OrdemServicoMetadata
        {
    	
            // Metadata classes are not meant to be instantiated.
            private OrdemServicoMetadata()
            { }
    	
            /// <summary>
            /// These properties hold no data; only their names and attributes count. A property
            /// name that OrdemServico does not have makes the metadata lookup throw, so a property
            /// removed from the entity has to be removed here too.
            /// </summary>
            public string bairro { get; set; }
    	
            public string cep { get; set; }
    	
            public string codigoMunicipio { get; set; }
    	
            public string codigoUF { get; set; }
    	
            public string complemento { get; set; }
    	
            /// <summary>
            /// Listed without Include, so this entry adds nothing: the related CupomFiscalVenda is
            /// not sent to clients.
            /// </summary>
            public CupomFiscalVenda CupomFiscalVenda { get; set; }
    	
            public Nullable<global::System.DateTime> dataAbertura { get; set; }
    	
            public Nullable<global::System.DateTime> dataAgendamento { get; set; }
    	
            public Nullable<global::System.DateTime> dataConcluido { get; set; }
    	
            public Nullable<global::System.DateTime> dataEntregue { get; set; }
    	
            public Nullable<int> idCupomFiscalVenda { get; set; }
    	
            public Nullable<int> idDestinatario { get; set; }
    	
            /// <summary>
            /// Entries without attributes, like this key, change nothing; they only mirror the
            /// entity's shape.
            /// </summary>
            public int idOrdemServico { get; set; }
    	
            /// <summary>
            /// Include makes RIA Services send the related SatisfacaoOrdemServico with each
            /// OrdemServico, but only when the server query has already loaded it; Include does not
            /// load anything by itself.
            /// </summary>
            [Include()]
            public SatisfacaoOrdemServico SatisfacaoOrdemServico { get; set; }
    	
            /// <summary>
            /// Animais is sent with the order under the same rule: it has to be loaded on the
            /// server first.
            /// </summary>
            [Include()]
            public Animais Animais { get; set; }
    	
            public Nullable<int> idPessoaRecebeu { get; set; }
    	
            public int idStatusOrdemServico { get; set; }
    	
            public string idu { get; set; }
    	
            public string logradouro { get; set; }
    	
            /// <summary>
            /// Only Municipios carries Include; Municipios1 has no entry, so a client sees one
            /// municipality reference.
            /// </summary>
            [Include()]
            public Municipios Municipios { get; set; }
    	
            public string numero { get; set; }
    	
            public string observacao { get; set; }
    	
            /// <summary>
            /// Pessoa, Pessoa1 and Pessoa2 are all included, so each loaded person row is sent
            /// alongside the order.
            /// </summary>
            [Include()]
            public Pessoa Pessoa { get; set; }
    	
            [Include()]
            public Pessoa Pessoa1 { get; set; }
    	
            [Include()]
            public Pessoa Pessoa2 { get; set; }
    	
            public string pessoaContato { get; set; }
    	
            public Nullable<int> prazo { get; set; }
    	
            /// <summary>
            /// For a collection, Include sends the child rows already present in the
            /// EntityCollection; rows that were never loaded are not fetched for serialization.
            /// </summary>
            [Include()]
            public EntityCollection<ProdutosOrdemServico> ProdutosOrdemServico { get; set; }
    	
            [Include()]
            public EntityCollection<SolucoesOrdemServico> SolucoesOrdemServico { get; set; }
    	
            [Include()]
            public StatusOrdemServico StatusOrdemServico { get; set; }

            /// <summary>
            /// Payments are included, so a client receives them with the order once the domain
            /// service query loads them.
            /// </summary>
            [Include()]
            public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico { get; set; }

            /// <summary>
            /// Images are included; large image rows loaded on the server travel with every
            /// OrdemServico returned.
            /// </summary>
            [Include()]
            public EntityCollection<ImagensOS> ImagensOS { get; set; }

            /// <summary>
            /// Included services reach the client together with products and solutions when all are
            /// loaded.
            /// </summary>
            [Include()]
            public EntityCollection<ServicosOrdemServico> ServicosOrdemServico { get; set; }

            public string telefone { get; set; }

            /// <summary>
            /// Listed without Include, so UF stays on the server even when it is loaded.
            /// </summary>
            public UF UF { get; set; }

            /// <summary>
            /// Plain mirror of the decimal property; no validation attribute is placed on it, so no
            /// range is enforced through metadata.
            /// </summary>
            public decimal valor { get; set; }

            /// <summary>
            /// The last Include: Veiculos is sent with the order under the same rule, only when the
            /// query has already loaded it.
            /// </summary>
            [Include()]
            public Veiculos Veiculos { get; set; }
        }
    }
}
