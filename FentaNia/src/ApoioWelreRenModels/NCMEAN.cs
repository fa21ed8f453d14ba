/*
 * Holds one record from the OData NCMEAN feed, queried by codigoEAN with ativo true. The nullable
 * decimals stay null when the service omits those fields.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class NCMEAN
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
