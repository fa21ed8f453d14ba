/*
 * Defines an Entity Framework entity with an integer key, a required description and a one-to-many
 * collection of RegistroImportacao rows. Each scalar setter notifies the change tracker in a fixed
 * order of steps, with partial hooks before and after. Unlike the other types nearby, it has no
 * MetadataType attribute and no nested metadata class.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TipoRegistroImportacao")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TipoRegistroImportacao : EntityObject {
        /// <summary>
        /// Create a new TipoRegistroImportacao object.
        /// </summary>
        /// <param name="idTipoRegistroImportacao">Initial value of the idTipoRegistroImportacao property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static TipoRegistroImportacao CreateTipoRegistroImportacao(global::System.Int32 idTipoRegistroImportacao, global::System.String descricao) {
            // Creates a detached object and fills both non-nullable columns through their setters,
            // so the null check on descricao also runs here.
            TipoRegistroImportacao tipoRegistroImportacao = new TipoRegistroImportacao();
            // Because the key field starts at 0, passing 0 hits the equality guard and raises no
            // notifications.
            tipoRegistroImportacao.idTipoRegistroImportacao = idTipoRegistroImportacao;
            tipoRegistroImportacao.descricao = descricao;
            return tipoRegistroImportacao;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoRegistroImportacao
        {
            get
            {
                return _idTipoRegistroImportacao;
            }
            set
            {
                // The guard skips all notifications and both hooks when the key already holds the
                // value being assigned.
                if (_idTipoRegistroImportacao != value)
                {
                    OnidTipoRegistroImportacaoChanging(value);
                    ReportPropertyChanging("idTipoRegistroImportacao");
                    // For Int32, SetValidValue returns the value unchanged; ReportPropertyChanging
                    // and ReportPropertyChanged must surround this assignment.
                    _idTipoRegistroImportacao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoRegistroImportacao");
                    OnidTipoRegistroImportacaoChanged();
                }
            }
        }
        private global::System.Int32 _idTipoRegistroImportacao;
        /// <summary>
        /// Partial methods with no implementation are removed at compile time, together with every
        /// call to them.
        /// </summary>
        partial void OnidTipoRegistroImportacaoChanging(global::System.Int32 value);
        partial void OnidTipoRegistroImportacaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // There is no equality guard here, so assigning the same description again still
                // reports a change.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // The false argument marks descricao as non-nullable, so assigning null throws and
                // leaves the old text in place.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RegistroImportacao_TipoRegistroImportacao", "RegistroImportacao")]
        public EntityCollection<RegistroImportacao> RegistroImportacao
        {
            get
            {
                // Fetched from the relationship manager on every access, using the
                // FK_RegistroImportacao_TipoRegistroImportacao association and the
                // "RegistroImportacao" role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RegistroImportacao>("DadosModel.FK_RegistroImportacao_TipoRegistroImportacao", "RegistroImportacao");
            }
            set
            {
                // A null assignment is ignored; only a non-null collection initializes the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RegistroImportacao>("DadosModel.FK_RegistroImportacao_TipoRegistroImportacao", "RegistroImportacao", value);
                }
            }
        }
    }
}
