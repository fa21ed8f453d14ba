/*
 * Holds the DadosModel "TipoOS" entity as an Entity Framework EntityObject. Its scalars are an
 * integer key, a required description, an optional exibir string, the ativo and garantia flags and
 * an integer prazo. Two independent associations, FK_OrdemServicoGenerica_TipoOS and
 * FK_OrdemServico_TipoOS, expose separate collections of OrdemServicoGenerica and OrdemServico
 * rows. Every scalar setter runs its Changing hook, reports to the change tracker, stores the
 * value, reports again and runs its Changed hook. Only the key setter skips identical values.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoOS")]
    [MetadataType(typeof(TipoOS.TipoOSMetadata))]
    public partial class TipoOS : EntityObject
    {
        /// <summary>
        /// Takes every non-nullable scalar; exibir is nullable, has no parameter and is left null
        /// on the new instance.
        /// </summary>
        public static TipoOS CreateTipoOS(int idTipoOS, string descricao, bool ativo, bool garantia, int prazo)
        {
            TipoOS tipoOS = new TipoOS();
            tipoOS.idTipoOS = idTipoOS;
            tipoOS.descricao = descricao;
            tipoOS.ativo = ativo;
            tipoOS.garantia = garantia;
            tipoOS.prazo = prazo;
            return tipoOS;
        }
        private int _idTipoOS;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoOS
        {
            get
            {
                return _idTipoOS;
            }
            set
            {
                // Assigning the key it already holds returns without notifying; any other value
                // runs the full hook and tracker sequence.
                if (_idTipoOS != value)
                {
                    OnidTipoOSChanging(value);
                    ReportPropertyChanging("idTipoOS");
                    _idTipoOS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoOS");
                    OnidTipoOSChanged();
                }
            }
        }
        partial void OnidTipoOSChanging(int value);
        partial void OnidTipoOSChanged();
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
                // A null descricao throws ConstraintException because false marks the column as
                // required.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private string _exibir;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string exibir
        {
            get
            {
                return _exibir;
            }
            set
            {
                OnexibirChanging(value);
                ReportPropertyChanging("exibir");
                // True accepts null, so exibir may be cleared. It is the only string on this
                // entity that can be null.
                _exibir = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("exibir");
                OnexibirChanged();
            }
        }
        partial void OnexibirChanging(string value);
        partial void OnexibirChanged();
        private bool _ativo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                // Bool values pass through SetValidValue unchanged; the hooks and notifications
                // still run when the flag is set to its current value.
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        partial void OnativoChanging(bool value);
        partial void OnativoChanged();
        private bool _garantia;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool garantia
        {
            get
            {
                return _garantia;
            }
            set
            {
                OngarantiaChanging(value);
                ReportPropertyChanging("garantia");
                _garantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("garantia");
                OngarantiaChanged();
            }
        }
        partial void OngarantiaChanging(bool value);
        partial void OngarantiaChanged();
        private int _prazo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int prazo
        {
            get
            {
                return _prazo;
            }
            set
            {
                OnprazoChanging(value);
                ReportPropertyChanging("prazo");
                // The int is stored exactly as given: nothing at this level checks its range, so
                // zero or negative values are accepted.
                _prazo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prazo");
                OnprazoChanged();
            }
        }
        partial void OnprazoChanging(int value);
        partial void OnprazoChanged();
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_OrdemServicoGenerica_TipoOS", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                // Reads the OrdemServicoGenerica side of its own association from the relationship
                // manager; it is unrelated to the OrdemServico collection below.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_TipoOS", "OrdemServicoGenerica");
            }
            set
            {
                // Ignores null so the collection already registered stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_TipoOS", "OrdemServicoGenerica", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_OrdemServico_TipoOS", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                // Uses FK_OrdemServico_TipoOS, a different association name from the collection
                // above, so the two collections are tracked separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_TipoOS", "OrdemServico");
            }
            set
            {
                // Only a non-null collection is handed to the relationship manager; null leaves
                // the current one attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_TipoOS", "OrdemServico", value);
                }
            }
        }
        /// <summary>
        /// Referenced by MetadataType on the class. Its single mirrored member carries no
        /// attribute, so it adds no annotations to TipoOS.
        /// </summary>
        internal sealed class TipoOSMetadata
        {
            TipoOSMetadata()
            {
            }
            
            /// <summary>
            /// With no Include attribute, WCF RIA Services does not send the OrdemServico
            /// collection along with a TipoOS.
            /// </summary>
            public EntityCollection<OrdemServico> OrdemServico { get; set; }
        }
    }
}
