/*
 * Entity Framework entity for a card type keyed by a string, with a required description. The
 * nested metadata class adds DataAnnotations Required rules, with Portuguese messages, that
 * validators read through MetadataType.
 */
namespace DraleRio.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[EdmEntityType(NamespaceName="DadosModel", Name="TipoCartao")]
	[DataContract(IsReference=true)]
	[MetadataType(typeof(TipoCartaoMetadata))]
	public class TipoCartao : EntityObject
	{
		private string _idTipoCartao;
		private string _descricao;
		/// <summary>
		/// Both values pass through the setters, so a null for either makes SetValidValue(value,
		/// false) throw a ConstraintException before the object is returned.
		/// </summary>
		public static TipoCartao CreateTipoCartao(string idTipoCartao, string descricao)
		{
			TipoCartao tipoCartao = new TipoCartao();
			tipoCartao.idTipoCartao = idTipoCartao;
			tipoCartao.descricao = descricao;
			return tipoCartao;
		}
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public string idTipoCartao
		{
			get
			{
				return this._idTipoCartao;
			}
			set
			{
				if (this._idTipoCartao != value)
				{
					this.ReportPropertyChanging("idTipoCartao");
					this._idTipoCartao = StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("idTipoCartao");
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
				// Unlike the key setter there is no equality check, so assigning the same text
				// still reports a change.
				this.ReportPropertyChanging("descricao");
				this._descricao = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("descricao");
			}
		}
		
		internal sealed class TipoCartaoMetadata
		{
			// Metadata classes are not meant to be instantiated.
			private TipoCartaoMetadata() { }

			/// <summary>
			/// Validation reads this attribute as applying to the entity's descricao property,
			/// matched by name.
			/// </summary>
			[Required(ErrorMessage = "Informe a Descrição")]
			public string descricao { get; set; }

			[Required(ErrorMessage = "Informe o Identificador")]
			public string idTipoCartao { get; set; }
		}
	}
}
