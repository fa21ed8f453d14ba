/*
 * Entity Framework entity for an activity type, keyed by an integer. Its only other member is the
 * collection of LogAtividades rows linked through the FK_LogAtividades_TipoAtividade association.
 * Scalar changes go through ReportPropertyChanging and ReportPropertyChanged so the owning
 * ObjectContext can track them. The collection is held by the entity's RelationshipManager rather
 * than a field.
 */
namespace DraleRio.Models
{
	using System;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[EdmEntityType(NamespaceName="DadosModel", Name="TipoAtividade")]
	[DataContract(IsReference=true)]
	public class TipoAtividade : EntityObject
	{
		private int _idTipoAtividade;
		public static TipoAtividade CreateTipoAtividade(int idTipoAtividade)
		{
			TipoAtividade tipoAtividade = new TipoAtividade();
			tipoAtividade.idTipoAtividade = idTipoAtividade;
			return tipoAtividade;
		}
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public int idTipoAtividade
		{
			get
			{
				return this._idTipoAtividade;
			}
			set
			{
				// The guard skips notification when the key is assigned its current value, so
				// rewriting the same key on a tracked entity reports no change.
				if (this._idTipoAtividade != value)
				{
					this.ReportPropertyChanging("idTipoAtividade");
					this._idTipoAtividade = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("idTipoAtividade");
				}
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_TipoAtividade", "LogAtividades")]
		public EntityCollection<LogAtividades> LogAtividades
		{
			get
			{
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_TipoAtividade", "LogAtividades");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_TipoAtividade", "LogAtividades", value);
				}
			}
		}
	}
}
