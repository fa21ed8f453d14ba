/*
 * Client-side entity that holds the strings enderecoApi, enderecoFidelizaAju, usuario and senha,
 * each capped at 200 characters, plus idGlobal, keyed by a database-generated idAcessoCuponsAju.
 * Every scalar setter returns early on an equal value; otherwise it raises the changing notice,
 * runs attribute validation, stores the field and raises the changed notice. The PontoVenda
 * collection is built on first read and links each child to this row through idAcessoCuponsAju,
 * using the filter, attach and detach methods near the end.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// Only members tagged DataMember are serialized, so the PontoVenda collection is not sent with
    /// the row.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class AcessoCuponsAju : Entity
    {
        private string _enderecoApi;
        private string _enderecoFidelizaAju;
        private int _idAcessoCuponsAju;
        private int _idGlobal;
        private EntityCollection<PontoVenda> _pontoVenda;
        private string _senha;
        private string _usuario;

        public AcessoCuponsAju()
        {
        }

        [DataMember()]
        [StringLength(200)]
        public string enderecoApi
        {
            get
            {
                return this._enderecoApi;
            }
            set
            {
                // An equal value returns early, so reassigning the same string raises no notices
                // and skips validation.
                if ((this._enderecoApi != value))
                {
                    // The changing notice comes first and the changed notice comes last, so
                    // listeners see the stored value only after validation has run and the field
                    // holds the new value.
                    this.RaiseDataMemberChanging("enderecoApi");
                    this.ValidateProperty("enderecoApi", value);
                    this._enderecoApi = value;
                    this.RaiseDataMemberChanged("enderecoApi");
                }
            }
        }

        [DataMember()]
        [StringLength(200)]
        public string enderecoFidelizaAju
        {
            get
            {
                return this._enderecoFidelizaAju;
            }
            set
            {
                if ((this._enderecoFidelizaAju != value))
                {
                    this.RaiseDataMemberChanging("enderecoFidelizaAju");
                    this.ValidateProperty("enderecoFidelizaAju", value);
                    this._enderecoFidelizaAju = value;
                    this.RaiseDataMemberChanged("enderecoFidelizaAju");
                }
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
        public int idAcessoCuponsAju
        {
            get
            {
                return this._idAcessoCuponsAju;
            }
            set
            {
                // Unlike the other setters, the key raises only a plain property-changed notice,
                // without the data-member changing and changed pair.
                if ((this._idAcessoCuponsAju != value))
                {
                    this.ValidateProperty("idAcessoCuponsAju", value);
                    this._idAcessoCuponsAju = value;
                    this.RaisePropertyChanged("idAcessoCuponsAju");
                }
            }
        }

        [DataMember()]
        public int idGlobal
        {
            get
            {
                return this._idGlobal;
            }
            set
            {
                if ((this._idGlobal != value))
                {
                    this.RaiseDataMemberChanging("idGlobal");
                    this.ValidateProperty("idGlobal", value);
                    this._idGlobal = value;
                    this.RaiseDataMemberChanged("idGlobal");
                }
            }
        }

        [Association("AcessoCuponsAju_PontoVenda", "idAcessoCuponsAju", "idAcessoCuponsAju")]
        [XmlIgnore()]
        public EntityCollection<PontoVenda> PontoVenda
        {
            get
            {
                // Created once on first read and then reused; FilterPontoVenda decides membership,
                // and the attach and detach methods keep each child's back-reference in step.
                if ((this._pontoVenda == null))
                {
                    this._pontoVenda = new EntityCollection<PontoVenda>(this, "PontoVenda", this.FilterPontoVenda, this.AttachPontoVenda, this.DetachPontoVenda);
                }
                return this._pontoVenda;
            }
        }

        [DataMember()]
        [StringLength(200)]
        public string senha
        {
            get
            {
                return this._senha;
            }
            set
            {
                if ((this._senha != value))
                {
                    this.RaiseDataMemberChanging("senha");
                    this.ValidateProperty("senha", value);
                    this._senha = value;
                    this.RaiseDataMemberChanged("senha");
                }
            }
        }

        [DataMember()]
        [StringLength(200)]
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

        #region PontoVenda

        /// <summary>
        /// Runs when a PontoVenda is added to the collection and points the child at this row.
        /// </summary>
        private void AttachPontoVenda(PontoVenda entity)
        {
            entity.AcessoCuponsAju = this;
        }

        private void DetachPontoVenda(PontoVenda entity)
        {
            entity.AcessoCuponsAju = null;
        }

        /// <summary>
        /// Example: with idAcessoCuponsAju 7, only PontoVenda rows whose idAcessoCuponsAju is 7 are
        /// members.
        /// </summary>
        private bool FilterPontoVenda(PontoVenda entity)
        {
            return (entity.idAcessoCuponsAju == this.idAcessoCuponsAju);
        }

        #endregion

        /// <summary>
        /// Returns the boxed key as the entity's identity, so two new rows whose key is still 0
        /// report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idAcessoCuponsAju;
        }
    }
}
