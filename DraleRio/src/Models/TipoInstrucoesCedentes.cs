/*
 * Describes the DadosModel "TipoInstrucoesCedentes" entity as an Entity Framework EntityObject: a
 * key, a bank id, a code, a required description and a day count, plus a single Bancos parent
 * reached through FK_TipoInstrucoesCedentes_Bancos. The bank appears twice: as the plain integer
 * idBancos and as a navigation property. The navigation has two forms, the Bancos entity itself
 * and the BancosReference wrapper. Each scalar setter runs the partial Changing hook, reports the
 * change to the tracker, stores the validated value, reports completion and runs the Changed hook.
 * The navigation members keep no fields and go through the relationship manager each time they are
 * used.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoInstrucoesCedentes")]
    [MetadataType(typeof(TipoInstrucoesCedentes.TipoInstrucoesCedentesMetadata))]
    public partial class TipoInstrucoesCedentes : EntityObject
    {
        /// <summary>
        /// All five non-nullable scalars are assigned through their setters; none is optional,
        /// because the entity declares no nullable column.
        /// </summary>
        public static TipoInstrucoesCedentes CreateTipoInstrucoesCedentes(int idTipoInstrucoesCedentes, int idBancos, int codigo, string descricao, int valDias)
        {
            TipoInstrucoesCedentes tipoInstrucoesCedentes = new TipoInstrucoesCedentes();
            tipoInstrucoesCedentes.idTipoInstrucoesCedentes = idTipoInstrucoesCedentes;
            tipoInstrucoesCedentes.idBancos = idBancos;
            tipoInstrucoesCedentes.codigo = codigo;
            tipoInstrucoesCedentes.descricao = descricao;
            tipoInstrucoesCedentes.valDias = valDias;
            return tipoInstrucoesCedentes;
        }
        private int _idTipoInstrucoesCedentes;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoInstrucoesCedentes
        {
            get
            {
                return _idTipoInstrucoesCedentes;
            }
            set
            {
                // Writing the current key again is a no-op; any other value goes through the full
                // hook and tracker sequence.
                if (_idTipoInstrucoesCedentes != value)
                {
                    OnidTipoInstrucoesCedentesChanging(value);
                    ReportPropertyChanging("idTipoInstrucoesCedentes");
                    _idTipoInstrucoesCedentes = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoInstrucoesCedentes");
                    OnidTipoInstrucoesCedentesChanged();
                }
            }
        }
        partial void OnidTipoInstrucoesCedentesChanging(int value);
        partial void OnidTipoInstrucoesCedentesChanged();
        private int _idBancos;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idBancos
        {
            get
            {
                return _idBancos;
            }
            set
            {
                // Unlike the key, this setter notifies on every write, even when the value is
                // unchanged. It writes only _idBancos and does not touch the Bancos navigation
                // property, which is reached separately through the relationship manager.
                OnidBancosChanging(value);
                ReportPropertyChanging("idBancos");
                _idBancos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBancos");
                OnidBancosChanged();
            }
        }
        partial void OnidBancosChanging(int value);
        partial void OnidBancosChanged();
        private int _codigo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                _codigo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigo");
                OncodigoChanged();
            }
        }
        partial void OncodigoChanging(int value);
        partial void OncodigoChanged();
        private string _descricao;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // False makes a null description throw ConstraintException; the other scalars here
                // are ints, for which SetValidValue returns the value as given.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private int _valDias;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int valDias
        {
            get
            {
                return _valDias;
            }
            set
            {
                OnvalDiasChanging(value);
                ReportPropertyChanging("valDias");
                _valDias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valDias");
                OnvalDiasChanged();
            }
        }
        partial void OnvalDiasChanging(int value);
        partial void OnvalDiasChanged();
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_TipoInstrucoesCedentes_Bancos", "Bancos")]
        public Bancos Bancos
        {
            get
            {
                // Returns the Value of the underlying EntityReference, which is null while the
                // related Bancos is neither loaded nor attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_TipoInstrucoesCedentes_Bancos", "Bancos").Value;
            }
            // Writes straight to the reference's Value, so assigning null removes the link to the
            // current Bancos instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_TipoInstrucoesCedentes_Bancos", "Bancos").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designer property grids with Browsable(false); this exposes the
        /// EntityReference itself, which offers Load and EntityKey, where the Bancos property above
        /// exposes only the entity.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Bancos> BancosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_TipoInstrucoesCedentes_Bancos", "Bancos");
            }
            set
            {
                // A null wrapper is skipped, so the reference already registered with the
                // relationship manager stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bancos>("DadosModel.FK_TipoInstrucoesCedentes_Bancos", "Bancos", value);
                }
            }
        }
        /// <summary>
        /// Target of the MetadataType attribute on the class; it declares no members, so it adds no
        /// annotations to TipoInstrucoesCedentes, and its private constructor keeps it from being
        /// created.
        /// </summary>
        internal sealed class TipoInstrucoesCedentesMetadata
        {
            TipoInstrucoesCedentesMetadata()
            {
            }
        }
    }
}
