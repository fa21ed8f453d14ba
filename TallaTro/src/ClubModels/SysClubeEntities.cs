/*
 * Exposes a club database through Entity Framework's ObjectContext and defines one of its
 * entities, Academia, with change-tracked scalar properties. Each constructor binds the context to
 * the "SysClubeEntities" container and turns on lazy loading. Callers read entity sets from the
 * ObjectSet properties, which are built once per context and then cached, or stage new rows
 * through the AddTo methods. Those rows are written only when the context saves. Academia reports
 * every property write to the context, which is how modified columns are found at save time.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TallaTro.ClubModels
{
    /// <summary>
    /// Unit of work over the model: every ObjectSet and AddTo call goes through this one instance,
    /// so tracked entities and pending inserts belong to it until it is saved or disposed.
    /// </summary>
    public class SysClubeEntities : ObjectContext
    {
        #region Construtores

        /// <summary>
        /// Reads the connection string stored under the name "SysClubeEntities" in the application
        /// configuration; the second argument names the entity container, so set names like
        /// "Academia" resolve inside it.
        /// </summary>
        public SysClubeEntities()
            : base("name=SysClubeEntities", "SysClubeEntities")
        {
            // With lazy loading on, a navigation property is filled from the database on first
            // access, which needs the context to still be open at that moment.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// For callers that supply a full entity connection string themselves; the container name
        /// stays fixed so the same set names keep working.
        /// </summary>
        public SysClubeEntities(string connectionString)
            : base(connectionString, "SysClubeEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes an existing EntityConnection, letting several contexts or manual transactions
        /// share it.
        /// </summary>
        public SysClubeEntities(EntityConnection connection)
            : base(connection, "SysClubeEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        public ObjectSet<Academia> Academia
        {
            // The first read creates the set and stores it in the field; later reads return that
            // same instance for this context's lifetime. The string must equal the container's set
            // name, or creation fails at runtime.
            get { return _Academia  ?? (_Academia = CreateObjectSet<Academia>("Academia")); }
        }
        /// <summary>
        /// Null until the property getter runs; no other code assigns it.
        /// </summary>
        private ObjectSet<Academia> _Academia;

        public ObjectSet<Afins> Afins
        {
            get { return _Afins  ?? (_Afins = CreateObjectSet<Afins>("Afins")); }
        }
        private ObjectSet<Afins> _Afins;

        public ObjectSet<Associados> Associados
        {
            get { return _Associados  ?? (_Associados = CreateObjectSet<Associados>("Associados")); }
        }
        private ObjectSet<Associados> _Associados;

        public ObjectSet<Config> Config
        {
            get { return _Config  ?? (_Config = CreateObjectSet<Config>("Config")); }
        }
        private ObjectSet<Config> _Config;

        public ObjectSet<Dependentes> Dependentes
        {
            get { return _Dependentes  ?? (_Dependentes = CreateObjectSet<Dependentes>("Dependentes")); }
        }
        private ObjectSet<Dependentes> _Dependentes;

        public ObjectSet<DependentesAfins> DependentesAfins
        {
            get { return _DependentesAfins  ?? (_DependentesAfins = CreateObjectSet<DependentesAfins>("DependentesAfins")); }
        }
        private ObjectSet<DependentesAfins> _DependentesAfins;

        public ObjectSet<DependentesSocioB> DependentesSocioB
        {
            get { return _DependentesSocioB  ?? (_DependentesSocioB = CreateObjectSet<DependentesSocioB>("DependentesSocioB")); }
        }
        private ObjectSet<DependentesSocioB> _DependentesSocioB;

        public ObjectSet<Duplicatas> Duplicatas
        {
            get { return _Duplicatas  ?? (_Duplicatas = CreateObjectSet<Duplicatas>("Duplicatas")); }
        }
        private ObjectSet<Duplicatas> _Duplicatas;

        public ObjectSet<NaoAssociados> NaoAssociados
        {
            get { return _NaoAssociados  ?? (_NaoAssociados = CreateObjectSet<NaoAssociados>("NaoAssociados")); }
        }
        private ObjectSet<NaoAssociados> _NaoAssociados;

        public ObjectSet<SocioB> SocioB
        {
            get { return _SocioB  ?? (_SocioB = CreateObjectSet<SocioB>("SocioB")); }
        }
        private ObjectSet<SocioB> _SocioB;

        public ObjectSet<Cargo> Cargo
        {
            // Same create-once caching as the other sets, keyed by the set name "Cargo".
            get { return _Cargo  ?? (_Cargo = CreateObjectSet<Cargo>("Cargo")); }
        }
        private ObjectSet<Cargo> _Cargo;

        #endregion

        #region AddTo Methods
    
        public void AddToAcademia(Academia academia)
        {
            // Puts the object into the "Academia" set in the Added state; no database insert
            // happens until the context saves, and discarding the context drops it.
            base.AddObject("Academia", academia);
        }
    
        public void AddToAfins(Afins afins)
        {
            // Each AddTo method differs only in the set name and parameter type; passing an entity
            // to the wrong set name would fail because the name decides the target set.
            base.AddObject("Afins", afins);
        }
    
        public void AddToAssociados(Associados associados)
        {
            base.AddObject("Associados", associados);
        }
    
        public void AddToConfig(Config config)
        {
            base.AddObject("Config", config);
        }
    
        public void AddToDependentes(Dependentes dependentes)
        {
            base.AddObject("Dependentes", dependentes);
        }
    
        public void AddToDependentesAfins(DependentesAfins dependentesAfins)
        {
            base.AddObject("DependentesAfins", dependentesAfins);
        }
    
        public void AddToDependentesSocioB(DependentesSocioB dependentesSocioB)
        {
            base.AddObject("DependentesSocioB", dependentesSocioB);
        }
    
        public void AddToDuplicatas(Duplicatas duplicatas)
        {
            base.AddObject("Duplicatas", duplicatas);
        }
    
        public void AddToNaoAssociados(NaoAssociados naoAssociados)
        {
            base.AddObject("NaoAssociados", naoAssociados);
        }
    
        public void AddToSocioB(SocioB socioB)
        {
            base.AddObject("SocioB", socioB);
        }
    
        public void AddToCargo(Cargo cargo)
        {
            // Staged like the others; rows added here and in other sets go to the database
            // together at the next save.
            base.AddObject("Cargo", cargo);
        }

        #endregion

    }
	

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SysClubeModel", Name="Academia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Academia.AcademiaMetadata))]
    public class Academia : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Academia object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Academia CreateAcademia(global::System.Int32 id)
        {
            // Only the key is set, so CreateAcademia(5) gives an object with id 5 while every
            // string and both dates stay null until assigned.
            Academia academia = new Academia();
            academia.id = id;
            return academia;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Unlike the other setters, the key setter returns early when the value is
                // unchanged, so assigning the same id raises no notifications.
                if (_id != value)
                {
                    // Changing must come before the field is written so the context can record the
                    // old value; on an entity the context already tracks, EF rejects changes to a
                    // key property here.
                    ReportPropertyChanging("id");
                    // For a non-nullable Int32 this returns the value as given.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; zero until set.
        /// </summary>
        private global::System.Int32 _id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String matricula
        {
            get
            {
                return _matricula;
            }
            set
            {
                ReportPropertyChanging("matricula");
                // The true argument marks the property as nullable, so null is stored as is
                // instead of being rejected; any other string is kept unchanged.
                _matricula = StructuralObject.SetValidValue(value, true);
                // Changed follows the write, so listeners see the new value; without this pair the
                // context would not know to save this column.
                ReportPropertyChanged("matricula");
            }
        }
        private global::System.String _matricula;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                // There is no equality check in this setter, so assigning the current name still
                // raises both notifications.
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fone1
        {
            get
            {
                return _fone1;
            }
            set
            {
                ReportPropertyChanging("fone1");
                _fone1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone1");
            }
        }
        private global::System.String _fone1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fone2
        {
            get
            {
                return _fone2;
            }
            set
            {
                ReportPropertyChanging("fone2");
                _fone2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fone2");
            }
        }
        private global::System.String _fone2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String celular1
        {
            get
            {
                return _celular1;
            }
            set
            {
                ReportPropertyChanging("celular1");
                _celular1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular1");
            }
        }
        private global::System.String _celular1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String celular2
        {
            get
            {
                return _celular2;
            }
            set
            {
                ReportPropertyChanging("celular2");
                _celular2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular2");
            }
        }
        private global::System.String _celular2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obs
        {
            get
            {
                return _obs;
            }
            set
            {
                ReportPropertyChanging("obs");
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }
        private global::System.String _obs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                ReportPropertyChanging("usuario");
                // Same nullable string pattern as the other text fields; null stays null.
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
        private global::System.String _usuario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCad
        {
            get
            {
                return _dataCad;
            }
            set
            {
                ReportPropertyChanging("dataCad");
                // A null DateTime? passes through, meaning no registration date is recorded.
                _dataCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCad");
            }
        }
        private Nullable<global::System.DateTime> _dataCad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAtualizado
        {
            get
            {
                return _dataAtualizado;
            }
            set
            {
                ReportPropertyChanging("dataAtualizado");
                // Nothing here sets this date automatically; it changes only when a caller assigns
                // it.
                _dataAtualizado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAtualizado");
            }
        }
        private Nullable<global::System.DateTime> _dataAtualizado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String cartaoRecorrente
        {
            get
            {
                return _cartaoRecorrente;
            }
            set
            {
                ReportPropertyChanging("cartaoRecorrente");
                // Stored as text with no format check in this setter; any string or null is
                // accepted.
                _cartaoRecorrente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cartaoRecorrente");
            }
        }
        private global::System.String _cartaoRecorrente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String tipoPessoa
        {
            get
            {
                return _tipoPessoa;
            }
            set
            {
                ReportPropertyChanging("tipoPessoa");
                // Free text: the setter checks no value list, so any string or null is stored.
                _tipoPessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoPessoa");
            }
        }
        private global::System.String _tipoPessoa;

        #endregion

        /// <summary>
        /// Buddy class named by the MetadataTypeAttribute on Academia; DataAnnotations attributes
        /// placed on members here with matching names apply to the Academia properties, and with no
        /// members it adds none.
        /// </summary>
        internal sealed class AcademiaMetadata
        {
            #region Private constructor so this class cannot be instantiated
            
            /// <summary>
            /// The private constructor means the class exists only to be read through reflection,
            /// never created.
            /// </summary>
            private AcademiaMetadata() { }
            
            #endregion

        }
    }

    #endregion


}
