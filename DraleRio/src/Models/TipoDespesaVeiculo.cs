/*
 * Entity Framework entity for a vehicle expense type with an integer key, a required description,
 * required font and background color strings and a receita flag. It also holds the
 * DespesasVeiculos rows linked through FK_DespesasVeiculos_TipoDespesaVeiculo. Every scalar is
 * non-nullable, so the factory takes all five and each string setter rejects null. Changes reach
 * the ObjectContext through ReportPropertyChanging and ReportPropertyChanged around each
 * assignment.
 */
namespace DraleRio.Models
{
	using System;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	[Serializable()]
	[EdmEntityType(NamespaceName="DadosModel", Name="TipoDespesaVeiculo")]
	[DataContract(IsReference=true)]
	public class TipoDespesaVeiculo : EntityObject
	{
		private int _idTipoDespesaVeiculo;
		private string _descricao;
		private string _corFonte;
		private string _corFundo;
		private bool _receita;
		/// <summary>
		/// Setters run in parameter order. With descricao null, the call throws a
		/// ConstraintException before the colors or receita are assigned.
		/// </summary>
		public static TipoDespesaVeiculo CreateTipoDespesaVeiculo(int idTipoDespesaVeiculo, string descricao, string corFonte, string corFundo, bool receita)
		{
			TipoDespesaVeiculo tipoDespesaVeiculo = new TipoDespesaVeiculo();
			tipoDespesaVeiculo.idTipoDespesaVeiculo = idTipoDespesaVeiculo;
			tipoDespesaVeiculo.descricao = descricao;
			tipoDespesaVeiculo.corFonte = corFonte;
			tipoDespesaVeiculo.corFundo = corFundo;
			tipoDespesaVeiculo.receita = receita;
			return tipoDespesaVeiculo;
		}
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public int idTipoDespesaVeiculo
		{
			get
			{
				return this._idTipoDespesaVeiculo;
			}
			set
			{
				// Only the key setter compares first. Rewriting the current key sends no
				// notification, while the other setters report every assignment.
				if (this._idTipoDespesaVeiculo != value)
				{
					this.ReportPropertyChanging("idTipoDespesaVeiculo");
					this._idTipoDespesaVeiculo = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("idTipoDespesaVeiculo");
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
		public string corFonte
		{
			get
			{
				return this._corFonte;
			}
			set
			{
				this.ReportPropertyChanging("corFonte");
				// The false flag makes a null color throw a ConstraintException; corFundo below
				// follows the same rule.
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
				this._corFundo = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("corFundo");
			}
		}
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool receita
		{
			get
			{
				return this._receita;
			}
			set
			{
				this.ReportPropertyChanging("receita");
				// The bool overload of SetValidValue has nothing to reject and returns the value
				// as given.
				this._receita = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("receita");
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_TipoDespesaVeiculo", "DespesasVeiculos")]
		public EntityCollection<DespesasVeiculos> DespesasVeiculos
		{
			get
			{
				return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_TipoDespesaVeiculo", "DespesasVeiculos");
			}
			set
			{
				// A null assignment leaves the current collection untouched. Otherwise the given
				// one is attached under the same association name the getter reads.
				if ((value != null))
				{
					((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_TipoDespesaVeiculo", "DespesasVeiculos", value);
				}
			}
		}
	}
}
