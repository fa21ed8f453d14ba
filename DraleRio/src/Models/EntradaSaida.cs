/*
 * Declares an Entity Framework entity object for the EntradaSaida type of the DadosModel
 * conceptual model. Each scalar column has a private backing field, and each navigation property
 * delegates to the relationship manager inherited through EntityObject. Every scalar setter wraps
 * its write in ReportPropertyChanging and ReportPropertyChanged, so the object context's change
 * tracker and any PropertyChanged listeners see the edit. A static factory fills the twelve
 * non-nullable scalars in one call. A nested metadata class, linked by MetadataTypeAttribute,
 * marks which related entities WCF RIA Services sends along with this entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// Serializable allows binary serialization. DataContract with IsReference=true makes the
    /// DataContractSerializer keep object identity, so a graph where related entities point back at
    /// this one is written as references instead of looping. EdmEntityTypeAttribute ties the class
    /// to the DadosModel.EntradaSaida entity type by name, so these two names have to match the
    /// conceptual model for the mapping to resolve.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EntradaSaida")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EntradaSaida.EntradaSaidaMetadata))]
    public class EntradaSaida : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EntradaSaida object.
        /// </summary>
        /// <param name="idEntradaSaida">Initial value of the idEntradaSaida property.</param>
        /// <param name="subtotalVenda">Initial value of the subtotalVenda property.</param>
        /// <param name="totalLiquidoVenda">Initial value of the totalLiquidoVenda property.</param>
        /// <param name="finalizada">Initial value of the finalizada property.</param>
        /// <param name="dataAbertura">Initial value of the dataAbertura property.</param>
        /// <param name="entrada">Initial value of the entrada property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="subtotalCusto">Initial value of the subtotalCusto property.</param>
        /// <param name="totalLiquidoCusto">Initial value of the totalLiquidoCusto property.</param>
        /// <param name="semItens">Initial value of the semItens property.</param>
        /// <param name="atualizarProdutos">Initial value of the atualizarProdutos property.</param>
        /// <param name="substituirEstoque">Initial value of the substituirEstoque property.</param>
        public static EntradaSaida CreateEntradaSaida(int idEntradaSaida, decimal subtotalVenda, decimal totalLiquidoVenda, bool finalizada, global::System.DateTime dataAbertura, bool entrada, int idSituacoesItens, decimal subtotalCusto, decimal totalLiquidoCusto, bool semItens, bool atualizarProdutos, bool substituirEstoque)
        {
            // The factory takes exactly the scalars declared with IsNullable=false. Every nullable
            // scalar and every navigation property is left at its default (null or an empty
            // relationship) and can be set afterwards.
            EntradaSaida entradaSaida = new EntradaSaida();
            // Each assignment goes through the public setter, not the field. The key setter
            // reports a change only when the value differs, so passing 0 raises no notification
            // here, because the new object's field already holds 0.
            entradaSaida.idEntradaSaida = idEntradaSaida;
            // The sale pair here and the cost pair below are stored exactly as passed. Nothing in
            // this class derives a total from a subtotal or from the items, so callers keep the
            // four values consistent themselves.
            entradaSaida.subtotalVenda = subtotalVenda;
            entradaSaida.totalLiquidoVenda = totalLiquidoVenda;
            entradaSaida.finalizada = finalizada;
            // dataAbertura is a non-nullable DateTime, so it is taken as a parameter. Passing
            // default(DateTime) stores DateTime.MinValue as given, and dataFinalizacao stays null
            // until it is set.
            entradaSaida.dataAbertura = dataAbertura;
            entradaSaida.entrada = entrada;
            entradaSaida.idSituacoesItens = idSituacoesItens;
            entradaSaida.subtotalCusto = subtotalCusto;
            entradaSaida.totalLiquidoCusto = totalLiquidoCusto;
            entradaSaida.semItens = semItens;
            entradaSaida.atualizarProdutos = atualizarProdutos;
            entradaSaida.substituirEstoque = substituirEstoque;
            // The returned object is detached. No object context tracks it until one adds or
            // attaches it, and only then do the change notifications reach a state entry.
            return entradaSaida;
        }

        #endregion

        #region Classe de Meta Dados

        /// <summary>
        /// This buddy class is read only through MetadataTypeAttribute. Its properties are never
        /// used at runtime; only their attributes are, and those are matched to the entity's
        /// properties by name. Renaming an entity property without renaming its twin here drops
        /// that property's metadata without any error.
        /// </summary>
        internal sealed class EntradaSaidaMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private EntradaSaidaMetadata()
            {
            }

            /// <summary>
            /// Scalar twins that carry no attribute only mirror the entity's names and types. They
            /// add no behavior and can stay in step with the entity without further changes.
            /// </summary>
            public global::System.DateTime dataAbertura { get; set; }

            public Nullable<global::System.DateTime> dataFinalizacao { get; set; }

            public bool entrada { get; set; }

            public bool finalizada { get; set; }

            public Nullable<int> idEntidade { get; set; }

            public int idEntradaSaida { get; set; }

            public Nullable<int> idOperador { get; set; }

            /// <summary>
            /// Include makes WCF RIA Services serialize the itensEntradaSaida collection with each
            /// EntradaSaida sent to the client. The domain service query still has to load the
            /// items, for example with Include on the ObjectQuery, or the client receives an empty
            /// set.
            /// </summary>
            [Include]
            public EntityCollection<itensEntradaSaida> itensEntradaSaida { get; set; }
            public Nullable<int> idFuncionario { get; set; }

            public int idSituacoesItens { get; set; }

            public string idu { get; set; }

            public string observacao { get; set; }

            /// <summary>
            /// Pessoa, Pessoa1 and Pessoa2 are three separate associations to the same Pessoa type,
            /// and each is included only because it is marked here. Pessoa3 has no entry in this
            /// class, so this class does not include it.
            /// </summary>
            [Include]
            public Pessoa Pessoa { get; set; }

            [Include]
            public Pessoa Pessoa1 { get; set; }

            [Include]
            public Pessoa Pessoa2 { get; set; }

            public bool semItens { get; set; }

            /// <summary>
            /// SituacoesItens is the only non-Pessoa reference marked for inclusion.
            /// ModalidadeFrete, TipoPagamentoNFE, Devices, ProdutosReservados, MovimentoContaPessoa
            /// and ProdutosHistMudanca are not listed here, so this class does not include them.
            /// </summary>
            [Include]
            public SituacoesItens SituacoesItens { get; set; }

            public decimal subtotalCusto { get; set; }

            public decimal subtotalVenda { get; set; }

            public decimal totalLiquidoCusto { get; set; }

            public decimal totalLiquidoVenda { get; set; }
        }

        #endregion
        /// <summary>
        /// This is the entity key (EntityKeyProperty=true). Unlike every other setter in the class,
        /// it skips both notifications when the value is unchanged. Entity Framework rejects a real
        /// key change on an entity already tracked as unchanged or modified by throwing from
        /// ReportPropertyChanging, so only detached or added objects can get a new key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idEntradaSaida
        {
            get
            {
                return _idEntradaSaida;
            }
            set
            {
                if (_idEntradaSaida != value)
                {
                    ReportPropertyChanging("idEntradaSaida");
                    // For an int, SetValidValue returns the value as is, so the field ends up
                    // equal to value. The changing and changed reports bracket the write so the
                    // tracker sees the old value first and the new one after.
                    _idEntradaSaida = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEntradaSaida");
                }
            }
        }
        /// <summary>
        /// This backing field holds the key. Inside this class it is written only by the setter
        /// above, which keeps the notifications paired with every change.
        /// </summary>
        private int _idEntradaSaida;

        /// <summary>
        /// idu is an optional string column. The true argument to SetValidValue marks it nullable,
        /// so null is stored as null; the same call with false would throw on a null string.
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
                // There is no equality check here, unlike the key, so assigning the current value
                // still raises both notifications and can flag the property as modified in the
                // change tracker.
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private string _idu;

        /// <summary>
        /// idEntidade is a nullable int. Null passes through SetValidValue unchanged and is stored
        /// as no value, which is also the default on a new object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idEntidade
        {
            get
            {
                return _idEntidade;
            }
            set
            {
                ReportPropertyChanging("idEntidade");
                _idEntidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEntidade");
            }
        }
        private Nullable<int> _idEntidade;

        /// <summary>
        /// subtotalVenda is a required decimal. SetValidValue stores it exactly as given; this
        /// class applies no rounding, sign check or range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal subtotalVenda
        {
            get
            {
                return _subtotalVenda;
            }
            set
            {
                ReportPropertyChanging("subtotalVenda");
                _subtotalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("subtotalVenda");
            }
        }
        private decimal _subtotalVenda;

        /// <summary>
        /// totalLiquidoVenda is kept independently of subtotalVenda. Setting either one does not
        /// recompute the other, and no item change updates them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal totalLiquidoVenda
        {
            get
            {
                return _totalLiquidoVenda;
            }
            set
            {
                ReportPropertyChanging("totalLiquidoVenda");
                _totalLiquidoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalLiquidoVenda");
            }
        }
        private decimal _totalLiquidoVenda;

        /// <summary>
        /// observacao accepts null through the nullable flag passed to SetValidValue. This class
        /// sets no length limit on the text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        private string _observacao;

        /// <summary>
        /// finalizada is a required flag set independently of dataFinalizacao. Nothing in this
        /// class keeps the two in step, so setting finalizada to true leaves dataFinalizacao as it
        /// was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool finalizada
        {
            get
            {
                return _finalizada;
            }
            set
            {
                ReportPropertyChanging("finalizada");
                _finalizada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finalizada");
            }
        }
        private bool _finalizada;

        /// <summary>
        /// dataAbertura cannot be null, so an object created without the factory keeps
        /// default(DateTime) until this setter runs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataAbertura
        {
            get
            {
                return _dataAbertura;
            }
            set
            {
                ReportPropertyChanging("dataAbertura");
                _dataAbertura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAbertura");
            }
        }
        private global::System.DateTime _dataAbertura;

        /// <summary>
        /// dataFinalizacao is nullable, so null is a valid stored value and is the default on a new
        /// object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFinalizacao
        {
            get
            {
                return _dataFinalizacao;
            }
            set
            {
                ReportPropertyChanging("dataFinalizacao");
                _dataFinalizacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFinalizacao");
            }
        }
        private Nullable<global::System.DateTime> _dataFinalizacao;

        /// <summary>
        /// entrada is a required bool. An object built without the factory starts with it false,
        /// and the factory sets it explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool entrada
        {
            get
            {
                return _entrada;
            }
            set
            {
                ReportPropertyChanging("entrada");
                _entrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("entrada");
            }
        }
        private bool _entrada;

        /// <summary>
        /// idSituacoesItens is a required int with its own backing field. The setter writes only
        /// this field and does not touch the SituacoesItens reference further down, which reads the
        /// relationship manager.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSituacoesItens
        {
            get
            {
                return _idSituacoesItens;
            }
            set
            {
                ReportPropertyChanging("idSituacoesItens");
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
            }
        }
        private int _idSituacoesItens;

        /// <summary>
        /// idOperador is an optional int. The operador string further down is a separate column,
        /// and this class does not derive one from the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idOperador
        {
            get
            {
                return _idOperador;
            }
            set
            {
                ReportPropertyChanging("idOperador");
                _idOperador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperador");
            }
        }
        private Nullable<int> _idOperador;

        /// <summary>
        /// subtotalCusto and totalLiquidoCusto below mirror the sale pair. Both are required
        /// decimals stored as given, with no computation between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal subtotalCusto
        {
            get
            {
                return _subtotalCusto;
            }
            set
            {
                ReportPropertyChanging("subtotalCusto");
                _subtotalCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("subtotalCusto");
            }
        }
        private decimal _subtotalCusto;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal totalLiquidoCusto
        {
            get
            {
                return _totalLiquidoCusto;
            }
            set
            {
                ReportPropertyChanging("totalLiquidoCusto");
                _totalLiquidoCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalLiquidoCusto");
            }
        }
        private decimal _totalLiquidoCusto;

        /// <summary>
        /// semItens is a required flag. This class never compares it with the contents of the
        /// itensEntradaSaida collection, so the flag and the collection can disagree.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool semItens
        {
            get
            {
                return _semItens;
            }
            set
            {
                ReportPropertyChanging("semItens");
                _semItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semItens");
            }
        }
        private bool _semItens;

        /// <summary>
        /// idFuncionario is nullable. Null means no value and passes SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFuncionario
        {
            get
            {
                return _idFuncionario;
            }
            set
            {
                ReportPropertyChanging("idFuncionario");
                _idFuncionario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncionario");
            }
        }
        private Nullable<int> _idFuncionario;

        /// <summary>
        /// operador is a nullable string, stored through the same nullable SetValidValue path as
        /// idu and observacao.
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
        /// atualizarProdutos and substituirEstoque below are required flags that the factory sets.
        /// This class only stores them and acts on neither.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool atualizarProdutos
        {
            get
            {
                return _atualizarProdutos;
            }
            set
            {
                ReportPropertyChanging("atualizarProdutos");
                _atualizarProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("atualizarProdutos");
            }
        }
        private bool _atualizarProdutos;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool substituirEstoque
        {
            get
            {
                return _substituirEstoque;
            }
            set
            {
                ReportPropertyChanging("substituirEstoque");
                _substituirEstoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("substituirEstoque");
            }
        }
        private bool _substituirEstoque;

        /// <summary>
        /// chaveNFERef and chaveNotaEntradaSaida are nullable strings with no format or length
        /// check here, so any text or null is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string chaveNFERef
        {
            get
            {
                return _chaveNFERef;
            }
            set
            {
                ReportPropertyChanging("chaveNFERef");
                _chaveNFERef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNFERef");
            }
        }
        private string _chaveNFERef;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string chaveNotaEntradaSaida
        {
            get
            {
                return _chaveNotaEntradaSaida;
            }
            set
            {
                ReportPropertyChanging("chaveNotaEntradaSaida");
                _chaveNotaEntradaSaida = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNotaEntradaSaida");
            }
        }
        private string _chaveNotaEntradaSaida;

        /// <summary>
        /// tempoNF is a nullable int with no range check. Zero and negative values are stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tempoNF
        {
            get
            {
                return _tempoNF;
            }
            set
            {
                ReportPropertyChanging("tempoNF");
                _tempoNF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tempoNF");
            }
        }
        private Nullable<int> _tempoNF;

        /// <summary>
        /// motivoExclusao is a nullable string. Setting it does not delete or flag the entity; the
        /// setter only stores text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string motivoExclusao
        {
            get
            {
                return _motivoExclusao;
            }
            set
            {
                ReportPropertyChanging("motivoExclusao");
                _motivoExclusao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoExclusao");
            }
        }
        private string _motivoExclusao;

        /// <summary>
        /// totalICMS, totalFrete, totalSeguuro and totalOutras are nullable decimals, so null is
        /// distinct from zero. For example, adding a null totalFrete to 10m with C#'s lifted +
        /// operator yields null, not 10, so code that sums them has to handle null itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> totalICMS
        {
            get
            {
                return _totalICMS;
            }
            set
            {
                ReportPropertyChanging("totalICMS");
                _totalICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalICMS");
            }
        }
        private Nullable<decimal> _totalICMS;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> totalFrete
        {
            get
            {
                return _totalFrete;
            }
            set
            {
                ReportPropertyChanging("totalFrete");
                _totalFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalFrete");
            }
        }
        private Nullable<decimal> _totalFrete;

        /// <summary>
        /// The spelling totalSeguuro is used as the property name, in the notification strings and
        /// by the mapping. These must all stay identical, because Entity Framework matches the
        /// reported name to the mapped member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> totalSeguuro
        {
            get
            {
                return _totalSeguuro;
            }
            set
            {
                ReportPropertyChanging("totalSeguuro");
                _totalSeguuro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalSeguuro");
            }
        }
        private Nullable<decimal> _totalSeguuro;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> totalOutras
        {
            get
            {
                return _totalOutras;
            }
            set
            {
                ReportPropertyChanging("totalOutras");
                _totalOutras = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalOutras");
            }
        }
        private Nullable<decimal> _totalOutras;

        /// <summary>
        /// placaVeiculo and ufVeiculo are nullable strings with no length or pattern check in this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string placaVeiculo
        {
            get
            {
                return _placaVeiculo;
            }
            set
            {
                ReportPropertyChanging("placaVeiculo");
                _placaVeiculo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("placaVeiculo");
            }
        }
        private string _placaVeiculo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ufVeiculo
        {
            get
            {
                return _ufVeiculo;
            }
            set
            {
                ReportPropertyChanging("ufVeiculo");
                _ufVeiculo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufVeiculo");
            }
        }
        private string _ufVeiculo;

        /// <summary>
        /// idTransportadora is a nullable int stored on its own. No navigation property in this
        /// class reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTransportadora
        {
            get
            {
                return _idTransportadora;
            }
            set
            {
                ReportPropertyChanging("idTransportadora");
                _idTransportadora = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTransportadora");
            }
        }
        private Nullable<int> _idTransportadora;

        /// <summary>
        /// especie and qtdEspecie are separate columns. qtdEspecie can be null while especie holds
        /// text, or the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string especie
        {
            get
            {
                return _especie;
            }
            set
            {
                ReportPropertyChanging("especie");
                _especie = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("especie");
            }
        }
        private string _especie;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> qtdEspecie
        {
            get
            {
                return _qtdEspecie;
            }
            set
            {
                ReportPropertyChanging("qtdEspecie");
                _qtdEspecie = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdEspecie");
            }
        }
        private Nullable<int> _qtdEspecie;

        /// <summary>
        /// pesoBruto and pesoLiquido are nullable decimals. This class does not check that one is
        /// at least the other or that either is positive.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pesoBruto
        {
            get
            {
                return _pesoBruto;
            }
            set
            {
                ReportPropertyChanging("pesoBruto");
                _pesoBruto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pesoBruto");
            }
        }
        private Nullable<decimal> _pesoBruto;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pesoLiquido
        {
            get
            {
                return _pesoLiquido;
            }
            set
            {
                ReportPropertyChanging("pesoLiquido");
                _pesoLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pesoLiquido");
            }
        }
        private Nullable<decimal> _pesoLiquido;

        /// <summary>
        /// codigoRNTC is a nullable string stored exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoRNTC
        {
            get
            {
                return _codigoRNTC;
            }
            set
            {
                ReportPropertyChanging("codigoRNTC");
                _codigoRNTC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoRNTC");
            }
        }
        private string _codigoRNTC;

        /// <summary>
        /// codigoModalidadeFrete is a nullable int. Its setter writes only this field and does not
        /// touch the ModalidadeFrete reference below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> codigoModalidadeFrete
        {
            get
            {
                return _codigoModalidadeFrete;
            }
            set
            {
                ReportPropertyChanging("codigoModalidadeFrete");
                _codigoModalidadeFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoModalidadeFrete");
            }
        }
        private Nullable<int> _codigoModalidadeFrete;

        /// <summary>
        /// idTipoPagamentoNFE is nullable. Its setter writes only this field, apart from the
        /// TipoPagamentoNFE reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoPagamentoNFE
        {
            get
            {
                return _idTipoPagamentoNFE;
            }
            set
            {
                ReportPropertyChanging("idTipoPagamentoNFE");
                _idTipoPagamentoNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoPagamentoNFE");
            }
        }
        private Nullable<int> _idTipoPagamentoNFE;

        /// <summary>
        /// idDevices likewise writes only its own field. The Devices reference is reached through
        /// the relationship manager instead.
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
        /// This navigation property leads to the single related SituacoesItens. SoapIgnore and
        /// XmlIgnore keep it out of XML and SOAP serialization, while DataMember keeps it in
        /// DataContract serialization. The getter returns the reference's Value, which is null when
        /// the related entity has not been loaded, not only when none exists.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                // The association name is namespace-qualified with DadosModel, and the role name
                // has to match the model. A mismatch in either string fails at runtime, not at
                // compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_EntradaSaida_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_EntradaSaida_SituacoesItens", "SituacoesItens").Value = value;
            }
        }

        /// <summary>
        /// This property exposes the EntityReference itself, so callers can call Load on it or read
        /// its EntityKey. Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false), DataMember()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_EntradaSaida_SituacoesItens", "SituacoesItens");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one goes to InitializeRelatedReference, which binds a reference object,
                // such as one produced by deserialization, to this entity's relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_EntradaSaida_SituacoesItens", "SituacoesItens", value);
                }
            }
        }

        /// <summary>
        /// This is the collection of itensEntradaSaida linked to this entity. The getter returns
        /// the relationship manager's collection object, which is empty until items are loaded or
        /// added, rather than null.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_itensEntradaSaida_EntradaSaida", "itensEntradaSaida")]
        public EntityCollection<itensEntradaSaida> itensEntradaSaida
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<itensEntradaSaida>("DadosModel.FK_itensEntradaSaida_EntradaSaida", "itensEntradaSaida");
            }
            set
            {
                // As with the references, null is ignored and a non-null collection goes to
                // InitializeRelatedCollection, which binds it to this entity's relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<itensEntradaSaida>("DadosModel.FK_itensEntradaSaida_EntradaSaida", "itensEntradaSaida", value);
                }
            }
        }

        /// <summary>
        /// ProdutosReservados, MovimentoContaPessoa and ProdutosHistMudanca use the same collection
        /// pattern, each through its own association name. None of them is marked Include in the
        /// metadata class.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_EntradaSaida", "ProdutosReservados")]
        public EntityCollection<ProdutosReservados> ProdutosReservados
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_EntradaSaida", "ProdutosReservados");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_EntradaSaida", "ProdutosReservados", value);
                }
            }
        }

        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_EntradaSaida", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_EntradaSaida", "MovimentoContaPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_EntradaSaida", "MovimentoContaPessoa", value);
                }
            }
        }

        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_EntradaSaida", "ProdutosHistMudanca")]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_EntradaSaida", "ProdutosHistMudanca");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_EntradaSaida", "ProdutosHistMudanca", value);
                }
            }
        }

        /// <summary>
        /// Pessoa, Pessoa1, Pessoa2 and Pessoa3 all target the same Pessoa type through four
        /// different associations. The association string, not the shared role name, tells them
        /// apart, so two properties given the same association string would read and write one
        /// shared link.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa", "Pessoa").Value = value;
            }
        }

        /// <summary>
        /// This is the reference object for the first Pessoa association. Calling Load on it
        /// fetches the related Pessoa when Value is still null because nothing was loaded.
        /// </summary>
        [BrowsableAttribute(false), DataMember()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// Pessoa1 uses the FK_EntradaSaida_Pessoa1 association. Its Value is independent of Pessoa
        /// even when both point to the same person.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa1", "Pessoa").Value = value;
            }
        }

        /// <summary>
        /// This Pessoa1 reference also ignores null in its setter, so assigning null cannot clear
        /// the relationship through this property.
        /// </summary>
        [BrowsableAttribute(false), DataMember()]
        public EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa1", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// Pessoa2 uses the FK_EntradaSaida_Pessoa2 association, the last of the Pessoa links
        /// marked Include in the metadata class.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa2", "Pessoa").Value = value;
            } 
        }

        [BrowsableAttribute(false), DataMember()]
        public EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa2", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// Pessoa3 follows the same pattern through FK_EntradaSaida_Pessoa3. It is the only Pessoa
        /// link with no Include entry in the metadata class.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa3", "Pessoa")]
        public Pessoa Pessoa3
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa3", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa3", "Pessoa").Value = value;
            }
        }

        [BrowsableAttribute(false), DataMember()]
        public EntityReference<Pessoa> Pessoa3Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa3", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_EntradaSaida_Pessoa3", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// The ModalidadeFrete reference's Value is null when nothing is loaded. That state is
        /// separate from codigoModalidadeFrete being null.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_ModalidadeFrete", "ModalidadeFrete")]
        public ModalidadeFrete ModalidadeFrete
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeFrete>("DadosModel.FK_EntradaSaida_ModalidadeFrete", "ModalidadeFrete").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeFrete>("DadosModel.FK_EntradaSaida_ModalidadeFrete", "ModalidadeFrete").Value = value;
            }
        }

        [BrowsableAttribute(false), DataMember()]
        public EntityReference<ModalidadeFrete> ModalidadeFreteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ModalidadeFrete>("DadosModel.FK_EntradaSaida_ModalidadeFrete", "ModalidadeFrete");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ModalidadeFrete>("DadosModel.FK_EntradaSaida_ModalidadeFrete", "ModalidadeFrete", value);
                }
            }
        }

        /// <summary>
        /// The TipoPagamentoNFE reference is read through its own association. Its Value and
        /// idTipoPagamentoNFE are kept in different places.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_TipoPagamentoNFE", "TipoPagamentoNFE")]
        public TipoPagamentoNFE TipoPagamentoNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoPagamentoNFE>("DadosModel.FK_EntradaSaida_TipoPagamentoNFE", "TipoPagamentoNFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoPagamentoNFE>("DadosModel.FK_EntradaSaida_TipoPagamentoNFE", "TipoPagamentoNFE").Value = value;
            }
        }

        [BrowsableAttribute(false), DataMember()]
        public EntityReference<TipoPagamentoNFE> TipoPagamentoNFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoPagamentoNFE>("DadosModel.FK_EntradaSaida_TipoPagamentoNFE", "TipoPagamentoNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoPagamentoNFE>("DadosModel.FK_EntradaSaida_TipoPagamentoNFE", "TipoPagamentoNFE", value);
                }
            }
        }

        /// <summary>
        /// The Devices reference is reached through the FK_EntradaSaida_Devices association. Its
        /// Value is null when the related row is not loaded.
        /// </summary>
        [SoapIgnore(), XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_EntradaSaida_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_EntradaSaida_Devices", "Devices").Value = value;
            }
        }

        [BrowsableAttribute(false), DataMember()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_EntradaSaida_Devices", "Devices");
            }
            set
            {
                // A null assignment is ignored here as well. Only a non-null reference object is
                // bound to the Devices relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_EntradaSaida_Devices", "Devices", value);
                }
            }
        }
    }
}
