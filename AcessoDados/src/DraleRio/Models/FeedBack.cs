/*
 * Client-side entity for a standalone message record with a date, an optional idFuncionario,
 * required message text and a database-assigned key, but no navigation properties. Each setter
 * ignores equal values, checks the property's attributes, stores the value and raises change
 * notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FeedBack : Entity
    {
        #region Factory Method

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// data is a non-nullable DateTime with no attributes, so an unset instance holds
        /// DateTime.MinValue and still passes validation.
        /// </summary>
        [DataMember()]    
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                if (this._data != value)
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        private System.DateTime _data;
    
        /// <summary>
        /// Key assigned by the database and editable only as an initial value. Its setter raises
        /// PropertyChanged alone, not the data-member events the other fields use.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idFeedBack
        {
            get
            {
                return this._idFeedBack;
            }
            set
            {
                if (this._idFeedBack != value)
                {
                    this.ValidateProperty("idFeedBack", value);
                    this._idFeedBack = value;
                    this.RaisePropertyChanged("idFeedBack");
                }
            }
        }
        private int _idFeedBack;
    
        /// <summary>
        /// Nullable id with no association in this class. The lifted != treats null against null as
        /// equal, so clearing an empty value raises nothing, while null against 7 counts as a
        /// change.
        /// </summary>
        [DataMember()]    
        public Nullable<int> idFuncionario
        {
            get
            {
                return this._idFuncionario;
            }
            set
            {
                if (this._idFuncionario != value)
                {
                    this.RaiseDataMemberChanging("idFuncionario");
                    this.ValidateProperty("idFuncionario", value);
                    this._idFuncionario = value;
                    this.RaiseDataMemberChanged("idFuncionario");
                }
            }
        }
        private Nullable<int> _idFuncionario;
    
        /// <summary>
        /// Required with no length limit: null or empty text fails validation, and text of any
        /// other length passes.
        /// </summary>
        [DataMember()]    
        [Required()]
        public string mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                if (this._mensagem != value)
                {
                    this.RaiseDataMemberChanging("mensagem");
                    this.ValidateProperty("mensagem", value);
                    this._mensagem = value;
                    this.RaiseDataMemberChanged("mensagem");
                }
            }
        }
        private string _mensagem;

        #endregion
        #region Navigation Properties

        #endregion

        #region Methods
        /// <summary>
        /// The identity is the boxed key field, which is 0 until the database assigns a value.
        /// </summary>
        public override object GetIdentity()
        {
            return _idFeedBack;
        }

        #endregion
    }
}
