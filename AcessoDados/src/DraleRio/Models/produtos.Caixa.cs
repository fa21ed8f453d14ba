using System.Runtime.Serialization;

// Membros do 'Produtos' que o caixa (PDVPage do CaldeVex) lê; nos valores padrão o item compõe o total e sai no cupom.

namespace DraleRio.Models
{
    public sealed partial class Produtos
    {
        /// <summary>
        /// Gets or sets the 'compoeTotal' value.
        /// </summary>
        [DataMember()]
        public int compoeTotal
        {
            get
            {
                return this._compoeTotal;
            }
            set
            {
                if (this._compoeTotal != value)
                {
                    this.RaiseDataMemberChanging("compoeTotal");
                    this.ValidateProperty("compoeTotal", value);
                    this._compoeTotal = value;
                    this.RaiseDataMemberChanged("compoeTotal");
                }
            }
        }
        private int _compoeTotal;

        /// <summary>
        /// Gets or sets the 'emiteNfeCupom' value.
        /// </summary>
        [DataMember()]
        public int emiteNfeCupom
        {
            get
            {
                return this._emiteNfeCupom;
            }
            set
            {
                if (this._emiteNfeCupom != value)
                {
                    this.RaiseDataMemberChanging("emiteNfeCupom");
                    this.ValidateProperty("emiteNfeCupom", value);
                    this._emiteNfeCupom = value;
                    this.RaiseDataMemberChanged("emiteNfeCupom");
                }
            }
        }
        private int _emiteNfeCupom;

        public enum kind_compoeTotal
        {
            COMPOE_TOTAL = 0
        }

        public enum kind_emiteNfeCupom
        {
            EMITE_NFE = 1
        }
    }
}
