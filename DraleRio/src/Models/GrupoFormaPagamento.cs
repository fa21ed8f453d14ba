/*
 * Defines the GrupoFormaPagamento entity of the DadosModel model as an EntityObject with an int
 * key and three required strings: descricao, corFonte and corFundo. Each is stored in a private
 * field behind a setter that reports changes to the Entity Framework change tracker. The factory
 * builds an instance with every non-nullable column set. The FormaPagamento property reaches the
 * related rows of FK_FormaPagamento_GrupoFormaPagamento through the RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="GrupoFormaPagamento")]
    [DataContractAttribute(IsReference=true)]
    public partial class GrupoFormaPagamento : EntityObject
    {
        /// <summary>
        /// Create a new GrupoFormaPagamento object.
        /// </summary>
        /// <param name="idGrupoFormaPagamento">Initial value of the idGrupoFormaPagamento property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static GrupoFormaPagamento CreateGrupoFormaPagamento(global::System.Int32 idGrupoFormaPagamento, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            // All four arguments are required because every scalar column here is non-nullable. A
            // null descricao, corFonte or corFundo makes the matching setter throw, so the
            // half-built object is never returned.
            GrupoFormaPagamento grupoFormaPagamento = new GrupoFormaPagamento();
            grupoFormaPagamento.idGrupoFormaPagamento = idGrupoFormaPagamento;
            grupoFormaPagamento.descricao = descricao;
            grupoFormaPagamento.corFonte = corFonte;
            grupoFormaPagamento.corFundo = corFundo;
            return grupoFormaPagamento;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idGrupoFormaPagamento
        {
            get
            {
                return this._idGrupoFormaPagamento;
            }
            set
            {
                // Equal keys short-circuit, so rewriting the same id raises no PropertyChanging or
                // PropertyChanged event. Every other setter in this class reports unconditionally.
                if (this._idGrupoFormaPagamento != value)
                {
                    this.ReportPropertyChanging("idGrupoFormaPagamento");
                    this._idGrupoFormaPagamento = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idGrupoFormaPagamento");
                }
            }
        }
        private global::System.Int32 _idGrupoFormaPagamento;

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
                // SetValidValue with false rejects null with a ConstraintException, so descricao
                // can never hold null through this setter.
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
        public global::System.String corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                this.ReportPropertyChanging("corFonte");
                // corFonte is non-nullable here, unlike codFonte and corFundo in GrupoContas, so
                // null is rejected the same way as for descricao.
                this._corFonte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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
                // corFundo is required in this entity, whereas GrupoContas maps its corFundo with
                // IsNullable=true.
                this._corFundo = StructuralObject.SetValidValue(value, false);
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_GrupoFormaPagamento", "FormaPagamento")]
        public EntityCollection<FormaPagamento> FormaPagamento
        {
            get
            {
                // Reads resolve through the RelationshipManager by the qualified association name
                // and the FormaPagamento role. XmlIgnore and SoapIgnore keep the collection out of
                // XML and SOAP output, while DataMember keeps it in data contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_GrupoFormaPagamento", "FormaPagamento");
            }
            set
            {
                // A null assignment does nothing, so the existing collection cannot be replaced
                // with null through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_GrupoFormaPagamento", "FormaPagamento", value);
                }
            }
        }
    }
}
