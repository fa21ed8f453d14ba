/*
 * Represents one row of the PessoaDispositivos entity in the DadosModel Entity Framework model as
 * a change-tracked EntityObject holding a token, its date, an inactive flag and three free-text
 * fields. Each scalar setter reports the change before and after assignment so the ObjectContext
 * can track it. CreatePessoaDispositivos fills only the key and the inativa flag. The Pessoa
 * relationship is read and written through the RelationshipManager. A nested metadata class is
 * attached with MetadataType for DataAnnotations.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    /// <summary>
    /// MetadataType points DataAnnotations readers at the nested PessoaDispositivosMetadata class.
    /// Attributes placed on same-named members there apply to this entity's properties.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaDispositivos")]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(PessoaDispositivosMetadata))]
    public class PessoaDispositivos : EntityObject
    {
        /// <summary>
        /// Sets only the key and inativa, the two IsNullable=false columns. idPessoa, token,
        /// dataToken and the info fields stay null.
        /// </summary>
        public static PessoaDispositivos CreatePessoaDispositivos(int idPessoaDispositivos, bool inativa)
        {
            PessoaDispositivos pessoaDispositivos = new PessoaDispositivos();
            pessoaDispositivos.idPessoaDispositivos = idPessoaDispositivos;
            pessoaDispositivos.inativa = inativa;
            return pessoaDispositivos;
        }
        /// <summary>
        /// Key setter with an equality guard, so reassigning the current value raises no events. A
        /// tracked entity's key cannot be changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoaDispositivos
        {
            get
            {
                return _idPessoaDispositivos;
            }
            set
            {
                if (_idPessoaDispositivos != value)
                {
                    ReportPropertyChanging("idPessoaDispositivos");
                    _idPessoaDispositivos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaDispositivos");
                }
            }
        }
        private int _idPessoaDispositivos;
    
        /// <summary>
        /// Nullable here, unlike idPessoa in PessoaCartaoTokens, so a row can exist with no person
        /// id set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idPessoa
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
        private Nullable<int> _idPessoa;
    
        /// <summary>
        /// Nullable string via SetValidValue(value, true). token and dataToken are set
        /// independently, and nothing here stamps dataToken when token changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String token
        {
            get
            {
                return _token;
            }
            set
            {
                ReportPropertyChanging("token");
                _token = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("token");
            }
        }
        private global::System.String _token;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataToken
        {
            get
            {
                return _dataToken;
            }
            set
            {
                ReportPropertyChanging("dataToken");
                _dataToken = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataToken");
            }
        }
        private Nullable<global::System.DateTime> _dataToken;
    
        /// <summary>
        /// Non-nullable flag. It defaults to false when the instance is built with new instead of
        /// the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool inativa
        {
            get
            {
                return _inativa;
            }
            set
            {
                ReportPropertyChanging("inativa");
                _inativa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inativa");
            }
        }
        private bool _inativa;
    
        /// <summary>
        /// info1, info2 and info3 are nullable strings with no checks or fixed meaning in this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info1
        {
            get
            {
                return _info1;
            }
            set
            {
                ReportPropertyChanging("info1");
                _info1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info1");
            }
        }
        private global::System.String _info1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info2
        {
            get
            {
                return _info2;
            }
            set
            {
                ReportPropertyChanging("info2");
                _info2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info2");
            }
        }
        private global::System.String _info2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info3
        {
            get
            {
                return _info3;
            }
            set
            {
                ReportPropertyChanging("info3");
                _info3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info3");
            }
        }
        private global::System.String _info3;

        /// <summary>
        /// Each access resolves the FK_PessoaDispositivos_Pessoa reference. Value is null when the
        /// person is not loaded or not linked. Assigning null removes the relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaDispositivos_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaDispositivos_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaDispositivos_Pessoa", "Pessoa").Value = value;
            }
        }

        /// <summary>
        /// Reference form for Load and EntityKey access. Only a non-null value reaches
        /// InitializeRelatedReference, and null is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaDispositivos_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaDispositivos_Pessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// Holder type named by the MetadataType attribute above. Sealed and internal, it is only
        /// read for its member attributes.
        /// </summary>
        internal sealed class PessoaDispositivosMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private PessoaDispositivosMetadata()
            {
            }
        }
    }
}
