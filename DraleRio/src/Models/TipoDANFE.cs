/*
 * Entity Framework entity for a DANFE type with an integer key, a required description and an
 * optional modelo string. It has three navigation collections (NFE, CupomFiscalVenda,
 * NaturezaOperacaoNFE) that are read from and attached to the RelationshipManager. Setters report
 * each change to the change tracker and enforce the nullability declared in the EdmScalarProperty
 * attributes.
 */
namespace DraleRio.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[EdmEntityType(NamespaceName="DadosModel", Name="TipoDANFE")]
	[DataContract(IsReference=true)]
	[MetadataType(typeof(TipoDANFEMetadata))]
	public class TipoDANFE : EntityObject
	{
		private int _idTipoDANFE;
		private string _descricao;
		private string _modelo;
		/// <summary>
		/// modelo is not a parameter because it is nullable, so a new instance leaves it null. A
		/// null descricao makes its setter throw a ConstraintException.
		/// </summary>
		public static TipoDANFE CreateTipoDANFE(int idTipoDANFE, string descricao)
		{
			TipoDANFE tipoDANFE = new TipoDANFE();
			tipoDANFE.idTipoDANFE = idTipoDANFE;
			tipoDANFE.descricao = descricao;
			return tipoDANFE;
		}
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public int idTipoDANFE
		{
			get
			{
				return this._idTipoDANFE;
			}
			set
			{
				// Assigning the key its current value raises no changing or changed notification;
				// only a different value is reported.
				if (this._idTipoDANFE != value)
				{
					this.ReportPropertyChanging("idTipoDANFE");
					this._idTipoDANFE = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("idTipoDANFE");
				}
			}
		}
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
				this._descricao = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("descricao");
			}
		}
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string modelo
		{
			get
			{
				return this._modelo;
			}
			set
			{
				this.ReportPropertyChanging("modelo");
				// The true flag accepts null, matching IsNullable=true, so modelo can be cleared
				// at any time.
				this._modelo = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("modelo");
			}
		}
		/// <summary>
		/// Ignored by XML and SOAP serializers but kept for DataContract serialization, where
		/// IsReference=true on the class writes repeated objects as references.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_TipoDANFE", "NFE")]
		public EntityCollection<NFE> NFE
		{
			get
			{
				// Read from the RelationshipManager under the qualified name FK_NFE_TipoDANFE.
				// This string must match the association in the DadosModel model.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_TipoDANFE", "NFE");
			}
			set
			{
				// A null value is ignored. Otherwise the supplied collection is attached, which
				// lets deserialization restore the related NFE rows.
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_TipoDANFE", "NFE", value);
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_TipoDANFE", "CupomFiscalVenda")]
		public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
		{
			get
			{
				// Same lookup as NFE, through the FK_CupomFiscalVenda_TipoDANFE association.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_TipoDANFE", "CupomFiscalVenda");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_TipoDANFE", "CupomFiscalVenda", value);
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_TipoDANFE", "NaturezaOperacaoNFE")]
		public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
		{
			get
			{
				// Same lookup, through FK_NaturezaOperacaoNFE_TipoDANFE.
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDANFE", "NaturezaOperacaoNFE");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_TipoDANFE", "NaturezaOperacaoNFE", value);
				}
			}
		}
		
		/// <summary>
		/// Buddy class linked by MetadataType. Attributes added to its properties would apply to
		/// the entity members with the same names.
		/// </summary>
		internal sealed class TipoDANFEMetadata
		{
			// Metadata classes are not meant to be instantiated.
			private TipoDANFEMetadata()
			{
			}

			public string descricao { get; set; }

			public int idTipoDANFE { get; set; }

			public EntityCollection<NFE> NFE { get; set; }
		}
	}
}
