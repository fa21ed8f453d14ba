#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ExerciciosMuscularesImagens")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ExerciciosMuscularesImagens : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExerciciosMuscularesImagens object.
        /// </summary>
        /// <param name="idExerciciosMuscularesImagens">Initial value of the idExerciciosMuscularesImagens property.</param>
        /// <param name="idExerciciosMusculares">Initial value of the idExerciciosMusculares property.</param>
        /// <param name="padrao">Initial value of the padrao property.</param>
        public static ExerciciosMuscularesImagens CreateExerciciosMuscularesImagens(global::System.Int32 idExerciciosMuscularesImagens, global::System.Int32 idExerciciosMusculares, global::System.Boolean padrao)
        {
            ExerciciosMuscularesImagens exerciciosMuscularesImagens = new ExerciciosMuscularesImagens();
            exerciciosMuscularesImagens.idExerciciosMuscularesImagens = idExerciciosMuscularesImagens;
            exerciciosMuscularesImagens.idExerciciosMusculares = idExerciciosMusculares;
            exerciciosMuscularesImagens.padrao = padrao;
            return exerciciosMuscularesImagens;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idExerciciosMuscularesImagens
        {
            get
            {
                return _idExerciciosMuscularesImagens;
            }
            set
            {
                if (_idExerciciosMuscularesImagens != value)
                {
                    OnidExerciciosMuscularesImagensChanging(value);
                    ReportPropertyChanging("idExerciciosMuscularesImagens");
                    _idExerciciosMuscularesImagens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idExerciciosMuscularesImagens");
                    OnidExerciciosMuscularesImagensChanged();
                }
            }
        }
        private global::System.Int32 _idExerciciosMuscularesImagens;
        partial void OnidExerciciosMuscularesImagensChanging(global::System.Int32 value);
        partial void OnidExerciciosMuscularesImagensChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idExerciciosMusculares
        {
            get
            {
                return _idExerciciosMusculares;
            }
            set
            {
                OnidExerciciosMuscularesChanging(value);
                ReportPropertyChanging("idExerciciosMusculares");
                _idExerciciosMusculares = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idExerciciosMusculares");
                OnidExerciciosMuscularesChanged();
            }
        }
        private global::System.Int32 _idExerciciosMusculares;
        partial void OnidExerciciosMuscularesChanging(global::System.Int32 value);
        partial void OnidExerciciosMuscularesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] imagemPeq
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_imagemPeq);
            }
            set
            {
                OnimagemPeqChanging(value);
                ReportPropertyChanging("imagemPeq");
                _imagemPeq = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagemPeq");
                OnimagemPeqChanged();
            }
        }
        private global::System.Byte[] _imagemPeq;
        partial void OnimagemPeqChanging(global::System.Byte[] value);
        partial void OnimagemPeqChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] imagem
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_imagem);
            }
            set
            {
                OnimagemChanging(value);
                ReportPropertyChanging("imagem");
                _imagem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
                OnimagemChanged();
            }
        }
        private global::System.Byte[] _imagem;
        partial void OnimagemChanging(global::System.Byte[] value);
        partial void OnimagemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                OnpadraoChanging(value);
                ReportPropertyChanging("padrao");
                _padrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
                OnpadraoChanged();
            }
        }
        private global::System.Boolean _padrao;
        partial void OnpadraoChanging(global::System.Boolean value);
        partial void OnpadraoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMusculares")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ExerciciosMusculares ExerciciosMusculares
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExerciciosMusculares>("DadosModel.FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMusculares").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExerciciosMusculares>("DadosModel.FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMusculares").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ExerciciosMusculares> ExerciciosMuscularesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExerciciosMusculares>("DadosModel.FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMusculares");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExerciciosMusculares>("DadosModel.FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMusculares", value);
                }
            }
        }

        #endregion
    }
    #endregion
    
}
#pragma warning restore 1591
