/*
 * Defines the Entity Framework entity for one item of a product grade, holding a required
 * description and the id of its grade. Setters report each change to the change tracker around the
 * assignment. The GradeProdutos navigation property reads and writes the related grade through the
 * relationship manager. An empty metadata class is linked through MetadataTypeAttribute but adds
 * no annotations.
 */
namespace DraleRio.Models
{
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensGradeProdutos")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensGradeProdutos.ItensGradeProdutosMetadata))]
	public partial class ItensGradeProdutos : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// All three arguments map to non-nullable properties, so a null descricao fails in that
		/// property's setter before the object is returned.
		/// </summary>
		public static ItensGradeProdutos CreateItensGradeProdutos(int idItensGradeProdutos, string descricao, int idGradeProdutos)
		{
			ItensGradeProdutos itensGradeProdutos = new ItensGradeProdutos();
			itensGradeProdutos.idItensGradeProdutos = idItensGradeProdutos;
			itensGradeProdutos.descricao = descricao;
			itensGradeProdutos.idGradeProdutos = idGradeProdutos;
			return itensGradeProdutos;
		}
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idItensGradeProdutos
		{
			get
			{
				return _idItensGradeProdutos;
			}
			set
			{
				// Key property: writing the same key again is a no-op with no notifications.
				if (_idItensGradeProdutos != value)
				{
					OnidItensGradeProdutosChanging(value);
					ReportPropertyChanging("idItensGradeProdutos");
					_idItensGradeProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idItensGradeProdutos");
					OnidItensGradeProdutosChanged();
				}
			}
		}
		private int _idItensGradeProdutos;
		partial void OnidItensGradeProdutosChanging(int value);
		partial void OnidItensGradeProdutosChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string descricao
		{
			get
			{
				return _descricao;
			}
			set
			{
				OndescricaoChanging(value);
				ReportPropertyChanging("descricao");
				// The false argument marks the text as non-nullable, so SetValidValue rejects null
				// with an exception, and the field keeps its old value because the assignment
				// never completes.
				_descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("descricao");
				OndescricaoChanged();
			}
		}
		private string _descricao;
		partial void OndescricaoChanging(string value);
		partial void OndescricaoChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idGradeProdutos
		{
			get
			{
				return _idGradeProdutos;
			}
			set
			{
				// No equality check here, so every write raises the hooks and notifications.
				OnidGradeProdutosChanging(value);
				ReportPropertyChanging("idGradeProdutos");
				_idGradeProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idGradeProdutos");
				OnidGradeProdutosChanged();
			}
		}
		private int _idGradeProdutos;
		partial void OnidGradeProdutosChanging(int value);
		partial void OnidGradeProdutosChanged();

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensGradeProdutos_GradeProdutos", "GradeProdutos")]
		public global::DraleRio.Models.GradeProdutos GradeProdutos
		{
			get
			{
				// Returns the related grade held by the relationship manager, or null when it has
				// not been loaded or attached.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.GradeProdutos>("DadosModel.FK_ItensGradeProdutos_GradeProdutos", "GradeProdutos").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.GradeProdutos>("DadosModel.FK_ItensGradeProdutos_GradeProdutos", "GradeProdutos").Value = value;
			}
		}

		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.GradeProdutos> GradeProdutosReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.GradeProdutos>("DadosModel.FK_ItensGradeProdutos_GradeProdutos", "GradeProdutos");
			}
			set
			{
				// A null assignment is ignored; a non-null reference is attached to this entity
				// under the GradeProdutos relationship and role.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.GradeProdutos>("DadosModel.FK_ItensGradeProdutos_GradeProdutos", "GradeProdutos", value);
				}
			}
		}

		/// <summary>
		/// Linked by MetadataTypeAttribute but declares no properties, so it adds no annotations,
		/// and the private constructor keeps it from being created.
		/// </summary>
		internal sealed class ItensGradeProdutosMetadata
		{
			private ItensGradeProdutosMetadata()
			{
			}
		}
	}
}
