/*
 * Defines a client-side WCF RIA Services entity holding one settings record: booleans, strings and
 * counts, keyed by a database-generated integer. All of these values travel as data-contract
 * members. Every data property except the key uses one setter sequence. An equal value returns
 * early. Otherwise the setter notifies the base Entity's change tracking that a change is coming,
 * validates the value against the property's annotations, calls the partial Changing hook, writes
 * the field, raises the change notification and finally calls the Changed hook. The key property
 * skips the change-tracking pair and raises only a plain property-changed notification.
 * GetIdentity hands that same key field to the entity infrastructure.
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
	/// The 'ImpNaoFiscais' entity class.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ImpNaoFiscais", Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
	public sealed partial class ImpNaoFiscais : Entity
	{
		
		/// <summary>
		/// Backing fields start at their type defaults (false, 0 or null) and are written only by
		/// their matching property setters in this class, so every change goes through validation
		/// and notification.
		/// </summary>
		private bool _agruparItensIguais;
		
		private bool _ativa;
		
		private bool _autentica;
		
		/// <summary>
		/// Optional path text: its property caps it at 200 characters, but there is no Required
		/// attribute, so null is accepted.
		/// </summary>
		private string _caminhoImpressora;
		
		private string _caminhoRemoto;
		
		private bool _cozinhaCompozicaoLinha;
		
		/// <summary>
		/// One of the two Required strings in this class (the other is _portaCom); its property
		/// also caps it at 200 characters.
		/// </summary>
		private string _descricao;
		
		private string _enderecoRemoto;
		
		private bool _gaveta;
		
		/// <summary>
		/// Primary key generated by the database as an identity column; a newly constructed
		/// instance holds 0 here, and GetIdentity returns this field directly.
		/// </summary>
		private int _idImpNaoFiscais;
		
		private int _idModelo;
		
		private bool _impressaoRemota;
		
		private bool _imprimirCBPreVenda;
		
		private bool _imprimirCBVenda;
		
		private bool _imprimirContaClienteNota;
		
		private bool _imprimirCozinhaRemota;
		
		private bool _imprimirFechamento;
		
		private bool _imprimirNota55Remota;
		
		private bool _imprimirNota65Remota;
		
		private bool _imprimirQRCodePreVenda;
		
		private bool _imprimirQRCodeVenda;
		
		private bool _imprimirReciboNota;
		
		private bool _imprimirSegundaViaResumida;
		
		/// <summary>
		/// An int with no range attribute on its property, so 0 and negative values are not
		/// rejected by annotation validation.
		/// </summary>
		private int _milisegundosAguarda;
		
		private bool _naoImprimirReciboCredDeb;
		
		/// <summary>
		/// Required and capped at 50 characters, the tightest length limit among this class's
		/// string members.
		/// </summary>
		private string _portaCom;
		
		private int _tamFonte;
		
		private int _tamFonteCozinha;
		
		private int _totColunas;
		
		private int _viasContaCliente;
		
		private int _viasCozinha;
		
		/// <summary>
		/// Nullable count: null and 0 are distinct states, and the setter's lifted comparison
		/// treats a move between them as a real change.
		/// </summary>
		private System.Nullable<int> _viasDAV;
		
		private int _viasDelivery;
		
		/// <summary>
		/// Three-state flag (true, false or null), unlike the plain bool fields around it.
		/// </summary>
		private System.Nullable<bool> _viasDevolucao;
		
		private System.Nullable<int> _viasEntradaSaida;
		
		/// <summary>
		/// One of two vias* fields typed as a flag (the other is _viasDevolucao); the remaining
		/// vias* fields hold int or int?.
		/// </summary>
		private bool _viasNota;
		
		private int _viasOS;
		
		private int _viasOSGenerica;
		
		private int _viasPDV;
		
		/// <summary>
		/// Nullable like _viasDAV and _viasEntradaSaida, so "not set" (null) is kept apart from an
		/// explicit 0.
		/// </summary>
		private System.Nullable<int> _viasPreVenda;
		
		private int _viasSangriaSuprimento;
		
		private int _viasViagem;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial-method hooks: calls to a partial method with no implementing body are dropped by
		/// the language, so the setters pay nothing for hooks that are never implemented.
		/// </summary>
		partial void OnLoaded();
		/// <summary>
		/// Invoked once, at the end of the constructor, after all fields already hold their
		/// defaults.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value after validation but before the field is
		/// written; each Changed hook runs after the field and the notification are updated, so it
		/// reads the new value.
		/// </summary>
		partial void OnagruparItensIguaisChanging(bool value);
		partial void OnagruparItensIguaisChanged();
		partial void OnativaChanging(bool value);
		partial void OnativaChanged();
		partial void OnautenticaChanging(bool value);
		partial void OnautenticaChanged();
		partial void OncaminhoImpressoraChanging(string value);
		partial void OncaminhoImpressoraChanged();
		partial void OncaminhoRemotoChanging(string value);
		partial void OncaminhoRemotoChanged();
		partial void OncozinhaCompozicaoLinhaChanging(bool value);
		partial void OncozinhaCompozicaoLinhaChanged();
		partial void OndescricaoChanging(string value);
		partial void OndescricaoChanged();
		partial void OnenderecoRemotoChanging(string value);
		partial void OnenderecoRemotoChanged();
		partial void OngavetaChanging(bool value);
		partial void OngavetaChanged();
		partial void OnidImpNaoFiscaisChanging(int value);
		partial void OnidImpNaoFiscaisChanged();
		partial void OnidModeloChanging(int value);
		partial void OnidModeloChanged();
		partial void OnimpressaoRemotaChanging(bool value);
		partial void OnimpressaoRemotaChanged();
		partial void OnimprimirCBPreVendaChanging(bool value);
		partial void OnimprimirCBPreVendaChanged();
		partial void OnimprimirCBVendaChanging(bool value);
		partial void OnimprimirCBVendaChanged();
		partial void OnimprimirContaClienteNotaChanging(bool value);
		partial void OnimprimirContaClienteNotaChanged();
		partial void OnimprimirCozinhaRemotaChanging(bool value);
		partial void OnimprimirCozinhaRemotaChanged();
		partial void OnimprimirFechamentoChanging(bool value);
		partial void OnimprimirFechamentoChanged();
		partial void OnimprimirNota55RemotaChanging(bool value);
		partial void OnimprimirNota55RemotaChanged();
		partial void OnimprimirNota65RemotaChanging(bool value);
		partial void OnimprimirNota65RemotaChanged();
		partial void OnimprimirQRCodePreVendaChanging(bool value);
		partial void OnimprimirQRCodePreVendaChanged();
		partial void OnimprimirQRCodeVendaChanging(bool value);
		partial void OnimprimirQRCodeVendaChanged();
		partial void OnimprimirReciboNotaChanging(bool value);
		partial void OnimprimirReciboNotaChanged();
		partial void OnimprimirSegundaViaResumidaChanging(bool value);
		partial void OnimprimirSegundaViaResumidaChanged();
		partial void OnmilisegundosAguardaChanging(int value);
		partial void OnmilisegundosAguardaChanged();
		partial void OnnaoImprimirReciboCredDebChanging(bool value);
		partial void OnnaoImprimirReciboCredDebChanged();
		partial void OnportaComChanging(string value);
		partial void OnportaComChanged();
		partial void OntamFonteChanging(int value);
		partial void OntamFonteChanged();
		partial void OntamFonteCozinhaChanging(int value);
		partial void OntamFonteCozinhaChanged();
		partial void OntotColunasChanging(int value);
		partial void OntotColunasChanged();
		partial void OnviasContaClienteChanging(int value);
		partial void OnviasContaClienteChanged();
		partial void OnviasCozinhaChanging(int value);
		partial void OnviasCozinhaChanged();
		partial void OnviasDAVChanging(System.Nullable<int> value);
		partial void OnviasDAVChanged();
		partial void OnviasDeliveryChanging(int value);
		partial void OnviasDeliveryChanged();
		partial void OnviasDevolucaoChanging(System.Nullable<bool> value);
		partial void OnviasDevolucaoChanged();
		partial void OnviasEntradaSaidaChanging(System.Nullable<int> value);
		partial void OnviasEntradaSaidaChanged();
		partial void OnviasNotaChanging(bool value);
		partial void OnviasNotaChanged();
		partial void OnviasOSChanging(int value);
		partial void OnviasOSChanged();
		partial void OnviasOSGenericaChanging(int value);
		partial void OnviasOSGenericaChanged();
		partial void OnviasPDVChanging(int value);
		partial void OnviasPDVChanged();
		partial void OnviasPreVendaChanging(System.Nullable<int> value);
		partial void OnviasPreVendaChanged();
		partial void OnviasSangriaSuprimentoChanging(int value);
		partial void OnviasSangriaSuprimentoChanged();
		partial void OnviasViagemChanging(int value);
		partial void OnviasViagemChanged();
		#endregion
		
		
		/// <summary>
		/// Creates an instance with every field at its type default and then runs the OnCreated
		/// hook; no setter runs here, so no validation or change events occur on construction.
		/// </summary>
		public ImpNaoFiscais()
		{
			this.OnCreated();
		}
		
		/// <summary>
		/// Reference example of the shared setter sequence; the other data properties in this class
		/// repeat it with their own names and hooks.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool agruparItensIguais
		{
			get
			{
				return this._agruparItensIguais;
			}
			set
			{
				// An equal value returns here, so reassigning the current value raises no events
				// and does not mark the entity changed.
				if ((this._agruparItensIguais != value))
				{
					// Gives the base Entity its pre-change processing for this data member before
					// the field moves; it must come before the write.
					this.RaiseDataMemberChanging("agruparItensIguais");
					// Checks the proposed value against this property's annotations; a bool
					// property carries none beyond DataMember, so this mostly matters for the
					// string members.
					this.ValidateProperty("agruparItensIguais", value);
					this.OnagruparItensIguaisChanging(value);
					this._agruparItensIguais = value;
					// Raised only after the write, so listeners that read the property see the new
					// value; the Changed hook follows last.
					this.RaiseDataMemberChanged("agruparItensIguais");
					this.OnagruparItensIguaisChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool ativa
		{
			get
			{
				return this._ativa;
			}
			set
			{
				// Example: a new instance has ativa false; assigning true passes this check and
				// runs the full sequence, and assigning true again stops here.
				if ((this._ativa != value))
				{
					this.RaiseDataMemberChanging("ativa");
					this.ValidateProperty("ativa", value);
					this.OnativaChanging(value);
					this._ativa = value;
					this.RaiseDataMemberChanged("ativa");
					this.OnativaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool autentica
		{
			get
			{
				return this._autentica;
			}
			set
			{
				if ((this._autentica != value))
				{
					this.RaiseDataMemberChanging("autentica");
					this.ValidateProperty("autentica", value);
					this.OnautenticaChanging(value);
					this._autentica = value;
					this.RaiseDataMemberChanged("autentica");
					this.OnautenticaChanged();
				}
			}
		}
		
		/// <summary>
		/// StringLength(200) bounds only the maximum length: null and "" pass, while a
		/// 201-character value fails validation.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		public string caminhoImpressora
		{
			get
			{
				return this._caminhoImpressora;
			}
			set
			{
				// String != compares content, so assigning an equal string held in a different
				// instance is a no-op, while null and "" count as different values.
				if ((this._caminhoImpressora != value))
				{
					this.RaiseDataMemberChanging("caminhoImpressora");
					this.ValidateProperty("caminhoImpressora", value);
					this.OncaminhoImpressoraChanging(value);
					this._caminhoImpressora = value;
					this.RaiseDataMemberChanged("caminhoImpressora");
					this.OncaminhoImpressoraChanged();
				}
			}
		}
		
		/// <summary>
		/// Same 200-character cap and null allowance as caminhoImpressora.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		public string caminhoRemoto
		{
			get
			{
				return this._caminhoRemoto;
			}
			set
			{
				if ((this._caminhoRemoto != value))
				{
					this.RaiseDataMemberChanging("caminhoRemoto");
					this.ValidateProperty("caminhoRemoto", value);
					this.OncaminhoRemotoChanging(value);
					this._caminhoRemoto = value;
					this.RaiseDataMemberChanged("caminhoRemoto");
					this.OncaminhoRemotoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool cozinhaCompozicaoLinha
		{
			get
			{
				return this._cozinhaCompozicaoLinha;
			}
			set
			{
				if ((this._cozinhaCompozicaoLinha != value))
				{
					this.RaiseDataMemberChanging("cozinhaCompozicaoLinha");
					this.ValidateProperty("cozinhaCompozicaoLinha", value);
					this.OncozinhaCompozicaoLinhaChanging(value);
					this._cozinhaCompozicaoLinha = value;
					this.RaiseDataMemberChanged("cozinhaCompozicaoLinha");
					this.OncozinhaCompozicaoLinhaChanged();
				}
			}
		}
		
		/// <summary>
		/// Required rejects null, "" and whitespace-only text by default, and StringLength adds a
		/// 200-character cap.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
					// Only values assigned through this setter are checked here; the constructor
					// never calls it, so the initial null is not validated when the instance is
					// created.
					this.ValidateProperty("descricao", value);
					this.OndescricaoChanging(value);
					this._descricao = value;
					this.RaiseDataMemberChanged("descricao");
					this.OndescricaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional, capped at 200 characters like the other path and address strings.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
		public string enderecoRemoto
		{
			get
			{
				return this._enderecoRemoto;
			}
			set
			{
				if ((this._enderecoRemoto != value))
				{
					this.RaiseDataMemberChanging("enderecoRemoto");
					this.ValidateProperty("enderecoRemoto", value);
					this.OnenderecoRemotoChanging(value);
					this._enderecoRemoto = value;
					this.RaiseDataMemberChanged("enderecoRemoto");
					this.OnenderecoRemotoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool gaveta
		{
			get
			{
				return this._gaveta;
			}
			set
			{
				if ((this._gaveta != value))
				{
					this.RaiseDataMemberChanging("gaveta");
					this.ValidateProperty("gaveta", value);
					this.OngavetaChanging(value);
					this._gaveta = value;
					this.RaiseDataMemberChanged("gaveta");
					this.OngavetaChanged();
				}
			}
		}
		
		/// <summary>
		/// Identity key: the database generates it, Editable(false, AllowInitialValue=true) marks
		/// it as settable only as an initial value, and RoundtripOriginal keeps its original value
		/// for round trips with updates.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int idImpNaoFiscais
		{
			get
			{
				return this._idImpNaoFiscais;
			}
			set
			{
				if ((this._idImpNaoFiscais != value))
				{
					// Unlike the data members above, there is no
					// RaiseDataMemberChanging/RaiseDataMemberChanged pair, so a key change is not
					// reported to change tracking as a data-member edit.
					this.ValidateProperty("idImpNaoFiscais", value);
					this.OnidImpNaoFiscaisChanging(value);
					this._idImpNaoFiscais = value;
					// A plain property-changed notification, which is enough for bindings that
					// display the key.
					this.RaisePropertyChanged("idImpNaoFiscais");
					this.OnidImpNaoFiscaisChanged();
				}
			}
		}
		
		/// <summary>
		/// An ordinary int data member: no key or association attribute applies, so it is tracked
		/// and validated like the flags.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int idModelo
		{
			get
			{
				return this._idModelo;
			}
			set
			{
				if ((this._idModelo != value))
				{
					this.RaiseDataMemberChanging("idModelo");
					this.ValidateProperty("idModelo", value);
					this.OnidModeloChanging(value);
					this._idModelo = value;
					this.RaiseDataMemberChanged("idModelo");
					this.OnidModeloChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool impressaoRemota
		{
			get
			{
				return this._impressaoRemota;
			}
			set
			{
				// Example: if impressaoRemota is already false, assigning false ends here without
				// touching change tracking.
				if ((this._impressaoRemota != value))
				{
					this.RaiseDataMemberChanging("impressaoRemota");
					this.ValidateProperty("impressaoRemota", value);
					this.OnimpressaoRemotaChanging(value);
					this._impressaoRemota = value;
					this.RaiseDataMemberChanged("impressaoRemota");
					this.OnimpressaoRemotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirCBPreVenda
		{
			get
			{
				return this._imprimirCBPreVenda;
			}
			set
			{
				if ((this._imprimirCBPreVenda != value))
				{
					this.RaiseDataMemberChanging("imprimirCBPreVenda");
					this.ValidateProperty("imprimirCBPreVenda", value);
					this.OnimprimirCBPreVendaChanging(value);
					this._imprimirCBPreVenda = value;
					this.RaiseDataMemberChanged("imprimirCBPreVenda");
					this.OnimprimirCBPreVendaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirCBVenda
		{
			get
			{
				return this._imprimirCBVenda;
			}
			set
			{
				if ((this._imprimirCBVenda != value))
				{
					this.RaiseDataMemberChanging("imprimirCBVenda");
					this.ValidateProperty("imprimirCBVenda", value);
					this.OnimprimirCBVendaChanging(value);
					this._imprimirCBVenda = value;
					this.RaiseDataMemberChanged("imprimirCBVenda");
					this.OnimprimirCBVendaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirContaClienteNota
		{
			get
			{
				return this._imprimirContaClienteNota;
			}
			set
			{
				if ((this._imprimirContaClienteNota != value))
				{
					this.RaiseDataMemberChanging("imprimirContaClienteNota");
					this.ValidateProperty("imprimirContaClienteNota", value);
					this.OnimprimirContaClienteNotaChanging(value);
					this._imprimirContaClienteNota = value;
					this.RaiseDataMemberChanged("imprimirContaClienteNota");
					this.OnimprimirContaClienteNotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirCozinhaRemota
		{
			get
			{
				return this._imprimirCozinhaRemota;
			}
			set
			{
				if ((this._imprimirCozinhaRemota != value))
				{
					this.RaiseDataMemberChanging("imprimirCozinhaRemota");
					this.ValidateProperty("imprimirCozinhaRemota", value);
					this.OnimprimirCozinhaRemotaChanging(value);
					this._imprimirCozinhaRemota = value;
					this.RaiseDataMemberChanged("imprimirCozinhaRemota");
					this.OnimprimirCozinhaRemotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirFechamento
		{
			get
			{
				return this._imprimirFechamento;
			}
			set
			{
				if ((this._imprimirFechamento != value))
				{
					this.RaiseDataMemberChanging("imprimirFechamento");
					this.ValidateProperty("imprimirFechamento", value);
					this.OnimprimirFechamentoChanging(value);
					this._imprimirFechamento = value;
					this.RaiseDataMemberChanged("imprimirFechamento");
					this.OnimprimirFechamentoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirNota55Remota
		{
			get
			{
				return this._imprimirNota55Remota;
			}
			set
			{
				if ((this._imprimirNota55Remota != value))
				{
					this.RaiseDataMemberChanging("imprimirNota55Remota");
					this.ValidateProperty("imprimirNota55Remota", value);
					this.OnimprimirNota55RemotaChanging(value);
					this._imprimirNota55Remota = value;
					this.RaiseDataMemberChanged("imprimirNota55Remota");
					this.OnimprimirNota55RemotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirNota65Remota
		{
			get
			{
				return this._imprimirNota65Remota;
			}
			set
			{
				if ((this._imprimirNota65Remota != value))
				{
					this.RaiseDataMemberChanging("imprimirNota65Remota");
					this.ValidateProperty("imprimirNota65Remota", value);
					this.OnimprimirNota65RemotaChanging(value);
					this._imprimirNota65Remota = value;
					this.RaiseDataMemberChanged("imprimirNota65Remota");
					this.OnimprimirNota65RemotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirQRCodePreVenda
		{
			get
			{
				return this._imprimirQRCodePreVenda;
			}
			set
			{
				if ((this._imprimirQRCodePreVenda != value))
				{
					this.RaiseDataMemberChanging("imprimirQRCodePreVenda");
					this.ValidateProperty("imprimirQRCodePreVenda", value);
					this.OnimprimirQRCodePreVendaChanging(value);
					this._imprimirQRCodePreVenda = value;
					this.RaiseDataMemberChanged("imprimirQRCodePreVenda");
					this.OnimprimirQRCodePreVendaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirQRCodeVenda
		{
			get
			{
				return this._imprimirQRCodeVenda;
			}
			set
			{
				if ((this._imprimirQRCodeVenda != value))
				{
					this.RaiseDataMemberChanging("imprimirQRCodeVenda");
					this.ValidateProperty("imprimirQRCodeVenda", value);
					this.OnimprimirQRCodeVendaChanging(value);
					this._imprimirQRCodeVenda = value;
					this.RaiseDataMemberChanged("imprimirQRCodeVenda");
					this.OnimprimirQRCodeVendaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirReciboNota
		{
			get
			{
				return this._imprimirReciboNota;
			}
			set
			{
				if ((this._imprimirReciboNota != value))
				{
					this.RaiseDataMemberChanging("imprimirReciboNota");
					this.ValidateProperty("imprimirReciboNota", value);
					this.OnimprimirReciboNotaChanging(value);
					this._imprimirReciboNota = value;
					this.RaiseDataMemberChanged("imprimirReciboNota");
					this.OnimprimirReciboNotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool imprimirSegundaViaResumida
		{
			get
			{
				return this._imprimirSegundaViaResumida;
			}
			set
			{
				if ((this._imprimirSegundaViaResumida != value))
				{
					this.RaiseDataMemberChanging("imprimirSegundaViaResumida");
					this.ValidateProperty("imprimirSegundaViaResumida", value);
					this.OnimprimirSegundaViaResumidaChanging(value);
					this._imprimirSegundaViaResumida = value;
					this.RaiseDataMemberChanged("imprimirSegundaViaResumida");
					this.OnimprimirSegundaViaResumidaChanged();
				}
			}
		}
		
		/// <summary>
		/// The int comparison means that assigning 0 to a new instance is a no-op, because the
		/// default is already 0.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int milisegundosAguarda
		{
			get
			{
				return this._milisegundosAguarda;
			}
			set
			{
				// No range attribute applies, so any int, including a negative value, gets through
				// validation and is stored.
				if ((this._milisegundosAguarda != value))
				{
					this.RaiseDataMemberChanging("milisegundosAguarda");
					this.ValidateProperty("milisegundosAguarda", value);
					this.OnmilisegundosAguardaChanging(value);
					this._milisegundosAguarda = value;
					this.RaiseDataMemberChanged("milisegundosAguarda");
					this.OnmilisegundosAguardaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool naoImprimirReciboCredDeb
		{
			get
			{
				return this._naoImprimirReciboCredDeb;
			}
			set
			{
				if ((this._naoImprimirReciboCredDeb != value))
				{
					this.RaiseDataMemberChanging("naoImprimirReciboCredDeb");
					this.ValidateProperty("naoImprimirReciboCredDeb", value);
					this.OnnaoImprimirReciboCredDebChanging(value);
					this._naoImprimirReciboCredDeb = value;
					this.RaiseDataMemberChanged("naoImprimirReciboCredDeb");
					this.OnnaoImprimirReciboCredDebChanged();
				}
			}
		}
		
		/// <summary>
		/// Required plus StringLength(50): "" fails, a 50-character value passes, and a
		/// 51-character value fails.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.RequiredAttribute()]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
		public string portaCom
		{
			get
			{
				return this._portaCom;
			}
			set
			{
				if ((this._portaCom != value))
				{
					this.RaiseDataMemberChanging("portaCom");
					// A new instance starts with null here, but that null is never validated
					// unless someone assigns through this setter.
					this.ValidateProperty("portaCom", value);
					this.OnportaComChanging(value);
					this._portaCom = value;
					this.RaiseDataMemberChanged("portaCom");
					this.OnportaComChanged();
				}
			}
		}
		
		/// <summary>
		/// No range attribute: 0 and negative sizes pass annotation validation.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int tamFonte
		{
			get
			{
				return this._tamFonte;
			}
			set
			{
				if ((this._tamFonte != value))
				{
					this.RaiseDataMemberChanging("tamFonte");
					this.ValidateProperty("tamFonte", value);
					this.OntamFonteChanging(value);
					this._tamFonte = value;
					this.RaiseDataMemberChanged("tamFonte");
					this.OntamFonteChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int tamFonteCozinha
		{
			get
			{
				return this._tamFonteCozinha;
			}
			set
			{
				if ((this._tamFonteCozinha != value))
				{
					this.RaiseDataMemberChanging("tamFonteCozinha");
					this.ValidateProperty("tamFonteCozinha", value);
					this.OntamFonteCozinhaChanging(value);
					this._tamFonteCozinha = value;
					this.RaiseDataMemberChanged("tamFonteCozinha");
					this.OntamFonteCozinhaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int totColunas
		{
			get
			{
				return this._totColunas;
			}
			set
			{
				// Example: totColunas starts at 0; assigning 0 stops here, while assigning 48 runs
				// the full tracked sequence once.
				if ((this._totColunas != value))
				{
					this.RaiseDataMemberChanging("totColunas");
					this.ValidateProperty("totColunas", value);
					this.OntotColunasChanging(value);
					this._totColunas = value;
					this.RaiseDataMemberChanged("totColunas");
					this.OntotColunasChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasContaCliente
		{
			get
			{
				return this._viasContaCliente;
			}
			set
			{
				if ((this._viasContaCliente != value))
				{
					this.RaiseDataMemberChanging("viasContaCliente");
					this.ValidateProperty("viasContaCliente", value);
					this.OnviasContaClienteChanging(value);
					this._viasContaCliente = value;
					this.RaiseDataMemberChanged("viasContaCliente");
					this.OnviasContaClienteChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasCozinha
		{
			get
			{
				return this._viasCozinha;
			}
			set
			{
				if ((this._viasCozinha != value))
				{
					this.RaiseDataMemberChanging("viasCozinha");
					this.ValidateProperty("viasCozinha", value);
					this.OnviasCozinhaChanging(value);
					this._viasCozinha = value;
					this.RaiseDataMemberChanged("viasCozinha");
					this.OnviasCozinhaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable count with no range attribute; null is a valid, distinct value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> viasDAV
		{
			get
			{
				return this._viasDAV;
			}
			set
			{
				// Lifted comparison: null != null is false (no change), while null != 0 is true,
				// so both setting 0 from null and clearing back to null run the full sequence.
				if ((this._viasDAV != value))
				{
					this.RaiseDataMemberChanging("viasDAV");
					this.ValidateProperty("viasDAV", value);
					this.OnviasDAVChanging(value);
					this._viasDAV = value;
					this.RaiseDataMemberChanged("viasDAV");
					this.OnviasDAVChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasDelivery
		{
			get
			{
				return this._viasDelivery;
			}
			set
			{
				if ((this._viasDelivery != value))
				{
					this.RaiseDataMemberChanging("viasDelivery");
					this.ValidateProperty("viasDelivery", value);
					this.OnviasDeliveryChanging(value);
					this._viasDelivery = value;
					this.RaiseDataMemberChanged("viasDelivery");
					this.OnviasDeliveryChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> viasDevolucao
		{
			get
			{
				return this._viasDevolucao;
			}
			set
			{
				// Nullable<bool> comparison: moving from null to false counts as a change even
				// though false is the plain bool default.
				if ((this._viasDevolucao != value))
				{
					this.RaiseDataMemberChanging("viasDevolucao");
					this.ValidateProperty("viasDevolucao", value);
					this.OnviasDevolucaoChanging(value);
					this._viasDevolucao = value;
					this.RaiseDataMemberChanged("viasDevolucao");
					this.OnviasDevolucaoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> viasEntradaSaida
		{
			get
			{
				return this._viasEntradaSaida;
			}
			set
			{
				// Same lifted null-versus-value comparison as viasDAV; a change from 2 to null is
				// tracked like any other change.
				if ((this._viasEntradaSaida != value))
				{
					this.RaiseDataMemberChanging("viasEntradaSaida");
					this.ValidateProperty("viasEntradaSaida", value);
					this.OnviasEntradaSaidaChanging(value);
					this._viasEntradaSaida = value;
					this.RaiseDataMemberChanged("viasEntradaSaida");
					this.OnviasEntradaSaidaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool viasNota
		{
			get
			{
				return this._viasNota;
			}
			set
			{
				// A plain bool flag, compared and tracked like the other flags despite its vias*
				// name.
				if ((this._viasNota != value))
				{
					this.RaiseDataMemberChanging("viasNota");
					this.ValidateProperty("viasNota", value);
					this.OnviasNotaChanging(value);
					this._viasNota = value;
					this.RaiseDataMemberChanged("viasNota");
					this.OnviasNotaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasOS
		{
			get
			{
				return this._viasOS;
			}
			set
			{
				if ((this._viasOS != value))
				{
					this.RaiseDataMemberChanging("viasOS");
					this.ValidateProperty("viasOS", value);
					this.OnviasOSChanging(value);
					this._viasOS = value;
					this.RaiseDataMemberChanged("viasOS");
					this.OnviasOSChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasOSGenerica
		{
			get
			{
				return this._viasOSGenerica;
			}
			set
			{
				if ((this._viasOSGenerica != value))
				{
					this.RaiseDataMemberChanging("viasOSGenerica");
					this.ValidateProperty("viasOSGenerica", value);
					this.OnviasOSGenericaChanging(value);
					this._viasOSGenerica = value;
					this.RaiseDataMemberChanged("viasOSGenerica");
					this.OnviasOSGenericaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasPDV
		{
			get
			{
				return this._viasPDV;
			}
			set
			{
				if ((this._viasPDV != value))
				{
					this.RaiseDataMemberChanging("viasPDV");
					this.ValidateProperty("viasPDV", value);
					this.OnviasPDVChanging(value);
					this._viasPDV = value;
					this.RaiseDataMemberChanged("viasPDV");
					this.OnviasPDVChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> viasPreVenda
		{
			get
			{
				return this._viasPreVenda;
			}
			set
			{
				// Same nullable semantics as viasDAV: null is distinct from 0, and an equal pair
				// of values (including null and null) ends the setter early.
				if ((this._viasPreVenda != value))
				{
					this.RaiseDataMemberChanging("viasPreVenda");
					this.ValidateProperty("viasPreVenda", value);
					this.OnviasPreVendaChanging(value);
					this._viasPreVenda = value;
					this.RaiseDataMemberChanged("viasPreVenda");
					this.OnviasPreVendaChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasSangriaSuprimento
		{
			get
			{
				return this._viasSangriaSuprimento;
			}
			set
			{
				if ((this._viasSangriaSuprimento != value))
				{
					this.RaiseDataMemberChanging("viasSangriaSuprimento");
					this.ValidateProperty("viasSangriaSuprimento", value);
					this.OnviasSangriaSuprimentoChanging(value);
					this._viasSangriaSuprimento = value;
					this.RaiseDataMemberChanged("viasSangriaSuprimento");
					this.OnviasSangriaSuprimentoChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int viasViagem
		{
			get
			{
				return this._viasViagem;
			}
			set
			{
				// The last data member follows the same sequence, so its Changing hook sees a
				// value that has already been validated.
				if ((this._viasViagem != value))
				{
					this.RaiseDataMemberChanging("viasViagem");
					this.ValidateProperty("viasViagem", value);
					this.OnviasViagemChanging(value);
					this._viasViagem = value;
					this.RaiseDataMemberChanged("viasViagem");
					this.OnviasViagemChanged();
				}
			}
		}
		
		/// <summary>
		/// Computes the primary key value.
		/// </summary>
		/// <returns>The primary key value.</returns>
		public override object GetIdentity()
		{
			// Returns the key field boxed as object; a new instance returns 0 until a key is
			// assigned through idImpNaoFiscais.
			return this._idImpNaoFiscais;
		}
	}
}
