/*
 * Entity Framework entity for a client account type with an integer key, an optional description
 * and two required color strings. It also exposes five navigation collections of rows that
 * reference it: FormaPagamento, NaturezaOperacaoNFE, NaturezaOperacaoRPS, TipoMovimento and
 * FormasPagamentoOrdemServico. Scalar setters report changes to the change tracker and enforce
 * nullability. Each collection is fetched from, or handed to, the RelationshipManager under the
 * association name given in its attribute.
 */
namespace DraleRio.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[EdmEntityType(NamespaceName="DadosModel", Name="TipoContaCliente")]
	[DataContract(IsReference=true)]
	[MetadataType(typeof(TipoContaClienteMetadata))]
	public class TipoContaCliente : EntityObject
	{
		private int _idTipoContaCliente;
		private string _descricao;
		private string _corFonte;
		private string _corFundo;
		/// <summary>
		/// Only the non-nullable scalars are parameters, and descricao is left null, which its
		/// setter allows. Passing null for corFonte or corFundo throws a ConstraintException.
		/// </summary>
		public static TipoContaCliente CreateTipoContaCliente(int idTipoContaCliente, string corFonte, string corFundo)
		{
			TipoContaCliente tipoContaCliente = new TipoContaCliente();
			tipoContaCliente.idTipoContaCliente = idTipoContaCliente;
			tipoContaCliente.corFonte = corFonte;
			tipoContaCliente.corFundo = corFundo;
			return tipoContaCliente;
		}
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public int idTipoContaCliente
		{
			get
			{
				return this._idTipoContaCliente;
			}
			set
			{
				// A repeated key value raises no notification, so re-setting the current key on an
				// attached entity does not register a key change.
				if (this._idTipoContaCliente != value)
				{
					this.ReportPropertyChanging("idTipoContaCliente");
					this._idTipoContaCliente = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("idTipoContaCliente");
				}
			}
		}
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string descricao
		{
			get
			{
				return this._descricao;
			}
			set
			{
				this.ReportPropertyChanging("descricao");
				// The true argument permits null, matching IsNullable=true, so clearing the
				// description is accepted.
				this._descricao = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("descricao");
			}
		}
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public string corFonte
		{
			get
			{
				return this._corFonte;
			}
			set
			{
				this.ReportPropertyChanging("corFonte");
				// Passing false makes a null color throw a ConstraintException, so corFonte must
				// always hold a value.
				this._corFonte = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("corFonte");
			}
		}
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public string corFundo
		{
			get
			{
				return this._corFundo;
			}
			set
			{
				this.ReportPropertyChanging("corFundo");
				// Same null rule as corFonte. The two colors are set independently, and neither is
				// checked against the other.
				this._corFundo = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("corFundo");
			}
		}
		/// <summary>
		/// XmlIgnore and SoapIgnore drop the collection from XML and SOAP output. DataMember keeps
		/// it in DataContract serialization, where IsReference=true on the class writes an object
		/// reached twice in the graph as a reference instead of repeating it.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_TipoContaCliente", "FormaPagamento")]
		public EntityCollection<FormaPagamento> FormaPagamento
		{
			get
			{
				// The collection lives in the RelationshipManager, not in a field. The qualified
				// relationship name must match the model's association, otherwise the lookup fails
				// at runtime.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_TipoContaCliente", "FormaPagamento");
			}
			set
			{
				// A null assignment is ignored and the existing collection stays in place. A
				// non-null one is attached through InitializeRelatedCollection, which is how a
				// deserializer supplies a populated collection.
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_TipoContaCliente", "FormaPagamento", value);
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_TipoContaCliente", "NaturezaOperacaoNFE")]
		public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
		{
			get
			{
				// Same pattern as FormaPagamento, under the
				// FK_NaturezaOperacaoNFE_TipoContaCliente association.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoContaCliente", "NaturezaOperacaoNFE");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoContaCliente", "NaturezaOperacaoNFE", value);
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoRPS_TipoContaCliente", "NaturezaOperacaoRPS")]
		public EntityCollection<NaturezaOperacaoRPS> NaturezaOperacaoRPS
		{
			get
			{
				// Same pattern, under FK_NaturezaOperacaoRPS_TipoContaCliente.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NaturezaOperacaoRPS>("DadosModel.FK_NaturezaOperacaoRPS_TipoContaCliente", "NaturezaOperacaoRPS");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoRPS>("DadosModel.FK_NaturezaOperacaoRPS_TipoContaCliente", "NaturezaOperacaoRPS", value);
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TipoMovimento_TipoContaCliente", "TipoMovimento")]
		public EntityCollection<TipoMovimento> TipoMovimento
		{
			get
			{
				// Same pattern, under FK_TipoMovimento_TipoContaCliente.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TipoMovimento>("DadosModel.FK_TipoMovimento_TipoContaCliente", "TipoMovimento");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TipoMovimento>("DadosModel.FK_TipoMovimento_TipoContaCliente", "TipoMovimento", value);
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormasPagamentoOrdemServico_TipoContaCliente", "FormasPagamentoOrdemServico")]
		public EntityCollection<FormasPagamentoOrdemServico> FormasPagamentoOrdemServico
		{
			get
			{
				// Same pattern, under FK_FormasPagamentoOrdemServico_TipoContaCliente.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FormasPagamentoOrdemServico>("DadosModel.FK_FormasPagamentoOrdemServico_TipoContaCliente", "FormasPagamentoOrdemServico");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FormasPagamentoOrdemServico>("DadosModel.FK_FormasPagamentoOrdemServico_TipoContaCliente", "FormasPagamentoOrdemServico", value);
				}
			}
		}
		
		/// <summary>
		/// Buddy class linked through MetadataType. Its properties are matched to the entity's by
		/// name, and DataAnnotations attributes placed on them apply to the entity's members.
		/// </summary>
		internal sealed class TipoContaClienteMetadata
		{
			// Metadata classes are not meant to be instantiated.
			private TipoContaClienteMetadata()
			{
			}

			public string corFonte { get; set; }

			public string corFundo { get; set; }

			public string descricao { get; set; }

			public EntityCollection<FormaPagamento> FormaPagamento { get; set; }

			public int idTipoContaCliente { get; set; }

			public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE { get; set; }

			public EntityCollection<NaturezaOperacaoRPS> NaturezaOperacaoRPS { get; set; }

			public EntityCollection<TipoMovimento> TipoMovimento { get; set; }
		}
	}
}
