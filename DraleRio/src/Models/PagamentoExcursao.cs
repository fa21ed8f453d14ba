/*
 * Defines PagamentoExcursao, an Entity Framework entity for a payment tied to an excursion, a
 * payer and a payment method. It stores ids for each of those, the amount paid, an installment
 * count, an optional reference date and optional text fields. Every scalar setter reports the
 * change to the EntityObject base before and after storing the value, so the object context tracks
 * the edit. Excursao, FormaPagamento and Pessoa each appear twice. One property reads or writes
 * the related entity, and a companion property exposes the EntityReference held by the
 * RelationshipManager. The integer ids and these navigation properties are separate members that
 * this class does not keep in step.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// IsReference=true keeps object identity when serializing with data contracts, so links back
    /// from related entities do not loop forever.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="PagamentoExcursao")]
    [MetadataType(typeof(PagamentoExcursaoMetadata))]
    public class PagamentoExcursao : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PagamentoExcursao object.
        /// </summary>
        /// <param name="idPagamentoExcursao">Initial value of the idPagamentoExcursao property.</param>
        /// <param name="idFormaPagamento">Initial value of the idFormaPagamento property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="valorPago">Initial value of the valorPago property.</param>
        /// <param name="idExcursao">Initial value of the idExcursao property.</param>
        /// <param name="parcelas">Initial value of the parcelas property.</param>
        public static PagamentoExcursao CreatePagamentoExcursao(global::System.Int32 idPagamentoExcursao, global::System.Int32 idFormaPagamento, global::System.Int32 idPessoa, global::System.Decimal valorPago, global::System.Int32 idExcursao, global::System.Int32 parcelas)
        {
            // The factory takes the six non-nullable values. observacao, descricaoFormaPagamento,
            // dataReferencia and nomePessoa keep their defaults, which are null for each of them.
            PagamentoExcursao pagamentoExcursao = new PagamentoExcursao();
            pagamentoExcursao.idPagamentoExcursao = idPagamentoExcursao;
            pagamentoExcursao.idFormaPagamento = idFormaPagamento;
            pagamentoExcursao.idPessoa = idPessoa;
            pagamentoExcursao.valorPago = valorPago;
            pagamentoExcursao.idExcursao = idExcursao;
            pagamentoExcursao.parcelas = parcelas;
            return pagamentoExcursao;
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _idPagamentoExcursao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idPagamentoExcursao
        {
            get
            {
                return _idPagamentoExcursao;
            }
            set
            {
                // Re-assigning the current key is skipped so that no change is reported for it.
                // For example, with a key of 12, assigning 12 does nothing, while assigning 13
                // goes through the reporting calls.
                if (_idPagamentoExcursao != value)
                {
                    ReportPropertyChanging("idPagamentoExcursao");
                    _idPagamentoExcursao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPagamentoExcursao");
                }
            }
        }
        private global::System.Int32 _idFormaPagamento;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFormaPagamento
        {
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                // idFormaPagamento is stored on its own. The FormaPagamento navigation property
                // reads the relationship instead, and this setter does not touch it.
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
            }
        }
        private global::System.Int32 _idPessoa;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }
        /// <summary>
        /// The amount is stored as given; no sign or range check is applied.
        /// </summary>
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
        private global::System.Int32 _idExcursao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idExcursao
        {
            get
            {
                return _idExcursao;
            }
            set
            {
                ReportPropertyChanging("idExcursao");
                _idExcursao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idExcursao");
            }
        }
        /// <summary>
        /// The true argument lets SetValidValue accept null for this optional note.
        /// </summary>
        private global::System.String _observacao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        /// <summary>
        /// This text is a separate column from the FormaPagamento navigation property, and nothing
        /// here fills it from the related entity.
        /// </summary>
        private global::System.String _descricaoFormaPagamento;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String descricaoFormaPagamento
        {
            get
            {
                return _descricaoFormaPagamento;
            }
            set
            {
                ReportPropertyChanging("descricaoFormaPagamento");
                _descricaoFormaPagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoFormaPagamento");
            }
        }
        /// <summary>
        /// Any int is accepted, including zero or a negative number. SetValidValue applies no range
        /// check to the installment count.
        /// </summary>
        private global::System.Int32 _parcelas;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                ReportPropertyChanging("parcelas");
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
            }
        }
        /// <summary>
        /// This is the only nullable date on the entity, so a payment can exist without a reference
        /// date.
        /// </summary>
        private Nullable<global::System.DateTime> _dataReferencia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataReferencia
        {
            get
            {
                return _dataReferencia;
            }
            // The Nullable overload of SetValidValue accepts both null and a date. The setter
            // reports the change even when the value is unchanged.
            set
            {
                ReportPropertyChanging("dataReferencia");
                _dataReferencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataReferencia");
            }
        }
        /// <summary>
        /// nomePessoa is stored independently of the Pessoa navigation property and is not read
        /// from it.
        /// </summary>
        private global::System.String _nomePessoa;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String nomePessoa
        {
            get
            {
                return _nomePessoa;
            }
            set
            {
                ReportPropertyChanging("nomePessoa");
                _nomePessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomePessoa");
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
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoExcursao_Excursao", "Excursao")]
        public Excursao Excursao
        {
            get
            {
                // This yields null when no Excursao is attached or loaded for this payment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_PagamentoExcursao_Excursao", "Excursao").Value;
            }
            // Setting Value updates the relationship in the RelationshipManager, and null clears
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_PagamentoExcursao_Excursao", "Excursao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Excursao> ExcursaoReference
        {
            get
            {
                // This exposes the EntityReference itself, so callers can load or inspect the link
                // without going through the Excursao property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_PagamentoExcursao_Excursao", "Excursao");
            }
            set
            {
                // A null assignment is ignored and the existing reference remains.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Excursao>("DadosModel.FK_PagamentoExcursao_Excursao", "Excursao", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoExcursao_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            get
            {
                // This follows the same pattern through FK_PagamentoExcursao_FormaPagamento and
                // returns null when no FormaPagamento is linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentoExcursao_FormaPagamento", "FormaPagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentoExcursao_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PagamentoExcursao_FormaPagamento", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_PagamentoExcursao_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PagamentoExcursao_Pessoa", "Pessoa")]
        public DraleRio.Models.Pessoa Pessoa
        {
            get
            {
                // This reads the payer through FK_PagamentoExcursao_Pessoa and returns null when
                // it is not loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoExcursao_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoExcursao_Pessoa", "Pessoa").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoExcursao_Pessoa", "Pessoa");
            }
            set
            {
                // Only a non-null reference reaches InitializeRelatedReference; null leaves the
                // current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Pessoa>("DadosModel.FK_PagamentoExcursao_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The entity's MetadataType attribute points here, but the class declares no members. It
        /// therefore adds no annotations, and its private constructor keeps it from being created.
        /// </summary>
        internal sealed class PagamentoExcursaoMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private PagamentoExcursaoMetadata()
            {
            }
        }
    }
}
