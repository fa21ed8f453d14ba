/*
 * Defines the Entity Framework entity for one exercise line of a training sheet, tied to one
 * muscular exercise and one training sheet and ordered by ordem. Optional numbers (serie,
 * repeticao, carga) and optional texts (treinoDiario and two descriptions) are stored next to the
 * required ids. Every scalar setter runs the same sequence: changing hook, changing report,
 * validated assignment, changed report, changed hook. The two navigation properties read and write
 * the related entities through the relationship manager, under the relationship names given in
 * their attributes.
 */
namespace DraleRio.Models
{
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensFichasTreino")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class ItensFichasTreino : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Sets only the required fields; serie, repeticao, carga, treinoDiario, descricaoExercicio
		/// and descricaoGrupo stay null. For example, CreateItensFichasTreino(0, 3, 9, 1) gives an
		/// item for exercise 3 on sheet 9 at position 1 with every optional value null.
		/// </summary>
		public static ItensFichasTreino CreateItensFichasTreino(int idItensFichasTreino, int idExerciciosMusculares, int idFichasTreino, int ordem)
		{
			ItensFichasTreino itensFichasTreino = new ItensFichasTreino();
			itensFichasTreino.idItensFichasTreino = idItensFichasTreino;
			itensFichasTreino.idExerciciosMusculares = idExerciciosMusculares;
			itensFichasTreino.idFichasTreino = idFichasTreino;
			itensFichasTreino.ordem = ordem;
			return itensFichasTreino;
		}
		/// <summary>
		/// Key property: the equality check skips all hooks and notifications when the same key is
		/// written again.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idItensFichasTreino
		{
			get
			{
				return _idItensFichasTreino;
			}
			set
			{
				if (_idItensFichasTreino != value)
				{
					OnidItensFichasTreinoChanging(value);
					// Reporting before and after the write lets the tracker record the old and new
					// values; moving the assignment outside this pair would hide the change from
					// it.
					ReportPropertyChanging("idItensFichasTreino");
					_idItensFichasTreino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idItensFichasTreino");
					OnidItensFichasTreinoChanged();
				}
			}
		}
		private int _idItensFichasTreino;
		/// <summary>
		/// Partial hooks: calls to them do nothing unless another part of this partial class
		/// supplies a body.
		/// </summary>
		partial void OnidItensFichasTreinoChanging(int value);
		partial void OnidItensFichasTreinoChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idExerciciosMusculares
		{
			get
			{
				return _idExerciciosMusculares;
			}
			set
			{
				// Non-key setters report a change on every write, including one that leaves the
				// value as it was.
				OnidExerciciosMuscularesChanging(value);
				ReportPropertyChanging("idExerciciosMusculares");
				_idExerciciosMusculares = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idExerciciosMusculares");
				OnidExerciciosMuscularesChanged();
			}
		}
		private int _idExerciciosMusculares;
		partial void OnidExerciciosMuscularesChanging(int value);
		partial void OnidExerciciosMuscularesChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> serie
		{
			get
			{
				return _serie;
			}
			set
			{
				OnserieChanging(value);
				ReportPropertyChanging("serie");
				// For Nullable<int>, SetValidValue passes the value through, null included.
				_serie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("serie");
				OnserieChanged();
			}
		}
		private global::System.Nullable<int> _serie;
		partial void OnserieChanging(global::System.Nullable<int> value);
		partial void OnserieChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> repeticao
		{
			get
			{
				return _repeticao;
			}
			set
			{
				OnrepeticaoChanging(value);
				ReportPropertyChanging("repeticao");
				_repeticao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("repeticao");
				OnrepeticaoChanged();
			}
		}
		private global::System.Nullable<int> _repeticao;
		partial void OnrepeticaoChanging(global::System.Nullable<int> value);
		partial void OnrepeticaoChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> carga
		{
			get
			{
				return _carga;
			}
			set
			{
				OncargaChanging(value);
				ReportPropertyChanging("carga");
				_carga = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("carga");
				OncargaChanged();
			}
		}
		private global::System.Nullable<int> _carga;
		partial void OncargaChanging(global::System.Nullable<int> value);
		partial void OncargaChanged();

		/// <summary>
		/// Optional text; the true argument to SetValidValue below marks it as nullable, so null is
		/// stored without error.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string treinoDiario
		{
			get
			{
				return _treinoDiario;
			}
			set
			{
				OntreinoDiarioChanging(value);
				ReportPropertyChanging("treinoDiario");
				// With isNullable true, SetValidValue accepts null.
				_treinoDiario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("treinoDiario");
				OntreinoDiarioChanged();
			}
		}
		private string _treinoDiario;
		partial void OntreinoDiarioChanging(string value);
		partial void OntreinoDiarioChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idFichasTreino
		{
			get
			{
				return _idFichasTreino;
			}
			set
			{
				OnidFichasTreinoChanging(value);
				ReportPropertyChanging("idFichasTreino");
				_idFichasTreino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("idFichasTreino");
				OnidFichasTreinoChanged();
			}
		}
		private int _idFichasTreino;
		partial void OnidFichasTreinoChanging(int value);
		partial void OnidFichasTreinoChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string descricaoExercicio
		{
			get
			{
				return _descricaoExercicio;
			}
			set
			{
				OndescricaoExercicioChanging(value);
				ReportPropertyChanging("descricaoExercicio");
				_descricaoExercicio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("descricaoExercicio");
				OndescricaoExercicioChanged();
			}
		}
		private string _descricaoExercicio;
		partial void OndescricaoExercicioChanging(string value);
		partial void OndescricaoExercicioChanged();

		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string descricaoGrupo
		{
			get
			{
				return _descricaoGrupo;
			}
			set
			{
				OndescricaoGrupoChanging(value);
				ReportPropertyChanging("descricaoGrupo");
				_descricaoGrupo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("descricaoGrupo");
				OndescricaoGrupoChanged();
			}
		}
		private string _descricaoGrupo;
		partial void OndescricaoGrupoChanging(string value);
		partial void OndescricaoGrupoChanged();

		/// <summary>
		/// Required int; it is 0 on an instance built with new until the factory or a caller sets
		/// it.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ordem
		{
			get
			{
				return _ordem;
			}
			set
			{
				OnordemChanging(value);
				ReportPropertyChanging("ordem");
				_ordem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ordem");
				OnordemChanged();
			}
		}
		private int _ordem;
		partial void OnordemChanging(int value);
		partial void OnordemChanged();

		/// <summary>
		/// This class carries no MetadataTypeAttribute, so these navigation properties get no
		/// Include annotations, unlike those of the other two entities.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensFichasTreino_ExerciciosMusculares", "ExerciciosMusculares")]
		public global::DraleRio.Models.ExerciciosMusculares ExerciciosMusculares
		{
			get
			{
				// Returns the related exercise held by the relationship manager, or null when it
				// has not been loaded or attached.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ExerciciosMusculares>("DadosModel.FK_ItensFichasTreino_ExerciciosMusculares", "ExerciciosMusculares").Value;
			}
			// Assigning goes through the same EntityReference, so the relationship manager records
			// the new related exercise.
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ExerciciosMusculares>("DadosModel.FK_ItensFichasTreino_ExerciciosMusculares", "ExerciciosMusculares").Value = value;
			}
		}

		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ExerciciosMusculares> ExerciciosMuscularesReference
		{
			get
			{
				// Returns the EntityReference itself, through which the relation can be loaded or
				// inspected.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ExerciciosMusculares>("DadosModel.FK_ItensFichasTreino_ExerciciosMusculares", "ExerciciosMusculares");
			}
			set
			{
				// Null is ignored, keeping the existing reference; a non-null reference is
				// attached to this entity under the same relationship and role.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ExerciciosMusculares>("DadosModel.FK_ItensFichasTreino_ExerciciosMusculares", "ExerciciosMusculares", value);
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensFichasTreino_FichasTreino", "FichasTreino")]
		public global::DraleRio.Models.FichasTreino FichasTreino
		{
			get
			{
				// Same pattern as the exercise relation, over the training-sheet relationship.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.FichasTreino>("DadosModel.FK_ItensFichasTreino_FichasTreino", "FichasTreino").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.FichasTreino>("DadosModel.FK_ItensFichasTreino_FichasTreino", "FichasTreino").Value = value;
			}
		}

		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.FichasTreino> FichasTreinoReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.FichasTreino>("DadosModel.FK_ItensFichasTreino_FichasTreino", "FichasTreino");
			}
			set
			{
				// As with the exercise reference, null leaves the current reference in place.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.FichasTreino>("DadosModel.FK_ItensFichasTreino_FichasTreino", "FichasTreino", value);
				}
			}
		}
	}
}
