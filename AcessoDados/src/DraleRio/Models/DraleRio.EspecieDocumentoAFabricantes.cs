/*
 * Defines client-side entity classes whose property setters record changes and validate values,
 * using the RIA Services Entity base class. Each class keeps its values in private fields, exposes
 * a key for identity, and links related rows in two ways: an EntityRef holds the parent and an
 * EntityCollection holds the children. A parent-reference setter keeps three things in step in a
 * fixed order. It detaches from the old parent's collection, copies the new parent's key into the
 * foreign key, stores the reference, and then adds itself to the new parent's collection.
 * Collection attach and detach delegates route back through that same setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// 'EspecieDocumentoCedentes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EspecieDocumentoCedentes : Entity
    {
        /// <summary>
        /// Child collection, created on first read of Cedentes and reused after that.
        /// </summary>
        private EntityCollection<Cedentes> _cedentes;
        private string _codigo;
        private string _descricao;
        /// <summary>
        /// Foreign key to Bancos. FilterBancos compares against it, and the Bancos setter
        /// overwrites it.
        /// </summary>
        private int _idBancos;
        private int _idEspecieDocumentoCedentes;

        /// <summary>
        /// Initializes a new instance of the <see cref="EspecieDocumentoCedentes"/> class.
        /// </summary>
        public EspecieDocumentoCedentes()
        {
        }

        /// <summary>
        /// Gets the 'Cedentes' association set.
        /// </summary>
        [Association("EspecieDocumentoCedentes_Cedentes", "idEspecieDocumentoCedentes", "idEspecieDocumentoCedentes")]
        [XmlIgnore]
        public EntityCollection<Cedentes> Cedentes
        {
            get
            {
                // The collection is built lazily. The delegates bound here read this instance's
                // key, so the key must already be set for membership to resolve correctly.
                if ((null == this._cedentes))
                {
                    // The filter picks loaded Cedentes whose key matches this one. The attach and
                    // detach delegates set or clear the child's parent reference, so adding or
                    // removing here also rewrites that child's foreign key.
                    this._cedentes = new EntityCollection<Cedentes>(this, "Cedentes", this.FilterCedentes, this.AttachCedentes, this.DetachCedentes);
                }
                return this._cedentes;
            }
        }
        
        /// <summary>
        /// Optional text of at most 50 characters; null passes because there is no Required
        /// attribute.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                // Assigning an equal string returns without raising any notification, so the
                // entity is not marked as changed.
                if ((this._codigo != value))
                {
                    // Changing fires before validation and the field write, and Changed fires
                    // after. Listeners see the old value first, then the new one.
                    this.RaiseDataMemberChanging("codigo");
                    // Checks the incoming value against this property's annotations, here the
                    // 50-character limit, before the field is written.
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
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
        /// Writing this directly changes which Bancos the reference filter resolves. The Bancos
        /// setter also writes it when a parent is assigned.
        /// </summary>
        [DataMember()]
        public int idBancos
        {
            get
            {
                return this._idBancos;
            }
            set
            {
                if ((this._idBancos != value))
                {
                    this.RaiseDataMemberChanging("idBancos");
                    this.ValidateProperty("idBancos", value);
                    this._idBancos = value;
                    this.RaiseDataMemberChanged("idBancos");
                }
            }
        }

        /// <summary>
        /// Primary key, filled by the database identity on insert. It may be given an initial value
        /// but is not editable after that, and its original value is kept for round trips with
        /// updates.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idEspecieDocumentoCedentes
        {
            get
            {
                return this._idEspecieDocumentoCedentes;
            }
            set
            {
                if ((this._idEspecieDocumentoCedentes != value))
                {
                    // Unlike the data-member setters, the key setter raises only a plain property
                    // change, with no changing or changed data-member events.
                    this.ValidateProperty("idEspecieDocumentoCedentes", value);
                    this._idEspecieDocumentoCedentes = value;
                    this.RaisePropertyChanged("idEspecieDocumentoCedentes");
                }
            }
        }
        
        /// <summary>
        /// Called when a Cedentes is added to this collection. It points the child's reference
        /// here, and the child's own setter then copies this key into it.
        /// </summary>
        private void AttachCedentes(Cedentes entity)
        {
            entity.EspecieDocumentoCedentes = this;
        }
        
        /// <summary>
        /// Called when a Cedentes leaves this collection. It clears the child's reference, which
        /// also resets that child's foreign key.
        /// </summary>
        private void DetachCedentes(Cedentes entity)
        {
            entity.EspecieDocumentoCedentes = null;
        }
        
        private bool FilterCedentes(Cedentes entity)
        {
            // With two arguments this resolves to the static object Equals, comparing boxed
            // values. For example, 4 and 4 match, while a null on either side against a number
            // does not.
            return (System.Nullable<int>.Equals(entity.idEspecieDocumentoCedentes, this.idEspecieDocumentoCedentes) == true);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An <see cref="object"/> containing the value of the entity's identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key. A new instance reports 0 until a key is assigned.
            return _idEspecieDocumentoCedentes;
        }
        
        /// <summary>
        /// IsForeignKey marks this side as the holder of idBancos. The matching child collection is
        /// Bancos.EspecieDocumentoCedentes.
        /// </summary>
        [Association("Bancos_EspecieDocumentoCedentes", "idBancos", "idBancos", IsForeignKey=true)]
        [XmlIgnore()]
        public Bancos Bancos {
            get {
                // The EntityRef is created on first use, with FilterBancos deciding which loaded
                // Bancos is the parent.
                if ((this._bancos == null)) {
                    this._bancos = new EntityRef<Bancos>(this, "Bancos", this.FilterBancos);
                }
                return this._bancos.Entity;
            }
            set {
                // Reading through the getter rather than the field guarantees that _bancos exists
                // before the lines below use it.
                Bancos previous = this.Bancos;
                if ((previous != value)) {
                    this.ValidateProperty("Bancos", value);
                    if ((previous != null)) {
                        // The reference is cleared before Remove. If removal calls back into this
                        // setter, the getter then returns null and the nested call does nothing.
                        this._bancos.Entity = null;
                        previous.EspecieDocumentoCedentes.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the parent's key. For a parent with idBancos 12, this becomes 12;
                        // assigning null instead resets it to 0.
                        this.idBancos = value.idBancos;
                    }
                    else {
                        this.idBancos = default(int);
                    }
                    // The reference is stored before Add. Any nested assignment made during Add
                    // finds the same value and returns without repeating the work.
                    this._bancos.Entity = value;
                    if ((value != null)) {
                        value.EspecieDocumentoCedentes.Add(this);
                    }
                    // Only a plain property change is raised for the reference. The foreign key
                    // setter above has already raised its own data-member events.
                    this.RaisePropertyChanged("Bancos");
                }
            }
        }
        
        /// <summary>
        /// Declared below its use; it stays null until the Bancos getter first runs.
        /// </summary>
        private EntityRef<Bancos> _bancos;
        
        private bool FilterBancos(Bancos entity) {
            // Plain integer equality, so an unset idBancos of 0 matches only a Bancos whose key is
            // also 0.
            return (entity.idBancos == this.idBancos);
        }
    }

    /// <summary>
    /// 'EspecificaGruposProd' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EspecificaGruposProd : Entity
    {
        /// <summary>
        /// Font and background colour texts. Both are required and limited to 50 characters; their
        /// format is not checked here.
        /// </summary>
        private string _corFonte;
        private string _corFundo;
        /// <summary>
        /// Children whose nullable foreign key equals this group's key, created lazily by the
        /// EspecificaProdutos getter.
        /// </summary>
        private EntityCollection<EspecificaProdutos> _especificaProdutos;
        private int _idEspecificaGruposProd;
        private string _nome;

        /// <summary>
        /// Initializes a new instance of the <see cref="EspecificaGruposProd"/> class.
        /// </summary>
        public EspecificaGruposProd()
        {
        }

        /// <summary>
        /// Required and at most 50 characters. Null fails the Required annotation when
        /// ValidateProperty runs.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }

        /// <summary>
        /// Gets the 'EspecificaProdutos' association set.
        /// </summary>
        [Association("EspecificaGruposProd_EspecificaProdutos", "idEspecificaGruposProd", "idEspecificaGruposProd")]
        [XmlIgnore]
        public EntityCollection<EspecificaProdutos> EspecificaProdutos
        {
            get
            {
                // Built on first read. The delegates tie membership to idEspecificaGruposProd, so
                // that key should be set before the collection is used.
                if ((null == this._especificaProdutos))
                {
                    this._especificaProdutos = new EntityCollection<EspecificaProdutos>(this, "EspecificaProdutos", this.FilterEspecificaProdutos, this.AttachEspecificaProdutos, this.DetachEspecificaProdutos);
                }
                return this._especificaProdutos;
            }
        }
        
        /// <summary>
        /// Identity key filled by the database on insert. It may be set once initially, and its
        /// original value is kept for round trips.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idEspecificaGruposProd
        {
            get
            {
                return this._idEspecificaGruposProd;
            }
            set
            {
                // The key change raises only a plain property change, without data-member changing
                // events.
                if ((this._idEspecificaGruposProd != value))
                {
                    this.ValidateProperty("idEspecificaGruposProd", value);
                    this._idEspecificaGruposProd = value;
                    this.RaisePropertyChanged("idEspecificaGruposProd");
                }
            }
        }

        /// <summary>
        /// Required name of up to 200 characters.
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
        
        /// <summary>
        /// Adding a product to this collection assigns the product's group reference. Its setter
        /// then copies this group's key into the product's nullable foreign key.
        /// </summary>
        private void AttachEspecificaProdutos(EspecificaProdutos entity)
        {
            entity.EspecificaGruposProd = this;
        }
        
        /// <summary>
        /// Removing a product clears its group reference. Its setter then sets the product's
        /// foreign key to null rather than 0.
        /// </summary>
        private void DetachEspecificaProdutos(EspecificaProdutos entity)
        {
            entity.EspecificaGruposProd = null;
        }
        
        private bool FilterEspecificaProdutos(EspecificaProdutos entity)
        {
            // The static object Equals compares the boxed nullable against the boxed key. A
            // product whose foreign key is null never matches, while 8 against 8 does.
            return (System.Nullable<int>.Equals(entity.idEspecificaGruposProd, this.idEspecificaGruposProd) == true);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An <see cref="object"/> containing the value of the entity's identity.</returns>
        public override object GetIdentity()
        {
            // Boxed key. It is 0 for an instance whose key has not yet been set.
            return _idEspecificaGruposProd;
        }
    }

    /// <summary>
    /// 'EspecificaProdutos' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EspecificaProdutos : Entity
    {
        /// <summary>
        /// Active flag. It defaults to false for a new instance.
        /// </summary>
        private bool _ativo;
        private EntityRef<EspecificaGruposProd> _especificaGruposProd;
        /// <summary>
        /// Nullable foreign key, so a product specification can exist without any group.
        /// </summary>
        private Nullable<int> _idEspecificaGruposProd;
        private int _idEspecificaProdutos;
        /// <summary>
        /// Non-nullable foreign key to Produtos, defaulting to 0.
        /// </summary>
        private int _idProdutos;
        private string _info1;
        private string _info2;
        private string _info3;
        /// <summary>
        /// Parent reference to Produtos, created on first read of the Produtos property.
        /// </summary>
        private EntityRef<Produtos> _produtos;

        /// <summary>
        /// Initializes a new instance of the <see cref="EspecificaProdutos"/> class.
        /// </summary>
        public EspecificaProdutos()
        {
        }

        /// <summary>
        /// Setting the same boolean again raises nothing and leaves the entity unchanged.
        /// </summary>
        [DataMember()]
        public bool ativo
        {
            get
            {
                return this._ativo;
            }
            set
            {
                if ((this._ativo != value))
                {
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EspecificaGruposProd' parent in a one-to-many relationship.
        /// </summary>
        [Association("EspecificaGruposProd_EspecificaProdutos", "idEspecificaGruposProd", "idEspecificaGruposProd", IsForeignKey=true)]
        [XmlIgnore]
        public EspecificaGruposProd EspecificaGruposProd
        {
            get
            {
                // Lazily creates the reference. FilterEspecificaGruposProd resolves it against the
                // current foreign key.
                if ((this._especificaGruposProd == null))
                {
                    this._especificaGruposProd = new EntityRef<EspecificaGruposProd>(this, "EspecificaGruposProd", this.FilterEspecificaGruposProd);
                }
                return this._especificaGruposProd.Entity;
            }
            set
            {
                // Reading through the getter ensures the reference object exists before its Entity
                // is assigned below.
                EspecificaGruposProd previousValue = this.EspecificaGruposProd;
                if ((previousValue != value))
                {
                    this.ValidateProperty("EspecificaGruposProd", value);
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means a detach callback arriving
                        // here sees null equal to null and returns at once.
                        this._especificaGruposProd.Entity = null;
                        previousValue.EspecificaProdutos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Takes the group's key. For a group with key 3, the foreign key becomes
                        // 3.
                        this.idEspecificaGruposProd = value.idEspecificaGruposProd;
                    }
                    else
                    {
                        // Unlinking writes null here, not 0, because this foreign key is nullable.
                        this.idEspecificaGruposProd = default(Nullable<int>);
                    }
                    // Stored before Add, so an attach callback that reassigns this property finds
                    // no change.
                    this._especificaGruposProd.Entity = value;
                    if ((value != null))
                    {
                        value.EspecificaProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("EspecificaGruposProd");
                }
            }
        }
        
        /// <summary>
        /// The original value is kept for round trips. The lifted != treats null-to-null as
        /// unchanged, and null-to-5 as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idEspecificaGruposProd
        {
            get
            {
                return this._idEspecificaGruposProd;
            }
            set
            {
                if ((this._idEspecificaGruposProd != value))
                {
                    this.RaiseDataMemberChanging("idEspecificaGruposProd");
                    this.ValidateProperty("idEspecificaGruposProd", value);
                    this._idEspecificaGruposProd = value;
                    this.RaiseDataMemberChanged("idEspecificaGruposProd");
                }
            }
        }

        /// <summary>
        /// Identity key assigned by the database. It may be set only initially, and its original
        /// value round-trips with updates.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idEspecificaProdutos
        {
            get
            {
                return this._idEspecificaProdutos;
            }
            set
            {
                if ((this._idEspecificaProdutos != value))
                {
                    this.ValidateProperty("idEspecificaProdutos", value);
                    this._idEspecificaProdutos = value;
                    this.RaisePropertyChanged("idEspecificaProdutos");
                }
            }
        }

        /// <summary>
        /// Foreign key to Produtos with its original value kept for round trips. Clearing the
        /// Produtos reference sets it to 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }

        /// <summary>
        /// Optional text limited to 200 characters. info2 and info3 carry no length annotation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string info1
        {
            get
            {
                return this._info1;
            }
            set
            {
                if ((this._info1 != value))
                {
                    this.RaiseDataMemberChanging("info1");
                    this.ValidateProperty("info1", value);
                    this._info1 = value;
                    this.RaiseDataMemberChanged("info1");
                }
            }
        }

        /// <summary>
        /// There is no StringLength here, so validation places no size limit on this value.
        /// </summary>
        [DataMember()]
        public string info2
        {
            get
            {
                return this._info2;
            }
            set
            {
                if ((this._info2 != value))
                {
                    this.RaiseDataMemberChanging("info2");
                    this.ValidateProperty("info2", value);
                    this._info2 = value;
                    this.RaiseDataMemberChanged("info2");
                }
            }
        }

        [DataMember()]
        public string info3
        {
            get
            {
                return this._info3;
            }
            set
            {
                if ((this._info3 != value))
                {
                    this.RaiseDataMemberChanging("info3");
                    this.ValidateProperty("info3", value);
                    this._info3 = value;
                    this.RaiseDataMemberChanged("info3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Produtos' parent in a one-to-many relationship.
        /// </summary>
        [Association("Produtos_EspecificaProdutos", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // Reading through the getter ensures _produtos exists before the assignments that
                // follow.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before leaving the old parent's collection, so
                        // any re-entry finds nothing to undo.
                        this._produtos.Entity = null;
                        previousValue.EspecificaProdutos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's key. For Produtos key 21, idProdutos becomes 21.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // Unlinking stores 0, because this foreign key cannot hold null.
                        this.idProdutos = default(int);
                    }
                    // Set before Add, so a re-entrant assignment of the same parent returns
                    // without work.
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.EspecificaProdutos.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        private bool FilterEspecificaGruposProd(EspecificaGruposProd entity)
        {
            // The two-argument Equals here is the static object Equals on boxed values. A null
            // foreign key boxes to null and matches no group, while 3 against 3 matches.
            return (int.Equals(entity.idEspecificaGruposProd, this.idEspecificaGruposProd) == true);
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // Static object Equals on two boxed ints, which matches only equal values.
            return (int.Equals(entity.idProdutos, this.idProdutos) == true);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An <see cref="object"/> containing the value of the entity's identity.</returns>
        public override object GetIdentity()
        {
            // Boxed key. It stays 0 until the key is set.
            return _idEspecificaProdutos;
        }
    }

    /// <summary>
    /// 'EventosAnimais' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EventosAnimais : Entity
    {
        /// <summary>
        /// Parent reference to Animais, created lazily by the Animais getter.
        /// </summary>
        private EntityRef<Animais> _animais;
        private bool _avisar;
        private bool _concluido;
        /// <summary>
        /// Event date, which may be null when no date is recorded.
        /// </summary>
        private Nullable<System.DateTime> _dataEvento;
        private string _descricao;
        private int _idAnimais;
        private int _idEventosAnimais;
        /// <summary>
        /// Nullable value that is stored as it is; no reference in this class resolves it to
        /// another entity.
        /// </summary>
        private Nullable<int> _idTipoEventosAnimais;
        private string _obs;
        /// <summary>
        /// Stored flag. Setting it does not detach or delete the entity within this class.
        /// </summary>
        private bool _removido;
        private string _usuario;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventosAnimais"/> class.
        /// </summary>
        public EventosAnimais()
        {
        }

        /// <summary>
        /// Gets or sets the 'Animais' parent in a one-to-many relationship.
        /// </summary>
        [Association("Animais_EventosAnimais", "idAnimais", "idAnimais", IsForeignKey=true)]
        [XmlIgnore]
        public Animais Animais
        {
            get
            {
                // The EntityRef is created on first access. FilterAnimais then selects the loaded
                // Animais whose key matches idAnimais.
                if ((this._animais == null))
                {
                    this._animais = new EntityRef<Animais>(this, "Animais", this.FilterAnimais);
                }
                return this._animais.Entity;
            }
            set
            {
                // Going through the getter both reads the current parent and makes sure _animais
                // is created before use.
                Animais previousValue = this.Animais;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Animais", value);
                    if ((previousValue != null))
                    {
                        // Clearing the stored reference before Remove means a nested assignment
                        // from the collection sees no change and stops.
                        this._animais.Entity = null;
                        previousValue.EventosAnimais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Takes the animal's key. For an animal with key 40, idAnimais becomes 40.
                        this.idAnimais = value.idAnimais;
                    }
                    else
                    {
                        // With no parent, the non-nullable foreign key drops to 0.
                        this.idAnimais = default(int);
                    }
                    // The reference is stored before joining the new parent's collection, so a
                    // callback that sets this property again is a no-op.
                    this._animais.Entity = value;
                    if ((value != null))
                    {
                        value.EventosAnimais.Add(this);
                    }
                    // Raised only after the foreign key and both sides of the link are updated.
                    this.RaisePropertyChanged("Animais");
                }
            }
        }

        /// <summary>
        /// Plain boolean that defaults to false. Equal assignments raise no events.
        /// </summary>
        [DataMember()]
        public bool avisar
        {
            get
            {
                return this._avisar;
            }
            set
            {
                if ((this._avisar != value))
                {
                    this.RaiseDataMemberChanging("avisar");
                    this.ValidateProperty("avisar", value);
                    this._avisar = value;
                    this.RaiseDataMemberChanged("avisar");
                }
            }
        }

        [DataMember()]
        public bool concluido
        {
            get
            {
                return this._concluido;
            }
            set
            {
                if ((this._concluido != value))
                {
                    this.RaiseDataMemberChanging("concluido");
                    this.ValidateProperty("concluido", value);
                    this._concluido = value;
                    this.RaiseDataMemberChanged("concluido");
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> dataEvento
        {
            get
            {
                return this._dataEvento;
            }
            set
            {
                // The lifted comparison treats two nulls as equal and null against a date as
                // different. Only a real change is recorded.
                if ((this._dataEvento != value))
                {
                    this.RaiseDataMemberChanging("dataEvento");
                    this.ValidateProperty("dataEvento", value);
                    this._dataEvento = value;
                    this.RaiseDataMemberChanged("dataEvento");
                }
            }
        }

        [DataMember()]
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
        /// Foreign key to Animais with its original value kept for round trips. The Animais setter
        /// overwrites it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idAnimais
        {
            get
            {
                return this._idAnimais;
            }
            set
            {
                if ((this._idAnimais != value))
                {
                    this.RaiseDataMemberChanging("idAnimais");
                    this.ValidateProperty("idAnimais", value);
                    this._idAnimais = value;
                    this.RaiseDataMemberChanged("idAnimais");
                }
            }
        }

        /// <summary>
        /// Identity key filled on insert. It may be given an initial value only, and its original
        /// value round-trips.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idEventosAnimais
        {
            get
            {
                return this._idEventosAnimais;
            }
            set
            {
                if ((this._idEventosAnimais != value))
                {
                    // The key setter raises a plain property change and skips the data-member
                    // changing and changed events.
                    this.ValidateProperty("idEventosAnimais", value);
                    this._idEventosAnimais = value;
                    this.RaisePropertyChanged("idEventosAnimais");
                }
            }
        }

        [DataMember()]
        public Nullable<int> idTipoEventosAnimais
        {
            get
            {
                return this._idTipoEventosAnimais;
            }
            set
            {
                if ((this._idTipoEventosAnimais != value))
                {
                    this.RaiseDataMemberChanging("idTipoEventosAnimais");
                    this.ValidateProperty("idTipoEventosAnimais", value);
                    this._idTipoEventosAnimais = value;
                    this.RaiseDataMemberChanged("idTipoEventosAnimais");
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

        /// <summary>
        /// Equal values return early, so setting the same flag again does not mark the entity
        /// changed.
        /// </summary>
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
        /// Text limited to 50 characters, checked by ValidateProperty before the field is written.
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
        
        private bool FilterAnimais(Animais entity)
        {
            // Static object Equals on boxed ints, so only an Animais with the same key matches.
            return (int.Equals(entity.idAnimais, this.idAnimais) == true);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An <see cref="object"/> containing the value of the entity's identity.</returns>
        public override object GetIdentity()
        {
            // Boxed key, which is 0 for a new instance.
            return _idEventosAnimais;
        }
    }

    /// <summary>
    /// 'Fabricantes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Fabricantes : Entity
    {
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        /// <summary>
        /// Three-state flag: true, false, or null when no value is set.
        /// </summary>
        private Nullable<bool> _exibirSite;
        private int _idFabricantes;
        /// <summary>
        /// Optional text of up to 50 characters.
        /// </summary>
        private string _iduImg;
        /// <summary>
        /// Raw image bytes with no size annotation.
        /// </summary>
        private byte[] _imagem;
        private string _pathS3;
        /// <summary>
        /// Child Produtos collection, created on first read of the Produtos property.
        /// </summary>
        private EntityCollection<Produtos> _produtos;

        /// <summary>
        /// Initializes a new instance of the <see cref="Fabricantes"/> class.
        /// </summary>
        public Fabricantes()
        {
        }

        /// <summary>
        /// Required colour text of at most 50 characters, with no format check in this class.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }

        /// <summary>
        /// Required description, limited to 200 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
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

        [DataMember()]
        public Nullable<bool> exibirSite
        {
            get
            {
                return this._exibirSite;
            }
            set
            {
                // Lifted comparison: changing from null to false counts as a change, but null to
                // null does not.
                if ((this._exibirSite != value))
                {
                    this.RaiseDataMemberChanging("exibirSite");
                    this.ValidateProperty("exibirSite", value);
                    this._exibirSite = value;
                    this.RaiseDataMemberChanged("exibirSite");
                }
            }
        }

        /// <summary>
        /// Identity key assigned by the database. It can be set initially only, and its original
        /// value round-trips.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idFabricantes
        {
            get
            {
                return this._idFabricantes;
            }
            set
            {
                if ((this._idFabricantes != value))
                {
                    // As with the other keys, only a plain property change is raised here.
                    this.ValidateProperty("idFabricantes", value);
                    this._idFabricantes = value;
                    this.RaisePropertyChanged("idFabricantes");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        public string iduImg
        {
            get
            {
                return this._iduImg;
            }
            set
            {
                if ((this._iduImg != value))
                {
                    this.RaiseDataMemberChanging("iduImg");
                    this.ValidateProperty("iduImg", value);
                    this._iduImg = value;
                    this.RaiseDataMemberChanged("iduImg");
                }
            }
        }

        [DataMember()]
        public byte[] imagem
        {
            get
            {
                return this._imagem;
            }
            set
            {
                // Arrays are compared by reference. A new array with the same bytes counts as a
                // change, while editing the current array in place raises nothing.
                if ((this._imagem != value))
                {
                    this.RaiseDataMemberChanging("imagem");
                    this.ValidateProperty("imagem", value);
                    this._imagem = value;
                    this.RaiseDataMemberChanged("imagem");
                }
            }
        }

        /// <summary>
        /// Optional path text of at most 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string pathS3
        {
            get
            {
                return this._pathS3;
            }
            set
            {
                if ((this._pathS3 != value))
                {
                    this.RaiseDataMemberChanging("pathS3");
                    this.ValidateProperty("pathS3", value);
                    this._pathS3 = value;
                    this.RaiseDataMemberChanged("pathS3");
                }
            }
        }

        /// <summary>
        /// Gets the 'Produtos' association set.
        /// </summary>
        [Association("Fabricantes_Produtos", "idFabricantes", "idFabricantes")]
        [XmlIgnore]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // Lazily built. Membership depends on idFabricantes, so products resolve correctly
                // only once that key is set.
                if ((null == this._produtos))
                {
                    // The attach and detach delegates set or clear each product's Fabricantes
                    // reference, keeping its foreign key in step with this collection.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        private void AttachProdutos(Produtos entity)
        {
            // Adding a product here points its Fabricantes reference to this instance.
            entity.Fabricantes = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            // Removing a product clears its Fabricantes reference.
            entity.Fabricantes = null;
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // The static object Equals compares boxed values, so only a product whose
            // idFabricantes equals this key is included. A null there never matches.
            return (System.Nullable<int>.Equals(entity.idFabricantes, this.idFabricantes) == true);
        }

        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>An <see cref="object"/> containing the value of the entity's identity.</returns>
        public override object GetIdentity()
        {
            // Boxed key, which stays 0 until the key is assigned.
            return _idFabricantes;
        }
    }
}
