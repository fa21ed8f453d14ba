/*
 * Defines the MensagensPessoaConta entity in the "DadosModel" Entity Framework model, linked to a
 * single PessoaConta through the relationship FK_MensagensPessoaConta_PessoaConta. Its scalar
 * setters report each change to the change tracker, with partial hooks before and after. The
 * navigation properties read and write the related PessoaConta through the entity's
 * RelationshipManager. A nested metadata class marks PessoaConta with [Include] so that the
 * related entity is sent along when this entity is exposed through a domain service.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
namespace DraleRio.Models
{
    
    [MetadataType(typeof(MensagensPessoaConta.MensagensPessoaContaMetadata))]
    [EdmEntityType(NamespaceName="DadosModel", Name="MensagensPessoaConta")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class MensagensPessoaConta : EntityObject
    {
        #region FactoryMethods
        /// <summary>
        /// Takes every non-nullable property, so an instance it builds passes all the null checks
        /// in SetValidValue. operador, the one nullable property, is left null.
        /// </summary>
        public static MensagensPessoaConta CreateMensagensPessoaConta(int idMensagensPessoaConta, int idPessoaConta, global::System.DateTime data, string mensagem, string corFonte, string corFundo)
        {
            return new MensagensPessoaConta { idMensagensPessoaConta = idMensagensPessoaConta, idPessoaConta = idPessoaConta, data = data, mensagem = mensagem, corFonte = corFonte, corFundo = corFundo };
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idMensagensPessoaConta
        {
            get
            {
                return _idMensagensPessoaConta;
            }
            set
            {
                // Equality guard on the key only. Assigning the current id is a no-op, while every
                // other setter here reports a change even when the value is the same.
                if (_idMensagensPessoaConta != value)
                {
                    OnidMensagensPessoaContaChanging(value);
                    ReportPropertyChanging("idMensagensPessoaConta");
                    _idMensagensPessoaConta = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMensagensPessoaConta");
                    OnidMensagensPessoaContaChanged();
                }
            }
        }
        private int _idMensagensPessoaConta;
        partial void OnidMensagensPessoaContaChanging(int value);
        partial void OnidMensagensPessoaContaChanged();
        
        /// <summary>
        /// Plain integer column. Setting it does not load the PessoaConta navigation property, and
        /// assigning that property does not update this value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idPessoaConta
        {
            get
            {
                return _idPessoaConta;
            }
            set
            {
                OnidPessoaContaChanging(value);
                ReportPropertyChanging("idPessoaConta");
                _idPessoaConta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaConta");
                OnidPessoaContaChanged();
            }
        }
        private int _idPessoaConta;
        partial void OnidPessoaContaChanging(int value);
        partial void OnidPessoaContaChanged();
        
        /// <summary>
        /// Non-nullable DateTime. When the factory is not used and data is never set, it holds
        /// DateTime.MinValue.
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
                OndataChanging(value);
                ReportPropertyChanging("data");
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string mensagem
        {
            get
            {
                return _mensagem;
            }
            set
            {
                OnmensagemChanging(value);
                ReportPropertyChanging("mensagem");
                // Passing false rejects null with a ConstraintException before the field is
                // touched.
                _mensagem = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("mensagem");
                OnmensagemChanged();
            }
        }
        private string _mensagem;
        partial void OnmensagemChanging(string value);
        partial void OnmensagemChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private string _corFonte;
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private string _corFundo;
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        
        /// <summary>
        /// Nullable string; the setter passes true, so null is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string operador
        {
            get
            {
                return _operador;
            }
            set
            {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private string _operador;
        partial void OnoperadorChanging(string value);
        partial void OnoperadorChanged();

        /// <summary>
        /// Supplies attributes by property name for the MetadataType lookup on the entity. Apart
        /// from [Include], no property here carries an attribute.
        /// </summary>
        internal sealed class MensagensPessoaContaMetadata
        {
            private MensagensPessoaContaMetadata()
            {
            }

        	public int idMensagensPessoaConta { get; set; }
        	/// <summary>
        	/// The [Include] attribute from the domain-services library makes the related
        	/// PessoaConta be serialized together with this entity.
        	/// </summary>
        	[Include]
        	public PessoaConta PessoaConta { get; set; }
        	public int idPessoaConta { get; set; }
        	public System.DateTime data { get; set; }
        	public string mensagem { get; set; }
        	public string corFonte { get; set; }
        	public string corFundo { get; set; }
        	public string operador { get; set; }
        }
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Excluded from XML and SOAP serialization but kept as a data-contract member. The getter
        /// returns the Value of the EntityReference for the relationship, which is null when
        /// nothing is related or loaded.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MensagensPessoaConta_PessoaConta", "PessoaConta")]
        public PessoaConta PessoaConta
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaConta>("DadosModel.FK_MensagensPessoaConta_PessoaConta", "PessoaConta").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaConta>("DadosModel.FK_MensagensPessoaConta_PessoaConta", "PessoaConta").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, for example so it can be loaded explicitly. It is
        /// hidden from designers by Browsable(false).
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<PessoaConta> PessoaContaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaConta>("DadosModel.FK_MensagensPessoaConta_PessoaConta", "PessoaConta");
            }
            set
            {
                // A null assignment is silently ignored. A non-null reference is handed to
                // InitializeRelatedReference, which attaches it as this entity's end of the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PessoaConta>("DadosModel.FK_MensagensPessoaConta_PessoaConta", "PessoaConta", value);
                }
            }
        }

        #endregion
    }
}
