/*
 * Client-side entity for one transmission of an external audit: result text and colour,
 * transmission time, success flag and user, plus links to one parent AuditoriaExterna and many
 * PedidosAuditoriaExterna rows. Each data setter skips unchanged values, raises the changing
 * notification, validates against the property's annotations, stores the value and raises the
 * changed notification, so the base Entity can track the edit. Both associations are built lazily
 * on first read and use the filter methods to match foreign key to key. Setting the parent also
 * rewrites idAuditoriaExterna and updates both parents' collections, while the child collection's
 * attach and detach callbacks keep each child's back reference in step.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Esse tabela registra alguns dos dados de possíveis transmissões de uma auditoria a um sistema externo
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TransmiteAuditoriaExterna : Entity
    {
        
        /// <summary>
        /// Stays null until the AuditoriaExterna getter first runs; the setter relies on that
        /// getter to create it.
        /// </summary>
        private EntityRef<AuditoriaExterna> _auditoriaExterna;
        
        private string _corResultado;
        
        private System.DateTime _dataTransmissao;
        
        private int _idAuditoriaExterna;
        
        private int _idTransmiteAuditoriaExterna;
        
        private bool _ok;
        
        private EntityCollection<PedidosAuditoriaExterna> _pedidosAuditoriaExterna;
        
        private string _resultado;
        
        private string _usuario;
        
        public TransmiteAuditoriaExterna()
        {
        }

        [Association("AuditoriaExterna_TransmiteAuditoriaExterna", "idAuditoriaExterna", "idAuditoriaExterna", IsForeignKey=true)]
        [XmlIgnore()]
        public AuditoriaExterna AuditoriaExterna
        {
            get
            {
                if ((this._auditoriaExterna == null))
                {
                    this._auditoriaExterna = new EntityRef<AuditoriaExterna>(this, "AuditoriaExterna", this.FilterAuditoriaExterna);
                }
                return this._auditoriaExterna.Entity;
            }
            set
            {
                // Reading through the property rather than the field makes sure _auditoriaExterna
                // exists before the later writes to its Entity.
                AuditoriaExterna previous = this.AuditoriaExterna;
                // Reference comparison, so assigning the current parent again does nothing and
                // never adds this row twice to the parent's collection.
                if ((previous != value))
                {
                    this.ValidateProperty("AuditoriaExterna", value);
                    // The old parent is unlinked on both sides before the new one is linked.
                    if ((previous != null))
                    {
                        this._auditoriaExterna.Entity = null;
                        previous.TransmiteAuditoriaExterna.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new parent. A parent with idAuditoriaExterna
                        // 7 sets this to 7, which FilterAuditoriaExterna then matches.
                        this.idAuditoriaExterna = value.idAuditoriaExterna;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0 rather than leaving the
                        // old id behind.
                        this.idAuditoriaExterna = 0;
                    }
                    this._auditoriaExterna.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new parent's collection so the parent sees the link
                        // too.
                        value.TransmiteAuditoriaExterna.Add(this);
                    }
                    // Only a property notification here, because the tracked change is the
                    // idAuditoriaExterna write above.
                    this.RaisePropertyChanged("AuditoriaExterna");
                }
            }
        }
        
        /// <summary>
        /// These annotations are what ValidateProperty checks in the setter: a value must be
        /// present and may be at most 50 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corResultado
        {
            get
            {
                return this._corResultado;
            }
            set
            {
                if ((this._corResultado != value))
                {
                    this.RaiseDataMemberChanging("corResultado");
                    this.ValidateProperty("corResultado", value);
                    this._corResultado = value;
                    this.RaiseDataMemberChanged("corResultado");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime dataTransmissao
        {
            get
            {
                return this._dataTransmissao;
            }
            set
            {
                if ((this._dataTransmissao != value))
                {
                    this.RaiseDataMemberChanging("dataTransmissao");
                    this.ValidateProperty("dataTransmissao", value);
                    this._dataTransmissao = value;
                    this.RaiseDataMemberChanged("dataTransmissao");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as first loaded, so it is sent back with an update
        /// along with the current one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idAuditoriaExterna
        {
            get
            {
                return this._idAuditoriaExterna;
            }
            set
            {
                if ((this._idAuditoriaExterna != value))
                {
                    this.RaiseDataMemberChanging("idAuditoriaExterna");
                    this.ValidateProperty("idAuditoriaExterna", value);
                    this._idAuditoriaExterna = value;
                    this.RaiseDataMemberChanged("idAuditoriaExterna");
                }
            }
        }
        
        /// <summary>
        /// Primary key generated by the database; Editable with AllowInitialValue allows only the
        /// first assignment.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idTransmiteAuditoriaExterna
        {
            get
            {
                return this._idTransmiteAuditoriaExterna;
            }
            set
            {
                // Unlike the other data members, it raises only RaisePropertyChanged, with no
                // changing and changed data-member notifications.
                if ((this._idTransmiteAuditoriaExterna != value))
                {
                    this.ValidateProperty("idTransmiteAuditoriaExterna", value);
                    this._idTransmiteAuditoriaExterna = value;
                    this.RaisePropertyChanged("idTransmiteAuditoriaExterna");
                }
            }
        }
        
        [DataMember()]
        public bool ok
        {
            get
            {
                return this._ok;
            }
            set
            {
                if ((this._ok != value))
                {
                    this.RaiseDataMemberChanging("ok");
                    this.ValidateProperty("ok", value);
                    this._ok = value;
                    this.RaiseDataMemberChanged("ok");
                }
            }
        }
        
        /// <summary>
        /// Child rows whose idTransmiteAuditoriaExterna equals this row's key.
        /// </summary>
        [Association("TransmiteAuditoriaExterna_PedidosAuditoriaExterna", "idTransmiteAuditoriaExterna", "idTransmiteAuditoriaExterna")]
        [XmlIgnore()]
        public EntityCollection<PedidosAuditoriaExterna> PedidosAuditoriaExterna
        {
            get
            {
                if ((this._pedidosAuditoriaExterna == null))
                {
                    // The filter decides membership, and the attach and detach callbacks run when
                    // children are added to or removed from the collection.
                    this._pedidosAuditoriaExterna = new EntityCollection<PedidosAuditoriaExterna>(this, "PedidosAuditoriaExterna", this.FilterPedidosAuditoriaExterna, this.AttachPedidosAuditoriaExterna, this.DetachPedidosAuditoriaExterna);
                }
                return this._pedidosAuditoriaExterna;
            }
        }
        
        [DataMember()]
        public string resultado
        {
            get
            {
                return this._resultado;
            }
            set
            {
                if ((this._resultado != value))
                {
                    this.RaiseDataMemberChanging("resultado");
                    this.ValidateProperty("resultado", value);
                    this._resultado = value;
                    this.RaiseDataMemberChanged("resultado");
                }
            }
        }
        
        [DataMember()]
        [StringLength(10)]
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

        /// <summary>
        /// EntityRef uses this to pick the parent whose key equals this row's foreign key.
        /// </summary>
        private bool FilterAuditoriaExterna(AuditoriaExterna entity)
        {
            return (entity.idAuditoriaExterna == this.idAuditoriaExterna);
        }
        
        private void AttachPedidosAuditoriaExterna(PedidosAuditoriaExterna entity)
        {
            // Setting the child's navigation property also sets that child's foreign key through
            // its own setter.
            entity.TransmiteAuditoriaExterna = this;
        }
        
        private void DetachPedidosAuditoriaExterna(PedidosAuditoriaExterna entity)
        {
            // Detaching clears the child's reference to this row.
            entity.TransmiteAuditoriaExterna = null;
        }
        
        private bool FilterPedidosAuditoriaExterna(PedidosAuditoriaExterna entity)
        {
            return (entity.idTransmiteAuditoriaExterna == this.idTransmiteAuditoriaExterna);
        }
        
        /// <summary>
        /// The key field is returned boxed as the identity that the framework uses for this
        /// instance.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idTransmiteAuditoriaExterna;
        }
    }
}
