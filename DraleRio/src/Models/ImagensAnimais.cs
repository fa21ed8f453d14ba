/*
 * Maps the DadosModel entity ImagensAnimais to an Entity Framework EntityObject holding an integer
 * key, two byte-array image columns, text and date columns, and a reference to one Animais entity.
 * Every scalar setter raises ReportPropertyChanging before storing its value and
 * ReportPropertyChanged after, which is how the owning object context learns of edits. Only the
 * key setter skips this when the value is unchanged. The Animais property and AnimaisReference
 * both resolve the same relationship end through the RelationshipManager, so no field holds the
 * related object. New instances come from CreateImagensAnimais, which sets only the key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies MetaDataClass as the class
    // that carries additional metadata for the ImagensAnimais class.
    [MetadataTypeAttribute(typeof(ImagensAnimais.ImagensAnimaisMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ImagensAnimais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ImagensAnimais : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key. The setter only notifies and stores when the value differs, so setting 3
        /// twice raises one Changing/Changed pair, not two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idImagensAnimais
        {
            get
            {
                return _idImagensAnimais;
            }
            set
            {
                if (_idImagensAnimais != value)
                {
                    // Calling Changing before the write lets the tracker record the original
                    // value, and the name string must match the mapped property exactly.
                    ReportPropertyChanging("idImagensAnimais");
                    _idImagensAnimais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idImagensAnimais");
                }
            }
        }
        private int _idImagensAnimais;
    
        /// <summary>
        /// Nullable integer column. Setting it in this class does not touch the Animais navigation,
        /// and setting Animais does not touch it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAnimais
        {
            get
            {
                return _idAnimais;
            }
            set
            {
                ReportPropertyChanging("idAnimais");
                _idAnimais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnimais");
            }
        }
        private Nullable<int> _idAnimais;
    
        /// <summary>
        /// Nullable string. SetValidValue(value, true) accepts null here because the true flag
        /// marks the column as nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduAnimais
        {
            get
            {
                return _iduAnimais;
            }
            set
            {
                ReportPropertyChanging("iduAnimais");
                _iduAnimais = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduAnimais");
            }
        }
        private string _iduAnimais;
    
        /// <summary>
        /// Byte-array column. The getter passes the stored array through
        /// StructuralObject.GetValidValue instead of returning the field directly, and the setter
        /// accepts null because of the true flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] foto
        {
            get
            {
                return StructuralObject.GetValidValue(_foto);
            }
            set
            {
                ReportPropertyChanging("foto");
                _foto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("foto");
            }
        }
        private byte[] _foto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        /// <summary>
        /// Nullable DateTime, where null means no date is stored. It uses the value-type overload
        /// of SetValidValue, so no nullability flag is passed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFoto
        {
            get
            {
                return _dataFoto;
            }
            set
            {
                ReportPropertyChanging("dataFoto");
                _dataFoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFoto");
            }
        }
        private Nullable<global::System.DateTime> _dataFoto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathFisico
        {
            get
            {
                return _pathFisico;
            }
            set
            {
                ReportPropertyChanging("pathFisico");
                _pathFisico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFisico");
            }
        }
        private string _pathFisico;
    
        /// <summary>
        /// Second byte-array column, handled by the same GetValidValue/SetValidValue pattern as
        /// foto.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] fotoPeq
        {
            get
            {
                return StructuralObject.GetValidValue(_fotoPeq);
            }
            set
            {
                ReportPropertyChanging("fotoPeq");
                _fotoPeq = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fotoPeq");
            }
        }
        private byte[] _fotoPeq;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Single related Animais through FK_ImagensAnimais_Animais. The getter returns null when
        /// no related entity is attached or loaded. Assigning null here removes the association,
        /// unlike AnimaisReference, whose setter ignores null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensAnimais_Animais", "Animais")]
        public Animais Animais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_ImagensAnimais_Animais", "Animais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_ImagensAnimais_Animais", "Animais").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself for loading or inspecting the relationship.
        /// Browsable(false) keeps it out of designer property lists, while DataMember still
        /// includes it in DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Animais> AnimaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_ImagensAnimais_Animais", "Animais");
            }
            set
            {
                // Null is ignored. A non-null reference is attached with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Animais>("DadosModel.FK_ImagensAnimais_Animais", "Animais", value);
                }
            }
        }

        #endregion
        #region Factory Method
    
        /// <summary>
        /// Create a new ImagensAnimais object.
        /// </summary>
        /// <param name="idImagensAnimais">Initial value of the idImagensAnimais property.</param>
        public static ImagensAnimais CreateImagensAnimais(int idImagensAnimais)
        {
            ImagensAnimais imagensAnimais = new ImagensAnimais();
            // Goes through the key setter, so passing 0 to a fresh instance raises no
            // notifications, since the field already holds 0.
            imagensAnimais.idImagensAnimais = idImagensAnimais;
            return imagensAnimais;
        }

        #endregion

        #region Nested type: ImagensAnimaisMetadata
    
        /// <summary>
        /// Linked to the entity by the MetadataTypeAttribute on the class. Its private constructor
        /// means it is never instantiated; it is only read for its declared members and their
        /// attributes.
        /// </summary>
        internal sealed class ImagensAnimaisMetadata
        {
            private ImagensAnimaisMetadata()
            {
            }
        }

        #endregion
    
    }
}
