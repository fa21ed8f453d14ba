/*
 * Defines a client-side record whose fields travel as data contract members and are tracked by the
 * Entity base class. Every public property guards its backing field the same way. An unchanged
 * value returns at once. Otherwise the base class is told a change is starting, the value is
 * validated against the property's attributes, the field is written and the change is announced.
 * The integer key differs: it raises only a plain property-changed notice, and GetIdentity hands
 * that key to the base class as the record's identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace TallaTro.ClubModels
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TallaTro.ClubModels")]
    public sealed class Academia : Entity
    {
        /// <summary>
        /// Backing fields hold the current values, and within this class only the property setters
        /// write them, so writes through the properties are what drive validation and change
        /// notices.
        /// </summary>
        private string _cartaoRecorrente;
        private string _celular1;
        private string _celular2;
        private DateTime? _dataAtualizado;
        private DateTime? _dataCad;
        private string _fone1;
        private string _fone2;
        private int _id;
        private string _matricula;
        private string _nome;
        private string _obs;
        private string _tipoPessoa;
        private string _usuario;

        public Academia()
        {
        }

        /// <summary>
        /// StringLength(60) is checked by ValidateProperty in the setter, so assigning a
        /// 61-character string throws before the field is written and before the changed notice
        /// fires, leaving the old value in place.
        /// </summary>
        [DataMember]
        [StringLength(60)]
        public string cartaoRecorrente
        {
            get { return _cartaoRecorrente; }
            set
            {
                // String inequality compares content, so assigning an equal string skips
                // notification and validation entirely; null replacing null also counts as no
                // change.
                if (_cartaoRecorrente != value)
                {
                    // The changing notice comes before validation and assignment so the base class
                    // sees the entity as it was before the field is overwritten.
                    RaiseDataMemberChanging("cartaoRecorrente");
                    ValidateProperty("cartaoRecorrente", value);
                    _cartaoRecorrente = value;
                    RaiseDataMemberChanged("cartaoRecorrente");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string celular1
        {
            get { return _celular1; }
            set
            {
                if (_celular1 != value)
                {
                    RaiseDataMemberChanging("celular1");
                    ValidateProperty("celular1", value);
                    _celular1 = value;
                    RaiseDataMemberChanged("celular1");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string celular2
        {
            get { return _celular2; }
            set
            {
                if (_celular2 != value)
                {
                    RaiseDataMemberChanging("celular2");
                    ValidateProperty("celular2", value);
                    _celular2 = value;
                    RaiseDataMemberChanged("celular2");
                }
            }
        }

        /// <summary>
        /// Nullable dates use the lifted inequality operator: null against null counts as
        /// unchanged, while null against any date, or two different dates, runs the full sequence.
        /// </summary>
        [DataMember]
        public DateTime? dataAtualizado
        {
            get { return _dataAtualizado; }
            set
            {
                if (_dataAtualizado != value)
                {
                    RaiseDataMemberChanging("dataAtualizado");
                    ValidateProperty("dataAtualizado", value);
                    _dataAtualizado = value;
                    RaiseDataMemberChanged("dataAtualizado");
                }
            }
        }

        [DataMember]
        public DateTime? dataCad
        {
            get { return _dataCad; }
            set
            {
                if (_dataCad != value)
                {
                    RaiseDataMemberChanging("dataCad");
                    ValidateProperty("dataCad", value);
                    _dataCad = value;
                    RaiseDataMemberChanged("dataCad");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string fone1
        {
            get { return _fone1; }
            set
            {
                if (_fone1 != value)
                {
                    RaiseDataMemberChanging("fone1");
                    ValidateProperty("fone1", value);
                    _fone1 = value;
                    RaiseDataMemberChanged("fone1");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string fone2
        {
            get { return _fone2; }
            set
            {
                if (_fone2 != value)
                {
                    RaiseDataMemberChanging("fone2");
                    ValidateProperty("fone2", value);
                    _fone2 = value;
                    RaiseDataMemberChanged("fone2");
                }
            }
        }

        /// <summary>
        /// The key is produced by the database as an identity column, may only be given its initial
        /// value, and its original value is carried back with submitted changes through
        /// RoundtripOriginal.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int id
        {
            get { return _id; }
            set
            {
                // Unlike the other setters, no changing notice is raised here, only a plain
                // property-changed notice after the write, so the key is not reported through the
                // data-member change path.
                if (_id != value)
                {
                    ValidateProperty("id", value);
                    _id = value;
                    RaisePropertyChanged("id");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    RaiseDataMemberChanging("matricula");
                    ValidateProperty("matricula", value);
                    _matricula = value;
                    RaiseDataMemberChanged("matricula");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string nome
        {
            get { return _nome; }
            set
            {
                if (_nome != value)
                {
                    RaiseDataMemberChanging("nome");
                    ValidateProperty("nome", value);
                    _nome = value;
                    RaiseDataMemberChanged("nome");
                }
            }
        }

        [DataMember]
        [StringLength(200)]
        public string obs
        {
            get { return _obs; }
            set
            {
                if (_obs != value)
                {
                    RaiseDataMemberChanging("obs");
                    ValidateProperty("obs", value);
                    _obs = value;
                    RaiseDataMemberChanged("obs");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string tipoPessoa
        {
            get { return _tipoPessoa; }
            set
            {
                if (_tipoPessoa != value)
                {
                    RaiseDataMemberChanging("tipoPessoa");
                    ValidateProperty("tipoPessoa", value);
                    _tipoPessoa = value;
                    RaiseDataMemberChanged("tipoPessoa");
                }
            }
        }

        [DataMember]
        [StringLength(50)]
        public string usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    RaiseDataMemberChanging("usuario");
                    ValidateProperty("usuario", value);
                    _usuario = value;
                    RaiseDataMemberChanged("usuario");
                }
            }
        }

        /// <summary>
        /// Returns the key, boxed as an object, as the identity the base class uses to tell
        /// instances apart; until a key is assigned, every instance reports the default 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
