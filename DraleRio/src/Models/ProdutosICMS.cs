/*
 * Defines an Entity Framework change-tracked entity for one ICMS tax setup row, in the
 * "DadosModel" conceptual model. It holds the row's scalar columns and its links to lookup
 * entities and to a Produtos row. Each scalar setter wraps the write in
 * ReportPropertyChanging/ReportPropertyChanged so the owning ObjectContext can record the change.
 * Each navigation property reads or writes through an EntityReference obtained from the
 * RelationshipManager by relationship name. A nested metadata class adds validation messages and
 * RIA Services Include markers that apply to the entity's properties through the MetadataType
 * attribute.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// EdmEntityType ties this CLR class to the "ProdutosICMS" entity type in the model.
    /// IsReference = true makes the DataContract serializer keep object identity, so a graph where
    /// related entities point back here serializes without infinite recursion.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "ProdutosICMS")]
    [DataContract(IsReference = true)]
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(ProdutosICMS.ProdutosICMSMetadata))]
    public class ProdutosICMS : EntityObject
    {
        /// <summary>
        /// Prefix joined to every relationship name below. It must match the model namespace used
        /// in the EdmEntityType and EdmRelationshipNavigationProperty attributes, or relationship
        /// lookups by name fail at runtime.
        /// </summary>
        private const string ModelNamespace = "DadosModel";

        /// <summary>
        /// Backing fields for the scalar properties. They are written only through the property
        /// setters, which raise the change notifications; writing a field directly would bypass
        /// change tracking.
        /// </summary>
        private int _idProdutosICMS;
        private string _codigoSituacaoTributariaICMS;
        private int _idOrigemICMS;
        /// <summary>
        /// Nullable columns use Nullable&lt;T&gt;, so an unset value is null rather than 0 and
        /// stays distinguishable from a real zero rate or amount.
        /// </summary>
        private Nullable<decimal> _calculoCredito;
        private Nullable<int> _codigoModalidadeBaseCalculoICMS;
        private Nullable<decimal> _reducaoBaseCalculo;
        private Nullable<decimal> _aliquota;
        private Nullable<int> _codigoModalidadeBaseCalculoICMSST;
        private Nullable<decimal> _reducaoBaseCalculoST;
        private Nullable<decimal> _margemValorAdicICMSST;
        private Nullable<decimal> _aliquotaST;
        private Nullable<decimal> _aliquotaAplicadaCalcCred;
        private Nullable<int> _codigoMotivoDesoneracao;
        private Nullable<decimal> _baseCalculoOperacaoPropria;
        private string _codigoUF;
        private string _descricao;
        private string _obs;
        private Nullable<int> _codigoRegimeTributarioProd;
        private Nullable<DateTime> _dataUltUpdate;
        private Nullable<decimal> _valorUnitarioST;
        private Nullable<decimal> _aliuqotaNFEntrada;
        private Nullable<decimal> _diferencialAliquota;
        /// <summary>
        /// Non-nullable column; a new instance starts as false unless the factory or the setter
        /// assigns it.
        /// </summary>
        private bool _incluirDiferencialICMS;

        /// <summary>
        /// The parameterless constructor lets Entity Framework and the serializers build instances
        /// before filling the properties.
        /// </summary>
        public ProdutosICMS()
        {
        }

        /// <summary>
        /// Factory that fills every non-nullable scalar column in one call: the key, the tax
        /// situation code, the origin id and the differential flag. Every nullable column stays
        /// null. Because it assigns through the properties, passing a null
        /// codigoSituacaoTributariaICMS throws here, not later at save.
        /// </summary>
        public static ProdutosICMS CreateProdutosICMS(int idProdutosICMS, string codigoSituacaoTributariaICMS, int idOrigemICMS, bool incluirDiferencialICMS)
        {
            // The instance is still detached, so the change notifications raised by the
            // assignments below are not recorded by any context.
            ProdutosICMS produtosICMS = new ProdutosICMS();
            produtosICMS.idProdutosICMS = idProdutosICMS;
            produtosICMS.codigoSituacaoTributariaICMS = codigoSituacaoTributariaICMS;
            produtosICMS.idOrigemICMS = idOrigemICMS;
            produtosICMS.incluirDiferencialICMS = incluirDiferencialICMS;
            // The relationships to Produtos and the lookup entities still have to be set by the
            // caller after this returns.
            return produtosICMS;
        }

        #region Scalar Properties

        /// <summary>
        /// EntityKeyProperty = true marks this as the entity key the context uses to identify the
        /// row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idProdutosICMS
        {
            get { return _idProdutosICMS; }
            set
            {
                // Only the key setter skips writes of an equal value. Changing a key while the
                // entity is tracked is rejected by the change tracker, so this guard lets the same
                // key be reassigned harmlessly, for example 5 over 5.
                if (_idProdutosICMS != value)
                {
                    // Changing must come before the assignment and Changed after it; the tracker
                    // pairs the two calls around the new value.
                    ReportPropertyChanging("idProdutosICMS");
                    _idProdutosICMS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosICMS");
                }
            }
        }

        /// <summary>
        /// IsNullable = false: the column requires a value, and the setter enforces it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string codigoSituacaoTributariaICMS
        {
            get { return _codigoSituacaoTributariaICMS; }
            set
            {
                ReportPropertyChanging("codigoSituacaoTributariaICMS");
                // The false flag makes SetValidValue throw a ConstraintException on null, so a
                // null tax situation code fails at assignment, before any save.
                _codigoSituacaoTributariaICMS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoSituacaoTributariaICMS");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idOrigemICMS
        {
            get { return _idOrigemICMS; }
            set
            {
                // Unlike the key, this setter reports a change even when the new value equals the
                // old one, so assigning 3 over 3 still raises both notifications.
                ReportPropertyChanging("idOrigemICMS");
                _idOrigemICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrigemICMS");
            }
        }

        /// <summary>
        /// Nullable decimal column; null is stored as null, and no rounding or range check is done
        /// on assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> calculoCredito
        {
            get { return _calculoCredito; }
            set
            {
                ReportPropertyChanging("calculoCredito");
                _calculoCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("calculoCredito");
            }
        }

        /// <summary>
        /// Nullable int code. It has a matching lookup relationship further down, but setting this
        /// number does not itself load or replace the navigation entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> codigoModalidadeBaseCalculoICMS
        {
            get { return _codigoModalidadeBaseCalculoICMS; }
            set
            {
                ReportPropertyChanging("codigoModalidadeBaseCalculoICMS");
                _codigoModalidadeBaseCalculoICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoModalidadeBaseCalculoICMS");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> reducaoBaseCalculo
        {
            get { return _reducaoBaseCalculo; }
            set
            {
                ReportPropertyChanging("reducaoBaseCalculo");
                _reducaoBaseCalculo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("reducaoBaseCalculo");
            }
        }

        /// <summary>
        /// Rate column stored as given; the code does not constrain its range or scale.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> aliquota
        {
            get { return _aliquota; }
            set
            {
                ReportPropertyChanging("aliquota");
                _aliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> codigoModalidadeBaseCalculoICMSST
        {
            get { return _codigoModalidadeBaseCalculoICMSST; }
            set
            {
                ReportPropertyChanging("codigoModalidadeBaseCalculoICMSST");
                _codigoModalidadeBaseCalculoICMSST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoModalidadeBaseCalculoICMSST");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> reducaoBaseCalculoST
        {
            get { return _reducaoBaseCalculoST; }
            set
            {
                ReportPropertyChanging("reducaoBaseCalculoST");
                _reducaoBaseCalculoST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("reducaoBaseCalculoST");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> margemValorAdicICMSST
        {
            get { return _margemValorAdicICMSST; }
            set
            {
                ReportPropertyChanging("margemValorAdicICMSST");
                _margemValorAdicICMSST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemValorAdicICMSST");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> aliquotaST
        {
            get { return _aliquotaST; }
            set
            {
                ReportPropertyChanging("aliquotaST");
                _aliquotaST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaST");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> aliquotaAplicadaCalcCred
        {
            get { return _aliquotaAplicadaCalcCred; }
            set
            {
                ReportPropertyChanging("aliquotaAplicadaCalcCred");
                _aliquotaAplicadaCalcCred = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaAplicadaCalcCred");
            }
        }

        /// <summary>
        /// Nullable code; as with the other codes, the matching MotivoDesoneracaoICMS navigation is
        /// maintained separately through its EntityReference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> codigoMotivoDesoneracao
        {
            get { return _codigoMotivoDesoneracao; }
            set
            {
                ReportPropertyChanging("codigoMotivoDesoneracao");
                _codigoMotivoDesoneracao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoMotivoDesoneracao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> baseCalculoOperacaoPropria
        {
            get { return _baseCalculoOperacaoPropria; }
            set
            {
                ReportPropertyChanging("baseCalculoOperacaoPropria");
                _baseCalculoOperacaoPropria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("baseCalculoOperacaoPropria");
            }
        }

        /// <summary>
        /// The true flag lets this string be null, unlike codigoSituacaoTributariaICMS above.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigoUF
        {
            get { return _codigoUF; }
            set
            {
                ReportPropertyChanging("codigoUF");
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string descricao
        {
            get { return _descricao; }
            set
            {
                ReportPropertyChanging("descricao");
                // Null is accepted here as well; empty strings are kept as they are, not turned
                // into null.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string obs
        {
            get { return _obs; }
            set
            {
                ReportPropertyChanging("obs");
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> codigoRegimeTributarioProd
        {
            get { return _codigoRegimeTributarioProd; }
            set
            {
                ReportPropertyChanging("codigoRegimeTributarioProd");
                _codigoRegimeTributarioProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoRegimeTributarioProd");
            }
        }

        /// <summary>
        /// Plain nullable column. The shown setters never fill it automatically, so it changes only
        /// when a caller assigns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> dataUltUpdate
        {
            get { return _dataUltUpdate; }
            set
            {
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> valorUnitarioST
        {
            get { return _valorUnitarioST; }
            set
            {
                ReportPropertyChanging("valorUnitarioST");
                _valorUnitarioST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitarioST");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> aliuqotaNFEntrada
        {
            get { return _aliuqotaNFEntrada; }
            set
            {
                ReportPropertyChanging("aliuqotaNFEntrada");
                _aliuqotaNFEntrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliuqotaNFEntrada");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> diferencialAliquota
        {
            get { return _diferencialAliquota; }
            set
            {
                ReportPropertyChanging("diferencialAliquota");
                _diferencialAliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diferencialAliquota");
            }
        }

        /// <summary>
        /// Non-nullable boolean required by the factory; an unset instance reads false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool incluirDiferencialICMS
        {
            get { return _incluirDiferencialICMS; }
            set
            {
                ReportPropertyChanging("incluirDiferencialICMS");
                _incluirDiferencialICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("incluirDiferencialICMS");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Gives access to the RelationshipManager that EntityObject exposes through its explicit
        /// IEntityWithRelationships implementation. Every navigation getter and setter below goes
        /// through it.
        /// </summary>
        private RelationshipManager Relationships
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager; }
        }

        /// <summary>
        /// Navigation pattern used for each relationship: the entity-typed property delegates to
        /// its EntityReference, so reading it returns whatever is loaded in the reference, or null
        /// if nothing is loaded. XmlIgnore and SoapIgnore keep the related entity out of XML and
        /// SOAP output, while DataMember keeps it in DataContract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS")]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS
        {
            // Reading Value does not load anything by itself; the related entity must already be
            // loaded or attached.
            get { return ModalidadeBaseCalculoICMSReference.Value; }
            set { ModalidadeBaseCalculoICMSReference.Value = value; }
        }

        /// <summary>
        /// Browsable(false) hides the reference object from design-time property grids. The getter
        /// looks the reference up by the full relationship name plus the target role name.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMSReference
        {
            get { return Relationships.GetRelatedReference<ModalidadeBaseCalculoICMS>(ModelNamespace + ".FK_ProdutosICMS_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS"); }
            set
            {
                // Assigning null is ignored, so an existing reference is never replaced with null
                // through this setter. A non-null reference is registered with the
                // RelationshipManager, which is how a deserialized reference is reattached to this
                // entity.
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<ModalidadeBaseCalculoICMS>(ModelNamespace + ".FK_ProdutosICMS_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS", value);
                }
            }
        }

        /// <summary>
        /// A second relationship to the same ModalidadeBaseCalculoICMS type. The two are told apart
        /// only by the relationship name, so the name suffix "1" must match the model exactly.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS")]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS1
        {
            get { return ModalidadeBaseCalculoICMS1Reference.Value; }
            set { ModalidadeBaseCalculoICMS1Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMS1Reference
        {
            // The role name is the same as in the first relationship; the relationship name is
            // what selects this reference.
            get { return Relationships.GetRelatedReference<ModalidadeBaseCalculoICMS>(ModelNamespace + ".FK_ProdutosICMS_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS"); }
            set
            {
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<ModalidadeBaseCalculoICMS>(ModelNamespace + ".FK_ProdutosICMS_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS")]
        public MotivoDesoneracaoICMS MotivoDesoneracaoICMS
        {
            get { return MotivoDesoneracaoICMSReference.Value; }
            set { MotivoDesoneracaoICMSReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<MotivoDesoneracaoICMS> MotivoDesoneracaoICMSReference
        {
            get { return Relationships.GetRelatedReference<MotivoDesoneracaoICMS>(ModelNamespace + ".FK_ProdutosICMS_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS"); }
            set
            {
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<MotivoDesoneracaoICMS>(ModelNamespace + ".FK_ProdutosICMS_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS", value);
                }
            }
        }

        /// <summary>
        /// Relationship to the origin lookup. The scalar idOrigemICMS and this reference are
        /// separate members, and the code here does not keep them in step.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_OrigemICMS", "OrigemICMS")]
        public OrigemICMS OrigemICMS
        {
            get { return OrigemICMSReference.Value; }
            set { OrigemICMSReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<OrigemICMS> OrigemICMSReference
        {
            get { return Relationships.GetRelatedReference<OrigemICMS>(ModelNamespace + ".FK_ProdutosICMS_OrigemICMS", "OrigemICMS"); }
            set
            {
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<OrigemICMS>(ModelNamespace + ".FK_ProdutosICMS_OrigemICMS", "OrigemICMS", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_RegimeTributarioProd", "RegimeTributarioProd")]
        public RegimeTributarioProd RegimeTributarioProd
        {
            get { return RegimeTributarioProdReference.Value; }
            set { RegimeTributarioProdReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<RegimeTributarioProd> RegimeTributarioProdReference
        {
            // RegimeTributarioProd is not listed in the metadata class, so it carries no Include
            // marker.
            get { return Relationships.GetRelatedReference<RegimeTributarioProd>(ModelNamespace + ".FK_ProdutosICMS_RegimeTributarioProd", "RegimeTributarioProd"); }
            set
            {
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<RegimeTributarioProd>(ModelNamespace + ".FK_ProdutosICMS_RegimeTributarioProd", "RegimeTributarioProd", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_SituacaoTributariaICMS", "SituacaoTributariaICMS")]
        public SituacaoTributariaICMS SituacaoTributariaICMS
        {
            get { return SituacaoTributariaICMSReference.Value; }
            set { SituacaoTributariaICMSReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<SituacaoTributariaICMS> SituacaoTributariaICMSReference
        {
            get { return Relationships.GetRelatedReference<SituacaoTributariaICMS>(ModelNamespace + ".FK_ProdutosICMS_SituacaoTributariaICMS", "SituacaoTributariaICMS"); }
            set
            {
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<SituacaoTributariaICMS>(ModelNamespace + ".FK_ProdutosICMS_SituacaoTributariaICMS", "SituacaoTributariaICMS", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_UF", "UF")]
        public UF UF
        {
            get { return UFReference.Value; }
            set { UFReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<UF> UFReference
        {
            get { return Relationships.GetRelatedReference<UF>(ModelNamespace + ".FK_ProdutosICMS_UF", "UF"); }
            set
            {
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<UF>(ModelNamespace + ".FK_ProdutosICMS_UF", "UF", value);
                }
            }
        }

        /// <summary>
        /// Link to the Produtos row this tax configuration belongs to.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get { return ProdutosReference.Value; }
            set { ProdutosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> ProdutosReference
        {
            get { return Relationships.GetRelatedReference<Produtos>(ModelNamespace + ".FK_ProdutosICMS_Produtos", "Produtos"); }
            set
            {
                // As with the other references, a null assignment leaves the current product
                // relationship untouched.
                if (value != null)
                {
                    Relationships.InitializeRelatedReference<Produtos>(ModelNamespace + ".FK_ProdutosICMS_Produtos", "Produtos", value);
                }
            }
        }

        #endregion

        #region Metadata Classes

        /// <summary>
        /// Buddy class named by the MetadataType attribute on the entity. Only its attributes
        /// matter: they are matched to the entity's properties by name, and its property types and
        /// values are never used. The private constructor keeps it from being instantiated.
        /// </summary>
        internal sealed class ProdutosICMSMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ProdutosICMSMetadata()
            {
            }

            public Nullable<decimal> aliquota { get; set; }
            public Nullable<decimal> aliquotaAplicadaCalcCred { get; set; }
            public Nullable<decimal> aliquotaST { get; set; }
            public Nullable<decimal> baseCalculoOperacaoPropria { get; set; }
            public Nullable<decimal> calculoCredito { get; set; }
            public Nullable<int> codigoModalidadeBaseCalculoICMS { get; set; }
            public Nullable<int> codigoModalidadeBaseCalculoICMSST { get; set; }
            public Nullable<int> codigoMotivoDesoneracao { get; set; }
            public string codigoUF { get; set; }

            /// <summary>
            /// Fails validation with this message when the origin is missing. The entity's property
            /// is a non-nullable int, so a value is always present when it is checked.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Selecione a origem do icms")]
            public int idOrigemICMS { get; set; }
            /// <summary>
            /// Listed without attributes, so it adds no rule of its own; the same holds for the
            /// other unannotated entries.
            /// </summary>
            public int idProdutosICMS { get; set; }
            public int codigoSituacaoTributariaICMS { get; set; }

            /// <summary>
            /// The entity's codigoRegimeTributarioProd is Nullable&lt;int&gt;, so a null value
            /// fails validation with this message even though the database column allows null.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Required(ErrorMessage="Selecione o regime tributário do produto")]
            public int codigoRegimeTributarioProd { get; set; }
            public Nullable<decimal> margemValorAdicICMSST { get; set; }


            /// <summary>
            /// Include makes RIA Services send the associated ModalidadeBaseCalculoICMS along with
            /// this entity when the query has loaded it. Without it, only the scalar code reaches
            /// the client.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS { get; set; }


            /// <summary>
            /// The second modality relationship needs its own Include; the marker on the first does
            /// not cover it.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS1 { get; set; }


            /// <summary>
            /// Include marks the association for serialization with the entity; loading it is still
            /// up to the query.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public MotivoDesoneracaoICMS MotivoDesoneracaoICMS { get; set; }
            /// <summary>
            /// No Include here, so an OrigemICMS loaded on the server does not travel with this
            /// entity through RIA Services.
            /// </summary>
            public OrigemICMS OrigemICMS { get; set; }


            /// <summary>
            /// Including Produtos sends the parent product with this entity when it has been
            /// loaded.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public Produtos Produtos { get; set; }
            public Nullable<decimal> reducaoBaseCalculo { get; set; }
            public Nullable<decimal> reducaoBaseCalculoST { get; set; }


            /// <summary>
            /// Include marker for the tax situation lookup tied to codigoSituacaoTributariaICMS.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public SituacaoTributariaICMS SituacaoTributariaICMS { get; set; }


            /// <summary>
            /// Include marker for the UF lookup tied to codigoUF.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public UF UF { get; set; }
        }
        #endregion
    }
}
