/*
 * Defines a client-side RIA Services entity holding decimal balance and total fields for one
 * Pessoa, keyed by a database-generated integer. It also links to a collection of
 * MovimentoInsumosPessoa records and carries a foreign-key reference to its Pessoa. The scalar
 * setters follow the tracked skip-validate-store-notify sequence, but here each Changing hook runs
 * first, before change tracking and validation see the value. The Pessoa setter keeps idPessoa and
 * both ends of that association in step. The collection and the reference are created lazily and
 * use filter methods that match on the key fields.
 */
namespace DraleRio.Models
{
	using System;
	using System.Runtime.Serialization;
	using System.Windows;
	using System.ServiceModel.DomainServices.Client;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// The 'InsumosPessoa' entity class.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="InsumosPessoa", Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
	public sealed partial class InsumosPessoa : Entity
	{
		
		/// <summary>
		/// DateTime equality compares ticks, so a value with the same instant but a different Kind
		/// is treated as unchanged by the setter.
		/// </summary>
		private System.DateTime _dataAbertura;
		
		private int _idInsumosPessoa;
		
		private int _idPessoa;
		
		/// <summary>
		/// Created on first access of the MovimentoInsumosPessoa property, never in the
		/// constructor.
		/// </summary>
		private EntityCollection<MovimentoInsumosPessoa> _movimentoInsumosPessoa;
		
		/// <summary>
		/// Created on first read of the Pessoa property; the Pessoa setter reads that property
		/// first, so this field exists before the setter writes through it.
		/// </summary>
		private EntityRef<Pessoa> _pessoa;
		
		private decimal _saldo;
		
		private decimal _saldoCredito;
		
		private decimal _totalCredCredito;
		
		private decimal _totalCreditos;
		
		private decimal _totalDebCredito;
		
		private decimal _totalDebitos;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnCreated();
		partial void OndataAberturaChanging(System.DateTime value);
		partial void OndataAberturaChanged();
		partial void OnidInsumosPessoaChanging(int value);
		partial void OnidInsumosPessoaChanged();
		partial void OnidPessoaChanging(int value);
		partial void OnidPessoaChanged();
		partial void OnsaldoChanging(decimal value);
		partial void OnsaldoChanged();
		partial void OnsaldoCreditoChanging(decimal value);
		partial void OnsaldoCreditoChanged();
		partial void OntotalCredCreditoChanging(decimal value);
		partial void OntotalCredCreditoChanged();
		partial void OntotalCreditosChanging(decimal value);
		partial void OntotalCreditosChanged();
		partial void OntotalDebCreditoChanging(decimal value);
		partial void OntotalDebCreditoChanged();
		partial void OntotalDebitosChanging(decimal value);
		partial void OntotalDebitosChanged();
		#endregion
		
		
		public InsumosPessoa()
		{
			this.OnCreated();
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime dataAbertura
		{
			get
			{
				return this._dataAbertura;
			}
			set
			{
				if ((this._dataAbertura != value))
				{
					// In this class the Changing hook runs before RaiseDataMemberChanging and
					// validation, so it sees values that have not yet been validated.
					this.OndataAberturaChanging(value);
					this.RaiseDataMemberChanging("dataAbertura");
					this.ValidateProperty("dataAbertura", value);
					this._dataAbertura = value;
					this.RaiseDataMemberChanged("dataAbertura");
					this.OndataAberturaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int idInsumosPessoa
		{
			get
			{
				return this._idInsumosPessoa;
			}
			set
			{
				if ((this._idInsumosPessoa != value))
				{
					// The key setter calls the hook, then validation, and skips the
					// change-tracking pair, raising only RaisePropertyChanged.
					this.OnidInsumosPessoaChanging(value);
					this.ValidateProperty("idInsumosPessoa", value);
					this._idInsumosPessoa = value;
					this.RaisePropertyChanged("idInsumosPessoa");
					this.OnidInsumosPessoaChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Pessoa; RoundtripOriginal keeps its original value for round trips, and
		/// the Pessoa setter writes it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
					this.OnidPessoaChanging(value);
					this.RaiseDataMemberChanging("idPessoa");
					this.ValidateProperty("idPessoa", value);
					this._idPessoa = value;
					this.RaiseDataMemberChanged("idPessoa");
					this.OnidPessoaChanged();
				}
			}
		}
		
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("InsumosPessoa_MovimentoInsumosPessoa", "idInsumosPessoa", "idInsumosPessoa")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public EntityCollection<MovimentoInsumosPessoa> MovimentoInsumosPessoa
		{
			get
			{
				// The collection is created on first access and then cached, so every caller
				// shares one instance.
				if ((this._movimentoInsumosPessoa == null))
				{
					// The collection uses FilterMovimentoInsumosPessoa to select its members, and
					// it calls the attach and detach callbacks on add and remove to set or clear
					// the back reference.
					this._movimentoInsumosPessoa = new EntityCollection<MovimentoInsumosPessoa>(this, "MovimentoInsumosPessoa", this.FilterMovimentoInsumosPessoa, this.AttachMovimentoInsumosPessoa, this.DetachMovimentoInsumosPessoa);
				}
				return this._movimentoInsumosPessoa;
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this end as the one holding the key (idPessoa) that points to
		/// Pessoa.idPessoa.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_InsumosPessoa", "idPessoa", "idPessoa", IsForeignKey=true)]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public Pessoa Pessoa
		{
			get
			{
				if ((this._pessoa == null))
				{
					this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
				}
				return this._pessoa.Entity;
			}
			set
			{
				// Reading the property here also creates _pessoa, which the writes below need.
				Pessoa previousValue = this.Pessoa;
				if ((previousValue != value))
				{
					this.ValidateProperty("Pessoa", value);
					if ((previousValue != null))
					{
						// The reference is cleared before removing this record from the old
						// Pessoa's collection; if that removal sets this Pessoa back to null, the
						// inequality check stops the recursion at once.
						this._pessoa.Entity = null;
						previousValue.InsumosPessoa.Remove(this);
					}
					if ((value != null))
					{
						// The foreign key is copied before the reference is set, so FilterPessoa
						// matches the new Pessoa. Example: assigning a Pessoa whose idPessoa is 7
						// sets idPessoa to 7.
						this.idPessoa = value.idPessoa;
					}
					else
					{
						// Assigning null resets the foreign key to 0.
						this.idPessoa = default(int);
					}
					this._pessoa.Entity = value;
					if ((value != null))
					{
						// Adding this record to the new Pessoa's collection keeps the other side
						// of the association consistent.
						value.InsumosPessoa.Add(this);
					}
					this.RaisePropertyChanged("Pessoa");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal saldo
		{
			get
			{
				return this._saldo;
			}
			set
			{
				// Decimal comparison ignores scale: replacing 1.0m with 1.00m is treated as
				// unchanged and keeps 1.0m.
				if ((this._saldo != value))
				{
					this.OnsaldoChanging(value);
					this.RaiseDataMemberChanging("saldo");
					this.ValidateProperty("saldo", value);
					this._saldo = value;
					this.RaiseDataMemberChanged("saldo");
					this.OnsaldoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal saldoCredito
		{
			get
			{
				return this._saldoCredito;
			}
			set
			{
				if ((this._saldoCredito != value))
				{
					this.OnsaldoCreditoChanging(value);
					this.RaiseDataMemberChanging("saldoCredito");
					this.ValidateProperty("saldoCredito", value);
					this._saldoCredito = value;
					this.RaiseDataMemberChanged("saldoCredito");
					this.OnsaldoCreditoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal totalCredCredito
		{
			get
			{
				return this._totalCredCredito;
			}
			set
			{
				if ((this._totalCredCredito != value))
				{
					this.OntotalCredCreditoChanging(value);
					this.RaiseDataMemberChanging("totalCredCredito");
					this.ValidateProperty("totalCredCredito", value);
					this._totalCredCredito = value;
					this.RaiseDataMemberChanged("totalCredCredito");
					this.OntotalCredCreditoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal totalCreditos
		{
			get
			{
				return this._totalCreditos;
			}
			set
			{
				if ((this._totalCreditos != value))
				{
					this.OntotalCreditosChanging(value);
					this.RaiseDataMemberChanging("totalCreditos");
					this.ValidateProperty("totalCreditos", value);
					this._totalCreditos = value;
					this.RaiseDataMemberChanged("totalCreditos");
					this.OntotalCreditosChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal totalDebCredito
		{
			get
			{
				return this._totalDebCredito;
			}
			set
			{
				if ((this._totalDebCredito != value))
				{
					this.OntotalDebCreditoChanging(value);
					this.RaiseDataMemberChanging("totalDebCredito");
					this.ValidateProperty("totalDebCredito", value);
					this._totalDebCredito = value;
					this.RaiseDataMemberChanged("totalDebCredito");
					this.OntotalDebCreditoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public decimal totalDebitos
		{
			get
			{
				return this._totalDebitos;
			}
			set
			{
				if ((this._totalDebitos != value))
				{
					this.OntotalDebitosChanging(value);
					this.RaiseDataMemberChanging("totalDebitos");
					this.ValidateProperty("totalDebitos", value);
					this._totalDebitos = value;
					this.RaiseDataMemberChanged("totalDebitos");
					this.OntotalDebitosChanged();
				}
			}
		}
		
		private void AttachMovimentoInsumosPessoa(MovimentoInsumosPessoa entity)
		{
			// Called by the collection when a movement is added, pointing that movement's
			// InsumosPessoa at this record.
			entity.InsumosPessoa = this;
		}
		
		private void DetachMovimentoInsumosPessoa(MovimentoInsumosPessoa entity)
		{
			// Called by the collection when a movement is removed, clearing that movement's back
			// reference.
			entity.InsumosPessoa = null;
		}
		
		private bool FilterMovimentoInsumosPessoa(MovimentoInsumosPessoa entity)
		{
			// Selects the movements whose idInsumosPessoa equals this key; before a key is
			// assigned, both sides compare against 0.
			return (entity.idInsumosPessoa == this.idInsumosPessoa);
		}
		
		private bool FilterPessoa(Pessoa entity)
		{
			// Selects the Pessoa whose idPessoa equals this record's foreign key.
			return (entity.idPessoa == this.idPessoa);
		}
		
		/// <summary>
		/// Computes the primary key value.
		/// </summary>
		/// <returns>The primary key value.</returns>
		public override object GetIdentity()
		{
			// Returns the boxed integer key, which is 0 until a key value is assigned.
			return this._idInsumosPessoa;
		}
	}
}
