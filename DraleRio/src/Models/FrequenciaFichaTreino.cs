/*
 * Records one attendance entry for a training sheet as a tracked Entity Framework object. It holds
 * a date, an optional text field and the integer id of the sheet it belongs to. Setters follow the
 * sequence of hook, report, SetValidValue write, report, hook, so the object context sees each
 * change. Unlike the payment and supplier entities, this class declares no MetadataType buddy
 * class, so no such class attaches an Include or other annotation to its members.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="DadosModel", Name="FrequenciaFichaTreino")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class FrequenciaFichaTreino : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FrequenciaFichaTreino object.
        /// </summary>
        /// <param name="idFrequenciaFichaTreino">Initial value of the idFrequenciaFichaTreino property.</param>
        /// <param name="dataFrequencia">Initial value of the dataFrequencia property.</param>
        /// <param name="idFichasTreino">Initial value of the idFichasTreino property.</param>
        public static FrequenciaFichaTreino CreateFrequenciaFichaTreino(global::System.Int32 idFrequenciaFichaTreino, global::System.DateTime dataFrequencia, global::System.Int32 idFichasTreino)
        {
            // Fills the key, the date and the sheet id, the three non-nullable members.
            // treinoDiario stays null and the FichasTreino reference stays empty.
            FrequenciaFichaTreino frequenciaFichaTreino = new FrequenciaFichaTreino();
            frequenciaFichaTreino.idFrequenciaFichaTreino = idFrequenciaFichaTreino;
            frequenciaFichaTreino.dataFrequencia = dataFrequencia;
            frequenciaFichaTreino.idFichasTreino = idFichasTreino;
            return frequenciaFichaTreino;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFrequenciaFichaTreino
        {
            get
            {
                return _idFrequenciaFichaTreino;
            }
            set
            {
                // The key setter skips everything when the value is unchanged. With the field at
                // 4, assigning 4 raises nothing, while assigning 8 runs the hooks and
                // notifications; a tracked, persisted entity refuses the change.
                if (_idFrequenciaFichaTreino != value)
                {
                    OnidFrequenciaFichaTreinoChanging(value);
                    ReportPropertyChanging("idFrequenciaFichaTreino");
                    _idFrequenciaFichaTreino = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFrequenciaFichaTreino");
                    OnidFrequenciaFichaTreinoChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it starts at 0 on a new instance.
        /// </summary>
        private global::System.Int32 _idFrequenciaFichaTreino;
        partial void OnidFrequenciaFichaTreinoChanging(global::System.Int32 value);
        partial void OnidFrequenciaFichaTreinoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime dataFrequencia
        {
            get
            {
                return _dataFrequencia;
            }
            set
            {
                // DateTime is a value type, so an instance built without the factory keeps
                // default(DateTime), that is DateTime.MinValue, until a date is assigned.
                // SetValidValue passes the value through unchanged.
                OndataFrequenciaChanging(value);
                ReportPropertyChanging("dataFrequencia");
                _dataFrequencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFrequencia");
                OndataFrequenciaChanged();
            }
        }
        private global::System.DateTime _dataFrequencia;
        partial void OndataFrequenciaChanging(global::System.DateTime value);
        partial void OndataFrequenciaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String treinoDiario
        {
            get
            {
                return _treinoDiario;
            }
            set
            {
                OntreinoDiarioChanging(value);
                ReportPropertyChanging("treinoDiario");
                // The true flag accepts null, matching IsNullable=true, so an entry may have no
                // text here.
                _treinoDiario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("treinoDiario");
                OntreinoDiarioChanged();
            }
        }
        private global::System.String _treinoDiario;
        partial void OntreinoDiarioChanging(global::System.String value);
        partial void OntreinoDiarioChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFichasTreino
        {
            get
            {
                return _idFichasTreino;
            }
            set
            {
                // Plain integer id with no equality check. This class holds it beside the
                // FichasTreino reference but contains no code that copies one into the other.
                OnidFichasTreinoChanging(value);
                ReportPropertyChanging("idFichasTreino");
                _idFichasTreino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFichasTreino");
                OnidFichasTreinoChanged();
            }
        }
        private global::System.Int32 _idFichasTreino;
        partial void OnidFichasTreinoChanging(global::System.Int32 value);
        partial void OnidFichasTreinoChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_FrequenciaFichaTreino_FichasTreino", "FichasTreino")]
        public FichasTreino FichasTreino
        {
            get
            {
                // Reads the related FichasTreino through the reference's Value. It is null until
                // that sheet is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FichasTreino>("DadosModel.FK_FrequenciaFichaTreino_FichasTreino", "FichasTreino").Value;
            }
            // Assigning relinks FK_FrequenciaFichaTreino_FichasTreino, and null removes the link;
            // there is no guard.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FichasTreino>("DadosModel.FK_FrequenciaFichaTreino_FichasTreino", "FichasTreino").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<FichasTreino> FichasTreinoReference
        {
            get
            {
                // Exposes the EntityReference itself for Load, IsLoaded or EntityKey access
                // without loading the sheet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FichasTreino>("DadosModel.FK_FrequenciaFichaTreino_FichasTreino", "FichasTreino");
            }
            set
            {
                // Null is ignored. A non-null reference, such as one from the data contract
                // serializer, is registered through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FichasTreino>("DadosModel.FK_FrequenciaFichaTreino_FichasTreino", "FichasTreino", value);
                }
            }
        }

        #endregion

    }
}
