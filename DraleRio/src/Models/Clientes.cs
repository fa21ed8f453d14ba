/*
 * Defines the Clientes entity of the DadosModel model: an integer key, a nullable update
 * timestamp, and a navigation property to a Pessoa resolved through the FK_Clientes_Pessoa
 * association. Its metadata class puts the RIA Services Include attribute on Pessoa, so a domain
 * service that returns Clientes also sends a Pessoa that the query has loaded.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
	[Serializable]
	[EdmEntityType(NamespaceName = "DadosModel", Name = "Clientes")]
	[DataContract(IsReference = true)]
	[MetadataType(typeof(Clientes.ClientesMetadata))]
	public class Clientes : EntityObject
	{
		private int _idClientes;
		/// <summary>
		/// Null until assigned; nothing in this class sets it automatically, so the stored time is
		/// whatever the caller supplies.
		/// </summary>
		private DateTime? _dataUltUpdate;

		public static Clientes CreateClientes(int idClientes)
		{
			Clientes clientes = new Clientes();
			clientes.idClientes = idClientes;
			return clientes;
		}

		[EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMember]
		public int idClientes
		{
			get { return _idClientes; }
			set
			{
				// This is the same key guard as in the other entities: an equal value skips both
				// notifications.
				if (_idClientes != value)
				{
					ReportPropertyChanging("idClientes");
					_idClientes = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idClientes");
				}
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public DateTime? dataUltUpdate
		{
			get { return _dataUltUpdate; }
			set
			{
				ReportPropertyChanging("dataUltUpdate");
				_dataUltUpdate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("dataUltUpdate");
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		[DataMember]
		[EdmRelationshipNavigationProperty("DadosModel", "FK_Clientes_Pessoa", "Pessoa")]
		public Pessoa Pessoa
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Clientes_Pessoa", "Pessoa").Value; }
			set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Clientes_Pessoa", "Pessoa").Value = value; }
		}

		[Browsable(false)]
		[DataMember]
		public EntityReference<Pessoa> PessoaReference
		{
			get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Clientes_Pessoa", "Pessoa"); }
			set
			{
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Clientes_Pessoa", "Pessoa", value);
				}
			}
		}

		/// <summary>
		/// Holds the attributes that MetadataType attaches to the entity's properties, matched by
		/// name.
		/// </summary>
		internal sealed class ClientesMetadata
		{

			private ClientesMetadata()
			{
			}

			/// <summary>
			/// This carries no attributes, so it only mirrors the entity property and adds no rule.
			/// </summary>
			public int idClientes { get; set; }

			/// <summary>
			/// Include tells RIA Services to serialize the associated Pessoa with each Clientes. It
			/// only sends what the server query actually loaded.
			/// </summary>
			[Include]
			public Pessoa Pessoa { get; set; }
		}
	}
}
