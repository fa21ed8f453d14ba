/*
 * Client-side WCF RIA Services entity holding certificado text, certificadoDigital bytes, a
 * senhaCertificado string, a nullable validadeCertificadoDigital date, and an optional link to
 * Pessoa through the nullable idPessoa. Scalar setters use the same skip, hook, notify, validate,
 * store, notify, hook sequence as the other entities. The Pessoa setter keeps idPessoa, the cached
 * reference and Pessoa.CertificadosDigitais in step with each other.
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
    /// The 'CertificadosDigitais' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class CertificadosDigitais : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificadosDigitais"/> class.
        /// </summary>
        public CertificadosDigitais()
        {
            // Partial OnCreated hook runs last; with no body it is a no-op.
            this.OnCreated();
        }
    
        /// <summary>
        /// Gets or sets the 'certificado' value.
        /// </summary>
        [DataMember()]
        public string certificado
        {
            get
            {
                return this._certificado;
            }
            set
            {
                // certificado has no validation attributes, so any length, null included, is
                // accepted.
                if ((this._certificado != value))
                {
                    this.OncertificadoChanging(value);
                    this.RaiseDataMemberChanging("certificado");
                    this.ValidateProperty("certificado", value);
                    this._certificado = value;
                    this.RaiseDataMemberChanged("certificado");
                    this.OncertificadoChanged();
                }
            }
        }
        private string _certificado;
        partial void OncertificadoChanging(string value);
        partial void OncertificadoChanged();
        
        /// <summary>
        /// Gets or sets the 'certificadoDigital' value.
        /// </summary>
        [DataMember()]
        public byte[] certificadoDigital
        {
            get
            {
                return this._certificadoDigital;
            }
            set
            {
                // For byte[], != compares references. Assigning a different array with identical
                // bytes counts as a change, while editing the current array in place raises no
                // notification and is not tracked.
                if ((this._certificadoDigital != value))
                {
                    this.OncertificadoDigitalChanging(value);
                    this.RaiseDataMemberChanging("certificadoDigital");
                    this.ValidateProperty("certificadoDigital", value);
                    this._certificadoDigital = value;
                    this.RaiseDataMemberChanged("certificadoDigital");
                    this.OncertificadoDigitalChanged();
                }
            }
        }
        private byte[] _certificadoDigital;
        partial void OncertificadoDigitalChanging(byte[] value);
        partial void OncertificadoDigitalChanged();
    
        /// <summary>
        /// Gets or sets the 'idCertificadosDigitais' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idCertificadosDigitais
        {
            get
            {
                return this._idCertificadosDigitais;
            }
            set
            {
                // Key setter: it raises only RaisePropertyChanged, and [Editable(false,
                // AllowInitialValue=true)] allows only the initial, database-generated value.
                if ((this._idCertificadosDigitais != value))
                {
                    this.onidCertificadosDigitaisChanging(value);
                    this.ValidateProperty("idCertificadosDigitais", value);
                    this._idCertificadosDigitais = value;
                    this.RaisePropertyChanged("idCertificadosDigitais");
                    this.onidCertificadosDigitaisChanged();
                }
            }
        }
        private int _idCertificadosDigitais;
        partial void onidCertificadosDigitaisChanging(int value);
        partial void onidCertificadosDigitaisChanged();
    
        /// <summary>
        /// Gets or sets the 'idPessoa' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                // Nullable here, unlike Cedentes.idPessoa, so an instance can exist with no
                // Pessoa. The Pessoa setter writes null when the reference is cleared.
                if ((this._idPessoa != value))
                {
                    this.onidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.onidPessoaChanged();
                }
            }
        }
        private Nullable<int> _idPessoa;
        partial void onidPessoaChanging(Nullable<int> value);
        partial void onidPessoaChanged();
    
        /// <summary>
        /// Gets or sets the 'Pessoa' value.
        /// </summary>
        [Association("Pessoa_CertificadosDigitais", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                // Lazy EntityRef bound to FilterPessoa; the setter reads the getter first so this
                // field exists before it is written.
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Capture the current Pessoa so this instance can be removed from its
                // CertificadosDigitais collection.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        // Cleared before the old parent's collection is updated, so a callback
                        // from that collection finds this side already detached.
                        this._pessoa.Entity = null;
                        previous.CertificadosDigitais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a Pessoa with idPessoa 9 sets this.idPessoa to 9 through
                        // the tracked setter.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // Nullable key, so clearing the reference stores null rather than 0.
                        this.idPessoa = default(Nullable<int>);
                    }
                    // Set before Add so the new parent's collection sees the link already in place
                    // during any callback.
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.CertificadosDigitais.Add(this);
                    }
                    // Only a plain property change is raised for the reference; the key change was
                    // tracked by the idPessoa setter.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Gets or sets the 'senhaCertificado' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string senhaCertificado
        {
            get
            {
                return this._senhaCertificado;
            }
            set
            {
                // Optional, at most 200 characters. It is a data member, so it is serialized with
                // the entity like the other strings.
                if ((this._senhaCertificado != value))
                {
                    this.OnsenhaCertificadoChanging(value);
                    this.RaiseDataMemberChanging("senhaCertificado");
                    this.ValidateProperty("senhaCertificado", value);
                    this._senhaCertificado = value;
                    this.RaiseDataMemberChanged("senhaCertificado");
                    this.OnsenhaCertificadoChanged();
                }
            }
        }
        private string _senhaCertificado;
        partial void OnsenhaCertificadoChanging(string value);
        partial void OnsenhaCertificadoChanged();
    
        /// <summary>
        /// Gets or sets the 'validadeCertificadoDigital' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> validadeCertificadoDigital
        {
            get
            {
                return this._validadeCertificadoDigital;
            }
            set
            {
                // Nullable DateTime compared by value: going from null to a date, or the reverse,
                // counts as a change, while an identical date is skipped.
                if ((this._validadeCertificadoDigital != value))
                {
                    this.OnvalidadeCertificadoDigitalChanging(value);
                    this.RaiseDataMemberChanging("validadeCertificadoDigital");
                    this.ValidateProperty("validadeCertificadoDigital", value);
                    this._validadeCertificadoDigital = value;
                    this.RaiseDataMemberChanged("validadeCertificadoDigital");
                    this.OnvalidadeCertificadoDigitalChanged();
                }
            }
        }
        private Nullable<System.DateTime> _validadeCertificadoDigital;
        partial void OnvalidadeCertificadoDigitalChanging(Nullable<System.DateTime> value);
        partial void OnvalidadeCertificadoDigitalChanged();
        
        private bool FilterPessoa(Pessoa entity)
        {
            // While idPessoa is null, no Pessoa whose key has a value passes this filter, so the
            // reference resolves to null.
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed idCertificadosDigitais key; it is 0 until a generated key
            // is assigned.
            return this._idCertificadosDigitais;
        }
    }
}
