/*
 * Defines the GruposMusculares entity of the DadosModel model as an EntityObject with an int key,
 * required descricao and corFonte strings and a required ativo flag. All are stored in private
 * fields behind setters that notify the Entity Framework change tracker. Instances are built by
 * the static factory or materialized by the framework. The ExerciciosMusculares collection of
 * FK_ExerciciosMusculares_GruposMusculares is obtained from the RelationshipManager rather than
 * held locally.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="GruposMusculares")]
    [DataContractAttribute(IsReference=true)]
    public partial class GruposMusculares : EntityObject
    {
        /// <summary>
        /// Create a new GruposMusculares object.
        /// </summary>
        /// <param name="idGruposMusculares">Initial value of the idGruposMusculares property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        public static GruposMusculares CreateGruposMusculares(global::System.Int32 idGruposMusculares, global::System.String descricao, global::System.Boolean ativo, global::System.String corFonte)
        {
            // Each argument maps to a non-nullable column, and the key is set first. A null
            // descricao or corFonte throws from its setter before the object is returned.
            GruposMusculares gruposMusculares = new GruposMusculares();
            gruposMusculares.idGruposMusculares = idGruposMusculares;
            gruposMusculares.descricao = descricao;
            gruposMusculares.ativo = ativo;
            gruposMusculares.corFonte = corFonte;
            return gruposMusculares;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idGruposMusculares
        {
            get
            {
                return this._idGruposMusculares;
            }
            set
            {
                // Only a different key triggers the notify-and-assign sequence. Assigning the
                // current key again is a no-op.
                if (this._idGruposMusculares != value)
                {
                    this.ReportPropertyChanging("idGruposMusculares");
                    this._idGruposMusculares = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idGruposMusculares");
                }
            }
        }
        private global::System.Int32 _idGruposMusculares;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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
                // false tells SetValidValue that the column is not nullable, so null throws a
                // ConstraintException.
                this._descricao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return this._ativo;
            }
            set
            {
                this.ReportPropertyChanging("ativo");
                // SetValidValue returns a bool unchanged. The notifications still fire even if
                // ativo already had this value, because no comparison is made first.
                this._ativo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ativo");
            }
        }
        private global::System.Boolean _ativo;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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
                // corFonte is required here, so null is rejected just as it is for descricao.
                this._corFonte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ExerciciosMusculares_GruposMusculares", "ExerciciosMusculares")]
        public EntityCollection<ExerciciosMusculares> ExerciciosMusculares
        {
            get
            {
                // The association and role names must match the model exactly. The collection is
                // owned by the RelationshipManager and is returned from there on each read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExerciciosMusculares>("DadosModel.FK_ExerciciosMusculares_GruposMusculares", "ExerciciosMusculares");
            }
            set
            {
                // Ignoring null keeps the current collection. A non-null collection, such as one
                // set during deserialization, initializes this relationship end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExerciciosMusculares>("DadosModel.FK_ExerciciosMusculares_GruposMusculares", "ExerciciosMusculares", value);
                }
            }
        }
    }
}
