/*
 * An entity with eleven members keyed by Id: six strings, a nullable DateTime Hora, a nullable
 * long NSU, an int Parcelas and a decimal Valor. Every setter except Id acts only when the value
 * differs, and then raises changing, validates, stores and raises changed in that order. Id only
 * validates, stores and raises PropertyChanged, and GetIdentity ties the instance to Id.
 */
using System;
using System.Runtime.Serialization;


namespace DraleRio.MyModels
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class SiTefTefDialDados : System.ServiceModel.DomainServices.Client.Entity
    {
        private string _administradora;
        private string _autorizacao;
        private string _cartao;
        private System.Nullable<System.DateTime> _hora;
        private int _id;
        private string _modalidade;
        private System.Nullable<long> _nsu;
        private string _nsuHost;
        private int _parcelas;
        private string _transacao;
        private decimal _valor;

        public SiTefTefDialDados()
        {
        }

        [DataMember()]
        public string Administradora
        {
            get
            {
                return this._administradora;
            }
            set
            {
                if ((this._administradora != value))
                {
                    this.RaiseDataMemberChanging("Administradora");
                    this.ValidateProperty("Administradora", value);
                    this._administradora = value;
                    this.RaiseDataMemberChanged("Administradora");
                }
            }
        }

        [DataMember()]
        public string Autorizacao
        {
            get
            {
                return this._autorizacao;
            }
            set
            {
                if ((this._autorizacao != value))
                {
                    this.RaiseDataMemberChanging("Autorizacao");
                    this.ValidateProperty("Autorizacao", value);
                    this._autorizacao = value;
                    this.RaiseDataMemberChanged("Autorizacao");
                }
            }
        }

        [DataMember()]
        public string Cartao
        {
            get
            {
                return this._cartao;
            }
            set
            {
                if ((this._cartao != value))
                {
                    this.RaiseDataMemberChanging("Cartao");
                    this.ValidateProperty("Cartao", value);
                    this._cartao = value;
                    this.RaiseDataMemberChanged("Cartao");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> Hora
        {
            get
            {
                return this._hora;
            }
            set
            {
                // DateTime? equality compares ticks only, so an assignment with the same ticks but
                // a different Kind looks unchanged and the stored Kind stays as it was; null
                // against any time counts as a change.
                if ((this._hora != value))
                {
                    this.RaiseDataMemberChanging("Hora");
                    this.ValidateProperty("Hora", value);
                    this._hora = value;
                    this.RaiseDataMemberChanged("Hora");
                }
            }
        }

        /// <summary>
        /// Key, non-editable after the initial value, and sent back with its original value on
        /// update.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter raises only PropertyChanged, so a new Id is not recorded as a
                // data member edit.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [DataMember()]
        public string Modalidade
        {
            get
            {
                return this._modalidade;
            }
            set
            {
                if ((this._modalidade != value))
                {
                    this.RaiseDataMemberChanging("Modalidade");
                    this.ValidateProperty("Modalidade", value);
                    this._modalidade = value;
                    this.RaiseDataMemberChanged("Modalidade");
                }
            }
        }

        [DataMember()]
        public System.Nullable<long> NSU
        {
            get
            {
                return this._nsu;
            }
            set
            {
                // Lifted long comparison: null and 0 differ, so clearing NSU from 0 to null is
                // validated and notified as a change.
                if ((this._nsu != value))
                {
                    this.RaiseDataMemberChanging("NSU");
                    this.ValidateProperty("NSU", value);
                    this._nsu = value;
                    this.RaiseDataMemberChanged("NSU");
                }
            }
        }

        /// <summary>
        /// NSUHost is a separate string and is not derived from NSU, and no code here keeps the two
        /// consistent.
        /// </summary>
        [DataMember()]
        public string NSUHost
        {
            get
            {
                return this._nsuHost;
            }
            set
            {
                if ((this._nsuHost != value))
                {
                    this.RaiseDataMemberChanging("NSUHost");
                    this.ValidateProperty("NSUHost", value);
                    this._nsuHost = value;
                    this.RaiseDataMemberChanged("NSUHost");
                }
            }
        }

        [DataMember()]
        public int Parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                // No range check is made here, so 0 or a negative Parcelas is stored as given.
                if ((this._parcelas != value))
                {
                    this.RaiseDataMemberChanging("Parcelas");
                    this.ValidateProperty("Parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("Parcelas");
                }
            }
        }

        [DataMember()]
        public string Transacao
        {
            get
            {
                return this._transacao;
            }
            set
            {
                if ((this._transacao != value))
                {
                    this.RaiseDataMemberChanging("Transacao");
                    this.ValidateProperty("Transacao", value);
                    this._transacao = value;
                    this.RaiseDataMemberChanged("Transacao");
                }
            }
        }

        [DataMember()]
        public decimal Valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // 10.5 and 10.50 compare equal, so the second assignment raises nothing and the
                // stored scale does not change.
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("Valor");
                    this.ValidateProperty("Valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// Boxed Id used as identity, and an Id left at 0 gives identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
