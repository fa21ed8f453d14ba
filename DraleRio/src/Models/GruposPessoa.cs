/*
 * Defines the GruposPessoa entity of the DadosModel model as an EntityObject with an int key, a
 * required nome, ativo flag and corFonte, and an optional descricao and dataCadastro timestamp.
 * Each scalar sits in a private field whose setter brackets the assignment with
 * ReportPropertyChanging and ReportPropertyChanged, so the Entity Framework tracks edits. The
 * factory sets only the required columns. The Pessoa property exposes the related rows of
 * FK_Pessoa_GruposPessoa through the RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="GruposPessoa")]
    [DataContractAttribute(IsReference=true)]
    public partial class GruposPessoa : EntityObject
    {
        /// <summary>
        /// Create a new GruposPessoa object.
        /// </summary>
        /// <param name="idGruposPessoa">Initial value of the idGruposPessoa property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        public static GruposPessoa CreateGruposPessoa(global::System.Int32 idGruposPessoa, global::System.String nome, global::System.Boolean ativo, global::System.String corFonte)
        {
            // dataCadastro and descricao are left unset, so a new object starts with both null.
            // nome and corFonte must be non-null or their setters throw.
            GruposPessoa gruposPessoa = new GruposPessoa();
            gruposPessoa.idGruposPessoa = idGruposPessoa;
            gruposPessoa.nome = nome;
            gruposPessoa.ativo = ativo;
            gruposPessoa.corFonte = corFonte;
            return gruposPessoa;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idGruposPessoa
        {
            get
            {
                return this._idGruposPessoa;
            }
            set
            {
                // The key setter skips identical values, so reassigning the current id never
                // notifies the tracker.
                if (this._idGruposPessoa != value)
                {
                    this.ReportPropertyChanging("idGruposPessoa");
                    this._idGruposPessoa = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idGruposPessoa");
                }
            }
        }
        private global::System.Int32 _idGruposPessoa;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCadastro
        {
            get
            {
                return this._dataCadastro;
            }
            set
            {
                this.ReportPropertyChanging("dataCadastro");
                // For a Nullable DateTime, SetValidValue accepts null, which is how an absent
                // dataCadastro is stored.
                this._dataCadastro = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataCadastro");
            }
        }
        private Nullable<global::System.DateTime> _dataCadastro;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this.ReportPropertyChanging("nome");
                // nome is non-nullable, so passing false makes a null value throw a
                // ConstraintException.
                this._nome = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // descricao is optional in this entity (true), unlike the required descricao of
                // GrupoContas, GrupoFormaPagamento and GruposMusculares.
                this._descricao = StructuralObject.SetValidValue(value, true);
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
                // The change is reported even when ativo already holds the same value, since only
                // the key setter compares first.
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
                // corFonte is required, so null is rejected just as it is for nome.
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_GruposPessoa", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                // The collection is fetched from the RelationshipManager using the qualified
                // association name and the Pessoa role. DataMember, together with IsReference on
                // the class, lets a group and its Pessoa rows serialize as a graph without
                // duplicates.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_GruposPessoa", "Pessoa");
            }
            set
            {
                // A null value is ignored. A non-null collection is handed to
                // InitializeRelatedCollection to set up this end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_GruposPessoa", "Pessoa", value);
                }
            }
        }
    }
}
