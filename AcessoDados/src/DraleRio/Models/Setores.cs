/*
 * An entity object that holds a required description of up to 100 characters, an optional decimal
 * porcentagem and a key that the database generates. Data setters skip unchanged values. Otherwise
 * they run a partial hook, RaiseDataMemberChanging, validation, assignment, the change
 * notification and a second hook, while the key setter raises only a plain property-changed
 * notification. A Funcionarios collection is built on first read and selects employees by matching
 * their idSetores against this key. Adding an employee sets its Setores reference to this entity,
 * and removing one clears that reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// Classe de entidade 'Setores'.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generated based on that class: <see cref="global::DraleRio.Models.Setores"/>.
    /// </para>
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Setores : Entity
    {
        #region primitive properties
        private string _descricao;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage="Informe a Descrição")]
        [StringLength(100)]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                if ((_descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    _descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private int _idSetores;

        /// <summary>
        /// The database generates this key as an identity column, and only an initial value may be
        /// set. RoundtripOriginal sends its original value back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idSetores
        {
            get
            {
                return _idSetores;
            }
            set
            {
                if ((_idSetores != value))
                {
                    this.OnidSetoresChanging(value);
                    this.ValidateProperty("idSetores", value);
                    _idSetores = value;
                    // Only RaisePropertyChanged fires for the key. The data member
                    // changing/changed pair that the other setters use is left out.
                    this.RaisePropertyChanged("idSetores");
                    this.OnidSetoresChanged();
                }
            }
        }
        partial void OnidSetoresChanging(int value);
        partial void OnidSetoresChanged();
        private Nullable<decimal> _porcentagem;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> porcentagem
        {
            get
            {
                return _porcentagem;
            }
            set
            {
                // The lifted comparison treats null and null as equal. Going from null to 0m or
                // from 0m to null counts as a change and raises the events.
                if ((_porcentagem != value))
                {
                    this.OnporcentagemChanging(value);
                    this.RaiseDataMemberChanging("porcentagem");
                    this.ValidateProperty("porcentagem", value);
                    _porcentagem = value;
                    this.RaiseDataMemberChanged("porcentagem");
                    this.OnporcentagemChanged();
                }
            }
        }
        partial void OnporcentagemChanging(Nullable<decimal> value);
        partial void OnporcentagemChanged();
        #endregion

        #region parent and children properties

        private EntityCollection<Funcionarios> _funcionarios;
        [Association("Setores_Funcionarios", "idSetores", "idSetores")]
        [XmlIgnore()]
        public EntityCollection<Funcionarios> Funcionarios
        {
            get
            {
                if ((this._funcionarios == null))
                {
                    // The collection is created once and cached. FilterFuncionarios picks members,
                    // AttachFuncionarios runs on Add and DetachFuncionarios runs on Remove.
                    this._funcionarios = new EntityCollection<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios, this.AttachFuncionarios, this.DetachFuncionarios);
                }
                return this._funcionarios;
            }
        }
        private void AttachFuncionarios(Funcionarios entity)
        {
            // Points the employee back at this sector, so that both ends of the association agree
            // after Add.
            entity.Setores = this;
        }
        private void DetachFuncionarios(Funcionarios entity)
        {
            // Clears the employee's sector reference when the employee is removed from this
            // collection.
            entity.Setores = null;
        }
        private bool FilterFuncionarios(Funcionarios entity)
        {
            // Casting to int? lifts the comparison. If an employee's idSetores is null, the result
            // is false and that employee belongs to no sector's collection.
            return ((Nullable<int>)(entity.idSetores) == this.idSetores);
        }
        #endregion

        #region Identity

        /// <summary>
        /// Returns the value of the identity of this 'Setores'.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed. It is 0 until a key is assigned.
            return this._idSetores;
        }

        #endregion
    }
}
