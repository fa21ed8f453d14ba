/*
 * Client-side entity holding one record with an integer key, a string key, a description and a
 * string identifier, kept in step with a service through the RIA Services Entity base class. Each
 * non-key setter runs one sequence: return early on an equal value, raise RaiseDataMemberChanging,
 * run ValidateProperty, store the value, then raise RaiseDataMemberChanged. That sequence is how
 * the base class learns of edits. The id member is the key and is what GetIdentity returns.
 */
namespace DraleRio.MobModels
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract namespace is part of the serialized type name, so it has to match the namespace
    /// the service uses for this type or incoming data will not map onto it.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MobModels")]
    public sealed class DicMob : Entity
    {
        private int _chaveInt;
        private string _chaveStr;
        private string _descricao;
        private int _id;
        private string _idDic;

        #region chaveInt
        [DataMemberAttribute()]
        public int chaveInt
        {
            get
            {
                return this._chaveInt;
            }
            set
            {
                if ((this._chaveInt != value))
                {
                    // Changing is raised before validation, so if ValidateProperty throws,
                    // listeners have seen Changing with no matching Changed and the field still
                    // holds its old value.
                    this.RaiseDataMemberChanging("chaveInt");
                    this.ValidateProperty("chaveInt", value);
                    this._chaveInt = value;
                    this.RaiseDataMemberChanged("chaveInt");
                }
            }
        }
        #endregion
        
        #region chaveStr
        [DataMemberAttribute()]
        public string chaveStr
        {
            get
            {
                return this._chaveStr;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string built elsewhere is a
                // no-op, while null versus empty string counts as a change.
                if ((this._chaveStr != value))
                {
                    this.RaiseDataMemberChanging("chaveStr");
                    this.ValidateProperty("chaveStr", value);
                    this._chaveStr = value;
                    this.RaiseDataMemberChanged("chaveStr");
                }
            }
        }
        #endregion
        
        #region descricao
        [DataMemberAttribute()]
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
        #endregion
        
        #region id
        [EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter raises only RaisePropertyChanged, not the
                // RaiseDataMemberChanging/Changed pair the other setters use, so a key change is
                // not reported to the base class as a data-member edit.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        #endregion
        
        #region idDic
        [DataMemberAttribute()]
        public string idDic
        {
            get
            {
                return this._idDic;
            }
            set
            {
                if ((this._idDic != value))
                {
                    this.RaiseDataMemberChanging("idDic");
                    this.ValidateProperty("idDic", value);
                    this._idDic = value;
                    this.RaiseDataMemberChanged("idDic");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the boxed id, so identity lookups on the client treat two entities with the same
        /// id as the same record; a new instance starts at id 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
