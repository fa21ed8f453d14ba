/*
 * Entity row pairing an NCM code with an EAN barcode, with a description, two nullable IBPT tax
 * values and an active flag.
 */
namespace SiLib.ApoioWelreRenModels
{
    using System;
    
    public partial class NCMEAN
    {
        public int idNCMEAN { get; set; }
        public string codigoNCM { get; set; }
        public string codigoEAN { get; set; }
        public string descricao { get; set; }
        public Nullable<decimal> impostoIBPT { get; set; }
        public Nullable<decimal> impostoIBPT2 { get; set; }
        public bool ativo { get; set; }
    }
}
