/*
 * Represents the DadosModel "TipoImportacao" entity as an Entity Framework EntityObject, pairing
 * an integer key and a required description with the ItensNFE rows that reference it through
 * FK_ItensNFE_TipoImportacao. Scalar values live in private fields and are changed only through
 * setters. Those setters wrap each write in the Changing/Changed partial hooks and the
 * ReportPropertyChanging/ReportPropertyChanged calls the change tracker depends on. The ItensNFE
 * navigation keeps no state of its own and always asks the relationship manager for the
 * collection.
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
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoImportacao")]
    [MetadataType(typeof(TipoImportacao.TipoImportacaoMetadata))]
    public partial class TipoImportacao : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with both required values set through their setters, so the
        /// same notifications and null checks run as on any later edit.
        /// </summary>
        public static TipoImportacao CreateTipoImportacao(int idTipoImportacao, string descricao)
        {
            TipoImportacao tipoImportacao = new TipoImportacao();
            tipoImportacao.idTipoImportacao = idTipoImportacao;
            tipoImportacao.descricao = descricao;
            return tipoImportacao;
        }
        private int _idTipoImportacao;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoImportacao
        {
            get
            {
                return _idTipoImportacao;
            }
            set
            {
                // The equality guard applies only to the key: writing the current id back causes
                // no notifications, whereas the descricao setter below notifies on every
                // assignment, even an identical one.
                if (_idTipoImportacao != value)
                {
                    OnidTipoImportacaoChanging(value);
                    ReportPropertyChanging("idTipoImportacao");
                    _idTipoImportacao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoImportacao");
                    OnidTipoImportacaoChanged();
                }
            }
        }
        partial void OnidTipoImportacaoChanging(int value);
        partial void OnidTipoImportacaoChanged();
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
                // With isNullable false, SetValidValue throws ConstraintException for null; any
                // non-null string, including an empty one, is stored as given.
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
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFE_TipoImportacao", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                // Each read asks the relationship manager for the collection under the association
                // name and the ItensNFE role, so callers on the same tracked instance see the same
                // related rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_TipoImportacao", "ItensNFE");
            }
            set
            {
                // Null is silently ignored here, so this setter cannot be used to detach the
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_TipoImportacao", "ItensNFE", value);
                }
            }
        }
        internal sealed class TipoImportacaoMetadata
        {
            TipoImportacaoMetadata()
            {
            }
        }
    }
}
