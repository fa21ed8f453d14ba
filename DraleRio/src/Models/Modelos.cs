/*
 * Maps the Modelos entity of DadosModel onto an Entity Framework EntityObject holding an integer
 * key, three required strings, an optional iduImg string and the Produtos that reference it. The
 * setters enforce the required strings through StructuralObject.SetValidValue(value, false). Every
 * setter wraps the write in change notifications for the object context. Produtos is served by the
 * entity's RelationshipManager rather than by a field.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(Modelos.ModelosMetadata))]
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Modelos")]
    public class Modelos : EntityObject
    {
        /// <summary>
        /// The class is linked through MetadataTypeAttribute but declares no properties, so it
        /// contributes no validation attributes. Annotations added here under matching property
        /// names would apply to the entity.
        /// </summary>
        internal sealed class ModelosMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ModelosMetadata()
            {
            }

        }
    
        #region Factory Method
    
        /// <summary>
        /// Create a new Modelos object.
        /// </summary>
        /// <param name="idModelos">Initial value of the idModelos property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Modelos CreateModelos(global::System.Int32 idModelos, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            // Takes exactly the four non-nullable columns, so a new entity can satisfy them in one
            // call; iduImg stays null and Produtos starts empty. A null descricao, corFonte or
            // corFundo throws at its own assignment, after the earlier properties have already
            // been set.
            Modelos modelos = new Modelos();
            modelos.idModelos = idModelos;
            modelos.descricao = descricao;
            modelos.corFonte = corFonte;
            modelos.corFundo = corFundo;
            return modelos;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idModelos
        {
            get
            {
                return this._idModelos;
            }
            set
            {
                // Reports a change only when the key actually differs.
                if (this._idModelos != value)
                {
                    this.ReportPropertyChanging("idModelos");
                    this._idModelos = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idModelos");
                }
            }
        }
        private global::System.Int32 _idModelos;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                // The false argument makes a null value throw instead of being stored; an empty
                // string is still accepted, since only null is checked.
                this._descricao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                this.ReportPropertyChanging("corFonte");
                // Follows the same null rule as descricao; corFonte and corFundo are stored as
                // plain strings with no format check.
                this._corFonte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                this.ReportPropertyChanging("corFundo");
                this._corFundo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _corFundo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduImg
        {
            get
            {
                return this._iduImg;
            }
            set
            {
                this.ReportPropertyChanging("iduImg");
                // The true argument allows null, so iduImg is the only string on this entity that
                // may be left unset.
                this._iduImg = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("iduImg");
            }
        }
        private global::System.String _iduImg;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for Produtos in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Modelos", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // Produtos rows are joined through FK_Produtos_Modelos and fetched by relationship
                // name and role on each read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Modelos", "Produtos");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship; a non-null
                // collection is bound with InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Modelos", "Produtos", value);
                }
            }
        }

        #endregion

    }
}
