/*
 * Client-side entity for one Animais row, keyed by a database-generated idAnimais, with text,
 * date, weight and flag fields and two foreign keys, idPessoa and idRacas. Each scalar setter
 * returns early on an equal value; otherwise it raises the changing notice, runs attribute
 * validation, stores the field and raises the changed notice. Four child collections,
 * EventosAnimais, ImagensAnimais, OrdemServico and OrdemServicoGenerica, are built lazily and
 * select children whose idAnimais equals this key. The Pessoa and Racas references resolve through
 * filters on the foreign keys, and their setters update the key, the reference and the parent's
 * Animais collection together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Animais : Entity
    {
        /// <summary>
        /// The EntityCollection and EntityRef fields start null and are created by their getters on
        /// first read. The Pessoa and Racas setters depend on this: they read the property before
        /// touching _pessoa or _racas.
        /// </summary>
        private string _cuidados;
        private Nullable<DateTime> _dataNasc;
        private EntityCollection<EventosAnimais> _eventosAnimais;
        private int _idAnimais;
        private int _idPessoa;
        private Nullable<int> _idRacas;
        private string _idu;
        private EntityCollection<ImagensAnimais> _imagensAnimais;
        private string _nome;
        private string _obs;
        private EntityCollection<OrdemServico> _ordemServico;
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        private Nullable<decimal> _peso;
        private EntityRef<Pessoa> _pessoa;
        private EntityRef<Racas> _racas;
        private bool _removido;
        private string _usuario;

        public Animais()
        {
        }

        [DataMember()]
        public string cuidados
        {
            get
            {
                return this._cuidados;
            }
            set
            {
                // An equal value returns early, so no notice is raised and validation does not
                // run.
                if ((this._cuidados != value))
                {
                    this.RaiseDataMemberChanging("cuidados");
                    this.ValidateProperty("cuidados", value);
                    this._cuidados = value;
                    this.RaiseDataMemberChanged("cuidados");
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> dataNasc
        {
            get
            {
                return this._dataNasc;
            }
            set
            {
                // The comparison is lifted over Nullable<DateTime>, so two nulls count as equal
                // and assigning null again does nothing.
                if ((this._dataNasc != value))
                {
                    this.RaiseDataMemberChanging("dataNasc");
                    this.ValidateProperty("dataNasc", value);
                    this._dataNasc = value;
                    this.RaiseDataMemberChanged("dataNasc");
                }
            }
        }

        [Association("Animais_EventosAnimais", "idAnimais", "idAnimais")]
        [XmlIgnore()]
        public EntityCollection<EventosAnimais> EventosAnimais
        {
            get
            {
                if ((this._eventosAnimais == null))
                {
                    // Built once per instance; FilterEventosAnimais picks the members, and
                    // AttachEventosAnimais and DetachEventosAnimais set or clear each child's
                    // Animais reference as entries are added or removed.
                    this._eventosAnimais = new EntityCollection<EventosAnimais>(this, "EventosAnimais", this.FilterEventosAnimais, this.AttachEventosAnimais, this.DetachEventosAnimais);
                }
                return this._eventosAnimais;
            }
        }

        /// <summary>
        /// Primary key: generated by the database, editable only as an initial value, with its
        /// original value sent back on updates through RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idAnimais
        {
            get
            {
                return this._idAnimais;
            }
            set
            {
                // The key raises only a plain property-changed notice, not the data-member
                // changing and changed pair that the other setters use.
                if ((this._idAnimais != value))
                {
                    this.ValidateProperty("idAnimais", value);
                    this._idAnimais = value;
                    this.RaisePropertyChanged("idAnimais");
                }
            }
        }

        /// <summary>
        /// Foreign key to Pessoa, with its original value sent back on updates. The Pessoa setter
        /// rewrites this field, and FilterPessoa reads it to resolve the reference.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                if ((this._idPessoa != value))
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to Racas; null means no Racas row is linked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idRacas
        {
            get
            {
                return this._idRacas;
            }
            set
            {
                if ((this._idRacas != value))
                {
                    this.RaiseDataMemberChanging("idRacas");
                    this.ValidateProperty("idRacas", value);
                    this._idRacas = value;
                    this.RaiseDataMemberChanged("idRacas");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }

        [Association("Animais_ImagensAnimais", "idAnimais", "idAnimais")]
        [XmlIgnore()]
        public EntityCollection<ImagensAnimais> ImagensAnimais
        {
            get
            {
                if ((this._imagensAnimais == null))
                {
                    this._imagensAnimais = new EntityCollection<ImagensAnimais>(this, "ImagensAnimais", this.FilterImagensAnimais, this.AttachImagensAnimais, this.DetachImagensAnimais);
                }
                return this._imagensAnimais;
            }
        }

        /// <summary>
        /// Both Required and the 200-character limit are checked by ValidateProperty in the setter
        /// before the field changes.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }

        [DataMember()]
        public string obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                if ((this._obs != value))
                {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }

        [Association("Animais_OrdemServico", "idAnimais", "idAnimais")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }

        [Association("Animais_OrdemServicoGenerica", "idAnimais", "idAnimais")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }

        /// <summary>
        /// There is no range attribute, so any decimal, including a negative one, passes the
        /// attribute checks.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> peso
        {
            get
            {
                return this._peso;
            }
            set
            {
                if ((this._peso != value))
                {
                    this.RaiseDataMemberChanging("peso");
                    this.ValidateProperty("peso", value);
                    this._peso = value;
                    this.RaiseDataMemberChanged("peso");
                }
            }
        }

        /// <summary>
        /// Marked IsForeignKey: this entity holds idPessoa, and the reference resolves only when
        /// that value matches a Pessoa's idPessoa.
        /// </summary>
        [Association("Pessoa_Animais", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                // The EntityRef is created on first read; its Entity is the Pessoa that
                // FilterPessoa selects.
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading through the getter guarantees that _pessoa exists before the steps below
                // use it.
                var previousValue = this.Pessoa;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // entity, so anything triggered by that removal that reads Pessoa already
                        // sees null.
                        this._pessoa.Entity = null;
                        previousValue.Animais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key follows the new parent before the reference and the parent's
                        // collection are updated. Example: assigning a Pessoa whose idPessoa is 12
                        // sets idPessoa to 12.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // The key is not nullable, so clearing Pessoa sets idPessoa to 0.
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // Adding this entity to the new parent's Animais collection keeps the
                        // other side of the association consistent.
                        value.Animais.Add(this);
                    }
                    // Raised once, after the key, the reference and both parents' collections have
                    // been updated.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }

        [Association("Racas_Animais", "idRacas", "idRacas", IsForeignKey=true)]
        [XmlIgnore()]
        public Racas Racas
        {
            get
            {
                if ((this._racas == null))
                {
                    // Created lazily, in the same way as the Pessoa reference; FilterRacas chooses
                    // the target.
                    this._racas = new EntityRef<Racas>(this, "Racas", this.FilterRacas);
                }
                return this._racas.Entity;
            }
            set
            {
                var previousValue = this.Racas;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Racas", value);
                    if ((previousValue != null))
                    {
                        this._racas.Entity = null;
                        previousValue.Animais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: assigning a Racas whose idRacas is 3 sets idRacas to 3.
                        this.idRacas = value.idRacas;
                    }
                    else
                    {
                        // This key is nullable, so clearing Racas sets idRacas to null, not 0 as
                        // the Pessoa setter does for idPessoa.
                        this.idRacas = default(Nullable<int>);
                    }
                    this._racas.Entity = value;
                    if ((value != null))
                    {
                        value.Animais.Add(this);
                    }
                    this.RaisePropertyChanged("Racas");
                }
            }
        }

        [DataMember()]
        public bool removido
        {
            get
            {
                return this._removido;
            }
            set
            {
                if ((this._removido != value))
                {
                    this.RaiseDataMemberChanging("removido");
                    this.ValidateProperty("removido", value);
                    this._removido = value;
                    this.RaiseDataMemberChanged("removido");
                }
            }
        }

        /// <summary>
        /// The limit here is 50 characters, not the 200 used for nome.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if ((this._usuario != value))
                {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }

        #region EventosAnimais

        private void AttachEventosAnimais(EventosAnimais entity)
        {
            // Runs when an EventosAnimais is added to the collection and points the child back at
            // this entity.
            entity.Animais = this;
        }

        private void DetachEventosAnimais(EventosAnimais entity)
        {
            // Runs when an entry is removed and clears the child's reference.
            entity.Animais = null;
        }

        private bool FilterEventosAnimais(EventosAnimais entity)
        {
            // Example: with idAnimais 40, an EventosAnimais whose idAnimais is 40 is a member, and
            // one with 41 is not.
            return (entity.idAnimais == this.idAnimais);
        }

        #endregion

        #region ImagensAnimais

        private void AttachImagensAnimais(ImagensAnimais entity)
        {
            // Attach and detach work as they do for EventosAnimais, but for ImagensAnimais.
            entity.Animais = this;
        }

        private void DetachImagensAnimais(ImagensAnimais entity)
        {
            entity.Animais = null;
        }

        private bool FilterImagensAnimais(ImagensAnimais entity)
        {
            // Membership is decided by idAnimais equality.
            return (entity.idAnimais == this.idAnimais);
        }

        #endregion

        #region OrdemServico

        private void AttachOrdemServico(OrdemServico entity)
        {
            // This attach, detach and filter trio works as it does for the other child
            // collections.
            entity.Animais = this;
        }

        private void DetachOrdemServico(OrdemServico entity)
        {
            entity.Animais = null;
        }

        private bool FilterOrdemServico(OrdemServico entity)
        {
            return (entity.idAnimais == this.idAnimais);
        }

        #endregion

        #region OrdemServicoGenerica

        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            // The same attach, detach and filter pattern applies to OrdemServicoGenerica.
            entity.Animais = this;
        }

        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            entity.Animais = null;
        }

        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return (entity.idAnimais == this.idAnimais);
        }

        #endregion

        #region Pessoa

        private bool FilterPessoa(Pessoa entity)
        {
            // Selects the Pessoa whose idPessoa equals this entity's idPessoa.
            return (entity.idPessoa == this.idPessoa);
        }

        #endregion

        #region Racas

        private bool FilterRacas(Racas entity)
        {
            // The comparison is lifted over Nullable<int>. While idRacas is null it never equals a
            // non-null key, so Racas stays unresolved.
            return (entity.idRacas == this.idRacas);
        }

        #endregion

        public override object GetIdentity()
        {
            // Returns the boxed idAnimais as the identity, so unsaved instances whose key is still
            // 0 share the same identity.
            return _idAnimais;
        }
    }
}
