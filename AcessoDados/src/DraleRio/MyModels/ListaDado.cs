/*
 * Row-shaped client-side RIA Services entity filled by the server and bound on the client. It has
 * an int key plus many loosely named slots: two more ints, a long, several strings, one date, one
 * flag and a range of decimal amounts and totals. No property depends on another. Each setter acts
 * only when the value differs from the stored one, and then raises the changing notification,
 * validates, stores and raises the changed notification, in that order. Id is the exception: it
 * raises only PropertyChanged and is the sole source of GetIdentity.
 */
namespace DraleRio.MyModels {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// DataMember gives no Name, so the serialized member names are the property names with their
    /// mixed casing (CorStatus, data, Descricao, idLong, listaDescricao). Renaming or recasing a
    /// property breaks the match with the server contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ListaDado : Entity {

        /// <summary>
        /// Fields keep the CLR defaults until set: null strings, 0 for numbers, false for the flag
        /// and DateTime.MinValue for the date. A member missing from the payload leaves exactly
        /// that.
        /// </summary>
        private string _corStatus;
        
        private System.DateTime _data;
        
        private string _descricao;
        
        private string _descricao2;

        private string _descricao3;
        
        private decimal _diferenca;

        private bool _dinheiro;

        private int _id;

        private int _id2;
        
        private int _id3;

        private string _idInfo;

        private string _idInfo2;

        private long _idLong;
        
        private decimal _info5;

        private decimal _info6;

        private decimal _info7;
        
        private decimal _info8;

        private string _listaDescricao;

        private string _listaDescricao2;

        private string _listaDescricaoValor;

        private string _listaDescricaoValor2;
        
        private decimal _totalCaixa;

        private decimal _totalContaClienteCred;

        private decimal _totalContaClienteDeb;

        private decimal _totalSangria;

        private decimal _totalSuprimento;
        
        private decimal _valor;

        private decimal _valorTotal;
        
        [DataMember()]
        public string CorStatus {
            get {
                return this._corStatus;
            }
            set {
                // String inequality compares content, so assigning an equal string from another
                // instance raises nothing. A change from null to an empty string counts as a
                // change and is stored.
                if ((this._corStatus != value)) {
                    this.RaiseDataMemberChanging("CorStatus");
                    this.ValidateProperty("CorStatus", value);
                    this._corStatus = value;
                    this.RaiseDataMemberChanged("CorStatus");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime data {
            get {
                return this._data;
            }
            set {
                // Only ticks are compared, so a date that differs solely in Kind is not stored and
                // raises nothing.
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        [DataMember()]
        public string Descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("Descricao");
                    this.ValidateProperty("Descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("Descricao");
                }
            }
        }
        
        [DataMember()]
        public string Descricao2 {
            get {
                return this._descricao2;
            }
            set {
                // Descricao, Descricao2 and Descricao3 each compare, validate and notify on their
                // own, so a binding on Descricao2 reacts only to Descricao2.
                if ((this._descricao2 != value)) {
                    this.RaiseDataMemberChanging("Descricao2");
                    this.ValidateProperty("Descricao2", value);
                    this._descricao2 = value;
                    this.RaiseDataMemberChanged("Descricao2");
                }
            }
        }
        
        [DataMember()]
        public string Descricao3 {
            get {
                return this._descricao3;
            }
            set {
                if ((this._descricao3 != value)) {
                    this.RaiseDataMemberChanging("Descricao3");
                    this.ValidateProperty("Descricao3", value);
                    this._descricao3 = value;
                    this.RaiseDataMemberChanged("Descricao3");
                }
            }
        }
        
        [DataMember()]
        public decimal Diferenca {
            get {
                return this._diferenca;
            }
            set {
                // Nothing in this class computes Diferenca from TotalCaixa or the other totals; it
                // holds whatever was last assigned.
                if ((this._diferenca != value)) {
                    this.RaiseDataMemberChanging("Diferenca");
                    this.ValidateProperty("Diferenca", value);
                    this._diferenca = value;
                    this.RaiseDataMemberChanged("Diferenca");
                }
            }
        }
        
        [DataMember()]
        public bool Dinheiro {
            get {
                return this._dinheiro;
            }
            set {
                // With a bool default of false, a row whose payload lacks Dinheiro reads as false
                // rather than as absent.
                if ((this._dinheiro != value)) {
                    this.RaiseDataMemberChanging("Dinheiro");
                    this.ValidateProperty("Dinheiro", value);
                    this._dinheiro = value;
                    this.RaiseDataMemberChanged("Dinheiro");
                }
            }
        }
        
        /// <summary>
        /// Only Id carries Key. Id2, Id3 and idLong are ordinary tracked members, so their values
        /// may repeat across rows without affecting identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Editable(false, AllowInitialValue=true) permits only the initial assignment, and
                // RoundtripOriginal keeps the original to send back. The setter raises
                // PropertyChanged instead of the data-member pair used by every other property
                // here.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public int Id2 {
            get {
                return this._id2;
            }
            set {
                // Id2, unlike Id, goes through the data-member changing and changed notifications,
                // so its edits flow into the entity's change tracking.
                if ((this._id2 != value)) {
                    this.RaiseDataMemberChanging("Id2");
                    this.ValidateProperty("Id2", value);
                    this._id2 = value;
                    this.RaiseDataMemberChanged("Id2");
                }
            }
        }
        
        [DataMember()]
        public int Id3 {
            get {
                return this._id3;
            }
            set {
                if ((this._id3 != value)) {
                    this.RaiseDataMemberChanging("Id3");
                    this.ValidateProperty("Id3", value);
                    this._id3 = value;
                    this.RaiseDataMemberChanged("Id3");
                }
            }
        }
        
        [DataMember()]
        public string IdInfo {
            get {
                return this._idInfo;
            }
            set {
                // Unlike Id2 and Id3, IdInfo and IdInfo2 are strings, so they compare as text:
                // "01" replacing "1" counts as a change and is stored.
                if ((this._idInfo != value)) {
                    this.RaiseDataMemberChanging("IdInfo");
                    this.ValidateProperty("IdInfo", value);
                    this._idInfo = value;
                    this.RaiseDataMemberChanged("IdInfo");
                }
            }
        }
        
        [DataMember()]
        public string IdInfo2 {
            get {
                return this._idInfo2;
            }
            set {
                if ((this._idInfo2 != value)) {
                    this.RaiseDataMemberChanging("IdInfo2");
                    this.ValidateProperty("IdInfo2", value);
                    this._idInfo2 = value;
                    this.RaiseDataMemberChanged("IdInfo2");
                }
            }
        }
        
        [DataMember()]
        public long idLong {
            get {
                return this._idLong;
            }
            set {
                // idLong plays no part in identity: two rows with equal idLong but different Id
                // are distinct entities.
                if ((this._idLong != value)) {
                    this.RaiseDataMemberChanging("idLong");
                    this.ValidateProperty("idLong", value);
                    this._idLong = value;
                    this.RaiseDataMemberChanged("idLong");
                }
            }
        }
        
        [DataMember()]
        public decimal Info5 {
            get {
                return this._info5;
            }
            set {
                // Decimal inequality compares numeric value, not scale. With 5.0 stored, assigning
                // 5.00 counts as equal, so nothing is raised and the stored value keeps one
                // decimal place, which shows when it is formatted.
                if ((this._info5 != value)) {
                    this.RaiseDataMemberChanging("Info5");
                    this.ValidateProperty("Info5", value);
                    this._info5 = value;
                    this.RaiseDataMemberChanged("Info5");
                }
            }
        }

        [DataMember()]
        public decimal Info6 {
            get {
                return this._info6;
            }
            set {
                if ((this._info6 != value)) {
                    this.RaiseDataMemberChanging("Info6");
                    this.ValidateProperty("Info6", value);
                    this._info6 = value;
                    this.RaiseDataMemberChanged("Info6");
                }
            }
        }

        [DataMember()]
        public decimal Info7 {
            get {
                return this._info7;
            }
            set {
                // Info5 to Info8 are separate decimal slots, and nothing here relates or sums
                // them.
                if ((this._info7 != value)) {
                    this.RaiseDataMemberChanging("Info7");
                    this.ValidateProperty("Info7", value);
                    this._info7 = value;
                    this.RaiseDataMemberChanged("Info7");
                }
            }
        }
        
        [DataMember()]
        public decimal Info8 {
            get {
                return this._info8;
            }
            set {
                if ((this._info8 != value)) {
                    this.RaiseDataMemberChanging("Info8");
                    this.ValidateProperty("Info8", value);
                    this._info8 = value;
                    this.RaiseDataMemberChanged("Info8");
                }
            }
        }

        [DataMember()]
        public string listaDescricao {
            get {
                return this._listaDescricao;
            }
            set {
                if ((this._listaDescricao != value)) {
                    this.RaiseDataMemberChanging("listaDescricao");
                    this.ValidateProperty("listaDescricao", value);
                    this._listaDescricao = value;
                    this.RaiseDataMemberChanged("listaDescricao");
                }
            }
        }
        
        [DataMember()]
        public string listaDescricao2 {
            get {
                return this._listaDescricao2;
            }
            set {
                if ((this._listaDescricao2 != value)) {
                    this.RaiseDataMemberChanging("listaDescricao2");
                    this.ValidateProperty("listaDescricao2", value);
                    this._listaDescricao2 = value;
                    this.RaiseDataMemberChanged("listaDescricao2");
                }
            }
        }
        
        [DataMember()]
        public string listaDescricaoValor {
            get {
                return this._listaDescricaoValor;
            }
            set {
                // listaDescricaoValor and listaDescricaoValor2 are text, not numbers. No rounding
                // or formatting happens here, and the string assigned is the string serialized.
                if ((this._listaDescricaoValor != value)) {
                    this.RaiseDataMemberChanging("listaDescricaoValor");
                    this.ValidateProperty("listaDescricaoValor", value);
                    this._listaDescricaoValor = value;
                    this.RaiseDataMemberChanged("listaDescricaoValor");
                }
            }
        }
        
        [DataMember()]
        public string listaDescricaoValor2 {
            get {
                return this._listaDescricaoValor2;
            }
            set {
                if ((this._listaDescricaoValor2 != value)) {
                    this.RaiseDataMemberChanging("listaDescricaoValor2");
                    this.ValidateProperty("listaDescricaoValor2", value);
                    this._listaDescricaoValor2 = value;
                    this.RaiseDataMemberChanged("listaDescricaoValor2");
                }
            }
        }

        [DataMember()]
        public decimal TotalCaixa {
            get {
                return this._totalCaixa;
            }
            set {
                // No range attribute is declared on TotalCaixa or the other totals, so validation
                // here has nothing to enforce on sign or size, and a negative total is stored as
                // given.
                if ((this._totalCaixa != value)) {
                    this.RaiseDataMemberChanging("TotalCaixa");
                    this.ValidateProperty("TotalCaixa", value);
                    this._totalCaixa = value;
                    this.RaiseDataMemberChanged("TotalCaixa");
                }
            }
        }

        [DataMember()]
        public decimal TotalContaClienteCred {
            get {
                return this._totalContaClienteCred;
            }
            set {
                if ((this._totalContaClienteCred != value)) {
                    // The Cred and Deb totals are held separately, and the class never nets one
                    // against the other.
                    this.RaiseDataMemberChanging("TotalContaClienteCred");
                    this.ValidateProperty("TotalContaClienteCred", value);
                    this._totalContaClienteCred = value;
                    this.RaiseDataMemberChanged("TotalContaClienteCred");
                }
            }
        }

        [DataMember()]
        public decimal TotalContaClienteDeb {
            get {
                return this._totalContaClienteDeb;
            }
            set {
                if ((this._totalContaClienteDeb != value)) {
                    this.RaiseDataMemberChanging("TotalContaClienteDeb");
                    this.ValidateProperty("TotalContaClienteDeb", value);
                    this._totalContaClienteDeb = value;
                    this.RaiseDataMemberChanged("TotalContaClienteDeb");
                }
            }
        }
        
        [DataMember()]
        public decimal TotalSangria {
            get {
                return this._totalSangria;
            }
            set {
                if ((this._totalSangria != value)) {
                    this.RaiseDataMemberChanging("TotalSangria");
                    this.ValidateProperty("TotalSangria", value);
                    this._totalSangria = value;
                    this.RaiseDataMemberChanged("TotalSangria");
                }
            }
        }
        
        [DataMember()]
        public decimal TotalSuprimento {
            get {
                return this._totalSuprimento;
            }
            set {
                if ((this._totalSuprimento != value)) {
                    this.RaiseDataMemberChanging("TotalSuprimento");
                    this.ValidateProperty("TotalSuprimento", value);
                    this._totalSuprimento = value;
                    this.RaiseDataMemberChanged("TotalSuprimento");
                }
            }
        }
        
        [DataMember()]
        public decimal Valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    // Valor uses the same value comparison as the other amounts: assigning 10.00
                    // over a stored 10 is a no-op.
                    this.RaiseDataMemberChanging("Valor");
                    this.ValidateProperty("Valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
        
        [DataMember()]
        public decimal ValorTotal {
            get {
                return this._valorTotal;
            }
            set {
                // ValorTotal is not derived from Valor or any other member; each holds whatever
                // was last assigned.
                if ((this._valorTotal != value)) {
                    this.RaiseDataMemberChanging("ValorTotal");
                    this.ValidateProperty("ValorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// Identity is the boxed Id only. Rows that were never given an Id all report 0.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
