/*
 * Defines PagamentoComissoes, an Entity Framework entity for a commission payment record. It
 * stores a key, the idFuncParc and idSituacoesItens integers, three decimal amounts, a required
 * date and two optional strings. Every scalar setter wraps the store in ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracking sees the edit. Two single-valued
 * navigation properties, SituacoesItens and Pessoa, each come in two forms. One reads or writes
 * the related entity directly, and the other exposes the EntityReference that manages that link.
 * The nested metadata class marks SituacoesItens with the RIA Services Include attribute.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// IsReference=true preserves object identity during data contract serialization, which allows
    /// the back-references between related entities to be serialized.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="PagamentoComissoes")]
    [MetadataType(typeof(PagamentoComissoesMetadata))]
    public class PagamentoComissoes : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PagamentoComissoes object.
        /// </summary>
        /// <param name="idPagamentoComissoes">Initial value of the idPagamentoComissoes property.</param>
        /// <param name="idFuncParc">Initial value of the idFuncParc property.</param>
        /// <param name="valorRef">Initial value of the valorRef property.</param>
        /// <param name="valorPago">Initial value of the valorPago property.</param>
        /// <param name="porcentagemComissao">Initial value of the porcentagemComissao property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        public static PagamentoComissoes CreatePagamentoComissoes(global::System.Int32 idPagamentoComissoes, global::System.Int32 idFuncParc, global::System.Decimal valorRef, global::System.Decimal valorPago, global::System.Decimal porcentagemComissao, global::System.DateTime data, global::System.Int32 idSituacoesItens)
        {
            // The factory sets every non-nullable column through the property setters. The
            // nullable strings obs and operador are left null for the caller to fill in.
            PagamentoComissoes pagamentoComissoes = new PagamentoComissoes();
            pagamentoComissoes.idPagamentoComissoes = idPagamentoComissoes;
            pagamentoComissoes.idFuncParc = idFuncParc;
            pagamentoComissoes.valorRef = valorRef;
            pagamentoComissoes.valorPago = valorPago;
            pagamentoComissoes.porcentagemComissao = porcentagemComissao;
            pagamentoComissoes.data = data;
            pagamentoComissoes.idSituacoesItens = idSituacoesItens;
            return pagamentoComissoes;
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _idPagamentoComissoes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idPagamentoComissoes
        {
            get
            {
                return _idPagamentoComissoes;
            }
            set
            {
                // Equal keys are skipped so that re-assigning the current key on a tracked entity
                // reports nothing. A real key change is what the change tracker refuses.
                if (_idPagamentoComissoes != value)
                {
                    ReportPropertyChanging("idPagamentoComissoes");
                    _idPagamentoComissoes = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPagamentoComissoes");
                }
            }
        }
        private global::System.Int32 _idFuncParc;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFuncParc
        {
            get
            {
                return _idFuncParc;
            }
            set
            {
                // This setter and the other non-key setters report on every assignment, including
                // one that assigns the value already stored.
                ReportPropertyChanging("idFuncParc");
                _idFuncParc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncParc");
            }
        }
        /// <summary>
        /// valorRef, valorPago and porcentagemComissao are each stored exactly as given. Nothing in
        /// this class computes one of them from the others or checks its sign or range.
        /// </summary>
        private global::System.Decimal _valorRef;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal valorRef
        {
            get
            {
                return _valorRef;
            }
            set
            {
                ReportPropertyChanging("valorRef");
                _valorRef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorRef");
            }
        }
        private global::System.Decimal _valorPago;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal valorPago
        {
            get
            {
                return _valorPago;
            }
            set
            {
                ReportPropertyChanging("valorPago");
                _valorPago = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPago");
            }
        }
        private global::System.Decimal _porcentagemComissao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal porcentagemComissao
        {
            get
            {
                return _porcentagemComissao;
            }
            set
            {
                ReportPropertyChanging("porcentagemComissao");
                _porcentagemComissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("porcentagemComissao");
            }
        }
        /// <summary>
        /// The true argument marks the string as nullable, so null is accepted and stored.
        /// </summary>
        private global::System.String _obs;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String obs
        {
            get
            {
                return _obs;
            }
            set
            {
                ReportPropertyChanging("obs");
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }
        /// <summary>
        /// data is non-nullable, so an instance built without the factory keeps DateTime.MinValue
        /// until it is set.
        /// </summary>
        private global::System.DateTime _data;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                ReportPropertyChanging("data");
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
            }
        }
        private global::System.String _operador;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        /// <summary>
        /// This integer and the SituacoesItens navigation property are separate members. Nothing in
        /// this class copies one into the other.
        /// </summary>
        private global::System.Int32 _idSituacoesItens;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idSituacoesItens
        {
            get
            {
                return _idSituacoesItens;
            }
            set
            {
                ReportPropertyChanging("idSituacoesItens");
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoComissoes_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                // This reads the Value of the EntityReference for the association. Value is null
                // when no related SituacoesItens is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_PagamentoComissoes_SituacoesItens", "SituacoesItens").Value;
            }
            // Assigning through Value changes the relationship in the RelationshipManager.
            // Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_PagamentoComissoes_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                // This returns the EntityReference object itself rather than the related entity.
                // Callers can use it to load or inspect the link without going through the
                // SituacoesItens property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_PagamentoComissoes_SituacoesItens", "SituacoesItens");
            }
            set
            {
                // A null reference is ignored; only a non-null one is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_PagamentoComissoes_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoComissoes_Pessoa", "Pessoa")]
        public DraleRio.Models.Pessoa Pessoa
        {
            get
            {
                // This follows the same pattern as SituacoesItens, but through the
                // FK_PagamentoComissoes_Pessoa association, and yields null when no Pessoa is
                // linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoComissoes_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoComissoes_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<DraleRio.Models.Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoComissoes_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoComissoes_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The entity's MetadataType attribute links to this class, and the private constructor
        /// keeps it from being created. Its members only carry attributes for the entity's
        /// same-named properties.
        /// </summary>
        internal sealed class PagamentoComissoesMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private PagamentoComissoesMetadata()
            {
            }

            /// <summary>
            /// Include tells the RIA Services domain service to send the related SituacoesItens
            /// along with a PagamentoComissoes it returns. This applies when the related entity has
            /// been loaded.
            /// </summary>
            [Include()]
            public DraleRio.Models.SituacoesItens SituacoesItens { get; set; }
        }
    }
}
