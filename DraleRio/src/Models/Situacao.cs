/*
 * Maps the Situacao entity of DadosModel: a key, descricao, corFonte, corFundo, a bloqueado flag,
 * and the Pessoa rows linked through FK_Pessoa_Situacao. Every scalar is non-nullable, so each
 * string setter throws a ConstraintException on null through StructuralObject.SetValidValue. All
 * setters wrap the write in ReportPropertyChanging and ReportPropertyChanged for the change
 * tracker. CreateSituacao sets all five scalars, so it is the way to get an instance whose strings
 * are not null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entities

    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(Situacao.SituacaoMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Situacao")]
    public class Situacao : EntityObject {

        #region Metadata Classes
        
        /// <summary>
        /// The buddy class repeats member names without any attributes, so it adds no validation
        /// rules. bloqueado is absent from it, which changes nothing for the same reason.
        /// </summary>
        internal sealed class SituacaoMetadata {
            
            private SituacaoMetadata() {
            }
            
            public string corFonte { get; set; }
            
            public string corFundo { get; set; }
            
            public string descricao { get; set; }
            
            public int idSituacao { get; set; }
            
            public EntityCollection<Pessoa> Pessoa { get; set; }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new Situacao object.
        /// </summary>
        /// <param name="idSituacao">Initial value of the idSituacao property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="bloqueado">Initial value of the bloqueado property.</param>
        public static Situacao CreateSituacao(int idSituacao, string descricao, string corFonte, string corFundo, bool bloqueado) {
            // Any null string argument throws from its setter partway through, and no object is
            // returned. An idSituacao of 0 skips the key setter's body because the field already
            // holds 0.
            Situacao situacao = new Situacao();
            situacao.idSituacao = idSituacao;
            situacao.descricao = descricao;
            situacao.corFonte = corFonte;
            situacao.corFundo = corFundo;
            situacao.bloqueado = bloqueado;
            return situacao;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSituacao {
            get {
                return _idSituacao;
            }
            set {
                // Key guard: rewriting the same id raises no notifications, while a different id
                // on a tracked entity is refused by the change tracker.
                if (_idSituacao != value) {
                    ReportPropertyChanging("idSituacao");
                    _idSituacao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSituacao");
                }
            }
        }
        private int _idSituacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                // Non-nullable string: SetValidValue with false throws on null, and the old value
                // stays in place since the field is assigned only after the call returns.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFonte {
            get {
                return _corFonte;
            }
            set {
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private string _corFonte;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFundo {
            get {
                return _corFundo;
            }
            set {
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private string _corFundo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool bloqueado {
            get {
                return _bloqueado;
            }
            set {
                ReportPropertyChanging("bloqueado");
                _bloqueado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloqueado");
            }
        }
        private bool _bloqueado;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Returns the relationship manager's live collection, so adding or removing Pessoa objects
        /// here changes their link to this Situacao.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Situacao", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Situacao", "Pessoa");
            }
            set {
        
                // Null is ignored. A non-null collection is installed with
                // InitializeRelatedCollection.
                if ((value != null)) {
            		((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Situacao", "Pessoa", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
