/*
 * Maps raw strings and integers onto notaNFE3 enum types through extension methods, plus two
 * helpers that cut fixed-position substrings from the end of an access-key string. Most enum
 * methods build a member name by putting "Item" in front of the input, sometimes after
 * zero-padding it to two or three digits. They then pass that name to Enum.TryParse with case
 * ignored. The methods share no state and can be called in any order. The TryParse result is
 * discarded, so an input with no matching member returns default(T), the enum's zero value,
 * instead of throwing.
 */
using System;

namespace FenmeLix.Converters
{
    /// <summary>
    /// Being a static, non-nested class lets every method here be called as an extension, for
    /// example key.GetCDV() or 3.GetTFinNFe().
    /// </summary>
    public static class MyConversor
    {
        /// <summary>
        /// Returns the final character as a one-character string. An empty key gives a start index
        /// of -1, and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public static string GetCDV(this string chaveAcesso)
        {
            return chaveAcesso.Substring(chaveAcesso.Length - 1);
        }

        /// <summary>
        /// Takes the 8 characters just before the final one. For a 44-character key the start is 44
        /// - 9 = 35, so it covers indices 35 to 42 and leaves index 43 to GetCDV. A key shorter
        /// than 9 characters makes the start negative, and Substring throws.
        /// </summary>
        public static string GetCNFE(this string chaveAcesso)
        {
            return chaveAcesso.Substring(chaveAcesso.Length - 9, 8);
        }

        /// <summary>
        /// Parses the text directly as a member name with no prefix and with case ignored, so "sp"
        /// and "SP" give the same member. Because TryParse also accepts numeric text, a digit
        /// string succeeds as a raw underlying value even when no member has that value.
        /// </summary>
        public static notaNFE3.TUfEmi GetEstadoEmi(this string uf)
        {
            notaNFE3.TUfEmi retorno;
            // The boolean result is dropped. When nothing matches, retorno keeps default(TUfEmi),
            // so the caller gets the zero-valued member.
            Enum.TryParse(uf, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Works like GetEstadoEmi but targets TUf. TryParse also accepts a comma-separated list of
        /// names and returns the bitwise OR of those members.
        /// </summary>
        public static notaNFE3.TUf GetEstado(this string uf)
        {
            notaNFE3.TUf retorno;
            Enum.TryParse(uf, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The "Item" prefix means "35" becomes "Item35". With the prefix, numeric text can no
        /// longer be read as a raw value, so only named members can match.
        /// </summary>
        public static notaNFE3.TCodUfIBGE GetTCodUfIBGE(this string valor)
        {
            notaNFE3.TCodUfIBGE retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The int goes through plain ToString with no padding, so 1 becomes "Item1" and never
        /// matches a member spelled "Item01". A negative input such as -1 yields "Item-1".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetProdDITpIntermedio GetTNFeInfNFeDetProdDITpIntermedio(this int valor)
        {
            notaNFE3.TNFeInfNFeDetProdDITpIntermedio retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Same scheme as the method above: 4 is looked up as "Item4", and a miss returns the zero
        /// value.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetProdDITpViaTransp GetTNFeInfNFeDetProdDITpViaTransp(this int valor)
        {
            notaNFE3.TNFeInfNFeDetProdDITpViaTransp retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }


        /// <summary>
        /// Same body as GetEstadoEmi: the text is parsed as a TUfEmi name without a prefix, so
        /// numeric text also parses as a raw value.
        /// </summary>
        public static notaNFE3.TUfEmi GetTUfEmi(this string valor)
        {
            notaNFE3.TUfEmi retorno;
            Enum.TryParse(valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The country code is appended as a decimal number, so 1058 is looked up as "Item1058".
        /// </summary>
        public static notaNFE3.TEnderEmiCPais GetCPais(this int idPais)
        {
            notaNFE3.TEnderEmiCPais retorno;
            Enum.TryParse("Item" + idPais, true, out retorno);
            return retorno;
        }
        /// <summary>
        /// The string overload appends the text unchanged. It keeps any leading zeros the caller
        /// supplies ("01058" becomes "Item01058"), which the int overload can never produce.
        /// </summary>
        public static notaNFE3.TEnderEmiCPais GetCPais(this string idPais)
        {
            notaNFE3.TEnderEmiCPais retorno;
            Enum.TryParse("Item" + idPais, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The text is appended as-is. A leading space in valor ends up inside the name ("Item 55")
        /// and prevents a match.
        /// </summary>
        public static notaNFE3.TMod GetTMod(this string valor)
        {
            notaNFE3.TMod retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Maps 0 to "Item0" and 1 to "Item1", with no padding.
        /// </summary>
        public static notaNFE3.TNFeInfNFeIdeTpNF GetTIdeTpNF(this int valor)
        {
            notaNFE3.TNFeInfNFeIdeTpNF retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Same unpadded "Item" + number lookup; an out-of-range number gives the zero value.
        /// </summary>
        public static notaNFE3.TNFeInfNFeIdeTpImp GetTIdeTpImp(this int valor)
        {
            notaNFE3.TNFeInfNFeIdeTpImp retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Same unpadded lookup, for example 9 becomes "Item9".
        /// </summary>
        public static notaNFE3.TNFeInfNFeIdeTpEmis GetTIdeTpEmis(this int valor)
        {
            notaNFE3.TNFeInfNFeIdeTpEmis retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Takes text rather than an int, so whatever characters the caller passes follow "Item"
        /// verbatim.
        /// </summary>
        public static notaNFE3.TEnderEmiXPais GetEmiXPais(this string valor)
        {
            notaNFE3.TEnderEmiXPais retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup: 4 becomes "Item4".
        /// </summary>
        public static notaNFE3.TFinNFe GetTFinNFe(this int valor)
        {
            notaNFE3.TFinNFe retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup: 3 becomes "Item3".
        /// </summary>
        public static notaNFE3.TNFeInfNFeEmitCRT GetTEmitCRT(this int valor)
        {
            notaNFE3.TNFeInfNFeEmitCRT retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The ModBC methods that follow all use the unpadded "Item" + number form, for example 3
        /// becomes "Item3". They differ only in the target enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS00ModBC GetTDetImpostoICMSICMS00ModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS00ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSPartModBC GetTDetImpostoICMSICMSPartModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSPartModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS10ModBC GetTDetImpostoICMSICMS10ModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS10ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS20ModBC GetTDetImpostoICMSICMS20ModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS20ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unlike its ModBC siblings, this one takes a string. "3" and the int 3 elsewhere both
        /// give "Item3", but "03" here gives "Item03".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS70ModBC GetTDetImpostoICMSICMS70ModBC(this string valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS70ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS90ModBC GetTDetImpostoICMSICMS90ModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS90ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }



        /// <summary>
        /// Unpadded lookup into the SN900 ModBC enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900ModBC GetTDetImpostoICMSICMSSN900ModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The ModBCST methods from here on use the same unpadded form: 4 becomes "Item4".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSPartModBCST GetTDetImpostoICMSICMSPartModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSPartModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS10ModBCST GetTDetImpostoICMSICMS10ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS10ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS30ModBCST GetTDetImpostoICMSICMS30ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS30ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS70ModBCST GetTDetImpostoICMSICMS70ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS70ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS90ModBCST GetTDetImpostoICMSICMS90ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS90ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup into the SN201 ModBCST enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN201ModBCST GetTDetImpostoICMSICMSSN201ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN201ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// String input is appended unchanged, so "102" becomes "Item102" and "0102" becomes
        /// "Item0102".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN102CSOSN GetTNFeInfNFeDetImpostoICMSICMSSN102CSOSN(this string valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN102CSOSN retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup into the SN202 ModBCST enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN202ModBCST GetTDetImpostoICMSICMSSN202ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN202ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900ModBCST GetTDetImpostoICMSICMSSN900ModBCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSSN900ModBCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded, so 0 becomes "Item0". A two-digit-style name such as "Item00" is never built
        /// here.
        /// </summary>
        public static notaNFE3.Torig GetTOrigem(this int valor)
        {
            notaNFE3.Torig retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// PadLeft(2, '0') makes single digits two wide: 1 becomes "01", giving "Item01", while 49
        /// stays "Item49". PadLeft never truncates, so 123 gives "Item123". -1 is already two
        /// characters, so it gives "Item-1".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoPISPISAliqCST GetTDetImpostoPISPISAliqCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoPISPISAliqCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding as above: 7 becomes "Item07".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoPISPISNTCST GetTDetImpostoPISPISNTCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoPISPISNTCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 99 stays "Item99" and 0 becomes "Item00".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoPISPISOutrCST GetTDetImpostoPISPISOutrCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoPISPISOutrCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 1 becomes "Item01".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST GetTDetImpostoCOFINSCOFINSAliqCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded, so 1 becomes "Item1" and 2 becomes "Item2".
        /// </summary>
        public static notaNFE3.TAmb GetNFEConsTAmb(this int valor)
        {
            notaNFE3.TAmb retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }


        /// <summary>
        /// Two-digit padding: 3 becomes "Item03".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoPISPISQtdeCST GetTDetImpostoPISPISQtdeCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoPISPISQtdeCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 3 becomes "Item03".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST GetTDetImpostoCOFINSCOFINSQtdeCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 4 becomes "Item04".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSNTCST GetTDetImpostoCOFINSCOFINSNTCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSNTCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 49 stays "Item49".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST GetTDetImpostoCOFINSCOFINSOutrCST(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded, so 9 becomes "Item9".
        /// </summary>
        public static notaNFE3.TNFeInfNFeTranspModFrete GetTNFeInfNFeTranspModFrete(this int valor)
        {
            notaNFE3.TNFeInfNFeTranspModFrete retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }


        /// <summary>
        /// Pads to three digits: 7 becomes "Item007" and 14 becomes "Item014". A four-digit value
        /// such as 1401 stays whole as "Item1401".
        /// </summary>
        public static notaNFE3.TCListServ GetTCListServ(this int valor)
        {
            notaNFE3.TCListServ retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(3, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup into the ICMS40 MotDesICMS enum: 9 becomes "Item9".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS40MotDesICMS GetTDetImpostoICMSICMS40MotDesICMS(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS40MotDesICMS retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// String input appended unchanged: "41" becomes "Item41".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS40CST GetTDetImpostoICMSICMS40CST(this string valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS40CST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// String input appended unchanged: "60" becomes "Item60".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMSSTCST GetTDetImpostoICMSICMSSTCST(this string valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMSSTCST retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Parses into the ICMS51 ModBC enum with the unpadded form: 3 becomes "Item3".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS51ModBC GetTDetImpostoICMSICMS51CSTModBC(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS51ModBC retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 3 becomes "Item03".
        /// </summary>
        public static notaNFE3.TIpiIPINTCST GetTIpiIPINTCST(this int valor)
        {
            notaNFE3.TIpiIPINTCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 0 becomes "Item00" and 50 stays "Item50".
        /// </summary>
        public static notaNFE3.TIpiIPITribCST GetTIpiIPITribCST(this int valor)
        {
            notaNFE3.TIpiIPITribCST retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded, so 9 becomes "Item9".
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS20MotDesICMS GetTDetImpostoICMSICMS20MotDesICMS(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS20MotDesICMS retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup into the ICMS30 MotDesICMS enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS30MotDesICMS GetTDetImpostoICMSICMS30MotDesICMS(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS30MotDesICMS retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup into the ICMS70 MotDesICMS enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS70MotDesICMS GetTDetImpostoICMSICMS70MotDesICMS(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS70MotDesICMS retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded lookup into the ICMS90 MotDesICMS enum.
        /// </summary>
        public static notaNFE3.TNFeInfNFeDetImpostoICMSICMS90MotDesICMS GetTDetImpostoICMSICMS90MotDesICMS(this int valor)
        {
            notaNFE3.TNFeInfNFeDetImpostoICMSICMS90MotDesICMS retorno;
            Enum.TryParse("Item" + valor, true, out retorno);
            return retorno;
        }

        /// <summary>
        /// The explicit ToString gives the same text as the implicit conversion used elsewhere, so
        /// 2 becomes "Item2".
        /// </summary>
        public static notaNFE3.TNFeInfNFeIdeIdDest GetTIdeIdDest(this int ideIndPag)
        {
            notaNFE3.TNFeInfNFeIdeIdDest retorno;
            Enum.TryParse("Item" + ideIndPag.ToString(), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded, so 1 becomes "Item1". A value with no member gives the zero value.
        /// </summary>
        public static notaNFE3.TNFeInfNFeIdeIndPres GetTIdeIndPres(this int ideIndPag)
        {
            notaNFE3.TNFeInfNFeIdeIndPres retorno;
            Enum.TryParse("Item" + ideIndPag.ToString(), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Unpadded, so 5 becomes "Item5".
        /// </summary>
        public static notaNFE3.TNFeInfNFeTotalISSQNtotCRegTrib GetTTotalISSQNtotCRegTrib(this int ideIndPag)
        {
            notaNFE3.TNFeInfNFeTotalISSQNtotCRegTrib retorno;
            Enum.TryParse("Item" + ideIndPag.ToString(), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 1 becomes "Item01" and 15 stays "Item15".
        /// </summary>
        public static notaNFE3.TNFeInfNFePagDetPagTPag GetTTNFeInfNFePagTPag(this int valor)
        {
            notaNFE3.TNFeInfNFePagDetPagTPag retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }

        /// <summary>
        /// Two-digit padding: 2 becomes "Item02". A miss falls back to the zero value, like every
        /// other method here.
        /// </summary>
        public static notaNFE3.TNFeInfNFePagDetPagCardTBand GetTNFeInfNFePagDetPagCardTBand(this int valor)
        {
            notaNFE3.TNFeInfNFePagDetPagCardTBand retorno;
            Enum.TryParse("Item" + valor.ToString().PadLeft(2, '0'), true, out retorno);
            return retorno;
        }



    }
}
