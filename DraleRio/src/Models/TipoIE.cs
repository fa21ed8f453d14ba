/*
 * Maps the DadosModel "TipoIE" entity type onto an Entity Framework EntityObject with an integer
 * key, a required description and the Pessoa rows linked through the FK_Pessoa_TipoIE association.
 * Each scalar setter follows the same sequence: the partial Changing hook runs, the change tracker
 * is told, the validated value is stored, the tracker is told again, and then the Changed hook
 * runs. Because the tracker is told before the field is written, it can capture the original
 * value. The Pessoa collection is not kept in a field; it is fetched from the relationship manager
 * on each access.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoIE")]
    [MetadataType(typeof(TipoIE.TipoIEMetadata))]
    public partial class TipoIE : EntityObject
    {
        /// <summary>
        /// Values go through the public setters, not the backing fields, so every setter rule
        /// applies here too: a null descricao is rejected just as it would be on a later
        /// assignment.
        /// </summary>
        public static TipoIE CreateTipoIE(int idTipoIE, string descricao)
        {
            TipoIE tipoIE = new TipoIE();
            tipoIE.idTipoIE = idTipoIE;
            tipoIE.descricao = descricao;
            return tipoIE;
        }
        private int _idTipoIE;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoIE
        {
            get
            {
                return _idTipoIE;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the id it already
                // holds raises no hooks and no tracker notifications.
                if (_idTipoIE != value)
                {
                    OnidTipoIEChanging(value);
                    ReportPropertyChanging("idTipoIE");
                    _idTipoIE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoIE");
                    OnidTipoIEChanged();
                }
            }
        }
        partial void OnidTipoIEChanging(int value);
        partial void OnidTipoIEChanged();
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
                // Passing false marks the column as non-nullable, so a null string throws
                // ConstraintException before the field or any notification changes.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Pessoa_TipoIE", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_TipoIE", "Pessoa");
            }
            set
            {
                // A null assignment is ignored and the existing related collection stays in place;
                // only a non-null collection is handed to the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_TipoIE", "Pessoa", value);
                }
            }
        }
        internal sealed class TipoIEMetadata
        {
            TipoIEMetadata()
            {
            }
        }
    }
}
