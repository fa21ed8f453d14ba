/*
 * Represents one ModalidadePagamento record as a change-tracked client entity with a string key
 * and a single descricao value. descricao runs the compare, announce, validate, store and notify
 * sequence, while the key only validates, stores and raises a plain property change. Nothing marks
 * the key as generated by the database, and it starts as null.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'ModalidadePagamento' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ModalidadePagamento : Entity
    {
        private string _descricao;
        /// <summary>
        /// String key, null on a fresh instance until it is assigned.
        /// </summary>
        private string _idModalidadePagamento;

        public ModalidadePagamento()
        {
        }

        /// <summary>
        /// Required with its own message and limited to 150 characters, so null, empty or a
        /// 151-character value fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(150)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// Required with its own message and limited to 50 characters, so a null, empty or
        /// 51-character key fails. Editable(false, AllowInitialValue=true) permits only an initial
        /// assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o Identificador")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string idModalidadePagamento
        {
            get
            {
                return this._idModalidadePagamento;
            }
            set
            {
                if ((this._idModalidadePagamento != value))
                {
                    this.ValidateProperty("idModalidadePagamento", value);
                    this._idModalidadePagamento = value;
                    this.RaisePropertyChanged("idModalidadePagamento");
                }
            }
        }

        /// <summary>
        /// Returns the string key itself, so an instance whose key was never set reports null.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idModalidadePagamento;
        }
    }
}
#pragma warning restore 1591
