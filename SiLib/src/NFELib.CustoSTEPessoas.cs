/*
 * Computes the per-unit ICMS ST cost of an NF-e item, and finds or creates the carrier, recipient
 * and issuer of an NF-e as Pessoa records in an Entity Framework object context. The cost method
 * scans the item's tax entries and divides the ST amount by the commercial quantity. The three
 * import methods share one pattern: find a Pessoa by CNPJ, CPF or foreign id, return the lookup
 * alone when importar is false, create a Pessoa with its legal- or natural-person detail when none
 * is found, overwrite name, state registration and address from the XML, then call SaveChanges.
 * Because each import method saves on its own, anything else pending in the same context is
 * committed along with it.
 */
using System;
using System.Linq;
using DraleRio.Models;
using SiLibUtil.Helpers;
using System.Data.Objects;
using DraleRio.MyModels;
using notaNFE4;
using System.Xml.Serialization;
using System.Globalization;
using System.Web;
using System.Data.Objects.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Numerics;

namespace SiLib
{
    public partial class NFELib
    {
        #region Metodos Get
        /// <summary>
        /// Scans every tax entry of the item and takes ICMS entries whose Item is an ST-bearing
        /// variant (10, Part, 30, 70, 90, SN201, SN202, SN900). For those it divides vICMSST by
        /// qCom, so vICMSST "12.50" and qCom "5" under the invariant culture give 2.5. If several
        /// entries qualify, the last one wins.
        /// </summary>
        public static decimal ObtemCustoUnitST(CultureInfo ci, TNFeInfNFeDet item)
        {
            // Stays 0 when no ST-bearing entry exists, when parsing fails, or when either value is
            // not positive.
            decimal custoUnitST = 0;
            // The cast assumes Items is an object array; a null array makes the foreach throw
            // NullReferenceException.
            foreach (var objetoRef9 in(object[]) item.imposto.Items)
            {
                // Entries for other taxes are skipped, so only ICMS groups can set the result.
                if (objetoRef9 is TNFeInfNFeDetImpostoICMS)
                {
                    var icms = objetoRef9 as TNFeInfNFeDetImpostoICMS;

                    // Variant 00 leaves the result at its current value.
                    if (icms.Item is TNFeInfNFeDetImpostoICMSICMS00)
                    {
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS10)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMS10) icms.Item;
                        try
                        {
                            // The culture decides how the XML text is read. A culture that uses
                            // '.' as a group separator would read "12.50" as 1250, so ci must
                            // match the XML number format.
                            var vICMSST = decimal.Parse(icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            // The guard prevents a DivideByZeroException when qCom is 0 and
                            // ignores zero or negative ST amounts.
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSPart)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMSPart) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS20)
                    {
                        // Variant 20 is cast but does not change the result; the same holds for
                        // 40, 51, 60, SN101, SN102 and SN500.
                        var resultado = (TNFeInfNFeDetImpostoICMSICMS20) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS30)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMS30) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS40)
                    {
                        var resultado = (TNFeInfNFeDetImpostoICMSICMS40) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS51)
                    {
                        var resultado = (TNFeInfNFeDetImpostoICMSICMS51) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS60)
                    {
                        var resultado = (TNFeInfNFeDetImpostoICMSICMS60) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS70)
                    {
                        // Same parse-and-divide as variant 10. Any exception, such as a null
                        // vICMSST or malformed text, is swallowed and the earlier value kept.
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMS70) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS90)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMS90) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN101)
                    {
                        var resultado = (TNFeInfNFeDetImpostoICMSICMSSN101) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN102)
                    {
                        var resultado = (TNFeInfNFeDetImpostoICMSICMSSN102) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN201)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMSSN201) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN202)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMSSN202) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN500)
                    {
                        var resultado = (TNFeInfNFeDetImpostoICMSICMSSN500) icms.Item;
                    }
                    else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN900)
                    {
                        var icmsST = (TNFeInfNFeDetImpostoICMSICMSSN900) icms.Item;
                        try
                        {
                            var vICMSST = decimal.Parse( icmsST.vICMSST, ci);
                            var qCom = decimal.Parse(item.prod.qCom, ci);
                            if (vICMSST > 0 && qCom > 0)
                            {
                                custoUnitST = (vICMSST/qCom);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // Returns the value set by the last qualifying entry, or 0.
            return custoUnitST;
        }
        #endregion

        #region importarXMLNFe
        /// <summary>
        /// Finds the carrier by CNPJ or CPF. When importing, it creates the record if missing and
        /// overwrites its name, state registration and address.
        /// </summary>
        private Pessoa ImportarTransportadora(DadosEntities ObjectContext, TNFeInfNFeTranspTransporta transportadoraNFe, bool importar)
        {
            // A null Item becomes 0 through Convert.ToInt64, while punctuated text such as
            // "12.345.678/0001-90" throws FormatException.
            var doc = Convert.ToInt64(transportadoraNFe.Item);

            Pessoa transp = null;
            // The CNPJ path matches on the legal-person detail and the CPF path on the
            // natural-person detail, so one number never crosses between them.
            if (transportadoraNFe.ItemElementName == ItemChoiceType6.CNPJ)
            {
                transp = ObjectContext.Pessoa.Include("PessoaJuridica").Where(it => it.PessoaJuridica.cnpj == doc).FirstOrDefault();

                // Lookup-only mode, and a zero document, return whatever was found (possibly null)
                // without touching the database.
                if (!importar || doc == 0)
                    return transp;

                if (transp == null)
                {
                    // The new Pessoa is only attached to the context here. It gets an id and a
                    // database row when SaveChanges runs below.
                    transp = new Pessoa();
                    transp.dataUltUpdate = DateTime.Now;
                    transp.dataCadastro = DateTime.Now;
                    transp.idSituacao = 1;
                    transp.observacao = "Gerado pelo importador NFe";

                    transp.PessoaJuridica = new PessoaJuridica();
                    transp.PessoaJuridica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(transp);
                }

                // Assigned for new and existing records alike, so the stored number always equals
                // the XML value.
                transp.PessoaJuridica.cnpj = doc;
            }
            else if (transportadoraNFe.ItemElementName == ItemChoiceType6.CPF)
            {
                transp =
                    ObjectContext.Pessoa.Include("PessoaFisica").Where(it => it.PessoaFisica.cpf == doc).FirstOrDefault
                        ();

                if (!importar || doc == 0)
                    return transp;

                if (transp == null)
                {
                    transp = new Pessoa();
                    transp.dataUltUpdate = DateTime.Now;
                    transp.dataCadastro = DateTime.Now;
                    transp.idSituacao = 1;
                    transp.observacao = "Gerado pelo importador NFe";

                    transp.PessoaFisica = new PessoaFisica();
                    transp.PessoaFisica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(transp);
                }

                transp.PessoaFisica.cpf = doc;
            }

            // Every later field is overwritten even on an existing Pessoa, so the carrier data in
            // the latest imported XML wins.
            transp.nome = transportadoraNFe.xNome;

            // A missing IE, or "isento"/"isenta" in any letter case, is stored as registration 0
            // with the exempt flag.
            if (transportadoraNFe.IE == null ||
                transportadoraNFe.IE.ToLower() == "isento" || transportadoraNFe.IE.ToLower() == "isenta")
            {
                transp.inscricaoEstadual = 0;
                transp.isentaContribuicao = true;
            }
            else
            {
                // A non-numeric IE such as "123.456.789" makes TryParse fail and leaves 0, yet the
                // record is still marked not exempt.
                long ie = 0;
                Int64.TryParse(transportadoraNFe.IE, out ie);
                transp.inscricaoEstadual = ie;
                transp.isentaContribuicao = false;
            }

            // The address column gets a fixed placeholder text instead of an empty value.
            if (string.IsNullOrEmpty(transportadoraNFe.xEnder))
            {
                transp.logradouro = "Sem endereço da transportadora na NFe";
            }
            else
            {
                transp.logradouro = transportadoraNFe.xEnder;
            }

            // Commits every pending change in the context, including a Pessoa added above.
            ObjectContext.SaveChanges();

            return transp;
        }

        /// <summary>
        /// Finds the recipient by foreign id, CNPJ or CPF. When importing, it creates or updates
        /// the record and copies the tax status and address from the XML.
        /// </summary>
        private Pessoa ImportarDestinatario(DadosEntities ObjectContext, TNFeInfNFeDest clienteNFe, bool importar)
        {
            // doc stays 0 for a foreign id or an empty Item, so Convert.ToInt64 is never given
            // foreign text.
            long doc = 0;
            if (clienteNFe.ItemElementName != ItemChoiceType3.idEstrangeiro && !string.IsNullOrEmpty(clienteNFe.Item))
                doc = Convert.ToInt64(clienteNFe.Item);

            Pessoa pessoa = null;
            // The foreign path is chosen by the idEstrangeiro element or by a UF of EX. In the
            // second case a CNPJ or CPF string ends up stored in idEstrangeiro.
            if (clienteNFe.ItemElementName == ItemChoiceType3.idEstrangeiro || (clienteNFe.enderDest != null && clienteNFe.enderDest.UF == TUf.EX))
            {
                string docStr = clienteNFe.Item;
                // Without any document the match falls back to the exact name, so two foreigners
                // with the same name share one record.
                if (!string.IsNullOrEmpty(docStr))
                {
                    pessoa =
                        ObjectContext.Pessoa.Include("Empresas").Where(it => it.idEstrangeiro == docStr).FirstOrDefault();
                }
                else
                {
                    pessoa =
                        ObjectContext.Pessoa.Include("Empresas").Where(it => it.nome == clienteNFe.xNome).FirstOrDefault();
                }

                // Returns untouched when not importing, or when the found Pessoa already has
                // Empresas loaded, so records tied to Empresas are never overwritten by an import.
                if (!importar || (pessoa != null && pessoa.Empresas != null))
                    return pessoa;

                if (pessoa == null)
                {
                    pessoa = new Pessoa();
                    pessoa.dataUltUpdate = DateTime.Now;
                    pessoa.dataCadastro = DateTime.Now;
                    pessoa.idSituacao = 1;
                    pessoa.observacao = "Gerado pelo importador NFe";
                    ObjectContext.Pessoa.AddObject(pessoa);
                }

                // No legal- or natural-person detail is created on this path; only idEstrangeiro
                // identifies the record.
                pessoa.idEstrangeiro = docStr;
            }
            else if (clienteNFe.ItemElementName == ItemChoiceType3.CNPJ)
            {
                pessoa =
                    ObjectContext.Pessoa.Include("PessoaJuridica").Include("Empresas").Where(
                        it => it.PessoaJuridica.cnpj == doc).FirstOrDefault();

                // Unlike the carrier, a zero CNPJ is not short-circuited, so an import with doc 0
                // can create or update a record whose cnpj is 0.
                if (!importar || (pessoa != null && pessoa.Empresas != null))
                    return pessoa;

                if (pessoa == null)
                {
                    pessoa = new Pessoa();
                    pessoa.dataUltUpdate = DateTime.Now;
                    pessoa.dataCadastro = DateTime.Now;
                    pessoa.idSituacao = 1;
                    pessoa.observacao = "Gerado pelo importador NFe";
                    pessoa.PessoaJuridica = new PessoaJuridica();
                    pessoa.PessoaJuridica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(pessoa);
                }

                pessoa.PessoaJuridica.cnpj = doc;
            }
            else if (clienteNFe.ItemElementName == ItemChoiceType3.CPF)
            {
                pessoa =
                    ObjectContext.Pessoa.Include("PessoaFisica").Include("Empresas").Where(
                        it => it.PessoaFisica.cpf == doc).FirstOrDefault();

                if (!importar || (pessoa != null && pessoa.Empresas != null))
                    return pessoa;

                if (pessoa == null)
                {
                    pessoa = new Pessoa();
                    pessoa.dataUltUpdate = DateTime.Now;
                    pessoa.dataCadastro = DateTime.Now;
                    pessoa.idSituacao = 1;
                    pessoa.observacao = "Gerado pelo importador NFe";
                    pessoa.PessoaFisica = new PessoaFisica();
                    pessoa.PessoaFisica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(pessoa);
                }

                pessoa.PessoaFisica.cpf = doc;
            }

            // An IE indicator of 1 parses the IE. Indicators 2 or 9, or an "isento"/"isenta" text,
            // store 0 as exempt. Anything else parses the IE as not exempt.
            pessoa.nome = clienteNFe.xNome;
            if (clienteNFe.indIEDest == TNFeInfNFeDestIndIEDest.Item1)
            {
                long ie = 0;
                // A failed parse leaves registration 0 while isentaContribuicao is still false.
                Int64.TryParse(clienteNFe.IE, out ie);
                pessoa.inscricaoEstadual = ie;
                pessoa.isentaContribuicao = false;
            }
            else if (clienteNFe.indIEDest == TNFeInfNFeDestIndIEDest.Item2 ||
                     clienteNFe.indIEDest == TNFeInfNFeDestIndIEDest.Item9 ||
                     (clienteNFe.IE ?? "").ToLower() == "isento" || (clienteNFe.IE ?? "").ToLower() == "isenta")
            {
                pessoa.inscricaoEstadual = 0;
                pessoa.isentaContribuicao = true;
            }
            else
            {
                long ie = 0;
                Int64.TryParse(clienteNFe.IE, out ie);
                pessoa.inscricaoEstadual = ie;
                pessoa.isentaContribuicao = false;
            }

            // Without enderDest the stored address is kept as it was.
            if (clienteNFe.enderDest != null)
            {
                pessoa.bairro = clienteNFe.enderDest.xBairro;
                pessoa.cep = clienteNFe.enderDest.CEP;
                pessoa.complemento = clienteNFe.enderDest.xCpl;
                pessoa.logradouro = clienteNFe.enderDest.xLgr;
                pessoa.numero = clienteNFe.enderDest.nro;
                pessoa.codigoMunicipio = clienteNFe.enderDest.cMun;
                pessoa.codigoUF = clienteNFe.enderDest.UF.ToString();
                if (!string.IsNullOrEmpty(clienteNFe.enderDest.cPais))
                {
                    // The helper's result is left-padded with zeros to five characters, so "123"
                    // becomes "00123".
                    pessoa.codigoPais = Util.ConverteItemToStr(clienteNFe.enderDest.cPais.ToString()).PadLeft(5, '0');
                }

                // A blank or whitespace-only phone does not replace a phone already on record.
                if (clienteNFe.enderDest.fone != null && clienteNFe.enderDest.fone.Trim() != string.Empty)
                {
                    pessoa.telefone = clienteNFe.enderDest.fone;
                }
            }
            // Saves everything pending in the context, as the carrier import does.
            ObjectContext.SaveChanges();
            return pessoa;
        }

        /// <summary>
        /// Finds the issuer by CNPJ or CPF. When importing, it creates or updates the record with
        /// tax regime, registrations, activity code and full address.
        /// </summary>
        private Pessoa ImportaEmitente(DadosEntities ObjectContext, TNFeInfNFeEmit emitenteNFe, bool importar)
        {
            var doc = Convert.ToInt64(emitenteNFe.Item);

            Pessoa emit = null;
            if (emitenteNFe.ItemElementName == ItemChoiceType2.CNPJ)
            {
                emit =
                    ObjectContext.Pessoa.Include("PessoaJuridica").Include("Empresas").Where(
                        it => it.PessoaJuridica.cnpj == doc).FirstOrDefault();

                // As for the recipient, a Pessoa with Empresas loaded is returned unchanged, and
                // so is any result in lookup-only mode.
                if (!importar || (emit != null && emit.Empresas != null))
                    return emit;

                if (emit == null)
                {
                    emit = new Pessoa();
                    emit.dataUltUpdate = DateTime.Now;
                    emit.dataCadastro = DateTime.Now;
                    emit.idSituacao = 1;
                    emit.observacao = "Gerado pelo importador NFe";
                    emit.PessoaJuridica = new PessoaJuridica();
                    emit.PessoaJuridica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(emit);
                }

                emit.PessoaJuridica.cnpj = doc;
                // IEST is written both to inscricaoMunicipal here and to iest below, on the CNPJ
                // path only.
                emit.PessoaJuridica.inscricaoMunicipal = emitenteNFe.IEST;
                emit.PessoaJuridica.nomeFantasia = emitenteNFe.xFant;
            }
            else if (emitenteNFe.ItemElementName == ItemChoiceType2.CPF)
            {
                emit =
                    ObjectContext.Pessoa.Include("PessoaFisica").Include("Empresas").Where(
                        it => it.PessoaFisica.cpf == doc).FirstOrDefault();

                if (!importar || (emit != null && emit.Empresas != null))
                    return emit;

                if (emit == null)
                {
                    emit = new Pessoa();
                    emit.dataUltUpdate = DateTime.Now;
                    emit.dataCadastro = DateTime.Now;
                    emit.idSituacao = 1;
                    emit.observacao = "Gerado pelo importador NFe";
                    emit.PessoaFisica = new PessoaFisica();
                    emit.PessoaFisica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(emit);
                }

                emit.PessoaFisica.cpf = doc;
            }

            // The CRT enum value is turned into text and handed to the helper, which yields a
            // nullable int stored as the tax regime code.
            Int32? crt = Util.ConverteItemToInt(emitenteNFe.CRT.ToString());
            emit.codigoRegimeTributario = crt;
            emit.iest = emitenteNFe.IEST;
            emit.nome = emitenteNFe.xNome;

            // Only the "isento"/"isenta" texts mark the issuer exempt; any other text goes through
            // TryParse.
            if (emitenteNFe.IE.ToLower() == "isento" || emitenteNFe.IE.ToLower() == "isenta")
            {
                emit.inscricaoEstadual = 0;
                emit.isentaContribuicao = true;
            }
            else
            {
                long ie = 0;
                Int64.TryParse(emitenteNFe.IE, out ie);
                emit.inscricaoEstadual = ie;
                emit.isentaContribuicao = false;
            }

            emit.cnaeFiscal = emitenteNFe.CNAE;
            // The address is read from enderEmit without a null check, and every field is
            // overwritten on existing records too.
            emit.bairro = emitenteNFe.enderEmit.xBairro;
            emit.cep = emitenteNFe.enderEmit.CEP;
            emit.complemento = emitenteNFe.enderEmit.xCpl;
            emit.logradouro = emitenteNFe.enderEmit.xLgr;
            emit.numero = emitenteNFe.enderEmit.nro;
            emit.codigoMunicipio = emitenteNFe.enderEmit.cMun;
            emit.codigoUF = emitenteNFe.enderEmit.UF.ToString();

            // cPaisSpecified is the XmlSerializer flag for an optional value element, so the
            // country is written only when the XML carried cPais.
            if (emitenteNFe.enderEmit.cPaisSpecified)
            {
                emit.codigoPais = Util.ConverteItemToStr(emitenteNFe.enderEmit.cPais.ToString()).PadLeft(5, '0');
            }

            // A blank phone keeps the stored one.
            if (emitenteNFe.enderEmit.fone != null && emitenteNFe.enderEmit.fone.Trim() != string.Empty)
            {
                emit.telefone = emitenteNFe.enderEmit.fone;
            }

            // Commits the issuer together with any other pending changes in the context.
            ObjectContext.SaveChanges();

            return emit;
        }
        #endregion importarXMLNFe

    }
}
