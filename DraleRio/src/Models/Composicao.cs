/*
 * Maps one Composicao row of the DadosModel Entity Framework model to an EntityObject. Every
 * setter writes its field between ReportPropertyChanging and ReportPropertyChanged, so the state
 * manager can track edits, and DataContract with IsReference=true serializes each object once.
 * CreateComposicao builds a new instance from the key and the two required values.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DraleRio.Models
{
	/// <summary>
	/// Unlike the other entities here, it has no MetadataType class, so no data annotations or RIA
	/// Services Include apply to it.
	/// </summary>
	[Serializable]
	[EdmEntityType(NamespaceName = "DadosModel", Name = "Composicao")]
	[DataContract(IsReference = true)]
	public class Composicao : EntityObject
	{
		/// <summary>
		/// Backing fields written by the setters below; writing them directly would skip the change
		/// reports to the state manager.
		/// </summary>
		private int _idComposicao;
		private string _descricao;
		private int _padraoComposicao;
		private string _codigo;
		private bool _usarValor;
		private decimal _valor;

		/// <summary>
		/// descricao is required. Passing null makes the setter throw ConstraintException, so the
		/// factory fails. codigo is left null.
		/// </summary>
		public static Composicao CreateComposicao(int idComposicao, string descricao, int padraoComposicao)
		{
			// Values go through the setters, so a null descricao throws here, and codigo,
			// usarValor and valor keep their defaults of null, false and 0.
			Composicao composicao = new Composicao();
			composicao.idComposicao = idComposicao;
			composicao.descricao = descricao;
			composicao.padraoComposicao = padraoComposicao;
			return composicao;
		}

		[EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMember]
		public int idComposicao
		{
			get { return _idComposicao; }
			set
			{
				// Equal ids are skipped, so assigning the same key again raises no change reports,
				// while the other setters report even unchanged values.
				if (_idComposicao != value)
				{
					ReportPropertyChanging("idComposicao");
					_idComposicao = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idComposicao");
				}
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public string descricao
		{
			get { return _descricao; }
			set
			{
				ReportPropertyChanging("descricao");
				// False rejects null, but an empty string is still accepted.
				_descricao = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("descricao");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public int padraoComposicao
		{
			get { return _padraoComposicao; }
			set
			{
				ReportPropertyChanging("padraoComposicao");
				_padraoComposicao = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("padraoComposicao");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string codigo
		{
			get { return _codigo; }
			set
			{
				ReportPropertyChanging("codigo");
				// Passing true permits null, so codigo may be null both on new objects and on rows
				// loaded from the store.
				_codigo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("codigo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public bool usarValor
		{
			get { return _usarValor; }
			set
			{
				ReportPropertyChanging("usarValor");
				_usarValor = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("usarValor");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember]
		public decimal valor
		{
			get { return _valor; }
			set
			{
				// The column is a non-nullable decimal, so when usarValor is false valor still
				// holds a number such as 0; no check ties the two together.
				ReportPropertyChanging("valor");
				_valor = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("valor");
			}
		}
	}
}
