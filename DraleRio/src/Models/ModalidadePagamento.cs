/*
 * Maps the ModalidadePagamento entity of DadosModel onto an Entity Framework EntityObject whose
 * key is a string and whose description is mandatory. The nested metadata class, linked through
 * MetadataTypeAttribute, marks both properties Required and supplies the messages reported when
 * validation fails. Separately, the setters refuse null storage themselves through
 * StructuralObject.SetValidValue(value, false).
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(ModalidadePagamento.ModalidadePagamentoMetadata))]
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ModalidadePagamento")]
    public class ModalidadePagamento : EntityObject
    {
        /// <summary>
        /// Only the two Required attributes matter here. They reach the entity's
        /// idModalidadePagamento and descricao by matching names, so renaming either side drops the
        /// rule.
        /// </summary>
        internal sealed class ModalidadePagamentoMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ModalidadePagamentoMetadata()
            {
            }
        
            [Required(ErrorMessage = "Informe a Descrição")]
            public string descricao { get; set; }
        
            [Required(ErrorMessage = "Informe o Identificador")]
            public string idModalidadePagamento { get; set; }
        }
    
        #region Factory Method
    
        /// <summary>
        /// Create a new ModalidadePagamento object.
        /// </summary>
        /// <param name="idModalidadePagamento">Initial value of the idModalidadePagamento property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static ModalidadePagamento CreateModalidadePagamento(global::System.String idModalidadePagamento, global::System.String descricao)
        {
            // Sets the key before the description. A null descricao makes SetValidValue throw
            // after the key has already been stored. A null key does not throw, because the field
            // starts null and the setter's inequality check then skips the assignment.
            ModalidadePagamento modalidadePagamento = new ModalidadePagamento();
            modalidadePagamento.idModalidadePagamento = idModalidadePagamento;
            modalidadePagamento.descricao = descricao;
            return modalidadePagamento;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String idModalidadePagamento
        {
            get
            {
                return this._idModalidadePagamento;
            }
            set
            {
                // String comparison here is by value, so assigning an equal string produces no
                // change notifications.
                if (this._idModalidadePagamento != value)
                {
                    this.ReportPropertyChanging("idModalidadePagamento");
                    this._idModalidadePagamento = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("idModalidadePagamento");
                }
            }
        }
        private global::System.String _idModalidadePagamento;
    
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
                this._descricao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        #endregion

    }
}
