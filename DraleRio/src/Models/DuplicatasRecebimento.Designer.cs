#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_CupomFiscalVenda", "CupomFiscalVenda", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DraleRio.Models.CupomFiscalVenda), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_OrdemServico", "OrdemServico", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DraleRio.Models.OrdemServico), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_OrdemServicoGenerica", "OrdemServicoGenerica", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DraleRio.Models.OrdemServicoGenerica), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_StatusDuplicata", "StatusDuplicata", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DraleRio.Models.StatusDuplicata), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_MaloteMovimentos", "MaloteMovimentos", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DraleRio.Models.MaloteMovimentos), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_Pessoa", "Pessoa", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DraleRio.Models.Pessoa), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_Devices", "Devices", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DraleRio.Models.Devices), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("DadosModel", "FK_DuplicatasRecebimento_TipoDuplicata", "TipoDuplicata", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DraleRio.Models.TipoDuplicata), "DuplicatasRecebimento", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DraleRio.Models.DuplicatasRecebimento), true)]
#endregion

namespace DraleRio.Models
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DuplicatasRecebimento.DuplicatasRecebimentoMetadata))]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DuplicatasRecebimento")]
	public class DuplicatasRecebimento : global::System.Data.Objects.DataClasses.EntityObject
	{
        internal sealed class DuplicatasRecebimentoMetadata
        {
			// Metadata classes are not meant to be instantiated.
			private DuplicatasRecebimentoMetadata()
            {
            }
            
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.OrdemServico OrdemServico
			{
				get;
				set;
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.OrdemServicoGenerica OrdemServicoGenerica
			{
				get;
				set;
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.CupomFiscalVenda CupomFiscalVenda
			{
				get;
				set;
			}

			public global::System.Nullable<int> idCupomFiscalVenda
			{
				get;
				set;
			}

			public global::System.Nullable<global::System.DateTime> dataPagamento
			{
				get;
				set;
			}

			public global::System.Nullable<global::System.DateTime> dataVencimento
			{
				get;
				set;
			}

			public int idDuplicatasRecebimento
			{
				get;
				set;
			}

			public int idPessoa
			{
				get;
				set;
			}

			public byte idStatusDuplicata
			{
				get;
				set;
			}

			public string numero
			{
				get;
				set;
			}

			public string observacao
			{
				get;
				set;
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.Pessoa Pessoa
			{
				get;
				set;
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.StatusDuplicata StatusDuplicata
			{
				get;
				set;
			}

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.TipoDuplicata TipoDuplicata
			{
				get;
				set;
			}

			public decimal valor
			{
				get;
				set;
			}
		}
		#region Factory Method
	
        /// <summary>
        /// Create a new DuplicatasRecebimento object.
        /// </summary>
        /// <param name="idDuplicatasRecebimento">Initial value of the idDuplicatasRecebimento property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idStatusDuplicata">Initial value of the idStatusDuplicata property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="integraContaPessoa">Initial value of the integraContaPessoa property.</param>
        /// <param name="creditadoAoCriar">Initial value of the creditadoAoCriar property.</param>
        /// <param name="juros">Initial value of the juros property.</param>
        /// <param name="total">Initial value of the total property.</param>
        /// <param name="totalPago">Initial value of the totalPago property.</param>
        /// <param name="pagParcial">Initial value of the pagParcial property.</param>
        public static DuplicatasRecebimento CreateDuplicatasRecebimento(global::System.Int32 idDuplicatasRecebimento, global::System.Decimal valor, global::System.Byte idStatusDuplicata, global::System.Int32 idPessoa, global::System.Int32 integraContaPessoa, global::System.Boolean creditadoAoCriar, global::System.Decimal juros, global::System.Decimal total, global::System.Decimal totalPago, global::System.Boolean pagParcial)
        {
            DuplicatasRecebimento duplicatasRecebimento = new DuplicatasRecebimento();
            duplicatasRecebimento.idDuplicatasRecebimento = idDuplicatasRecebimento;
            duplicatasRecebimento.valor = valor;
            duplicatasRecebimento.idStatusDuplicata = idStatusDuplicata;
            duplicatasRecebimento.idPessoa = idPessoa;
            duplicatasRecebimento.integraContaPessoa = integraContaPessoa;
            duplicatasRecebimento.creditadoAoCriar = creditadoAoCriar;
            duplicatasRecebimento.juros = juros;
            duplicatasRecebimento.total = total;
            duplicatasRecebimento.totalPago = totalPago;
            duplicatasRecebimento.pagParcial = pagParcial;
            return duplicatasRecebimento;
        }

        #endregion
   
        #region Entity Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idDuplicatasRecebimento
        {
            get
            {
                return _idDuplicatasRecebimento;
            }
            set
            {
                if (_idDuplicatasRecebimento != value)
                {
                    this.ReportPropertyChanging("idDuplicatasRecebimento");
                    _idDuplicatasRecebimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idDuplicatasRecebimento");
                }
            }
        }
        private int _idDuplicatasRecebimento;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataPagamento
        {
            get
            {
                return _dataPagamento;
            }
            set
            {
                this.ReportPropertyChanging("dataPagamento");
                _dataPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataPagamento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataPagamento;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string numero
        {
            get
            {
                return _numero;
            }
            set
            {
                this.ReportPropertyChanging("numero");
                _numero = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("numero");
            }
        }
        private string _numero;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataVencimento
        {
            get
            {
                return _dataVencimento;
            }
            set
            {
                this.ReportPropertyChanging("dataVencimento");
                _dataVencimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataVencimento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataVencimento;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                this.ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valor");
            }
        }
        private decimal _valor;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                this.ReportPropertyChanging("observacao");
                _observacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("observacao");
            }
        }
        private string _observacao;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte idStatusDuplicata
        {
            get
            {
                return _idStatusDuplicata;
            }
            set
            {
                this.ReportPropertyChanging("idStatusDuplicata");
                _idStatusDuplicata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idStatusDuplicata");
            }
        }
        private byte _idStatusDuplicata;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                this.ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPessoa");
            }
        }
        private int _idPessoa;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return _idCupomFiscalVenda;
            }
            set
            {
                this.ReportPropertyChanging("idCupomFiscalVenda");
                _idCupomFiscalVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCupomFiscalVenda");
            }
        }
        private global::System.Nullable<int> _idCupomFiscalVenda;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int integraContaPessoa
        {
            get
            {
                return _integraContaPessoa;
            }
            set
            {
                this.ReportPropertyChanging("integraContaPessoa");
                _integraContaPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("integraContaPessoa");
            }
        }
        private int _integraContaPessoa;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string referencia
        {
            get
            {
                return _referencia;
            }
            set
            {
                this.ReportPropertyChanging("referencia");
                _referencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("referencia");
            }
        }
        private string _referencia;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditadoAoCriar
        {
            get
            {
                return _creditadoAoCriar;
            }
            set
            {
                this.ReportPropertyChanging("creditadoAoCriar");
                _creditadoAoCriar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("creditadoAoCriar");
            }
        }
        private bool _creditadoAoCriar;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> totalNota
        {
            get
            {
                return _totalNota;
            }
            set
            {
                this.ReportPropertyChanging("totalNota");
                _totalNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("totalNota");
            }
        }
        private global::System.Nullable<decimal> _totalNota;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string numeroNota
        {
            get
            {
                return _numeroNota;
            }
            set
            {
                this.ReportPropertyChanging("numeroNota");
                _numeroNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("numeroNota");
            }
        }
        private string _numeroNota;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idOrdemServico
        {
            get
            {
                return _idOrdemServico;
            }
            set
            {
                this.ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idOrdemServico");
            }
        }
        private global::System.Nullable<int> _idOrdemServico;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idOrdemServicoGenerica
        {
            get
            {
                return _idOrdemServicoGenerica;
            }
            set
            {
                this.ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idOrdemServicoGenerica");
            }
        }
        private global::System.Nullable<int> _idOrdemServicoGenerica;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoDuplicata
        {
            get
            {
                return _idTipoDuplicata;
            }
            set
            {
                this.ReportPropertyChanging("idTipoDuplicata");
                _idTipoDuplicata = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoDuplicata");
            }
        }
        private global::System.Nullable<int> _idTipoDuplicata;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal juros
        {
            get
            {
                return _juros;
            }
            set
            {
                this.ReportPropertyChanging("juros");
                _juros = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("juros");
            }
        }
        private decimal _juros;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal total
        {
            get
            {
                return _total;
            }
            set
            {
                this.ReportPropertyChanging("total");
                _total = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("total");
            }
        }
        private decimal _total;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                this.ReportPropertyChanging("usuario");
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usuario");
            }
        }
        private string _usuario;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalPago
        {
            get
            {
                return _totalPago;
            }
            set
            {
                this.ReportPropertyChanging("totalPago");
                _totalPago = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("totalPago");
            }
        }
        private decimal _totalPago;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool pagParcial
        {
            get
            {
                return _pagParcial;
            }
            set
            {
                this.ReportPropertyChanging("pagParcial");
                _pagParcial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pagParcial");
            }
        }
        private bool _pagParcial;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idMaloteMovimentos
        {
            get
            {
                return _idMaloteMovimentos;
            }
            set
            {
                this.ReportPropertyChanging("idMaloteMovimentos");
                _idMaloteMovimentos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idMaloteMovimentos");
            }
        }
        private global::System.Nullable<int> _idMaloteMovimentos;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string maloteMovimentosEnvolvidos
        {
            get
            {
                return _maloteMovimentosEnvolvidos;
            }
            set
            {
                this.ReportPropertyChanging("maloteMovimentosEnvolvidos");
                _maloteMovimentosEnvolvidos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("maloteMovimentosEnvolvidos");
            }
        }
        private string _maloteMovimentosEnvolvidos;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                this.ReportPropertyChanging("idu");
                _idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("idu");
            }
        }
        private string _idu;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string numeracaoBoleto
        {
            get
            {
                return _numeracaoBoleto;
            }
            set
            {
                this.ReportPropertyChanging("numeracaoBoleto");
                _numeracaoBoleto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("numeracaoBoleto");
            }
        }
        private string _numeracaoBoleto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string apenasNumerosBoleto
        {
            get
            {
                return _apenasNumerosBoleto;
            }
            set
            {
                this.ReportPropertyChanging("apenasNumerosBoleto");
                _apenasNumerosBoleto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("apenasNumerosBoleto");
            }
        }
        private string _apenasNumerosBoleto;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                this.ReportPropertyChanging("idDevices");
                _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDevices");
            }
        }
        private global::System.Nullable<int> _idDevices;
   
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRef
        {
            get
            {
                return _totalRef;
            }
            set
            {
                this.ReportPropertyChanging("totalRef");
                _totalRef = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("totalRef");
            }
        }
        private decimal _totalRef;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_CupomFiscalVenda", "CupomFiscalVenda")]
        public DraleRio.Models.CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.CupomFiscalVenda>("DadosModel.FK_DuplicatasRecebimento_CupomFiscalVenda", "CupomFiscalVenda").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.CupomFiscalVenda>("DadosModel.FK_DuplicatasRecebimento_CupomFiscalVenda", "CupomFiscalVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.CupomFiscalVenda> CupomFiscalVendaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.CupomFiscalVenda>("DadosModel.FK_DuplicatasRecebimento_CupomFiscalVenda", "CupomFiscalVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.CupomFiscalVenda>("DadosModel.FK_DuplicatasRecebimento_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_OrdemServico", "OrdemServico")]
        public DraleRio.Models.OrdemServico OrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.OrdemServico>("DadosModel.FK_DuplicatasRecebimento_OrdemServico", "OrdemServico").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.OrdemServico>("DadosModel.FK_DuplicatasRecebimento_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.OrdemServico> OrdemServicoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.OrdemServico>("DadosModel.FK_DuplicatasRecebimento_OrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.OrdemServico>("DadosModel.FK_DuplicatasRecebimento_OrdemServico", "OrdemServico", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public DraleRio.Models.OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_DuplicatasRecebimento_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_DuplicatasRecebimento_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.OrdemServicoGenerica> OrdemServicoGenericaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_DuplicatasRecebimento_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_DuplicatasRecebimento_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_StatusDuplicata", "StatusDuplicata")]
        public DraleRio.Models.StatusDuplicata StatusDuplicata
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.StatusDuplicata>("DadosModel.FK_DuplicatasRecebimento_StatusDuplicata", "StatusDuplicata").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.StatusDuplicata>("DadosModel.FK_DuplicatasRecebimento_StatusDuplicata", "StatusDuplicata").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.StatusDuplicata> StatusDuplicataReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.StatusDuplicata>("DadosModel.FK_DuplicatasRecebimento_StatusDuplicata", "StatusDuplicata");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.StatusDuplicata>("DadosModel.FK_DuplicatasRecebimento_StatusDuplicata", "StatusDuplicata", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_MaloteMovimentos", "MaloteMovimentos")]
        public DraleRio.Models.MaloteMovimentos MaloteMovimentos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.MaloteMovimentos>("DadosModel.FK_DuplicatasRecebimento_MaloteMovimentos", "MaloteMovimentos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.MaloteMovimentos>("DadosModel.FK_DuplicatasRecebimento_MaloteMovimentos", "MaloteMovimentos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.MaloteMovimentos> MaloteMovimentosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.MaloteMovimentos>("DadosModel.FK_DuplicatasRecebimento_MaloteMovimentos", "MaloteMovimentos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.MaloteMovimentos>("DadosModel.FK_DuplicatasRecebimento_MaloteMovimentos", "MaloteMovimentos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_Pessoa", "Pessoa")]
        public DraleRio.Models.Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_DuplicatasRecebimento_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_DuplicatasRecebimento_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_DuplicatasRecebimento_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_DuplicatasRecebimento_Pessoa", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_Devices", "Devices")]
        public DraleRio.Models.Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_DuplicatasRecebimento_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_DuplicatasRecebimento_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_DuplicatasRecebimento_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_DuplicatasRecebimento_Devices", "Devices", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_TipoDuplicata", "TipoDuplicata")]
        public DraleRio.Models.TipoDuplicata TipoDuplicata
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.TipoDuplicata>("DadosModel.FK_DuplicatasRecebimento_TipoDuplicata", "TipoDuplicata").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.TipoDuplicata>("DadosModel.FK_DuplicatasRecebimento_TipoDuplicata", "TipoDuplicata").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.TipoDuplicata> TipoDuplicataReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.TipoDuplicata>("DadosModel.FK_DuplicatasRecebimento_TipoDuplicata", "TipoDuplicata");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.TipoDuplicata>("DadosModel.FK_DuplicatasRecebimento_TipoDuplicata", "TipoDuplicata", value);
                }
            }
        }

        #endregion

	}

}

#pragma warning restore 1591
