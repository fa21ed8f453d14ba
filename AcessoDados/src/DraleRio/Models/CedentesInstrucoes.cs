/*
 * Client-side WCF RIA Services entity for one instruction belonging to a Cedentes. It holds
 * codigo, descricao, numeroDias and valor, plus the idCedentes foreign key. Scalar setters use the
 * same sequence as Cedentes: skip unchanged values, call the Changing hook, raise data-member
 * notifications around validation and the store, then call the Changed hook. The Cedentes
 * reference setter and the Cedentes.CedentesInstrucoes collection call into each other: the
 * collection's attach and detach actions set this reference, and this setter adds to or removes
 * from that collection. The order of steps in the setter is what stops the two from recursing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// The 'CedentesInstrucoes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class CedentesInstrucoes : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CedentesInstrucoes"/> class.
        /// </summary>
        public CedentesInstrucoes()
        {
            // Partial OnCreated hook runs last; with no body it is a no-op.
            this.OnCreated();
        }
    
        /// <summary>
        /// Gets or sets the 'Cedentes' value.
        /// </summary>
        [Association("Cedentes_CedentesInstrucoes", "idCedentes", "idCedentes", IsForeignKey=true)]
        [XmlIgnore()]
        public Cedentes Cedentes
        {
            get
            {
                if ((this._cedentes == null))
                {
                    // Lazy EntityRef bound to FilterCedentes. The setter reads the getter first,
                    // so this field exists before it is written.
                    this._cedentes = new EntityRef<Cedentes>(this, "Cedentes", this.FilterCedentes);
                }
                return this._cedentes.Entity;
            }
            set
            {
                // The current parent is read through the getter so the comparison and the removal
                // below use the resolved entity.
                Cedentes previous = this.Cedentes;
                if ((previous != value))
                {
                    this.ValidateProperty("Cedentes", value);
                    if ((previous != null))
                    {
                        // Clearing the reference first matters. Remove on the old parent's
                        // collection calls its detach action, which sets Cedentes to null. The
                        // getter then already returns null, so that nested call ends at the
                        // equality check.
                        this._cedentes.Entity = null;
                        previous.CedentesInstrucoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a parent with idCedentes 40 sets this.idCedentes to 40
                        // through the tracked setter.
                        this.idCedentes = value.idCedentes;
                    }
                    else
                    {
                        // The key is an int, so a detached instruction carries idCedentes 0.
                        this.idCedentes = default(int);
                    }
                    // Set before Add: the collection's attach action assigns Cedentes = parent,
                    // which now equals the current value, so that call returns without repeating
                    // the work.
                    this._cedentes.Entity = value;
                    if ((value != null))
                    {
                        value.CedentesInstrucoes.Add(this);
                    }
                    this.RaisePropertyChanged("Cedentes");
                }
            }
        }
        private EntityRef<Cedentes> _cedentes;
    
        /// <summary>
        /// Gets or sets the 'codigo' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                // Nullable comparison: null and 0 are different values here, so switching between
                // them counts as a change.
                if ((this._codigo != value))
                {
                    this.oncodigoChanging(value);
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                    this.oncodigoChanged();
                }
            }
        }
        private Nullable<int> _codigo;
        partial void oncodigoChanging(Nullable<int> value);
        partial void oncodigoChanged();
    
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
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
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    // descricao is optional; only the 200-character limit is checked, and null
                    // passes.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// Gets or sets the 'idCedentes' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idCedentes
        {
            get
            {
                return this._idCedentes;
            }
            set
            {
                // Writing idCedentes directly leaves _cedentes untouched; the Cedentes setter is
                // the path that updates both sides.
                if ((this._idCedentes != value))
                {
                    this.onidCedentesChanging(value);
                    this.RaiseDataMemberChanging("idCedentes");
                    this.ValidateProperty("idCedentes", value);
                    this._idCedentes = value;
                    this.RaiseDataMemberChanged("idCedentes");
                    this.onidCedentesChanged();
                }
            }
        }
        private int _idCedentes;
        partial void onidCedentesChanging(int value);
        partial void onidCedentesChanged();
    
        /// <summary>
        /// Gets or sets the 'idCedentesInstrucoes' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idCedentesInstrucoes
        {
            get
            {
                return this._idCedentesInstrucoes;
            }
            set
            {
                // Key setter: it raises only RaisePropertyChanged, and [Editable(false,
                // AllowInitialValue=true)] limits it to the initial, database-generated value.
                if ((this._idCedentesInstrucoes != value))
                {
                    this.onidCedentesInstrucoesChanging(value);
                    this.ValidateProperty("idCedentesInstrucoes", value);
                    this._idCedentesInstrucoes = value;
                    this.RaisePropertyChanged("idCedentesInstrucoes");
                    this.onidCedentesInstrucoesChanged();
                }
            }
        }
        private int _idCedentesInstrucoes;
        partial void onidCedentesInstrucoesChanging(int value);
        partial void onidCedentesInstrucoesChanged();
    
        /// <summary>
        /// Gets or sets the 'numeroDias' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> numeroDias
        {
            get
            {
                return this._numeroDias;
            }
            set
            {
                // No attribute limits the range of numeroDias; null, 0 and negative values all
                // reach the field.
                if ((this._numeroDias != value))
                {
                    this.OnnumeroDiasChanging(value);
                    this.RaiseDataMemberChanging("numeroDias");
                    this.ValidateProperty("numeroDias", value);
                    this._numeroDias = value;
                    this.RaiseDataMemberChanged("numeroDias");
                    this.OnnumeroDiasChanged();
                }
            }
        }
        private Nullable<int> _numeroDias;
        partial void OnnumeroDiasChanging(Nullable<int> value);
        partial void OnnumeroDiasChanged();
    
        /// <summary>
        /// Gets or sets the 'valor' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // decimal? compares by value: 1.0 and 1.00 are equal, so a change of scale alone
                // is skipped and the stored scale stays as it was.
                if ((this._valor != value))
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        private Nullable<decimal> _valor;
        partial void OnvalorChanging(Nullable<decimal> value);
        partial void OnvalorChanged();
        
        private bool FilterCedentes(Cedentes entity)
        {
            // Selects the parent Cedentes whose key equals this.idCedentes. An instruction with
            // idCedentes 0 matches only a Cedentes keyed 0.
            return (entity.idCedentes == this.idCedentes);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed idCedentesInstrucoes key; it is 0 until a generated key is
            // assigned.
            return this._idCedentesInstrucoes;
        }
    }
}
