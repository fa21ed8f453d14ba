using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    // Entidades

    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="OrdemServicoGenerica")]
    [DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(OrdemServicoGenerica.OrdemServicoGenericaMetadata))]
    public class OrdemServicoGenerica : EntityObject {
        
        #region Métodos de fábrica
        
        /// <summary>
        /// Criar um novo objeto OrdemServicoGenerica.
        /// </summary>
        /// <param name="idOrdemServicoGenerica">Valor inicial da propriedade idOrdemServicoGenerica.</param>
        public static OrdemServicoGenerica CreateOrdemServicoGenerica(int idOrdemServicoGenerica, int idStatusOrdemServico, decimal valor, bool externa, bool pagamentoParcial, decimal valorServ, decimal valorProd, decimal valorEntrada, decimal desconto, bool manutencao, bool garantia, bool faturada, bool cancelada) {
            OrdemServicoGenerica ordemServicoGenerica = new OrdemServicoGenerica();
            ordemServicoGenerica.idOrdemServicoGenerica = idOrdemServicoGenerica;
            ordemServicoGenerica.idStatusOrdemServico = idStatusOrdemServico;
            ordemServicoGenerica.valor = valor;
            ordemServicoGenerica.externa = externa;
            ordemServicoGenerica.pagamentoParcial = pagamentoParcial;
            ordemServicoGenerica.valorServ = valorServ;
            ordemServicoGenerica.valorProd = valorProd;
            ordemServicoGenerica.valorEntrada = valorEntrada;
            ordemServicoGenerica.desconto = desconto;
            ordemServicoGenerica.manutencao = manutencao;
            ordemServicoGenerica.garantia = garantia;
            ordemServicoGenerica.faturada = faturada;
            ordemServicoGenerica.cancelada = cancelada;
            return ordemServicoGenerica;
        }
        #endregion
        #region Propriedades primitivas
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idOrdemServicoGenerica {
            get {
                return _idOrdemServicoGenerica;
            }
            set {
                if (_idOrdemServicoGenerica != value) {
                    ReportPropertyChanging("idOrdemServicoGenerica");
                    _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idOrdemServicoGenerica");
                }
            }
        }
        private int _idOrdemServicoGenerica;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAbertura {
            get {
                return _dataAbertura;
            }
            set {
                ReportPropertyChanging("dataAbertura");
                _dataAbertura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAbertura");
            }
        }
        private Nullable<global::System.DateTime> _dataAbertura;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgendamento {
            get {
                return _dataAgendamento;
            }
            set {
                ReportPropertyChanging("dataAgendamento");
                _dataAgendamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgendamento");
            }
        }
        private Nullable<global::System.DateTime> _dataAgendamento;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataConcluido {
            get {
                return _dataConcluido;
            }
            set {
                ReportPropertyChanging("dataConcluido");
                _dataConcluido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataConcluido");
            }
        }
        private Nullable<global::System.DateTime> _dataConcluido;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataEntregue {
            get {
                return _dataEntregue;
            }
            set {
                ReportPropertyChanging("dataEntregue");
                _dataEntregue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEntregue");
            }
        }
        private Nullable<global::System.DateTime> _dataEntregue;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDestinatario {
            get {
                return _idDestinatario;
            }
            set {
                ReportPropertyChanging("idDestinatario");
                _idDestinatario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDestinatario");
            }
        }
        private Nullable<int> _idDestinatario;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazo {
            get {
                return _prazo;
            }
            set {
                ReportPropertyChanging("prazo");
                _prazo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazo");
            }
        }
        private Nullable<int> _prazo;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCupomFiscalVenda {
            get {
                return _idCupomFiscalVenda;
            }
            set {
                ReportPropertyChanging("idCupomFiscalVenda");
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
            }
        }
        private Nullable<int> _idCupomFiscalVenda;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string observacao {
            get {
                return _observacao;
            }
            set {
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        private string _observacao;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string telefone {
            get {
                return _telefone;
            }
            set {
                ReportPropertyChanging("telefone");
                _telefone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefone");
            }
        }
        private string _telefone;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string logradouro {
            get {
                return _logradouro;
            }
            set {
                ReportPropertyChanging("logradouro");
                _logradouro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logradouro");
            }
        }
        private string _logradouro;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string complemento {
            get {
                return _complemento;
            }
            set {
                ReportPropertyChanging("complemento");
                _complemento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("complemento");
            }
        }
        private string _complemento;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string numero {
            get {
                return _numero;
            }
            set {
                ReportPropertyChanging("numero");
                _numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numero");
            }
        }
        private string _numero;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bairro {
            get {
                return _bairro;
            }
            set {
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairro");
            }
        }
        private string _bairro;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoUF {
            get {
                return _codigoUF;
            }
            set {
                ReportPropertyChanging("codigoUF");
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }
        private string _codigoUF;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoMunicipio {
            get {
                return _codigoMunicipio;
            }
            set {
                ReportPropertyChanging("codigoMunicipio");
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        private string _codigoMunicipio;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pessoaContato {
            get {
                return _pessoaContato;
            }
            set {
                ReportPropertyChanging("pessoaContato");
                _pessoaContato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pessoaContato");
            }
        }
        private string _pessoaContato;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idPessoaRecebeu {
            get {
                return _idPessoaRecebeu;
            }
            set {
                ReportPropertyChanging("idPessoaRecebeu");
                _idPessoaRecebeu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaRecebeu");
            }
        }
        private Nullable<int> _idPessoaRecebeu;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idStatusOrdemServico {
            get {
                return _idStatusOrdemServico;
            }
            set {
                ReportPropertyChanging("idStatusOrdemServico");
                _idStatusOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusOrdemServico");
            }
        }
        private int _idStatusOrdemServico;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor {
            get {
                return _valor;
            }
            set {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private decimal _valor;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idu {
            get {
                return _idu;
            }
            set {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private string _idu;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cep {
            get {
                return _cep;
            }
            set {
                ReportPropertyChanging("cep");
                _cep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cep");
            }
        }
        private string _cep;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAnalistaInicial {
            get {
                return _idAnalistaInicial;
            }
            set {
                ReportPropertyChanging("idAnalistaInicial");
                _idAnalistaInicial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnalistaInicial");
            }
        }
        private Nullable<int> _idAnalistaInicial;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoOcorrencia {
            get {
                return _descricaoOcorrencia;
            }
            set {
                ReportPropertyChanging("descricaoOcorrencia");
                _descricaoOcorrencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrencia");
            }
        }
        private string _descricaoOcorrencia;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool externa {
            get {
                return _externa;
            }
            set {
                ReportPropertyChanging("externa");
                _externa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("externa");
            }
        }
        private bool _externa;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pagamentoParcial {
            get {
                return _pagamentoParcial;
            }
            set {
                ReportPropertyChanging("pagamentoParcial");
                _pagamentoParcial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pagamentoParcial");
            }
        }
        private bool _pagamentoParcial;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idECF {
            get {
                return _idECF;
            }
            set {
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
            }
        }
        private Nullable<int> _idECF;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorServ {
            get {
                return _valorServ;
            }
            set {
                ReportPropertyChanging("valorServ");
                _valorServ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorServ");
            }
        }
        private decimal _valorServ;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorProd {
            get {
                return _valorProd;
            }
            set {
                ReportPropertyChanging("valorProd");
                _valorProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd");
            }
        }
        private decimal _valorProd;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string identManual {
            get {
                return _identManual;
            }
            set {
                ReportPropertyChanging("identManual");
                _identManual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("identManual");
            }
        }
        private string _identManual;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pontoReferencia {
            get {
                return _pontoReferencia;
            }
            set {
                ReportPropertyChanging("pontoReferencia");
                _pontoReferencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pontoReferencia");
            }
        }
        private string _pontoReferencia;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idRequisicao {
            get {
                return _idRequisicao;
            }
            set {
                ReportPropertyChanging("idRequisicao");
                _idRequisicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRequisicao");
            }
        }
        private Nullable<int> _idRequisicao;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSatisfacaoOrdemServico {
            get {
                return _idSatisfacaoOrdemServico;
            }
            set {
                ReportPropertyChanging("idSatisfacaoOrdemServico");
                _idSatisfacaoOrdemServico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSatisfacaoOrdemServico");
            }
        }
        private Nullable<int> _idSatisfacaoOrdemServico;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string obsSatisfacao {
            get {
                return _obsSatisfacao;
            }
            set {
                ReportPropertyChanging("obsSatisfacao");
                _obsSatisfacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsSatisfacao");
            }
        }
        private string _obsSatisfacao;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string logAcoes {
            get {
                return _logAcoes;
            }
            set {
                ReportPropertyChanging("logAcoes");
                _logAcoes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logAcoes");
            }
        }
        private string _logAcoes;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idPreVendas {
            get {
                return _idPreVendas;
            }
            set {
                ReportPropertyChanging("idPreVendas");
                _idPreVendas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPreVendas");
            }
        }
        private Nullable<long> _idPreVendas;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorEntrada {
            get {
                return _valorEntrada;
            }
            set {
                ReportPropertyChanging("valorEntrada");
                _valorEntrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorEntrada");
            }
        }
        private decimal _valorEntrada;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevolucoes {
            get {
                return _idDevolucoes;
            }
            set {
                ReportPropertyChanging("idDevolucoes");
                _idDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
            }
        }
        private Nullable<int> _idDevolucoes;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idVendedor {
            get {
                return _idVendedor;
            }
            set {
                ReportPropertyChanging("idVendedor");
                _idVendedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVendedor");
            }
        }
        private Nullable<int> _idVendedor;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operador {
            get {
                return _operador;
            }
            set {
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private string _operador;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idVeiculos {
            get {
                return _idVeiculos;
            }
            set {
                ReportPropertyChanging("idVeiculos");
                _idVeiculos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVeiculos");
            }
        }
        private Nullable<int> _idVeiculos;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal desconto {
            get {
                return _desconto;
            }
            set {
                ReportPropertyChanging("desconto");
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
            }
        }
        private decimal _desconto;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool manutencao {
            get {
                return _manutencao;
            }
            set {
                ReportPropertyChanging("manutencao");
                _manutencao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manutencao");
            }
        }
        private bool _manutencao;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoOS {
            get {
                return _idTipoOS;
            }
            set {
                ReportPropertyChanging("idTipoOS");
                _idTipoOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoOS");
            }
        }
        private Nullable<int> _idTipoOS;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool garantia {
            get {
                return _garantia;
            }
            set {
                ReportPropertyChanging("garantia");
                _garantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("garantia");
            }
        }
        private bool _garantia;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool faturada {
            get {
                return _faturada;
            }
            set {
                ReportPropertyChanging("faturada");
                _faturada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("faturada");
            }
        }
        private bool _faturada;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idObjetosProd {
            get {
                return _idObjetosProd;
            }
            set {
                ReportPropertyChanging("idObjetosProd");
                _idObjetosProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idObjetosProd");
            }
        }
        private Nullable<int> _idObjetosProd;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numeroFotos {
            get {
                return _numeroFotos;
            }
            set {
                ReportPropertyChanging("numeroFotos");
                _numeroFotos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroFotos");
            }
        }
        private Nullable<int> _numeroFotos;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string marca {
            get {
                return _marca;
            }
            set {
                ReportPropertyChanging("marca");
                _marca = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("marca");
            }
        }
        private string _marca;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string modelo {
            get {
                return _modelo;
            }
            set {
                ReportPropertyChanging("modelo");
                _modelo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("modelo");
            }
        }
        private string _modelo;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string numeroSerie {
            get {
                return _numeroSerie;
            }
            set {
                ReportPropertyChanging("numeroSerie");
                _numeroSerie = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroSerie");
            }
        }
        private string _numeroSerie;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool cancelada {
            get {
                return _cancelada;
            }
            set {
                ReportPropertyChanging("cancelada");
                _cancelada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelada");
            }
        }
        private bool _cancelada;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string motivoCancelamento {
            get {
                return _motivoCancelamento;
            }
            set {
                ReportPropertyChanging("motivoCancelamento");
                _motivoCancelamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoCancelamento");
            }
        }
        private string _motivoCancelamento;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string obsInterna {
            get {
                return _obsInterna;
            }
            set {
                ReportPropertyChanging("obsInterna");
                _obsInterna = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsInterna");
            }
        }
        private string _obsInterna;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFormaPagamento {
            get {
                return _idFormaPagamento;
            }
            set {
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
            }
        }
        private Nullable<int> _idFormaPagamento;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> parcelas {
            get {
                return _parcelas;
            }
            set {
                ReportPropertyChanging("parcelas");
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
            }
        }
        private Nullable<int> _parcelas;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef1 {
            get {
                return _dataRef1;
            }
            set {
                ReportPropertyChanging("dataRef1");
                _dataRef1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef1");
            }
        }
        private Nullable<global::System.DateTime> _dataRef1;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef2 {
            get {
                return _dataRef2;
            }
            set {
                ReportPropertyChanging("dataRef2");
                _dataRef2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef2");
            }
        }
        private Nullable<global::System.DateTime> _dataRef2;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef3 {
            get {
                return _dataRef3;
            }
            set {
                ReportPropertyChanging("dataRef3");
                _dataRef3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef3");
            }
        }
        private Nullable<global::System.DateTime> _dataRef3;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef4 {
            get {
                return _dataRef4;
            }
            set {
                ReportPropertyChanging("dataRef4");
                _dataRef4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef4");
            }
        }
        private Nullable<global::System.DateTime> _dataRef4;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRef5 {
            get {
                return _dataRef5;
            }
            set {
                ReportPropertyChanging("dataRef5");
                _dataRef5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRef5");
            }
        }
        private Nullable<global::System.DateTime> _dataRef5;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef1 {
            get {
                return _prazoRef1;
            }
            set {
                ReportPropertyChanging("prazoRef1");
                _prazoRef1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef1");
            }
        }
        private Nullable<int> _prazoRef1;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef2 {
            get {
                return _prazoRef2;
            }
            set {
                ReportPropertyChanging("prazoRef2");
                _prazoRef2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef2");
            }
        }
        private Nullable<int> _prazoRef2;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef3 {
            get {
                return _prazoRef3;
            }
            set {
                ReportPropertyChanging("prazoRef3");
                _prazoRef3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef3");
            }
        }
        private Nullable<int> _prazoRef3;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef4 {
            get {
                return _prazoRef4;
            }
            set {
                ReportPropertyChanging("prazoRef4");
                _prazoRef4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef4");
            }
        }
        private Nullable<int> _prazoRef4;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> prazoRef5 {
            get {
                return _prazoRef5;
            }
            set {
                ReportPropertyChanging("prazoRef5");
                _prazoRef5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazoRef5");
            }
        }
        private Nullable<int> _prazoRef5;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valor2 {
            get {
                return _valor2;
            }
            set {
                ReportPropertyChanging("valor2");
                _valor2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor2");
            }
        }
        private Nullable<decimal> _valor2;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string logradouroRef {
            get {
                return _logradouroRef;
            }
            set {
                ReportPropertyChanging("logradouroRef");
                _logradouroRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logradouroRef");
            }
        }
        private string _logradouroRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string complementoRef {
            get {
                return _complementoRef;
            }
            set {
                ReportPropertyChanging("complementoRef");
                _complementoRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("complementoRef");
            }
        }
        private string _complementoRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string numeroRef {
            get {
                return _numeroRef;
            }
            set {
                ReportPropertyChanging("numeroRef");
                _numeroRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroRef");
            }
        }
        private string _numeroRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bairroRef {
            get {
                return _bairroRef;
            }
            set {
                ReportPropertyChanging("bairroRef");
                _bairroRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairroRef");
            }
        }
        private string _bairroRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoUFRef {
            get {
                return _codigoUFRef;
            }
            set {
                ReportPropertyChanging("codigoUFRef");
                _codigoUFRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUFRef");
            }
        }
        private string _codigoUFRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoMunicipioRef {
            get {
                return _codigoMunicipioRef;
            }
            set {
                ReportPropertyChanging("codigoMunicipioRef");
                _codigoMunicipioRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipioRef");
            }
        }
        private string _codigoMunicipioRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pontoReferenciaRef {
            get {
                return _pontoReferenciaRef;
            }
            set {
                ReportPropertyChanging("pontoReferenciaRef");
                _pontoReferenciaRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pontoReferenciaRef");
            }
        }
        private string _pontoReferenciaRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoRef {
            get {
                return _descricaoRef;
            }
            set {
                ReportPropertyChanging("descricaoRef");
                _descricaoRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoRef");
            }
        }
        private string _descricaoRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> visitas {
            get {
                return _visitas;
            }
            set {
                ReportPropertyChanging("visitas");
                _visitas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("visitas");
            }
        }
        private Nullable<int> _visitas;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cepRef {
            get {
                return _cepRef;
            }
            set {
                ReportPropertyChanging("cepRef");
                _cepRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cepRef");
            }
        }
        private string _cepRef;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoMais {
            get {
                return _descricaoMais;
            }
            set {
                ReportPropertyChanging("descricaoMais");
                _descricaoMais = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoMais");
            }
        }
        private string _descricaoMais;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoMais2 {
            get {
                return _descricaoMais2;
            }
            set {
                ReportPropertyChanging("descricaoMais2");
                _descricaoMais2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoMais2");
            }
        }
        private string _descricaoMais2;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAnimais {
            get {
                return _idAnimais;
            }
            set {
                ReportPropertyChanging("idAnimais");
                _idAnimais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnimais");
            }
        }
        private Nullable<int> _idAnimais;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevices {
            get {
                return _idDevices;
            }
            set {
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }
        private Nullable<int> _idDevices;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataNovaOS {
            get {
                return _dataNovaOS;
            }
            set {
                ReportPropertyChanging("dataNovaOS");
                _dataNovaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataNovaOS");
            }
        }
        private Nullable<global::System.DateTime> _dataNovaOS;
        #endregion

        #region Propriedades de navegação
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServicoGenerica_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServicoGenerica_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServicoGenerica_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_OrdemServicoGenerica_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_ECF", "ECF")]
        public ECF ECF {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_OrdemServicoGenerica_ECF", "ECF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_OrdemServicoGenerica_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_OrdemServicoGenerica_ECF", "ECF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_OrdemServicoGenerica_ECF", "ECF", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_OrdemServicoGenerica", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_OrdemServicoGenerica", "MovimentoContaPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_OrdemServicoGenerica", "MovimentoContaPessoa", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Municipios", "Municipios")]
        public Municipios Municipios {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios", "Municipios").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipios> MunicipiosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios", "Municipios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios", "Municipios", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "SatisfacaoOrdemServico")]
        public SatisfacaoOrdemServico SatisfacaoOrdemServico {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "SatisfacaoOrdemServico").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "SatisfacaoOrdemServico").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SatisfacaoOrdemServico> SatisfacaoOrdemServicoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "SatisfacaoOrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SatisfacaoOrdemServico>("DadosModel.FK_OrdemServicoGenerica_SatisfacaoOrdemServico", "SatisfacaoOrdemServico", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_StatusOrdemServico", "StatusOrdemServico")]
        public StatusOrdemServico StatusOrdemServico {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServicoGenerica_StatusOrdemServico", "StatusOrdemServico").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServicoGenerica_StatusOrdemServico", "StatusOrdemServico").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StatusOrdemServico> StatusOrdemServicoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServicoGenerica_StatusOrdemServico", "StatusOrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusOrdemServico>("DadosModel.FK_OrdemServicoGenerica_StatusOrdemServico", "StatusOrdemServico", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_UF", "UF")]
        public UF UF {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF", "UF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF", "UF").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UF> UFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF", "UF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF", "UF", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoGenerica_OrdemServicoGenerica", "ProdutosOrdemServicoGenerica")]
        public EntityCollection<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenerica_OrdemServicoGenerica", "ProdutosOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenerica_OrdemServicoGenerica", "ProdutosOrdemServicoGenerica", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServicoGenerica_OrdemServicoGenerica", "ServicosOrdemServicoGenerica")]
        public EntityCollection<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServicosOrdemServicoGenerica>("DadosModel.FK_ServicosOrdemServicoGenerica_OrdemServicoGenerica", "ServicosOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServicosOrdemServicoGenerica>("DadosModel.FK_ServicosOrdemServicoGenerica_OrdemServicoGenerica", "ServicosOrdemServicoGenerica", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "SolucoesOrdemServicoGenerica")]
        public EntityCollection<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SolucoesOrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "SolucoesOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SolucoesOrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "SolucoesOrdemServicoGenerica", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_OrdemServicoGenerica", "ProdutosReservados")]
        public EntityCollection<ProdutosReservados> ProdutosReservados {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_OrdemServicoGenerica", "ProdutosReservados");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_OrdemServicoGenerica", "ProdutosReservados", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_PreVendas", "PreVendas")]
        public PreVendas PreVendas {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_OrdemServicoGenerica_PreVendas", "PreVendas").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_OrdemServicoGenerica_PreVendas", "PreVendas").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PreVendas> PreVendasReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_OrdemServicoGenerica_PreVendas", "PreVendas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_OrdemServicoGenerica_PreVendas", "PreVendas", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Devolucoes", "Devolucoes")]
        public Devolucoes Devolucoes {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_OrdemServicoGenerica_Devolucoes", "Devolucoes").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_OrdemServicoGenerica_Devolucoes", "Devolucoes").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devolucoes> DevolucoesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_OrdemServicoGenerica_Devolucoes", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_OrdemServicoGenerica_Devolucoes", "Devolucoes", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Funcionarios", "Funcionarios")]
        public Funcionarios Funcionarios {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_OrdemServicoGenerica_Funcionarios", "Funcionarios").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_OrdemServicoGenerica_Funcionarios", "Funcionarios").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_OrdemServicoGenerica_Funcionarios", "Funcionarios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_OrdemServicoGenerica_Funcionarios", "Funcionarios", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "PagamentoOrdemServicoGenerica")]
        public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "PagamentoOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_OrdemServicoGenerica", "PagamentoOrdemServicoGenerica", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Veiculos", "Veiculos")]
        public Veiculos Veiculos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_OrdemServicoGenerica_Veiculos", "Veiculos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_OrdemServicoGenerica_Veiculos", "Veiculos").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Veiculos> VeiculosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_OrdemServicoGenerica_Veiculos", "Veiculos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Veiculos>("DadosModel.FK_OrdemServicoGenerica_Veiculos", "Veiculos", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_OrdemServicoGenerica", "DuplicatasRecebimento")]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_OrdemServicoGenerica", "DuplicatasRecebimento");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_OrdemServicoGenerica", "DuplicatasRecebimento", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensOS_OrdemServicoGenerica", "ImagensOS")]
        public EntityCollection<ImagensOS> ImagensOS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ImagensOS>("DadosModel.FK_ImagensOS_OrdemServicoGenerica", "ImagensOS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ImagensOS>("DadosModel.FK_ImagensOS_OrdemServicoGenerica", "ImagensOS", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_TipoOS", "TipoOS")]
        public TipoOS TipoOS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoOS>("DadosModel.FK_OrdemServicoGenerica_TipoOS", "TipoOS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoOS>("DadosModel.FK_OrdemServicoGenerica_TipoOS", "TipoOS").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoOS> TipoOSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoOS>("DadosModel.FK_OrdemServicoGenerica_TipoOS", "TipoOS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoOS>("DadosModel.FK_OrdemServicoGenerica_TipoOS", "TipoOS", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "PessoasOrdemServicoGenerica")]
        public EntityCollection<PessoasOrdemServicoGenerica> PessoasOrdemServicoGenerica {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoasOrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "PessoasOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoasOrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_OrdemServicoGenerica", "PessoasOrdemServicoGenerica", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_ObjetosProd", "ObjetosProd")]
        public ObjetosProd ObjetosProd {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ObjetosProd>("DadosModel.FK_OrdemServicoGenerica_ObjetosProd", "ObjetosProd").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ObjetosProd>("DadosModel.FK_OrdemServicoGenerica_ObjetosProd", "ObjetosProd").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ObjetosProd> ObjetosProdReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ObjetosProd>("DadosModel.FK_OrdemServicoGenerica_ObjetosProd", "ObjetosProd");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ObjetosProd>("DadosModel.FK_OrdemServicoGenerica_ObjetosProd", "ObjetosProd", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServicoGenerica_FormaPagamento", "FormaPagamento").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServicoGenerica_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamento> FormaPagamentoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServicoGenerica_FormaPagamento", "FormaPagamento");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_OrdemServicoGenerica_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa", "Pessoa", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa1", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa1", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa1", "Pessoa", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa2", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa2", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_OrdemServicoGenerica_Pessoa2", "Pessoa", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Municipios1", "Municipios")]
        public Municipios Municipios1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios1", "Municipios").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios1", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipios> Municipios1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios1", "Municipios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_OrdemServicoGenerica_Municipios1", "Municipios", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_UF1", "UF")]
        public UF UF1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF1", "UF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF1", "UF").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UF> UF1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF1", "UF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_OrdemServicoGenerica_UF1", "UF", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Animais", "Animais")]
        public Animais Animais {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_OrdemServicoGenerica_Animais", "Animais").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_OrdemServicoGenerica_Animais", "Animais").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Animais> AnimaisReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_OrdemServicoGenerica_Animais", "Animais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Animais>("DadosModel.FK_OrdemServicoGenerica_Animais", "Animais", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Devices", "Devices")]
        public Devices Devices {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_OrdemServicoGenerica_Devices", "Devices").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_OrdemServicoGenerica_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível sobre esta propriedade.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_OrdemServicoGenerica_Devices", "Devices");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_OrdemServicoGenerica_Devices", "Devices", value);
                }
            }
        }
        #endregion

        internal sealed class OrdemServicoGenericaMetadata {
        
            private OrdemServicoGenericaMetadata() {
            }

            public string bairro { get; set; }

            public string cep { get; set; }

            public string codigoMunicipio { get; set; }

            public string codigoUF { get; set; }

            public string complemento { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public ObjetosProd ObjetosProd { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public CupomFiscalVenda CupomFiscalVenda { get; set; }

            public DateTime? dataAbertura { get; set; }

            public DateTime? dataAgendamento { get; set; }

            public DateTime? dataConcluido { get; set; }

            public DateTime? dataEntregue { get; set; }

            public string descricaoOcorrencia { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public ECF ECF { get; set; }

            public bool externa { get; set; }

            public int? idAnalistaInicial { get; set; }

            public int? idCupomFiscalVenda { get; set; }

            public int? idDestinatario { get; set; }

            public int? idECF { get; set; }

            public string identManual { get; set; }

            public int idOrdemServicoGenerica { get; set; }

            public int? idPessoaRecebeu { get; set; }

            public int? idRequisicao { get; set; }

            public int? idSatisfacaoOrdemServico { get; set; }

            public int idStatusOrdemServico { get; set; }

            public int idTipoOS { get; set; }

            public string idu { get; set; }

            public string logAcoes { get; set; }

            public string logradouro { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Municipios Municipios { get; set; }

            public string numero { get; set; }

            public string observacao { get; set; }

            public string obsSatisfacao { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<ImagensOS> ImagensOS { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<PessoasOrdemServicoGenerica> PessoasOrdemServicoGenerica { get; set; }

            public bool pagamentoParcial { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Pessoa Pessoa { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Pessoa Pessoa1 { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Pessoa Pessoa2 { get; set; }

            public string pessoaContato { get; set; }

            public string pontoReferencia { get; set; }

            public int? prazo { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public SatisfacaoOrdemServico SatisfacaoOrdemServico { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public StatusOrdemServico StatusOrdemServico { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public TipoOS TipoOS { get; set; }

            public string telefone { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public UF UF { get; set; }

            public decimal valor { get; set; }

            public decimal valorProd { get; set; }

            public decimal valorServ { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public Veiculos Veiculos { get; set; }
        }
    }
}
