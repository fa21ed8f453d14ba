/*
 * Holds one ClienteExcursao record of the DadosModel Entity Framework model: ids of a Pessoa and
 * an Excursao, payment amounts, a seat, a vehicle identifier, optional flight details, and
 * commission and cost figures. Scalar values sit in private fields behind properties whose setters
 * notify the change tracker around each store and check string nullability. The three navigation
 * properties keep no field; they read and write through the RelationshipManager under an
 * association name. Instances come from CreateClienteExcursao or from a query, and are serialized
 * with DataContract reference tracking.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace DraleRio.Models
{
	[Serializable]
	[EdmEntityType(NamespaceName = "DadosModel", Name = "ClienteExcursao")]
	[DataContract(IsReference = true)]
	[MetadataType(typeof(ClienteExcursao.ClienteExcursaoMetadata))]
	public class ClienteExcursao : EntityObject
	{
		/// <summary>
		/// The key backing field; it is the only field whose setter skips notification when the
		/// value is unchanged.
		/// </summary>
		private int _idClienteExcursao;
		private int _idPessoa;
		private string _observacao;
		private decimal _valorPago;
		private decimal _valorEmAberto;
		private int _idExcursao;
		/// <summary>
		/// Nullable fields like this one map to nullable columns, so null means no value was
		/// recorded rather than zero.
		/// </summary>
		private int? _lugar;
		private int? _idFuncionarios;
		/// <summary>
		/// Unlike the other strings, this one is non-nullable in the model, and its setter rejects
		/// null.
		/// </summary>
		private string _iduVeiculo;
		private string _bilheteAereo;
		private string _companhiaAereo;
		private DateTime? _horarioAereo;
		private string _reservaAereo;
		private string _localizadorAereo;
		private string _destinoAereo;
		private decimal? _valorAereo;
		private decimal? _taxaAereo;
		private decimal? _totalAereo;
		private string _descricaoVeiculo;
		private string _nomePessoa;
		private decimal _valorUnitario;
		private decimal _comissaoAereo;
		private decimal _comissaoVeiculo;
		private decimal _custoUnitario;

		/// <summary>
		/// Takes exactly the members declared non-nullable, so a fresh instance passes the model's
		/// null checks; every nullable member stays null. For example, CreateClienteExcursao(0, 5,
		/// 100m, 50m, 3, "V1", 150m, 0m, 0m, 120m) yields an entity with lugar, horarioAereo and
		/// all flight fields null. Passing null for iduVeiculo throws here, because that setter
		/// does not allow null.
		/// </summary>
		public static ClienteExcursao CreateClienteExcursao(int idClienteExcursao, int idPessoa, decimal valorPago, decimal valorEmAberto, int idExcursao, string iduVeiculo, decimal valorUnitario, decimal comissaoAereo, decimal comissaoVeiculo, decimal custoUnitario)
		{
			ClienteExcursao clienteExcursao = new ClienteExcursao();
			clienteExcursao.idClienteExcursao = idClienteExcursao;
			clienteExcursao.idPessoa = idPessoa;
			clienteExcursao.valorPago = valorPago;
			clienteExcursao.valorEmAberto = valorEmAberto;
			clienteExcursao.idExcursao = idExcursao;
			clienteExcursao.iduVeiculo = iduVeiculo;
			clienteExcursao.valorUnitario = valorUnitario;
			clienteExcursao.comissaoAereo = comissaoAereo;
			clienteExcursao.comissaoVeiculo = comissaoVeiculo;
			clienteExcursao.custoUnitario = custoUnitario;
			return clienteExcursao;
		}

		/// <summary>
		/// Marked as the entity key. The setter compares before reporting, so reassigning the same
		/// key value raises no notifications, while a different value goes through the usual
		/// changing and changed calls.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMember]
		public int idClienteExcursao
		{
			get { return _idClienteExcursao; }
			set
			{
				if (_idClienteExcursao != value)
				{
					ReportPropertyChanging("idClienteExcursao");
					_idClienteExcursao = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idClienteExcursao");
				}
			}
		}

		/// <summary>
		/// There is no equality check here, so assigning the value it already holds still raises
		/// both notifications. The same holds for every non-key setter below.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public int idPessoa
		{
			get { return _idPessoa; }
			set
			{
				ReportPropertyChanging("idPessoa");
				_idPessoa = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idPessoa");
			}
		}

		/// <summary>
		/// Passing true to SetValidValue allows null; an empty string is stored as given.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string observacao
		{
			get { return _observacao; }
			set
			{
				ReportPropertyChanging("observacao");
				_observacao = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("observacao");
			}
		}

		/// <summary>
		/// Any decimal is accepted. Nothing in this class ties valorPago and valorEmAberto to
		/// valorUnitario or to each other, so callers keep them consistent.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal valorPago
		{
			get { return _valorPago; }
			set
			{
				ReportPropertyChanging("valorPago");
				_valorPago = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("valorPago");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal valorEmAberto
		{
			get { return _valorEmAberto; }
			set
			{
				ReportPropertyChanging("valorEmAberto");
				_valorEmAberto = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("valorEmAberto");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public int idExcursao
		{
			get { return _idExcursao; }
			set
			{
				ReportPropertyChanging("idExcursao");
				_idExcursao = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idExcursao");
			}
		}

		/// <summary>
		/// The value-type overload of SetValidValue returns its argument unchanged, so null and any
		/// integer are stored as given.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public int? lugar
		{
			get { return _lugar; }
			set
			{
				ReportPropertyChanging("lugar");
				_lugar = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("lugar");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public int? idFuncionarios
		{
			get { return _idFuncionarios; }
			set
			{
				ReportPropertyChanging("idFuncionarios");
				_idFuncionarios = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idFuncionarios");
			}
		}

		/// <summary>
		/// The false argument makes SetValidValue throw when value is null. ReportPropertyChanging
		/// has already run by then, so a failed assignment leaves the field at its old value after
		/// the changing notification.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public string iduVeiculo
		{
			get { return _iduVeiculo; }
			set
			{
				ReportPropertyChanging("iduVeiculo");
				_iduVeiculo = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("iduVeiculo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string bilheteAereo
		{
			get { return _bilheteAereo; }
			set
			{
				ReportPropertyChanging("bilheteAereo");
				_bilheteAereo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("bilheteAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string companhiaAereo
		{
			get { return _companhiaAereo; }
			set
			{
				ReportPropertyChanging("companhiaAereo");
				_companhiaAereo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("companhiaAereo");
			}
		}

		/// <summary>
		/// Stored as the caller supplies it; no time zone or DateTime kind is applied here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public DateTime? horarioAereo
		{
			get { return _horarioAereo; }
			set
			{
				ReportPropertyChanging("horarioAereo");
				_horarioAereo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("horarioAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string reservaAereo
		{
			get { return _reservaAereo; }
			set
			{
				ReportPropertyChanging("reservaAereo");
				_reservaAereo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("reservaAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string localizadorAereo
		{
			get { return _localizadorAereo; }
			set
			{
				ReportPropertyChanging("localizadorAereo");
				_localizadorAereo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("localizadorAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string destinoAereo
		{
			get { return _destinoAereo; }
			set
			{
				ReportPropertyChanging("destinoAereo");
				_destinoAereo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("destinoAereo");
			}
		}

		/// <summary>
		/// The flight amounts are independent nullable decimals, and each one can be null on its
		/// own.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public decimal? valorAereo
		{
			get { return _valorAereo; }
			set
			{
				ReportPropertyChanging("valorAereo");
				_valorAereo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("valorAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public decimal? taxaAereo
		{
			get { return _taxaAereo; }
			set
			{
				ReportPropertyChanging("taxaAereo");
				_taxaAereo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("taxaAereo");
			}
		}

		/// <summary>
		/// Stored, not computed. Changing valorAereo or taxaAereo leaves totalAereo as it was until
		/// it is assigned itself.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public decimal? totalAereo
		{
			get { return _totalAereo; }
			set
			{
				ReportPropertyChanging("totalAereo");
				_totalAereo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("totalAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string descricaoVeiculo
		{
			get { return _descricaoVeiculo; }
			set
			{
				ReportPropertyChanging("descricaoVeiculo");
				_descricaoVeiculo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("descricaoVeiculo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string nomePessoa
		{
			get { return _nomePessoa; }
			set
			{
				ReportPropertyChanging("nomePessoa");
				_nomePessoa = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("nomePessoa");
			}
		}

		/// <summary>
		/// Part of the factory's required set, together with the commission and cost fields below;
		/// all four are non-nullable decimals.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal valorUnitario
		{
			get { return _valorUnitario; }
			set
			{
				ReportPropertyChanging("valorUnitario");
				_valorUnitario = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("valorUnitario");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal comissaoAereo
		{
			get { return _comissaoAereo; }
			set
			{
				ReportPropertyChanging("comissaoAereo");
				_comissaoAereo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("comissaoAereo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal comissaoVeiculo
		{
			get { return _comissaoVeiculo; }
			set
			{
				ReportPropertyChanging("comissaoVeiculo");
				_comissaoVeiculo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("comissaoVeiculo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal custoUnitario
		{
			get { return _custoUnitario; }
			set
			{
				ReportPropertyChanging("custoUnitario");
				_custoUnitario = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("custoUnitario");
			}
		}

		/// <summary>
		/// The getter returns the Value of the reference found under the association name and the
		/// target role. Setting it changes which Excursao the relationship points to, or clears it
		/// when null. XmlIgnore and SoapIgnore leave it out of XML and SOAP output, while
		/// DataMember keeps it in DataContract serialization.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		[EdmRelationshipNavigationProperty("DadosModel", "FK_ClienteExcursao_Excursao", "Excursao")]
		public Excursao Excursao
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_ClienteExcursao_Excursao", "Excursao").Value; }
			set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_ClienteExcursao_Excursao", "Excursao").Value = value; }
		}

		/// <summary>
		/// Exposes the EntityReference itself, for loading or inspecting the relationship without
		/// reading Value. Browsable(false) hides it from property grids.
		/// </summary>
		[Browsable(false)]
		[DataMember]
		public EntityReference<Excursao> ExcursaoReference
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_ClienteExcursao_Excursao", "Excursao"); }
			set
			{
				// A null value is ignored. A non-null one is passed to InitializeRelatedReference,
				// which attaches a reference object that was created elsewhere, for example during
				// deserialization.
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Excursao>("DadosModel.FK_ClienteExcursao_Excursao", "Excursao", value);
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as Excursao, under its own association name and target role.
		/// The string in the getter, the setter and the reference property has to be identical.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		[EdmRelationshipNavigationProperty("DadosModel", "FK_ClienteExcursao_Funcionarios", "Funcionarios")]
		public Funcionarios Funcionarios
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_ClienteExcursao_Funcionarios", "Funcionarios").Value; }
			set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_ClienteExcursao_Funcionarios", "Funcionarios").Value = value; }
		}

		[Browsable(false)]
		[DataMember]
		public EntityReference<Funcionarios> FuncionariosReference
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_ClienteExcursao_Funcionarios", "Funcionarios"); }
			set
			{
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_ClienteExcursao_Funcionarios", "Funcionarios", value);
				}
			}
		}

		/// <summary>
		/// The association name used here is FK_ClienteExcursao_ClienteExcursao with role Pessoa.
		/// It must match the model exactly in all four places it appears, or the
		/// RelationshipManager lookup fails.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		[EdmRelationshipNavigationProperty("DadosModel", "FK_ClienteExcursao_ClienteExcursao", "Pessoa")]
		public Pessoa Pessoa
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ClienteExcursao_ClienteExcursao", "Pessoa").Value; }
			set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ClienteExcursao_ClienteExcursao", "Pessoa").Value = value; }
		}

		[Browsable(false)]
		[DataMember]
		public EntityReference<Pessoa> PessoaReference
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ClienteExcursao_ClienteExcursao", "Pessoa"); }
			set
			{
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_ClienteExcursao_ClienteExcursao", "Pessoa", value);
				}
			}
		}

		/// <summary>
		/// MetadataType on the class points data annotations here. The class declares no members,
		/// so it adds no validation or serialization hints, and its private constructor keeps it
		/// from being created.
		/// </summary>
		internal sealed class ClienteExcursaoMetadata
		{

			private ClienteExcursaoMetadata()
			{
			}
		}
	}
}
