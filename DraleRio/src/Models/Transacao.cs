/*
 * Defines an Entity Framework entity keyed by a string, with a required description and no
 * navigation properties. Each setter notifies the change tracker in a fixed order of steps,
 * bracketed by partial hooks. Null is rejected at two levels: SetValidValue at assignment time,
 * and Required attributes on the metadata class during DataAnnotations validation.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Transacao")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Transacao.TransacaoMetadata))]
    public partial class Transacao : EntityObject {
        /// <summary>
        /// Create a new Transacao object.
        /// </summary>
        /// <param name="idTransacao">Initial value of the idTransacao property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static Transacao CreateTransacao(global::System.String idTransacao, global::System.String descricao) {
            // Creates a detached object and assigns both values through their setters. A null
            // idTransacao or descricao makes the factory throw.
            Transacao transacao = new Transacao();
            transacao.idTransacao = idTransacao;
            transacao.descricao = descricao;
            return transacao;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String idTransacao
        {
            get
            {
                return _idTransacao;
            }
            set
            {
                // String inequality here compares contents, so assigning an equal string raises no
                // notifications; for example, "A" replacing "A" does nothing, while "a" replacing
                // "A" counts as a change.
                if (_idTransacao != value)
                {
                    OnidTransacaoChanging(value);
                    ReportPropertyChanging("idTransacao");
                    // The false argument makes a null key throw before ReportPropertyChanged runs,
                    // so the field keeps its previous key.
                    _idTransacao = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("idTransacao");
                    OnidTransacaoChanged();
                }
            }
        }
        private global::System.String _idTransacao;
        /// <summary>
        /// These partial hooks take effect only if another part of the class implements them;
        /// otherwise their calls are compiled away.
        /// </summary>
        partial void OnidTransacaoChanging(global::System.String value);
        partial void OnidTransacaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // With no equality guard, every assignment to descricao raises both notifications,
                // even when the text is the same.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // Null throws here, but an empty string is accepted; only the Required attribute
                // on the metadata class rejects it during validation.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #region Metadata
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class TransacaoMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private TransacaoMetadata()
            {
            }
        
            /// <summary>
            /// By default, Required treats null, empty and whitespace-only strings as missing, and
            /// reports this message for descricao.
            /// </summary>
            [Required(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }
        
            /// <summary>
            /// Validation applies this check to the string key, which SetValidValue alone does not
            /// do for empty or whitespace-only values.
            /// </summary>
            [Required(ErrorMessage="Informe o Identificador")]
            public string idTransacao { get; set; }
        }
        #endregion
    }
}
