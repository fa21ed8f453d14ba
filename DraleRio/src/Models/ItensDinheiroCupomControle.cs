/*
 * Maps one ItensDinheiroCupomControle entity of the DadosModel model onto an Entity Framework
 * EntityObject. It holds an integer key, a DateTime, four Boolean flags, a Decimal, an integer id,
 * three nullable text columns and one link to DinheiroCupomControle. Every scalar setter wraps the
 * field write in partial Changing and Changed hooks and a
 * ReportPropertyChanging/ReportPropertyChanged pair, so a tracking context records both old and
 * new values. The single navigation property reads and writes through the RelationshipManager by
 * relationship name and role. A nested metadata class adds the RIA Services attribute for that
 * link.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    [MetadataTypeAttribute(typeof(ItensDinheiroCupomControle.ItensDinheiroCupomControleMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensDinheiroCupomControle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ItensDinheiroCupomControle : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ItensDinheiroCupomControle object.
        /// </summary>
        /// <param name="idItensDinheiroCupomControle">Initial value of the idItensDinheiroCupomControle property.</param>
        /// <param name="dataMovimento">Initial value of the dataMovimento property.</param>
        /// <param name="cupomDinheiro">Initial value of the cupomDinheiro property.</param>
        /// <param name="cupomCartao">Initial value of the cupomCartao property.</param>
        /// <param name="semCupomDinheiro">Initial value of the semCupomDinheiro property.</param>
        /// <param name="semCupomCartao">Initial value of the semCupomCartao property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idDinheiroCupomControle">Initial value of the idDinheiroCupomControle property.</param>
        public static ItensDinheiroCupomControle CreateItensDinheiroCupomControle(global::System.Int32 idItensDinheiroCupomControle, global::System.DateTime dataMovimento, global::System.Boolean cupomDinheiro, global::System.Boolean cupomCartao, global::System.Boolean semCupomDinheiro, global::System.Boolean semCupomCartao, global::System.Decimal valor, global::System.Int32 idDinheiroCupomControle)
        {
            // Starts from the parameterless constructor, so every field holds its type default (0,
            // false, DateTime.MinValue, null) until the assignments below run; the object is not
            // attached to any context.
            ItensDinheiroCupomControle itensDinheiroCupomControle = new ItensDinheiroCupomControle();
            // Passing 0 for the key leaves the setter's body skipped, since the field already
            // holds 0; any other value runs the key's notifications.
            itensDinheiroCupomControle.idItensDinheiroCupomControle = idItensDinheiroCupomControle;
            itensDinheiroCupomControle.dataMovimento = dataMovimento;
            // The four flags are stored independently: neither the factory nor the setters reject
            // combinations, so passing true for both cupomDinheiro and semCupomDinheiro is kept as
            // given.
            itensDinheiroCupomControle.cupomDinheiro = cupomDinheiro;
            itensDinheiroCupomControle.cupomCartao = cupomCartao;
            itensDinheiroCupomControle.semCupomDinheiro = semCupomDinheiro;
            itensDinheiroCupomControle.semCupomCartao = semCupomCartao;
            itensDinheiroCupomControle.valor = valor;
            itensDinheiroCupomControle.idDinheiroCupomControle = idDinheiroCupomControle;
            // The three string columns are not parameters because they are nullable; an instance
            // from this factory returns null for iduCupom, iduNFE and iduDevolucao.
            return itensDinheiroCupomControle;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key (EntityKeyProperty=true), and the only setter in the type that compares
        /// before writing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensDinheiroCupomControle
        {
            get
            {
                return _idItensDinheiroCupomControle;
            }
            set
            {
                // A reported change to a key property of a tracked entity is rejected by Entity
                // Framework, so this comparison turns a write of the current key into a no-op
                // without an exception; with the field at 3, assigning 3 skips everything and
                // assigning 4 runs the full sequence.
                if (_idItensDinheiroCupomControle != value)
                {
                    OnidItensDinheiroCupomControleChanging(value);
                    // Placed before the field write so the tracker records the original value;
                    // moving it after the assignment would lose that value.
                    ReportPropertyChanging("idItensDinheiroCupomControle");
                    _idItensDinheiroCupomControle = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensDinheiroCupomControle");
                    OnidItensDinheiroCupomControleChanged();
                }
            }
        }
        private global::System.Int32 _idItensDinheiroCupomControle;
        /// <summary>
        /// Partial hooks with no body here; unless another part of the class implements them the
        /// calls do nothing, and the Changing hook sees the new value before the field is updated.
        /// </summary>
        partial void OnidItensDinheiroCupomControleChanging(global::System.Int32 value);
        partial void OnidItensDinheiroCupomControleChanged();
    
        /// <summary>
        /// Non-nullable DateTime: an instance made with the constructor instead of the factory
        /// holds DateTime.MinValue here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataMovimento
        {
            get
            {
                return _dataMovimento;
            }
            set
            {
                // Like every non-key setter in the type, this one has no equality check, so
                // assigning the date already held still raises both notifications and both hooks.
                OndataMovimentoChanging(value);
                ReportPropertyChanging("dataMovimento");
                // The DateTime overload of SetValidValue returns the value as passed; the Kind of
                // the DateTime is not changed here.
                _dataMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMovimento");
                OndataMovimentoChanged();
            }
        }
        private global::System.DateTime _dataMovimento;
        partial void OndataMovimentoChanging(global::System.DateTime value);
        partial void OndataMovimentoChanged();
    
        /// <summary>
        /// Each of the four Boolean columns is non-nullable and defaults to false on a directly
        /// constructed instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cupomDinheiro
        {
            get
            {
                return _cupomDinheiro;
            }
            set
            {
                OncupomDinheiroChanging(value);
                ReportPropertyChanging("cupomDinheiro");
                _cupomDinheiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cupomDinheiro");
                OncupomDinheiroChanged();
            }
        }
        private global::System.Boolean _cupomDinheiro;
        partial void OncupomDinheiroChanging(global::System.Boolean value);
        partial void OncupomDinheiroChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cupomCartao
        {
            get
            {
                return _cupomCartao;
            }
            set
            {
                OncupomCartaoChanging(value);
                ReportPropertyChanging("cupomCartao");
                _cupomCartao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cupomCartao");
                OncupomCartaoChanged();
            }
        }
        private global::System.Boolean _cupomCartao;
        partial void OncupomCartaoChanging(global::System.Boolean value);
        partial void OncupomCartaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean semCupomDinheiro
        {
            get
            {
                return _semCupomDinheiro;
            }
            set
            {
                OnsemCupomDinheiroChanging(value);
                ReportPropertyChanging("semCupomDinheiro");
                _semCupomDinheiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semCupomDinheiro");
                OnsemCupomDinheiroChanged();
            }
        }
        private global::System.Boolean _semCupomDinheiro;
        partial void OnsemCupomDinheiroChanging(global::System.Boolean value);
        partial void OnsemCupomDinheiroChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean semCupomCartao
        {
            get
            {
                return _semCupomCartao;
            }
            set
            {
                OnsemCupomCartaoChanging(value);
                ReportPropertyChanging("semCupomCartao");
                _semCupomCartao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semCupomCartao");
                OnsemCupomCartaoChanged();
            }
        }
        private global::System.Boolean _semCupomCartao;
        partial void OnsemCupomCartaoChanging(global::System.Boolean value);
        partial void OnsemCupomCartaoChanged();
    
        /// <summary>
        /// Decimal column stored exactly as assigned; nothing in this type derives it from the
        /// flags or the date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private global::System.Decimal _valor;
        partial void OnvalorChanging(global::System.Decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// Plain Int32 column, separate from the DinheiroCupomControle navigation property below;
        /// nothing in this type copies one into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDinheiroCupomControle
        {
            get
            {
                return _idDinheiroCupomControle;
            }
            set
            {
                OnidDinheiroCupomControleChanging(value);
                ReportPropertyChanging("idDinheiroCupomControle");
                _idDinheiroCupomControle = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDinheiroCupomControle");
                OnidDinheiroCupomControleChanged();
            }
        }
        private global::System.Int32 _idDinheiroCupomControle;
        partial void OnidDinheiroCupomControleChanging(global::System.Int32 value);
        partial void OnidDinheiroCupomControleChanged();
    
        /// <summary>
        /// First of three nullable string columns (IsNullable=true), all written the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduCupom
        {
            get
            {
                return _iduCupom;
            }
            set
            {
                OniduCupomChanging(value);
                ReportPropertyChanging("iduCupom");
                // The true argument lets SetValidValue accept null, so clearing the column with
                // null is allowed; an empty string is stored as given.
                _iduCupom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduCupom");
                OniduCupomChanged();
            }
        }
        private global::System.String _iduCupom;
        partial void OniduCupomChanging(global::System.String value);
        partial void OniduCupomChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduNFE
        {
            get
            {
                return _iduNFE;
            }
            set
            {
                OniduNFEChanging(value);
                ReportPropertyChanging("iduNFE");
                _iduNFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduNFE");
                OniduNFEChanged();
            }
        }
        private global::System.String _iduNFE;
        partial void OniduNFEChanging(global::System.String value);
        partial void OniduNFEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduDevolucao
        {
            get
            {
                return _iduDevolucao;
            }
            set
            {
                OniduDevolucaoChanging(value);
                ReportPropertyChanging("iduDevolucao");
                _iduDevolucao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduDevolucao");
                OniduDevolucaoChanged();
            }
        }
        private global::System.String _iduDevolucao;
        partial void OniduDevolucaoChanging(global::System.String value);
        partial void OniduDevolucaoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// DataMember includes this link in DataContractSerializer output, where IsReference=true
        /// on the class keeps a shared object from being written twice, while XmlIgnore and
        /// SoapIgnore exclude it from XML and SOAP serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDinheiroCupomControle_DinheiroCupomControle", "DinheiroCupomControle")]
        public DinheiroCupomControle DinheiroCupomControle
        {
            get
            {
                // The related object is the Value of the EntityReference held for the
                // FK_ItensDinheiroCupomControle_DinheiroCupomControle relationship and its
                // DinheiroCupomControle role, and is null while that reference holds nothing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DinheiroCupomControle>("DadosModel.FK_ItensDinheiroCupomControle_DinheiroCupomControle", "DinheiroCupomControle").Value;
            }
            // Writes Value on that same reference, so the change is visible through
            // DinheiroCupomControleReference as well.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DinheiroCupomControle>("DadosModel.FK_ItensDinheiroCupomControle_DinheiroCupomControle", "DinheiroCupomControle").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for code that needs its Load method or EntityKey;
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DinheiroCupomControle> DinheiroCupomControleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DinheiroCupomControle>("DadosModel.FK_ItensDinheiroCupomControle_DinheiroCupomControle", "DinheiroCupomControle");
            }
            set
            {
                // A null assignment does nothing, so this setter cannot detach the link; a
                // non-null value is passed to InitializeRelatedReference with the same
                // relationship and role names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DinheiroCupomControle>("DadosModel.FK_ItensDinheiroCupomControle_DinheiroCupomControle", "DinheiroCupomControle", value);
                }
            }
        }

        #endregion

        #region Buddy classes

        /// <summary>
        /// Buddy class named by MetadataTypeAttribute on the entity; its property only carries an
        /// attribute matched by name to the entity's DinheiroCupomControle property, and the
        /// private constructor prevents instances.
        /// </summary>
        internal sealed class ItensDinheiroCupomControleMetadata
        {
            private ItensDinheiroCupomControleMetadata()
            {
            }
            /// <summary>
            /// IncludeAttribute from WCF RIA Services makes a domain service send the related
            /// DinheiroCupomControle entity along with this one when it is present.
            /// </summary>
            [IncludeAttribute()]
            public DinheiroCupomControle DinheiroCupomControle { get; set; }
        }

        #endregion
    }
}
