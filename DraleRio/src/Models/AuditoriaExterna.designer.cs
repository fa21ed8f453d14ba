#pragma warning disable 1591

namespace DraleRio.Models
{
	#region Entities
	
	/// <summary>
	/// There are no comments for DadosModel.AuditoriaExterna in the schema.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="AuditoriaExterna")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(AuditoriaExterna.AuditoriaExternaMetadata))]
	public partial class AuditoriaExterna : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Create a new AuditoriaExterna object.
		/// </summary>
		/// <param name="idAuditoriaExterna">Initial value of the idAuditoriaExterna property.</param>
		/// <param name="inativa">Initial value of the inativa property.</param>
		/// <param name="tipoAuditor">Initial value of the tipoAuditor property.</param>
		public static AuditoriaExterna CreateAuditoriaExterna(global::System.Int32 idAuditoriaExterna, global::System.Boolean inativa, global::System.Int32 tipoAuditor)
		{
			AuditoriaExterna auditoriaExterna = new AuditoriaExterna();
			auditoriaExterna.idAuditoriaExterna = idAuditoriaExterna;
			auditoriaExterna.inativa = inativa;
			auditoriaExterna.tipoAuditor = tipoAuditor;
			return auditoriaExterna;
		}

		#region Primitive Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 idAuditoriaExterna
		{
			get
			{
				return _idAuditoriaExterna;
			}
			set
			{
				if (_idAuditoriaExterna != value)
				{
					OnidAuditoriaExternaChanging(value);
					ReportPropertyChanging("idAuditoriaExterna");
					_idAuditoriaExterna = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idAuditoriaExterna");
					OnidAuditoriaExternaChanged();
				}
			}
		}
		private global::System.Int32 _idAuditoriaExterna;
		partial void OnidAuditoriaExternaChanging(global::System.Int32 value);
		partial void OnidAuditoriaExternaChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String nome
		{
			get
			{
				return _nome;
			}
			set
			{
				OnnomeChanging(value);
				ReportPropertyChanging("nome");
				_nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("nome");
				OnnomeChanged();
			}
		}
		private global::System.String _nome;
		partial void OnnomeChanging(global::System.String value);
		partial void OnnomeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String idLoja
		{
			get
			{
				return _idLoja;
			}
			set
			{
				OnidLojaChanging(value);
				ReportPropertyChanging("idLoja");
				_idLoja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("idLoja");
				OnidLojaChanged();
			}
		}
		private global::System.String _idLoja;
		partial void OnidLojaChanging(global::System.String value);
		partial void OnidLojaChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Byte[] nomeLoja
		{
			get
			{
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_nomeLoja);
			}
			set
			{
				OnnomeLojaChanging(value);
				ReportPropertyChanging("nomeLoja");
				_nomeLoja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("nomeLoja");
				OnnomeLojaChanged();
			}
		}
		private global::System.Byte[] _nomeLoja;
		partial void OnnomeLojaChanging(global::System.Byte[] value);
		partial void OnnomeLojaChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String webService
		{
			get
			{
				return _webService;
			}
			set
			{
				OnwebServiceChanging(value);
				ReportPropertyChanging("webService");
				_webService = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("webService");
				OnwebServiceChanged();
			}
		}
		private global::System.String _webService;
		partial void OnwebServiceChanging(global::System.String value);
		partial void OnwebServiceChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String idLojaTeste
		{
			get
			{
				return _idLojaTeste;
			}
			set
			{
				OnidLojaTesteChanging(value);
				ReportPropertyChanging("idLojaTeste");
				_idLojaTeste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("idLojaTeste");
				OnidLojaTesteChanged();
			}
		}
		private global::System.String _idLojaTeste;
		partial void OnidLojaTesteChanging(global::System.String value);
		partial void OnidLojaTesteChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String nomeLojaTeste
		{
			get
			{
				return _nomeLojaTeste;
			}
			set
			{
				OnnomeLojaTesteChanging(value);
				ReportPropertyChanging("nomeLojaTeste");
				_nomeLojaTeste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("nomeLojaTeste");
				OnnomeLojaTesteChanged();
			}
		}
		private global::System.String _nomeLojaTeste;
		partial void OnnomeLojaTesteChanging(global::System.String value);
		partial void OnnomeLojaTesteChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String webServiceTeste
		{
			get
			{
				return _webServiceTeste;
			}
			set
			{
				OnwebServiceTesteChanging(value);
				ReportPropertyChanging("webServiceTeste");
				_webServiceTeste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("webServiceTeste");
				OnwebServiceTesteChanged();
			}
		}
		private global::System.String _webServiceTeste;
		partial void OnwebServiceTesteChanging(global::System.String value);
		partial void OnwebServiceTesteChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> ultCodigoUsado
		{
			get
			{
				return _ultCodigoUsado;
			}
			set
			{
				OnultCodigoUsadoChanging(value);
				ReportPropertyChanging("ultCodigoUsado");
				_ultCodigoUsado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ultCodigoUsado");
				OnultCodigoUsadoChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _ultCodigoUsado;
		partial void OnultCodigoUsadoChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnultCodigoUsadoChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> ultCodigoUsadoTeste
		{
			get
			{
				return _ultCodigoUsadoTeste;
			}
			set
			{
				OnultCodigoUsadoTesteChanging(value);
				ReportPropertyChanging("ultCodigoUsadoTeste");
				_ultCodigoUsadoTeste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ultCodigoUsadoTeste");
				OnultCodigoUsadoTesteChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _ultCodigoUsadoTeste;
		partial void OnultCodigoUsadoTesteChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnultCodigoUsadoTesteChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean inativa
		{
			get
			{
				return _inativa;
			}
			set
			{
				OninativaChanging(value);
				ReportPropertyChanging("inativa");
				_inativa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("inativa");
				OninativaChanged();
			}
		}
		private global::System.Boolean _inativa;
		partial void OninativaChanging(global::System.Boolean value);
		partial void OninativaChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 tipoAuditor
		{
			get
			{
				return _tipoAuditor;
			}
			set
			{
				OntipoAuditorChanging(value);
				ReportPropertyChanging("tipoAuditor");
				_tipoAuditor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("tipoAuditor");
				OntipoAuditorChanged();
			}
		}
		private global::System.Int32 _tipoAuditor;
		partial void OntipoAuditorChanging(global::System.Int32 value);
		partial void OntipoAuditorChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> dataInicio
		{
			get
			{
				return _dataInicio;
			}
			set
			{
				OndataInicioChanging(value);
				ReportPropertyChanging("dataInicio");
				_dataInicio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("dataInicio");
				OndataInicioChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _dataInicio;
		partial void OndataInicioChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OndataInicioChanged();

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TransmiteAuditoriaExterna_AuditoriaExterna", "TransmiteAuditoriaExterna")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<TransmiteAuditoriaExterna> TransmiteAuditoriaExterna
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransmiteAuditoriaExterna>("DadosModel.FK_TransmiteAuditoriaExterna_AuditoriaExterna", "TransmiteAuditoriaExterna");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransmiteAuditoriaExterna>("DadosModel.FK_TransmiteAuditoriaExterna_AuditoriaExterna", "TransmiteAuditoriaExterna", value);
				}
			}
		}

		#endregion

		#region Metadata Classes
		
		/// <summary>
		/// There are no comments for DraleRio.Models.AuditoriaExterna in the schema.
		/// </summary>
		internal sealed class AuditoriaExternaMetadata
		{
			private AuditoriaExternaMetadata()
			{
			}

		}
		#endregion
	
	}

	#endregion
}

#pragma warning restore 1591
