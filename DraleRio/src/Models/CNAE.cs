/*
 * Maps the CNAE entity type of the DadosModel Entity Framework model to an object with an integer
 * key and two nullable strings. Each setter notifies the change tracker before and after storing
 * its value, and the contract attributes let instances be serialized.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
	[Serializable]
	[EdmEntityType(NamespaceName = "DadosModel", Name = "CNAE")]
	[DataContract(IsReference = true)]
	[MetadataType(typeof(CNAE.CNAEMetadata))]
	public class CNAE : EntityObject
	{
		private int _idCNAE;
		private string _codigo;
		private string _descricao;

		/// <summary>
		/// Only the key is set, so codigo and descricao start out null.
		/// </summary>
		public static CNAE CreateCNAE(int idCNAE)
		{
			CNAE cnae = new CNAE();
			cnae.idCNAE = idCNAE;
			return cnae;
		}

		[EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMember]
		public int idCNAE
		{
			get { return _idCNAE; }
			set
			{
				// The equality check means that assigning the current key again raises no change
				// notifications.
				if (_idCNAE != value)
				{
					ReportPropertyChanging("idCNAE");
					_idCNAE = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idCNAE");
				}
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
				_codigo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("codigo");
			}
		}

		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember]
		public string descricao
		{
			get { return _descricao; }
			set
			{
				ReportPropertyChanging("descricao");
				_descricao = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("descricao");
			}
		}

		internal sealed class CNAEMetadata
		{

			private CNAEMetadata()
			{
			}
		}
	}
}
