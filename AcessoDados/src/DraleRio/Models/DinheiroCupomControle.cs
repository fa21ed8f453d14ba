/*
 * Client-side RIA Services entity that carries one DinheiroCupomControle record: ano and mes,
 * three limits, several decimal balances and two integer turno values, all non-nullable data
 * members, plus a one-to-many collection of ItensDinheiroCupomControle. Each scalar setter skips
 * unchanged values, then raises DataMemberChanging, validates, stores and raises DataMemberChanged
 * so edits are tracked. The child collection is built lazily with a filter on
 * idDinheiroCupomControle and with attach and detach callbacks that set or clear each child's
 * back-reference, keeping both ends of the association in step. GetIdentity returns the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// The data contract namespace has to match the service's contract for the members to
    /// deserialize.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DinheiroCupomControle : Entity
    {
        /// <summary>
        /// All data fields are non-nullable value types, so a new instance starts with 0 in each
        /// and a zero cannot be told apart from an unset value.
        /// </summary>
        private int _ano;
        private int _idDinheiroCupomControle;
        /// <summary>
        /// Created on first access by the ItensDinheiroCupomControle getter, not in the
        /// constructor.
        /// </summary>
        private EntityCollection<ItensDinheiroCupomControle> _itensDinheiroCupomControle;
        private decimal _limiteAnual;
        private decimal _limiteDiario;
        private decimal _limiteMensal;
        private int _mes;
        private decimal _saldo;
        private decimal _saldoCartaoAno;
        private decimal _saldoCartaoCupom;
        private decimal _saldoDinheiroAno;
        private decimal _saldoDinheiroCupom;
        private decimal _saldoSemCupomAno;
        private decimal _saldoSemCupomCartao;
        private decimal _saldoSemCupomDinheiro;
        private int _turno1;
        private int _turno2;

        public DinheiroCupomControle()
        {
        }

        /// <summary>
        /// No validation attributes are declared, so ValidateProperty accepts any int for ano.
        /// </summary>
        [DataMember]
        public int ano
        {
            get { return _ano; }
            set
            {
                if (_ano != value)
                {
                    RaiseDataMemberChanging("ano");
                    ValidateProperty("ano", value);
                    _ano = value;
                    RaiseDataMemberChanged("ano");
                }
            }
        }

        /// <summary>
        /// Database-generated primary key; Editable(false, AllowInitialValue=true) allows an
        /// initial value but makes later edits fail validation, and RoundtripOriginal sends the
        /// original value on submit.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idDinheiroCupomControle
        {
            get { return _idDinheiroCupomControle; }
            set
            {
                // Only PropertyChanged is raised here, so key changes are not recorded as ordinary
                // data edits.
                if (_idDinheiroCupomControle != value)
                {
                    ValidateProperty("idDinheiroCupomControle", value);
                    _idDinheiroCupomControle = value;
                    RaisePropertyChanged("idDinheiroCupomControle");
                }
            }
        }

        /// <summary>
        /// The association has no IsForeignKey, so this entity is the parent side and the key lives
        /// on each child. There is no setter: the collection object stays the same and only its
        /// contents change.
        /// </summary>
        [Association("DinheiroCupomControle_ItensDinheiroCupomControle", "idDinheiroCupomControle", "idDinheiroCupomControle")]
        [XmlIgnore]
        public EntityCollection<ItensDinheiroCupomControle> ItensDinheiroCupomControle
        {
            get
            {
                if (_itensDinheiroCupomControle == null)
                {
                    // The filter picks children whose key matches this one, the attach callback
                    // runs when a child is added and the detach callback runs when one is removed.
                    _itensDinheiroCupomControle = new EntityCollection<ItensDinheiroCupomControle>(this, "ItensDinheiroCupomControle", FilterItensDinheiroCupomControle, AttachItensDinheiroCupomControle, DetachItensDinheiroCupomControle);
                }
                return _itensDinheiroCupomControle;
            }
        }

        /// <summary>
        /// Decimal limits with no declared bounds, so negative values pass validation.
        /// </summary>
        [DataMember]
        public decimal limiteAnual
        {
            get { return _limiteAnual; }
            set
            {
                if (_limiteAnual != value)
                {
                    RaiseDataMemberChanging("limiteAnual");
                    ValidateProperty("limiteAnual", value);
                    _limiteAnual = value;
                    RaiseDataMemberChanged("limiteAnual");
                }
            }
        }

        [DataMember]
        public decimal limiteDiario
        {
            get { return _limiteDiario; }
            set
            {
                if (_limiteDiario != value)
                {
                    RaiseDataMemberChanging("limiteDiario");
                    ValidateProperty("limiteDiario", value);
                    _limiteDiario = value;
                    RaiseDataMemberChanged("limiteDiario");
                }
            }
        }

        [DataMember]
        public decimal limiteMensal
        {
            get { return _limiteMensal; }
            set
            {
                if (_limiteMensal != value)
                {
                    RaiseDataMemberChanging("limiteMensal");
                    ValidateProperty("limiteMensal", value);
                    _limiteMensal = value;
                    RaiseDataMemberChanged("limiteMensal");
                }
            }
        }

        /// <summary>
        /// No range check is declared, so a value such as 13 or 0 is accepted and stored.
        /// </summary>
        [DataMember]
        public int mes
        {
            get { return _mes; }
            set
            {
                if (_mes != value)
                {
                    RaiseDataMemberChanging("mes");
                    ValidateProperty("mes", value);
                    _mes = value;
                    RaiseDataMemberChanged("mes");
                }
            }
        }

        /// <summary>
        /// Decimal comparison is by value, so 5.0 and 5.00 are treated as equal and raise no
        /// change.
        /// </summary>
        [DataMember]
        public decimal saldo
        {
            get { return _saldo; }
            set
            {
                if (_saldo != value)
                {
                    RaiseDataMemberChanging("saldo");
                    ValidateProperty("saldo", value);
                    _saldo = value;
                    RaiseDataMemberChanged("saldo");
                }
            }
        }

        [DataMember]
        public decimal saldoCartaoAno
        {
            get { return _saldoCartaoAno; }
            set
            {
                if (_saldoCartaoAno != value)
                {
                    RaiseDataMemberChanging("saldoCartaoAno");
                    ValidateProperty("saldoCartaoAno", value);
                    _saldoCartaoAno = value;
                    RaiseDataMemberChanged("saldoCartaoAno");
                }
            }
        }

        [DataMember]
        public decimal saldoCartaoCupom
        {
            get { return _saldoCartaoCupom; }
            set
            {
                if (_saldoCartaoCupom != value)
                {
                    RaiseDataMemberChanging("saldoCartaoCupom");
                    ValidateProperty("saldoCartaoCupom", value);
                    _saldoCartaoCupom = value;
                    RaiseDataMemberChanged("saldoCartaoCupom");
                }
            }
        }

        [DataMember]
        public decimal saldoDinheiroAno
        {
            get { return _saldoDinheiroAno; }
            set
            {
                if (_saldoDinheiroAno != value)
                {
                    RaiseDataMemberChanging("saldoDinheiroAno");
                    ValidateProperty("saldoDinheiroAno", value);
                    _saldoDinheiroAno = value;
                    RaiseDataMemberChanged("saldoDinheiroAno");
                }
            }
        }

        [DataMember]
        public decimal saldoDinheiroCupom
        {
            get { return _saldoDinheiroCupom; }
            set
            {
                if (_saldoDinheiroCupom != value)
                {
                    RaiseDataMemberChanging("saldoDinheiroCupom");
                    ValidateProperty("saldoDinheiroCupom", value);
                    _saldoDinheiroCupom = value;
                    RaiseDataMemberChanged("saldoDinheiroCupom");
                }
            }
        }

        [DataMember]
        public decimal saldoSemCupomAno
        {
            get { return _saldoSemCupomAno; }
            set
            {
                if (_saldoSemCupomAno != value)
                {
                    RaiseDataMemberChanging("saldoSemCupomAno");
                    ValidateProperty("saldoSemCupomAno", value);
                    _saldoSemCupomAno = value;
                    RaiseDataMemberChanged("saldoSemCupomAno");
                }
            }
        }

        [DataMember]
        public decimal saldoSemCupomCartao
        {
            get { return _saldoSemCupomCartao; }
            set
            {
                if (_saldoSemCupomCartao != value)
                {
                    RaiseDataMemberChanging("saldoSemCupomCartao");
                    ValidateProperty("saldoSemCupomCartao", value);
                    _saldoSemCupomCartao = value;
                    RaiseDataMemberChanged("saldoSemCupomCartao");
                }
            }
        }

        [DataMember]
        public decimal saldoSemCupomDinheiro
        {
            get { return _saldoSemCupomDinheiro; }
            set
            {
                if (_saldoSemCupomDinheiro != value)
                {
                    RaiseDataMemberChanging("saldoSemCupomDinheiro");
                    ValidateProperty("saldoSemCupomDinheiro", value);
                    _saldoSemCupomDinheiro = value;
                    RaiseDataMemberChanged("saldoSemCupomDinheiro");
                }
            }
        }

        /// <summary>
        /// Plain int data member with no declared constraints; same setter order as the other
        /// scalars.
        /// </summary>
        [DataMember]
        public int turno1
        {
            get { return _turno1; }
            set
            {
                if (_turno1 != value)
                {
                    RaiseDataMemberChanging("turno1");
                    ValidateProperty("turno1", value);
                    _turno1 = value;
                    RaiseDataMemberChanged("turno1");
                }
            }
        }

        [DataMember]
        public int turno2
        {
            get { return _turno2; }
            set
            {
                if (_turno2 != value)
                {
                    RaiseDataMemberChanging("turno2");
                    ValidateProperty("turno2", value);
                    _turno2 = value;
                    RaiseDataMemberChanged("turno2");
                }
            }
        }

        /// <summary>
        /// Adding a child through the collection sets the child's DinheiroCupomControle to this
        /// entity, so the child's reference agrees with the collection.
        /// </summary>
        private void AttachItensDinheiroCupomControle(ItensDinheiroCupomControle entity)
        {
            entity.DinheiroCupomControle = this;
        }

        /// <summary>
        /// Removing a child from the collection clears its DinheiroCupomControle reference.
        /// </summary>
        private void DetachItensDinheiroCupomControle(ItensDinheiroCupomControle entity)
        {
            entity.DinheiroCupomControle = null;
        }

        /// <summary>
        /// With key 12, only items whose idDinheiroCupomControle is 12 appear in the collection.
        /// </summary>
        private bool FilterItensDinheiroCupomControle(ItensDinheiroCupomControle entity)
        {
            return entity.idDinheiroCupomControle == this.idDinheiroCupomControle;
        }

        /// <summary>
        /// Returns the boxed key as identity; unsaved instances report 0 until the
        /// database-generated key is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _idDinheiroCupomControle;
        }
    }
}
