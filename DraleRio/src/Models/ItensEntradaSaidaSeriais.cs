/*
 * Defines the Entity Framework entity that links one item line of an entry/exit record to one
 * serial-numbered product, and optionally to a product. Each key or scalar value sits in a private
 * field behind a property whose setter reports the change to the change tracker. Each navigation
 * property fetches or replaces the related entity through the relationship manager, using a fixed
 * relationship name and role. A nested metadata class marks all three relations with Include, so a
 * domain service can send the related entities along with this one.
 */
namespace DraleRio.Models
{
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensEntradaSaidaSeriais")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensEntradaSaidaSeriais.ItensEntradaSaidaSeriaisMetadata))]
	public partial class ItensEntradaSaidaSeriais : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Fills only the three non-nullable ints; idProdutos stays null until set. For example,
		/// CreateItensEntradaSaidaSeriais(0, 5, 7) gives key 0, idItensEntradaSaida 5,
		/// idProdutosSeriais 7 and idProdutos null.
		/// </summary>
		public static ItensEntradaSaidaSeriais CreateItensEntradaSaidaSeriais(int idItensEntradaSaidaSeriais, int idItensEntradaSaida, int idProdutosSeriais)
		{
			ItensEntradaSaidaSeriais itensEntradaSaidaSeriais = new ItensEntradaSaidaSeriais();
			itensEntradaSaidaSeriais.idItensEntradaSaidaSeriais = idItensEntradaSaidaSeriais;
			itensEntradaSaidaSeriais.idItensEntradaSaida = idItensEntradaSaida;
			itensEntradaSaidaSeriais.idProdutosSeriais = idProdutosSeriais;
			return itensEntradaSaidaSeriais;
		}
		/// <summary>
		/// Entity key property: the setter does nothing when the new value equals the stored one,
		/// so writing the same key again raises no change notifications.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idItensEntradaSaidaSeriais
		{
			get
			{
				return _idItensEntradaSaidaSeriais;
			}
			set
			{
				if (_idItensEntradaSaidaSeriais != value)
				{
					OnidItensEntradaSaidaSeriaisChanging(value);
					// The change is reported before the field is written and again after it, so
					// the tracker can read the old value first and the new value second; keep this
					// order when editing.
					ReportPropertyChanging("idItensEntradaSaidaSeriais");
					// For a plain int, SetValidValue returns the value as it is.
					_idItensEntradaSaidaSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idItensEntradaSaidaSeriais");
					OnidItensEntradaSaidaSeriaisChanged();
				}
			}
		}
		private int _idItensEntradaSaidaSeriais;
		/// <summary>
		/// Hook methods that run around the assignment; a call to either one does nothing unless
		/// another part of this partial class gives it a body.
		/// </summary>
		partial void OnidItensEntradaSaidaSeriaisChanging(int value);
		partial void OnidItensEntradaSaidaSeriaisChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idItensEntradaSaida
		{
			get
			{
				return _idItensEntradaSaida;
			}
			set
			{
				// Unlike the key, this setter has no equality check, so even an unchanged value
				// raises both hooks and both notifications.
				OnidItensEntradaSaidaChanging(value);
				ReportPropertyChanging("idItensEntradaSaida");
				_idItensEntradaSaida = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idItensEntradaSaida");
				OnidItensEntradaSaidaChanged();
			}
		}
		private int _idItensEntradaSaida;
		partial void OnidItensEntradaSaidaChanging(int value);
		partial void OnidItensEntradaSaidaChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idProdutosSeriais
		{
			get
			{
				return _idProdutosSeriais;
			}
			set
			{
				OnidProdutosSeriaisChanging(value);
				ReportPropertyChanging("idProdutosSeriais");
				_idProdutosSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idProdutosSeriais");
				OnidProdutosSeriaisChanged();
			}
		}
		private int _idProdutosSeriais;
		partial void OnidProdutosSeriaisChanging(int value);
		partial void OnidProdutosSeriaisChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> idProdutos
		{
			get
			{
				return _idProdutos;
			}
			set
			{
				OnidProdutosChanging(value);
				ReportPropertyChanging("idProdutos");
				_idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idProdutos");
				OnidProdutosChanged();
			}
		}
		private global::System.Nullable<int> _idProdutos;
		partial void OnidProdutosChanging(global::System.Nullable<int> value);
		partial void OnidProdutosChanged();

		/// <summary>
		/// Relation to the item line: excluded from XML and SOAP serialization but kept as a data
		/// member, and the DataContract's IsReference setting lets reference cycles through these
		/// properties serialize.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "itensEntradaSaida")]
		public global::DraleRio.Models.itensEntradaSaida itensEntradaSaida
		{
			get
			{
				// Value is the related object the relationship manager currently holds, which is
				// null if the related row has not been loaded or attached.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.itensEntradaSaida>("DadosModel.FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "itensEntradaSaida").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.itensEntradaSaida>("DadosModel.FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "itensEntradaSaida").Value = value;
			}
		}

		/// <summary>
		/// Exposes the EntityReference itself for loading or inspecting the relation, hidden from
		/// designers by Browsable(false).
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.itensEntradaSaida> itensEntradaSaidaReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.itensEntradaSaida>("DadosModel.FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "itensEntradaSaida");
			}
			set
			{
				// A null assignment is ignored and the current reference stays; a non-null one is
				// attached to this entity under the same relationship and role.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.itensEntradaSaida>("DadosModel.FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "itensEntradaSaida", value);
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensEntradaSaidaSeriais_Produtos", "Produtos")]
		public global::DraleRio.Models.Produtos Produtos
		{
			get
			{
				// Same pattern as the item-line relation, over the Produtos relationship.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensEntradaSaidaSeriais_Produtos", "Produtos").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensEntradaSaidaSeriais_Produtos", "Produtos").Value = value;
			}
		}

		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.Produtos> ProdutosReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensEntradaSaidaSeriais_Produtos", "Produtos");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensEntradaSaidaSeriais_Produtos", "Produtos", value);
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ProdutosSeriais")]
		public global::DraleRio.Models.ProdutosSeriais ProdutosSeriais
		{
			get
			{
				// Same pattern again, over the ProdutosSeriais relationship.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.ProdutosSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.ProdutosSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
			}
		}

		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.ProdutosSeriais> ProdutosSeriaisReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.ProdutosSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ProdutosSeriais");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.ProdutosSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_ProdutosSeriais", "ProdutosSeriais", value);
				}
			}
		}

		/// <summary>
		/// Carries only attributes that MetadataTypeAttribute merges onto the entity's matching
		/// properties; its own property values are never used.
		/// </summary>
		internal sealed class ItensEntradaSaidaSeriaisMetadata
		{
			/// <summary>
			/// A private constructor keeps the class from being created; it is only read for its
			/// attributes.
			/// </summary>
			private ItensEntradaSaidaSeriaisMetadata()
			{
			}

			/// <summary>
			/// Include asks the domain service to serialize the related Produtos together with this
			/// entity when a query loads it.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Produtos Produtos { get; set; }

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public itensEntradaSaida itensEntradaSaida { get; set; }

			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public ProdutosSeriais ProdutosSeriais { get; set; }
		}
	}
}
