/*
 * Defines the GrupoContas entity of the DadosModel model as an EntityObject with a short key, a
 * required descricao and optional codFonte and corFundo strings. Each value is kept in a private
 * field behind a setter that notifies the Entity Framework change tracker. Instances come from the
 * static factory, which fills only the non-nullable columns, or from the framework when it
 * materializes rows. The Contas property reaches the FK_Contas_GrupoContas association through the
 * RelationshipManager. DataContract serialization with IsReference keeps shared objects in the
 * group-to-Contas graph from being duplicated.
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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="GrupoContas")]
    [DataContractAttribute(IsReference=true)]
    public partial class GrupoContas : EntityObject
    {
        /// <summary>
        /// Create a new GrupoContas object.
        /// </summary>
        /// <param name="idGrupoContas">Initial value of the idGrupoContas property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static GrupoContas CreateGrupoContas(global::System.Int16 idGrupoContas, global::System.String descricao)
        {
            // Only the key and descricao are required here, so codFonte and corFundo start as
            // null, which their nullable mappings allow. A null descricao throws from its setter
            // before the object is returned.
            GrupoContas grupoContas = new GrupoContas();
            grupoContas.idGrupoContas = idGrupoContas;
            grupoContas.descricao = descricao;
            return grupoContas;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 idGrupoContas
        {
            get
            {
                return this._idGrupoContas;
            }
            set
            {
                // Writing the same key again is skipped, so no change notification is raised. The
                // other setters report a change even when the value is unchanged.
                if (this._idGrupoContas != value)
                {
                    this.ReportPropertyChanging("idGrupoContas");
                    // For a short, SetValidValue returns the value unchanged. The Changing and
                    // Changed calls must bracket the assignment so the tracker can record the
                    // original value before it is replaced.
                    this._idGrupoContas = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idGrupoContas");
                }
            }
        }
        private global::System.Int16 _idGrupoContas;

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
                // The false argument marks the column as non-nullable, so assigning null throws a
                // ConstraintException instead of being stored.
                this._descricao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codFonte
        {
            get
            {
                return this._codFonte;
            }
            set
            {
                this.ReportPropertyChanging("codFonte");
                // Passing true lets codFonte be null, matching its IsNullable=true mapping.
                // corFundo below follows the same rule.
                this._codFonte = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codFonte");
            }
        }
        private global::System.String _codFonte;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                this._corFundo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _corFundo;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_GrupoContas", "Contas")]
        public EntityCollection<Contas> Contas
        {
            get
            {
                // The collection is held by the RelationshipManager rather than by this object. It
                // is looked up by the qualified association name and the Contas role name, both of
                // which must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Contas>("DadosModel.FK_Contas_GrupoContas", "Contas");
            }
            set
            {
                // Null assignments are ignored and leave the existing collection in place. A
                // non-null collection, such as one produced by deserialization, is used to
                // initialize this relationship end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Contas>("DadosModel.FK_Contas_GrupoContas", "Contas", value);
                }
            }
        }
    }
}
