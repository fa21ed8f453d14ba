/*
 * Entity Framework entity for a DAV type with an integer key, a required description and a
 * required active flag. It also holds the collection of DAV rows linked through FK_DAV_TipoDAV.
 * Scalar setters report changes to the change tracker, and the collection is held by the
 * RelationshipManager.
 */
namespace DraleRio.Models
{
	using System;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[EdmEntityType(NamespaceName="DadosModel", Name="TipoDAV")]
	[DataContract(IsReference=true)]
	public class TipoDAV : EntityObject
	{
		private int _idTipoDAV;
		private string _descricao;
		private bool _ativo;
		/// <summary>
		/// All three scalars are non-nullable, so each is a parameter here. A null descricao makes
		/// its setter throw a ConstraintException.
		/// </summary>
		public static TipoDAV CreateTipoDAV(int idTipoDAV, string descricao, bool ativo)
		{
			TipoDAV tipoDAV = new TipoDAV();
			tipoDAV.idTipoDAV = idTipoDAV;
			tipoDAV.descricao = descricao;
			tipoDAV.ativo = ativo;
			return tipoDAV;
		}
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public int idTipoDAV
		{
			get
			{
				return this._idTipoDAV;
			}
			set
			{
				if (this._idTipoDAV != value)
				{
					this.ReportPropertyChanging("idTipoDAV");
					this._idTipoDAV = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("idTipoDAV");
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
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool ativo
		{
			get
			{
				return this._ativo;
			}
			set
			{
				// There is no equality guard, so setting ativo to its current value still reports
				// a change.
				this.ReportPropertyChanging("ativo");
				this._ativo = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ativo");
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_TipoDAV", "DAV")]
		public EntityCollection<DAV> DAV
		{
			get
			{
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_TipoDAV", "DAV");
			}
			set
			{
				// Null is ignored, so an existing collection is never replaced by nothing. A
				// non-null value is attached as the related DAV collection.
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_TipoDAV", "DAV", value);
				}
			}
		}
	}
}
