/*
 * Defines a client-side RIA Services entity with a string primary key and one required
 * description. The description setter runs the tracked sequence: equality check, change-tracking
 * notice, validation, Changing hook, write, change notice and Changed hook. The key setter
 * validates and writes but raises only a plain property-changed notification, and GetIdentity
 * returns that same key string.
 */
namespace DraleRio.Models
{
	using System.Runtime.Serialization;
	using System.Windows;
	using System.ServiceModel.DomainServices.Client;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	
	/// <summary>
	/// The 'Instituicao' entity class.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="Instituicao", Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
	public sealed partial class Instituicao : Entity
	{
		
		private string _descricao;
		
		private string _idInstituicao;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnCreated();
		partial void OndescricaoChanging(string value);
		partial void OndescricaoChanged();
		partial void OnidInstituicaoChanging(string value);
		partial void OnidInstituicaoChanged();
		#endregion
		
		
		public Instituicao()
		{
			this.OnCreated();
		}
		
		/// <summary>
		/// Required (null, "" or whitespace fails with the given message) and capped at 150
		/// characters.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(150)]
		public string descricao
		{
			get
			{
				return this._descricao;
			}
			set
			{
				// Content comparison on strings: an equal string stops here, and null versus ""
				// counts as a change.
				if ((this._descricao != value))
				{
					this.RaiseDataMemberChanging("descricao");
					this.ValidateProperty("descricao", value);
					this.OndescricaoChanging(value);
					this._descricao = value;
					this.RaiseDataMemberChanged("descricao");
					this.OndescricaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The string key is Required and capped at 50 characters; it is not database-generated, so
		/// a value must be supplied when the record is created.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o Identificador")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
		public string idInstituicao
		{
			get
			{
				return this._idInstituicao;
			}
			set
			{
				if ((this._idInstituicao != value))
				{
					// No RaiseDataMemberChanging call precedes this validation, so a key change is
					// not reported to change tracking as a data-member edit.
					this.ValidateProperty("idInstituicao", value);
					this.OnidInstituicaoChanging(value);
					this._idInstituicao = value;
					this.RaisePropertyChanged("idInstituicao");
					this.OnidInstituicaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Computes the primary key value.
		/// </summary>
		/// <returns>The primary key value.</returns>
		public override object GetIdentity()
		{
			// Returns the key string itself; it stays null until idInstituicao is assigned.
			return this._idInstituicao;
		}
	}
}
