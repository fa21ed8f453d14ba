/*
 * Reads one NF-e XML document and stores it as an NFE entity in a DadosEntities context, with its
 * items, volumes, payments, instalments, referenced documents and authorisation record.
 * ImportarXMLNFe deserializes the text and resolves the issuer and the recipient through
 * ImportaEmitente and ImportarDestinatario. It then checks that one of them is a registered
 * company, optionally clears earlier copies with RemoveNFeDuplicada, and rejects a duplicate. For
 * each item line it fills the product fields and then calls DefineImpostoItemNota,
 * DefineCOFINSItemNota and DefinePISItemNota in that order. The context passed in is the only
 * shared state: lookup rows such as people, addresses, municipalities, NCM codes, service codes
 * and payment types are saved as soon as they are created, while the invoice and its children are
 * written by one final SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using DraleRio.Models;
using SiLibUtil.Helpers;
using notaNFE4;
using System.Globalization;
using System.Data;



namespace SiLib
{
    /// <summary>
    /// The class keeps no fields of its own. Every method works through the DadosEntities context
    /// it is given, so nothing carries over from one import to the next except what has been saved
    /// to the database.
    /// </summary>
    public class NFEImportLib
    {
        /// <summary>
        /// Finds the issuer by CNPJ or CPF and, when importar is true, registers it if it is
        /// missing. Address and tax data are copied only when the person is created.
        /// </summary>
        private Pessoa ImportaEmitente(DadosEntities ObjectContext, TNFeInfNFeEmit emitenteNFe, bool importar)
        {
            // The document is compared as a number, so leading zeros in the XML play no part in
            // the match. For example, "01234567000189" is stored as 1234567000189.
            long doc = Convert.ToInt64(emitenteNFe.Item);
            // novo turns true only when this call creates the Pessoa, and it decides whether the
            // registration block at the end copies data and saves. If ItemElementName is neither
            // CNPJ nor CPF, neither branch runs, novo stays false and the method returns null.
            bool novo = false;
            Pessoa empresaNota = null;
            if (emitenteNFe.ItemElementName == ItemChoiceType2.CNPJ)
            {
                // Matches only on PessoaJuridica.cnpj. A person registered with the same number as
                // a CPF will not be found here.
                empresaNota = ObjectContext.Pessoa.Include("PessoaJuridica").Include("Empresas").Where(it => it.PessoaJuridica.cnpj == doc).FirstOrDefault();
                // A Pessoa that already exists and has its Empresas reference set is returned
                // untouched. When importar is false the lookup result is returned as is, even if
                // it is null.
                if (!importar || (empresaNota != null && empresaNota.Empresas != null))
                {
                    return empresaNota;
                }
                // This point is reached only with importar true, and either with no match or with
                // a match whose Empresas reference is null. In the second case the existing Pessoa
                // is reused, and only the PessoaJuridica fields set after this block are
                // overwritten from the XML.
                if (empresaNota == null)
                {
                    novo = true;
                    // A new person starts with idSituacao 1 and both timestamps set to the current
                    // local time. The observacao text marks it as created by the importer, so such
                    // rows can be told apart from manually registered ones.
                    empresaNota = new Pessoa();
                    empresaNota.dataUltUpdate = DateTime.Now;
                    empresaNota.dataCadastro = DateTime.Now;
                    empresaNota.idSituacao = 1;
                    empresaNota.observacao = "Gerado pelo importador NFe";
                    // The PessoaJuridica row is created together with the Pessoa, so that the cnpj
                    // assignment after this block always has an object to write to.
                    empresaNota.PessoaJuridica = new PessoaJuridica();
                    empresaNota.PessoaJuridica.dataUltUpdate = DateTime.Now;
                    // AddObject only starts tracking the Pessoa and its PessoaJuridica. Nothing
                    // reaches the database until the SaveChanges at the end of the novo block.
                    ObjectContext.Pessoa.AddObject(empresaNota);
                }
                // These writes run for a reused match too. A Pessoa found without Empresas gets
                // its cnpj rewritten with the same number, and its inscricaoMunicipal and
                // nomeFantasia replaced by IEST and xFant from this XML, even when those are null.
                empresaNota.PessoaJuridica.cnpj = doc;
                empresaNota.PessoaJuridica.inscricaoMunicipal = emitenteNFe.IEST;
                empresaNota.PessoaJuridica.nomeFantasia = emitenteNFe.xFant;
            }
            else if (emitenteNFe.ItemElementName == ItemChoiceType2.CPF)
            {
                // Same flow as the CNPJ branch, matched on PessoaFisica.cpf. A CPF and a CNPJ with
                // the same numeric value never find each other, since each branch queries only its
                // own related table.
                empresaNota = ObjectContext.Pessoa.Include("PessoaFisica").Include("Empresas").Where(it => it.PessoaFisica.cpf == doc).FirstOrDefault();
                if (!importar || (empresaNota != null && empresaNota.Empresas != null))
                {
                    return empresaNota;
                }
                if (empresaNota == null)
                {
                    novo = true;
                    empresaNota = new Pessoa();
                    empresaNota.dataUltUpdate = DateTime.Now;
                    empresaNota.dataCadastro = DateTime.Now;
                    empresaNota.idSituacao = 1;
                    empresaNota.observacao = "Gerado pelo importador NFe";
                    empresaNota.PessoaFisica = new PessoaFisica();
                    empresaNota.PessoaFisica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(empresaNota);
                }
                // Unlike the CNPJ branch, a reused CPF match has no other field refreshed. Only
                // the cpf is written back, and it holds the same value.
                empresaNota.PessoaFisica.cpf = doc;
            }
            // Registration data from the XML is copied only for people created by this call.
            // Existing people keep their stored name, address and tax data.
            if (novo)
            {
                // CRT arrives as an enum whose name carries the regime number. The ItemN
                // conversion stores Item1 as 1 and Item3 as 3.
                int x = Util.ConverteItemToInt(emitenteNFe.CRT.ToString());
                empresaNota.codigoRegimeTributario = x;
                // For a CNPJ issuer the same IEST value has already gone into
                // PessoaJuridica.inscricaoMunicipal above. Here it also lands in the Pessoa's own
                // iest column.
                empresaNota.iest = emitenteNFe.IEST;
                empresaNota.nome = emitenteNFe.xNome;
                // An exempt issuer is stored with inscricaoEstadual 0 and the isentaContribuicao
                // flag. The comparison is case-insensitive, so "ISENTO" and "Isenta" match as
                // well.
                if (emitenteNFe.IE.ToLower() == "isento" || emitenteNFe.IE.ToLower() == "isenta")
                {
                    empresaNota.inscricaoEstadual = 0;
                    empresaNota.isentaContribuicao = true;
                }
                else
                {
                    long inscricaoEstadual = 0;
                    // Any registration that is not numeric is stored as 0, because TryParse leaves
                    // the out value at 0 when it fails.
                    long.TryParse(emitenteNFe.IE, out inscricaoEstadual);
                    empresaNota.inscricaoEstadual = inscricaoEstadual;
                    empresaNota.isentaContribuicao = false;
                }
                // CNAE is copied as the string from the XML. No lookup is made against any
                // activity table, so an unknown code is stored as is.
                empresaNota.cnaeFiscal = emitenteNFe.CNAE;
                empresaNota.bairro = emitenteNFe.enderEmit.xBairro;
                empresaNota.cep = emitenteNFe.enderEmit.CEP;
                empresaNota.complemento = emitenteNFe.enderEmit.xCpl;
                empresaNota.logradouro = emitenteNFe.enderEmit.xLgr;
                empresaNota.numero = emitenteNFe.enderEmit.nro;
                
                // codigoMunicipio takes the municipality code string from the XML unchanged, and
                // codigoUF takes the state enum's name, such as SP.
                empresaNota.codigoMunicipio = emitenteNFe.enderEmit.cMun;
                empresaNota.codigoUF = emitenteNFe.enderEmit.UF.ToString();
                // When the serializer marks cPais as absent, codigoPais stays null for the new
                // Pessoa.
                if (emitenteNFe.enderEmit.cPaisSpecified)
                {
                    // The country code is left-padded to five digits. For example, 1058 becomes
                    // "01058".
                    empresaNota.codigoPais = Util.ConverteItemToStr(emitenteNFe.enderEmit.cPais.ToString()).PadLeft(5, '0');
                }
                // A phone that is null or only blanks leaves telefone null. A non-blank value is
                // stored untrimmed, with any surrounding spaces it had.
                if (emitenteNFe.enderEmit.fone != null && emitenteNFe.enderEmit.fone.Trim() != string.Empty)
                {
                    empresaNota.telefone = emitenteNFe.enderEmit.fone;
                }
                // Saving here gives the new Pessoa its idPessoa. The invoice and the addresses
                // that follow read that key.
                ObjectContext.SaveChanges();

            }
            // For a reused CNPJ match, the overwritten PessoaJuridica fields are still pending in
            // the context. They are written by the next SaveChanges on this context, wherever in
            // the import that runs.
            return empresaNota;
        }

        /// <summary>
        /// Finds the recipient and, when importar is true, registers it if it is missing. Foreign
        /// recipients are looked up by idEstrangeiro or, when that is empty, by exact name.
        /// </summary>
        private Pessoa ImportarDestinatario(DadosEntities ObjectContext, TNFeInfNFeDest clienteNFe, bool importar)
        {
            // doc is the numeric form of a CNPJ or CPF, compared against the stored long columns.
            // It stays 0 for a foreign ID or an empty Item.
            long doc = 0; //só o número
            bool novo = false;
            // A foreign ID may hold non-digit characters, so it is never converted to a number. In
            // that case doc stays 0.
            if (clienteNFe.ItemElementName != ItemChoiceType3.idEstrangeiro && !string.IsNullOrEmpty(clienteNFe.Item))
            {
                // Convert.ToInt64 accepts only digits with an optional sign and surrounding
                // whitespace. A value with dots, slashes or dashes throws a FormatException here,
                // and that exception reaches the catch in ImportarXMLNFe.
                doc = Convert.ToInt64(clienteNFe.Item);
            }
            Pessoa clienteNota = null;

            // A recipient whose address UF is EX goes down the foreign path even when it carries a
            // CNPJ or CPF element.
            if (clienteNFe.ItemElementName == ItemChoiceType3.idEstrangeiro || (clienteNFe.enderDest != null && clienteNFe.enderDest.UF == TUf.EX))
            {
                // docStr keeps the raw Item text, whichever element it came from, and may be null
                // or empty. For an EX recipient carrying a CNPJ element, this is the CNPJ text
                // with any formatting it had.
                string docStr = clienteNFe.Item;
                if (!string.IsNullOrEmpty(docStr))
                {
                    // Only Empresas is included, because a foreign person is matched on Pessoa
                    // columns and needs no PessoaFisica or PessoaJuridica row.
                    clienteNota = ObjectContext.Pessoa.Include("Empresas").Where(it => it.idEstrangeiro == docStr).FirstOrDefault();
                }
                else
                {
                    // With no foreign ID the only key left is the exact name. Two foreign
                    // customers with the same name resolve to the same Pessoa.
                    clienteNota = ObjectContext.Pessoa.Include("Empresas").Where(it => it.nome == clienteNFe.xNome).FirstOrDefault();
                }
                // Same rule as for the issuer. A match that already has Empresas is returned
                // untouched, and with importar false the lookup result is returned as is, even
                // null.
                if (!importar || (clienteNota != null && clienteNota.Empresas != null))
                {
                    return clienteNota;
                }
                if (clienteNota == null)
                {
                    novo = true;
                    // A new foreign person gets neither a PessoaFisica nor a PessoaJuridica row.
                    // It is identified only by idEstrangeiro and by name.
                    clienteNota = new Pessoa();
                    clienteNota.dataUltUpdate = DateTime.Now;
                    clienteNota.dataCadastro = DateTime.Now;
                    clienteNota.idSituacao = 1;
                    clienteNota.observacao = "Gerado pelo importador NFe";
                    ObjectContext.Pessoa.AddObject(clienteNota);
                }
                // This is written for new and reused matches alike. A name-matched Pessoa whose
                // Empresas is null has its idEstrangeiro replaced by the null or empty docStr that
                // led to the name lookup.
                clienteNota.idEstrangeiro = docStr;
            }
            else if (clienteNFe.ItemElementName == ItemChoiceType3.CNPJ)
            {
                // The match uses the number computed above, so a CNPJ stored as 1234567000189 is
                // found from the XML text 01234567000189.
                clienteNota = ObjectContext.Pessoa.Include("PessoaJuridica").Include("Empresas").Where(it => it.PessoaJuridica.cnpj == doc).FirstOrDefault();
                if (!importar || (clienteNota != null && clienteNota.Empresas != null))
                {
                    return clienteNota;
                }
                if (clienteNota == null)
                {
                    novo = true;
                    clienteNota = new Pessoa();
                    clienteNota.dataUltUpdate = DateTime.Now;
                    clienteNota.dataCadastro = DateTime.Now;
                    clienteNota.idSituacao = 1;
                    clienteNota.observacao = "Gerado pelo importador NFe";
                    clienteNota.PessoaJuridica = new PessoaJuridica();
                    clienteNota.PessoaJuridica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(clienteNota);
                }
                // Only cnpj is written for a reused match. Name, address and tax data keep their
                // stored values unless novo is true.
                clienteNota.PessoaJuridica.cnpj = doc;
            }
            else if (clienteNFe.ItemElementName == ItemChoiceType3.CPF)
            {
                // Mirror of the CNPJ branch for PessoaFisica.cpf. A new person gets a PessoaFisica
                // row so that the cpf assignment after the block has a target.
                clienteNota = ObjectContext.Pessoa.Include("PessoaFisica").Include("Empresas").Where(it => it.PessoaFisica.cpf == doc).FirstOrDefault();
                if (!importar || (clienteNota != null && clienteNota.Empresas != null))
                {
                    return clienteNota;
                }
                if (clienteNota == null)
                {
                    novo = true;
                    clienteNota = new Pessoa();
                    clienteNota.dataUltUpdate = DateTime.Now;
                    clienteNota.dataCadastro = DateTime.Now;
                    clienteNota.idSituacao = 1;
                    clienteNota.observacao = "Gerado pelo importador NFe";
                    clienteNota.PessoaFisica = new PessoaFisica();
                    clienteNota.PessoaFisica.dataUltUpdate = DateTime.Now;
                    ObjectContext.Pessoa.AddObject(clienteNota);
                }
                clienteNota.PessoaFisica.cpf = doc;
            }
            if (novo)
            {
                // xNome is copied for every kind of new recipient, including foreign ones found by
                // neither ID nor name.
                clienteNota.nome = clienteNFe.xNome;
                // indIEDest 1 marks a taxpayer, so the IE is parsed as a number. 2 and 9, or an IE
                // that reads "isento"/"isenta", are stored as exempt with a registration of 0.
                if (clienteNFe.indIEDest == TNFeInfNFeDestIndIEDest.Item1) //contribuinte
                {
                    long inscricaoEstadual = 0;
                    long.TryParse(clienteNFe.IE, out inscricaoEstadual);
                    clienteNota.inscricaoEstadual = inscricaoEstadual;
                    clienteNota.isentaContribuicao = false;
                }
                else if (clienteNFe.indIEDest == TNFeInfNFeDestIndIEDest.Item2 ||
                         clienteNFe.indIEDest == TNFeInfNFeDestIndIEDest.Item9 ||
                        (clienteNFe.IE ?? "").ToLower() == "isento" || (clienteNFe.IE ?? "").ToLower() == "isenta")
                {
                    clienteNota.inscricaoEstadual = 0;
                    clienteNota.isentaContribuicao = true;
                }
                else
                {
                    // Any other indIEDest value with a non-exempt IE is parsed as a taxpayer's
                    // would be. TryParse leaves 0 for a null or non-numeric IE, so such a
                    // recipient is stored with registration 0 but isentaContribuicao false.
                    long inscricaoEstadual = 0;
                    long.TryParse(clienteNFe.IE, out inscricaoEstadual);
                    clienteNota.inscricaoEstadual = inscricaoEstadual;
                    clienteNota.isentaContribuicao = false;
                }
                // enderDest is optional. Without it the new Pessoa has no address, UF, country or
                // phone, and only name and tax data are filled.
                if (clienteNFe.enderDest != null)
                {
                    clienteNota.bairro = clienteNFe.enderDest.xBairro;
                    clienteNota.cep = clienteNFe.enderDest.CEP;
                    clienteNota.complemento = clienteNFe.enderDest.xCpl;
                    clienteNota.logradouro = clienteNFe.enderDest.xLgr;
                    clienteNota.numero = clienteNFe.enderDest.nro;
                    clienteNota.codigoMunicipio = clienteNFe.enderDest.cMun;
                    clienteNota.codigoUF = clienteNFe.enderDest.UF.ToString();
                    // Here cPais is tested as a string for null or empty, whereas the issuer's
                    // address uses the serializer's cPaisSpecified flag.
                    if (!string.IsNullOrEmpty(clienteNFe.enderDest.cPais))
                    {
                        clienteNota.codigoPais = Util.ConverteItemToStr(clienteNFe.enderDest.cPais.ToString()).PadLeft(5, '0');
                    }
                    // Same rule as for the issuer: a blank phone leaves telefone null, and a
                    // non-blank one is stored untrimmed.
                    if (clienteNFe.enderDest.fone != null && clienteNFe.enderDest.fone.Trim() != string.Empty)
                    {
                        clienteNota.telefone = clienteNFe.enderDest.fone;
                    }
                }
                // Saving here gives the new recipient an idPessoa before the invoice links to it.
                ObjectContext.SaveChanges();
            }
            // With importar true this returns null only when the Item element is none of
            // idEstrangeiro, CNPJ or CPF and the address UF is not EX. Every other path either
            // finds or creates a Pessoa.
            return clienteNota;
        }

        /// <summary>
        /// Imports one NF-e XML document into the given context. Every failure after parsing
        /// surfaces as a ValidationException. The invoice and all its children are saved together
        /// by the final SaveChanges.
        /// </summary>
        public void ImportarXMLNFe(DadosEntities ObjectContext, string xmlNota, bool gerarImportar, bool finalizada, bool apagarNotaAntes, bool cancelada = false)
        {
            // nf is filled by the duplicate lookup further down and becomes a new NFE only when
            // that lookup finds nothing.
            NFE nf = null;
            // A caller may pass null. The context created here lives only for this call, so its
            // results reach the caller through the database and not through tracked entities.
            if (ObjectContext == null)
            {
                ObjectContext = new DadosEntities();
            }

            // These are the only interstate ICMS rates recognised in ICMSUFDest. Any other enum
            // value leaves pICMSInter unset.
            int ICMSST4 = 4;
            int ICMSST7 = 7;
            int ICMSST12 = 12;

            bool compOk = false;
            // Whichever of the parsing attempts succeeds, the rest of the method reads the invoice
            // only through tNFE.NFe and the optional tNFE.protNFe.
            notaNFE4.TNfeProc tNFE = null;
            try
            {
                // First tries the full processed envelope, which holds the invoice plus its
                // authorisation protocol. compOk records whether that envelope was found.
                tNFE = (notaNFE4.TNfeProc)Util.DeserializarNFe(xmlNota, typeof(notaNFE4.TNfeProc));
                compOk = true;
            }
            catch (Exception)
            {
                // The test is a plain substring search on the raw text. It therefore also matches
                // a procNFe element that is not the root.
                if (xmlNota.Contains("<procNFe"))
                {
                    try
                    {
                        // Some files use "procNFe" as the root element name. Renaming it to
                        // "nfeProc" lets the same envelope type deserialize them.
                        xmlNota = xmlNota.Replace("<procNFe", "<nfeProc").Replace("</procNFe>", "</nfeProc>");
                        // The renamed string is kept in xmlNota, so the renamed text, not the
                        // original, is what SetXMLNota stores later.
                        tNFE = (notaNFE4.TNfeProc)Util.DeserializarNFe(xmlNota, typeof(notaNFE4.TNfeProc));
                        compOk = true;
                    }
                    catch (Exception)
                    {
                        // The deserialization error itself is discarded, and the caller sees only
                        // this message.
                        throw new ValidationException("O XML da NF-e não foi reconhecido como válido");
                    }
                }
                else
                {
                    try
                    {
                        // This is a bare invoice with no protocol. It is wrapped in an empty
                        // envelope, so protNFe stays null and the "no protocol" branch further
                        // down applies.
                        notaNFE4.TNFe nota = (notaNFE4.TNFe)Util.DeserializarNFe(xmlNota, typeof(notaNFE4.TNFe));
                        compOk = false;
                        tNFE = new TNfeProc();
                        tNFE.NFe = nota;
                    }
                    catch
                    {
                        // Reached when the text is neither a processed envelope nor a bare NFe.
                        // The message is the same as for a procNFe that fails after renaming.
                        throw new ValidationException("O XML da NF-e não foi reconhecido como válido");
                    }
                }
            }
            // From here on every exception is caught at the end of the method and rethrown with
            // one generic message. That includes the ValidationExceptions thrown below with their
            // own messages. Rows committed by intermediate SaveChanges calls stay in the database.
            try
            {
                

                //**************************************** DADOS EMITENTE **************************************************
                TNFeInfNFeEmit emitenteNFe = tNFE.NFe.infNFe.emit;
                // With importar true a missing issuer is created. The null check below can
                // therefore trigger only for an issuer identified by neither CNPJ nor CPF.
                Pessoa empresaNota = ImportaEmitente(ObjectContext, emitenteNFe, true);
                //************************************** DADOS EMITENTE ***********************************************

                //*************************************************** DADOS DESTINATARIO **************************************************
                TNFeInfNFeDest clienteNFe = tNFE.NFe.infNFe.dest;
                Pessoa clienteNota = null;
                // An invoice without a dest block is imported with no recipient. In that case
                // idPessoaDestinatario is left unset and docDest stays 0.
                if (tNFE.NFe.infNFe.dest != null)
                {
                    clienteNota = ImportarDestinatario(ObjectContext, clienteNFe, true);
                }
                //*************************************************** DADOS DESTINATARIO ***********************************************

                if (empresaNota == null)
                {
                    throw new ValidationException("Emitente não cadastrado no sistema.");
                }
                if (clienteNota == null && tNFE.NFe.infNFe.dest != null)
                {
                    throw new ValidationException("Destinatário não cadastrado no sistema.");
                }

                // The issuer document is converted again here. For a CNPJ or CPF this gives the
                // same number that ImportaEmitente matched on, such as 1234567000189 for the text
                // 01234567000189.
                long docEmi = Convert.ToInt64(emitenteNFe.Item);
                long docDest = 0;
                if (clienteNFe != null && !string.IsNullOrEmpty(clienteNFe.Item))
                {
                    // ExtraiNumeros strips any punctuation before the conversion. A foreign ID
                    // with no digits would leave an empty string here.
                    docDest = Convert.ToInt64(clienteNFe.Item.ExtraiNumeros());
                }

                // The invoice is accepted when either the issuer or the recipient matches a
                // registered company, by CPF or by CNPJ. docDest stays 0 when there is no
                // recipient document.
                Empresas empresa = ObjectContext.Empresas.FirstOrDefault(it => it.Pessoa.PessoaFisica.cpf == docEmi || it.Pessoa.PessoaJuridica.cnpj == docEmi || it.Pessoa.PessoaFisica.cpf == docDest || it.Pessoa.PessoaJuridica.cnpj == docDest);
                if (empresa == null)
                {
                    throw new ValidationException("Esta nota não pertence a nenhuma empresa cadastrada no sistema.\nNem o destinatário nem o emitente foram correspondidos.");
                }

                //**************************************** DADOS GERAIS DA NOTA ************************************************
                System.Globalization.CultureInfo cI = new System.Globalization.CultureInfo("en-US", true);
                notaNFE4.TNFeInfNFe infNota = tNFE.NFe.infNFe;

                // When apagarNotaAntes is set, earlier NFE rows with this access key and their
                // children are deleted. RemoveNFeDuplicada commits them with its own SaveChanges,
                // so they stay deleted even if this import fails later.
                if (apagarNotaAntes)
                {
                    // Deleting earlier copies has to happen before the duplicate lookup below.
                    // Otherwise a reimport of the same access key would always be rejected as
                    // already existing.
                    RemoveNFeDuplicada(infNota.Id.ExtraiNumeros(), ObjectContext);
                }

                // Only the row flagged padrao is read. If there is none, the zero-stripping of
                // product codes below is skipped.
                ParametrosGerais parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
                
                int tipoTributNota = 0;
                string cfop13 = "";

                // int.Parse throws on a series or number that is not plain digits, and the
                // exception ends in the generic catch. The two parsed values feed the duplicate
                // query.
                int serieNota = int.Parse(infNota.ide.serie);
                int numeroNota = int.Parse(infNota.ide.nNF);
                // ExtraiNumeros drops the letter prefix of the Id attribute and leaves only the
                // digits of the access key. The same value is computed again as chaveNota further
                // down.
                string chave = infNota.Id.ExtraiNumeros();
                // An invoice counts as a duplicate in either of two cases. The first is the same
                // issuer, series and number with any status except 500. The second is the same
                // access key, whatever its issuer or status.
                nf = ObjectContext.NFE.Where(it => (it.idPessoaEmitente == empresaNota.idPessoa && it.serie == serieNota && it.numero == numeroNota && it.idStatusNFE != 500) || it.chaveAcesso == chave).FirstOrDefault();
                if (nf == null)
                {
                    // exibeMultiTransf starts true on every imported invoice, and nothing later in
                    // this method changes it.
                    nf = new NFE();
                    nf.exibeMultiTransf = true;
                    // The XML is attached only after the duplicate check has passed, so a rejected
                    // invoice leaves no stored XML behind.
                    UtilLib.SetXMLNota(nf,chave, xmlNota, ObjectContext);
                }
                else
                {
                    // Like every exception in this block, this one reaches the catch at the end
                    // and is rethrown there with the generic message.
                    throw new ValidationException("Esta nota já existe no sistema.");
                }

                

                // u is assigned by the UF lookup further down. It is only used to copy the local
                // state code onto the invoice.
                UF u;
                // An emission date that cannot be parsed falls back to the current time. dhEmi
                // being absent leaves dataEmissao unset. The offset is dropped, and the wall-clock
                // time of the XML is kept.
                if (infNota.ide.dhEmi != null)
                {
                    DateTimeOffset dat = DateTimeOffset.MinValue;
                    // TryParse leaves MinValue when it fails, which is why MinValue is the "not
                    // parsed" marker.
                    DateTimeOffset.TryParse(infNota.ide.dhEmi, out dat);
                    if (dat != DateTimeOffset.MinValue)
                    {
                        nf.dataEmissao = dat.DateTime;
                    }
                    else
                    {
                        nf.dataEmissao = DateTime.Now;
                    }
                }
                // Unlike dhEmi, an exit or entry date that cannot be parsed has no fallback, and
                // dataHora stays unset.
                if(infNota.ide.dhSaiEnt != null)
                {
                    DateTimeOffset saientr = DateTimeOffset.MinValue;
                    DateTimeOffset.TryParse(infNota.ide.dhSaiEnt, out saientr);
                    if (saientr != DateTimeOffset.MinValue)
                    {
                        nf.dataHora = saientr.DateTime;
                    }
                }

                // The carrier fields are copied one by one and only when non-empty. transp is read
                // here without a null check, so the invoice must carry that group.
                if (tNFE.NFe.infNFe.transp.transporta != null)
                {
                    // transportadoraDoc keeps the CNPJ or CPF exactly as written in the XML,
                    // without any conversion to a number.
                    if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.Item)) /***CNPJ*/ { nf.transportadoraDoc = tNFE.NFe.infNFe.transp.transporta.Item; }
                    if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.IE)) /***IE**/ { nf.transportadoraInscEst = tNFE.NFe.infNFe.transp.transporta.IE; }
                    if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.xEnder)) /**ENDEREÇO TRANPORTADORA***/ {nf.transportadoraLogradouro = tNFE.NFe.infNFe.transp.transporta.xEnder;}
                    if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.xMun)) /**MUNICÍPIO TRANSPORTADORA**/
                    {
                        // The carrier's municipality is matched by exact name. When no row
                        // matches, the code is simply left blank.
                        Municipios m = ObjectContext.Municipios.FirstOrDefault(it => it.nome == tNFE.NFe.infNFe.transp.transporta.xMun);
                        if (m != null) { nf.transportadoraMunicipio = m.codigoMunicipio; }
                    }
                    // The carrier UF is copied only when the serializer marked it present.
                    // Otherwise transportadoraUF stays unset.
                    if (tNFE.NFe.infNFe.transp.transporta.UFSpecified) /***UF*/{nf.transportadoraUF = tNFE.NFe.infNFe.transp.transporta.UF.ToString();}
                }  
                // finalizada marks the invoice as closed at import time, stamped with the current
                // date.
                if (finalizada)
                {
                    // importada is also set unconditionally further down. finalizada therefore
                    // adds only the closed flag and its date.
                    nf.importada = true;
                    nf.finalizada = true;
                    nf.dataFinalizada = DateTime.Now;
                }
                nf.versaoXML = infNota.versao;
                if (infNota.ide.mod == TMod.Item55)
                {
                    nf.modelo = "55";
                }
                else if (infNota.ide.mod == TMod.Item65)
                {
                    nf.modelo = "65";
                }
                else
                {
                    // Models other than 55 and 65 keep only the digits of the enum name. For
                    // example, "Item57" becomes "57".
                    nf.modelo = infNota.ide.mod.ToString().ExtraiNumeros();
                }
                
                // Enum names of the form "ItemN" are converted to their number N for the database
                // ID columns.
                nf.idFinalidadeNotaNFE = infNota.ide.finNFe.ToString().ConverteItemToInt();
                nf.idFormaEmissaoNFE = infNota.ide.tpEmis.ToString().ConverteItemToInt();

                
                TNFeInfNFeIdeIndFinal indFin = infNota.ide.indFinal;
                // indFinal 0 means the buyer is not the final consumer and 1 means it is. Any
                // other value leaves the field unset.
                if (indFin == TNFeInfNFeIdeIndFinal.Item0) //N
                {
                    nf.indFinal = false;
                }
                else if (indFin == TNFeInfNFeIdeIndFinal.Item1) //S
                {
                    nf.indFinal = true;
                }

                TNFeInfNFeIdeIndPres indPre = infNota.ide.indPres;

                // idIdentificaPresencialNFE and idDestinoNFE take the number from their enum names
                // with the ItemN rule, so an indPres of Item1 is stored as 1.
                nf.idIdentificaPresencialNFE = infNota.ide.indPres.ToString().ConverteItemToInt();
                nf.idDestinoNFE = infNota.ide.idDest.ToString().ConverteItemToInt();

                // cMunFG is stored as its text form, with no lookup in Municipios.
                nf.codigoMunicipio = infNota.ide.cMunFG.ToString();              
                // cUF holds the IBGE numeric state code. It is translated to the local UF row, and
                // stays unset when no row matches.
                string codigoUFIBGE = infNota.ide.cUF.ToString().ConverteItemToStr();
                // The UF row is found by its IBGE code, and its own codigoUF is what goes on the
                // invoice, not the IBGE number.
                u = ObjectContext.UF.FirstOrDefault(it => it.codigo == codigoUFIBGE);
                if (u != null)
                {
                    nf.codigoUF = u.codigoUF;
                }
                
                // The free-text fields are copied only when non-empty. An empty element leaves the
                // NFE column null rather than an empty string.
                if (infNota.infAdic != null)
                {
                    if (!string.IsNullOrEmpty(infNota.infAdic.infCpl))
                    {
                        nf.informacoesContribuinte = infNota.infAdic.infCpl;
                    }
                    if (!string.IsNullOrEmpty(infNota.infAdic.infAdFisco))
                    {
                        nf.informacoesFisco = infNota.infAdic.infAdFisco;
                    }
                }

                // modFrete's enum name is converted to its number with the same ItemN rule used
                // for the other enum-backed columns.
                nf.codigoModalidadeFrete = Util.ConverteItemToInt(infNota.transp.modFrete.ToString());
                nf.descricaoNatureza = infNota.ide.natOp;
                // numero and serie repeat the int.Parse of nNF and serie done for the duplicate
                // check, so they hold the same values.
                nf.numero = int.Parse(infNota.ide.nNF);
                nf.serie = int.Parse(infNota.ide.serie);

                // tpNF, tpImp and tpAmb are converted to numbers with the ItemN rule. tipoAmbiente
                // therefore keeps the environment number from the XML.
                nf.idTipoDocumentoNFE = infNota.ide.tpNF.ToString().ConverteItemToInt();
                nf.idTipoDANFE = infNota.ide.tpImp.ToString().ConverteItemToInt();
                nf.versaoXML = infNota.versao;
                nf.tipoAmbiente = infNota.ide.tpAmb.ToString().ConverteItemToInt();

                // The authorised document numbers are stored as one comma-separated string. The
                // trailing comma is removed afterwards.
                if (infNota.autXML != null)
                {
                    // Example: two entries whose Item is A and B build "A,B,", and the Substring
                    // below cuts it to "A,B".
                    foreach (TNFeInfNFeAutXML cnpj in infNota.autXML)
                    {
                        // nf.autXML starts out null. Concatenating null with a string yields the
                        // string alone, so the first entry carries no leading comma.
                        nf.autXML += cnpj.Item + ",";
                    }
                    if (!string.IsNullOrEmpty(nf.autXML))
                        nf.autXML = nf.autXML.Substring(0, nf.autXML.Length - 1);
                }

                //*************************** ENDEREÇOS ****************************
                if (tNFE.NFe.infNFe.retirada != null)
                {
                    TLocal endRet = tNFE.NFe.infNFe.retirada;
                    // The pickup address belongs to the issuer. It is deduplicated by street name
                    // only, so a different number on the same street reuses the existing row.
                    Enderecos enderecoRetirada = ObjectContext.Enderecos.FirstOrDefault(it => it.idPessoa == empresaNota.idPessoa && it.logradouro == endRet.xLgr);
                    if (enderecoRetirada == null)
                    {
                        // A new pickup address is tagged IMPORTADO, marked active and tied to the
                        // issuer's idPessoa. That key is set because ImportaEmitente saved any new
                        // issuer before returning.
                        enderecoRetirada = new Enderecos();
                        enderecoRetirada.descricao = "IMPORTADO";
                        enderecoRetirada.ativo = true;
                        enderecoRetirada.bairro = endRet.xBairro;
                        enderecoRetirada.logradouro = endRet.xLgr;
                        enderecoRetirada.numero = endRet.nro;
                        enderecoRetirada.idPessoa = empresaNota.idPessoa;
                        enderecoRetirada.codigoUF = endRet.UF.ToString();
                        // A municipality missing from the table is created from the XML, so that
                        // the address's municipality code has a row to point to.
                        Municipios mm = ObjectContext.Municipios.FirstOrDefault(it => it.codigoMunicipio == endRet.cMun);
                        // codigoUF comes from an enum's ToString and so is never null. In practice
                        // a municipality row is created whenever none has this code.
                        if (mm == null && enderecoRetirada.codigoUF != null)
                        {
                            mm = new Municipios();
                            mm.codigoMunicipio = endRet.cMun;
                            mm.nome = endRet.xMun;
                            mm.codigoUF = enderecoRetirada.codigoUF;
                            ObjectContext.Municipios.AddObject(mm);
                            // Saved at once, so that the municipality row exists before the
                            // address that refers to it.
                            ObjectContext.SaveChanges();
                        }
                        enderecoRetirada.codigoMunicipio = endRet.cMun;
                        enderecoRetirada.complemento = endRet.xCpl;
                        ObjectContext.Enderecos.AddObject(enderecoRetirada);
                        // The address is saved at once and is not linked to the NFE, so it remains
                        // even if the import fails afterwards.
                        ObjectContext.SaveChanges();
                    }
                }
                // The delivery address is looked up among the recipient's addresses, and the
                // recipient must be non-null when an entrega block is present.
                if (tNFE.NFe.infNFe.entrega != null)
                {
                    TLocal endEnt = tNFE.NFe.infNFe.entrega;
                    Enderecos enderecoEntrega = ObjectContext.Enderecos.FirstOrDefault(it => it.idPessoa == clienteNota.idPessoa && it.logradouro == endEnt.xLgr);
                    if (enderecoEntrega == null)
                    {
                        // Built the same way as the pickup address, but owned by the recipient and
                        // deduplicated among the recipient's addresses by street name.
                        enderecoEntrega = new Enderecos();
                        enderecoEntrega.descricao = "IMPORTADO";
                        enderecoEntrega.ativo = true;
                        enderecoEntrega.bairro = endEnt.xBairro;
                        enderecoEntrega.logradouro = endEnt.xLgr;
                        enderecoEntrega.numero = endEnt.nro;
                        enderecoEntrega.idPessoa = clienteNota.idPessoa;
                        enderecoEntrega.codigoUF = endEnt.UF.ToString();
                        Municipios mm = ObjectContext.Municipios.FirstOrDefault(it => it.codigoMunicipio == endEnt.cMun);
                        // Same rule as for pickup: a municipality that does not exist yet is
                        // created and saved before the address that refers to it.
                        if (mm == null && enderecoEntrega.codigoUF != null)
                        {
                            mm = new Municipios();
                            mm.codigoMunicipio = endEnt.cMun;
                            mm.nome = endEnt.xMun;
                            mm.codigoUF = enderecoEntrega.codigoUF;
                            ObjectContext.Municipios.AddObject(mm);
                            ObjectContext.SaveChanges();
                        }
                        enderecoEntrega.codigoMunicipio = endEnt.cMun;
                        enderecoEntrega.complemento = endEnt.xCpl;
                        ObjectContext.Enderecos.AddObject(enderecoEntrega);
                        ObjectContext.SaveChanges();
                    }
                }
                //************************* FIM ENDEREÇOS ********************


                //*********************** REFERENCIAS E ARQUIVOS *********************
                if (infNota.ide.NFref != null && infNota.ide.NFref.Any())
                {
                    // Each referenced document becomes one ArquivosNFE row. The choice element
                    // names the kind: CT-e key, NF-e key, fiscal coupon, model 1 invoice or
                    // producer invoice.
                    foreach (TNFeInfNFeIdeNFref nfe in infNota.ide.NFref)
                    {
                        if (nfe.ItemElementName == ItemChoiceType1.refCTe) //cte
                        {
                            // Each ArquivosNFE is added to nf before its fields are set. The
                            // collection holds the reference, so the later assignments still reach
                            // the saved row.
                            ArquivosNFE arquivo = new ArquivosNFE();
                            nf.ArquivosNFE.Add(arquivo);
                            arquivo.chaveAcessoCTe = Convert.ToString(nfe.Item);
                        }
                        else if (nfe.ItemElementName == ItemChoiceType1.refNFe) //nfe
                        {
                            ArquivosNFE arquivo = new ArquivosNFE();
                            nf.ArquivosNFE.Add(arquivo);
                            arquivo.chaveAcessoNFe = Convert.ToString(nfe.Item);
                        }
                        else if (nfe.ItemElementName == ItemChoiceType1.refECF) //ecf
                        {
                            ArquivosNFE arquivo = new ArquivosNFE();
                            nf.ArquivosNFE.Add(arquivo);
                            // The as cast yields the ECF reference object for this choice. The
                            // model, COO and ECF number are then copied from it.
                            TNFeInfNFeIdeNFrefRefECF refECF = nfe.Item as TNFeInfNFeIdeNFrefRefECF;
                            // Only ECF models 2B, 2C and 2D are recognised. Any other model leaves
                            // modeloECF empty.
                            if (refECF.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2B)
                            {
                                arquivo.modeloECF = "2B";
                            }
                            else if (refECF.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2C)
                            {
                                arquivo.modeloECF = "2C";
                            }
                            else if (refECF.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2D)
                            {
                                arquivo.modeloECF = "2D";
                            }
                            arquivo.coo = refECF.nCOO;
                            arquivo.numeroECF = refECF.nECF;
                        }
                        else if (nfe.ItemElementName == ItemChoiceType1.refNF) //nf
                        {
                            ArquivosNFE arquivo = new ArquivosNFE();
                            nf.ArquivosNFE.Add(arquivo);
                            TNFeInfNFeIdeNFrefRefNF refNF = nfe.Item as TNFeInfNFeIdeNFrefRefNF;
                            // Model 01 of a referenced paper invoice is written into modeloECF,
                            // the same column that holds the ECF model.
                            if (refNF.mod == TNFeInfNFeIdeNFrefRefNFMod.Item01)
                            {
                                arquivo.modeloECF = "01";
                            }
                            if (!string.IsNullOrEmpty(refNF.AAMM))
                            {
                                // AAMM gives the two-digit year followed by the month. For
                                // example, "1905" stores ano 19 and mes 5.
                                arquivo.ano = Convert.ToInt32(refNF.AAMM.Substring(0, 2));
                                arquivo.mes = Convert.ToInt32(refNF.AAMM.Substring(2, 2));
                            }
                            // documento takes the CNPJ text of the referenced invoice exactly as
                            // written in the XML.
                            arquivo.documento = refNF.CNPJ;
                            // cUF is an enum, so only the digits of its name are kept, giving the
                            // state code as text.
                            arquivo.codigoUF = refNF.cUF.ToString().ExtraiNumeros();
                            if (!string.IsNullOrEmpty(refNF.nNF))
                            {
                                // Number and series are stored only when present. Convert.ToInt32
                                // throws on a non-numeric value, which aborts the import.
                                arquivo.numero = Convert.ToInt32(refNF.nNF);
                            }
                            if (!string.IsNullOrEmpty(refNF.serie))
                            {
                                arquivo.serie = Convert.ToInt32(refNF.serie);
                            }
                        }
                        else if (nfe.ItemElementName == ItemChoiceType1.refNFP) //nfp
                        {
                            ArquivosNFE arquivo = new ArquivosNFE();
                            nf.ArquivosNFE.Add(arquivo);
                            TNFeInfNFeIdeNFrefRefNFP refNFP = nfe.Item as TNFeInfNFeIdeNFrefRefNFP;
                            if (refNFP.mod == TNFeInfNFeIdeNFrefRefNFPMod.Item01)
                            {
                                // NFP models 01 and 04 are recognised. Any other model leaves
                                // modeloECF empty.
                                arquivo.modeloECF = "01";
                            }
                            else if (refNFP.mod == TNFeInfNFeIdeNFrefRefNFPMod.Item04)
                            {
                                arquivo.modeloECF = "04";
                            }
                            if (!string.IsNullOrEmpty(refNFP.AAMM))
                            {
                                arquivo.ano = Convert.ToInt32(refNFP.AAMM.Substring(0, 2));
                                arquivo.mes = Convert.ToInt32(refNFP.AAMM.Substring(2, 2));
                            }
                            // documento holds the producer's CNPJ or CPF, whichever the choice
                            // element carried, and ie holds its state registration text.
                            arquivo.documento = refNFP.Item;
                            arquivo.ie = refNFP.IE;
                            arquivo.codigoUF = refNFP.cUF.ToString().ExtraiNumeros();
                            if (!string.IsNullOrEmpty(refNFP.nNF))
                            {
                                arquivo.numero = Convert.ToInt32(refNFP.nNF);
                            }
                            if (!string.IsNullOrEmpty(refNFP.serie))
                            {
                                arquivo.serie = Convert.ToInt32(refNFP.serie);
                            }
                        }
                    }
                }
                //******************** FIM REFERENCIAS E ARQUIVOS *******************
                string chaveNota = infNota.Id.ExtraiNumeros();
                nf.chaveAcesso = chaveNota;
                // The protocol's key overrides the key taken from the Id attribute. A TransmiteNFE
                // row records the authorisation result.
                if (tNFE.protNFe != null)
                {
                    // When the Id digits and chNFe differ, the saved chaveAcesso is chNFe, even
                    // though the duplicate check above used the Id digits.
                    nf.chaveAcesso = tNFE.protNFe.infProt.chNFe;
                    TransmiteNFE trans = new TransmiteNFE();
                    trans.descricaoEvento = "Nota Importada";
                    trans.dataProcessamento = tNFE.protNFe.infProt.dhRecbto;
                    trans.descricaoStatusProcessamento = tNFE.protNFe.infProt.xMotivo;
                    // A cStat that cannot be parsed is stored as 0, because TryParse resets its
                    // out value to 0 on failure.
                    int cStat = -1;
                    int.TryParse(tNFE.protNFe.infProt.cStat, out cStat);
                    trans.statusProcessamento = cStat;
                    trans.protocolo = tNFE.protNFe.infProt.nProt;

                    // The transmission row is attached through the navigation collection and is
                    // inserted with the invoice at the final SaveChanges.
                    nf.TransmiteNFE.Add(trans);

                    // Status 150 is used for an invoice imported as cancelled and 100 for any
                    // other import.
                    if (cancelada)
                    {
                        nf.idStatusNFE = 150;
                    }
                    else
                    {
                        nf.idStatusNFE = 100;
                    }

                }
                else
                {
                    // Without a protocol the invoice is still stored with status 100, and this
                    // note is added to it.
                    nf.observacao = "Nota sem o protocolo de autorização";
                    nf.idStatusNFE = 100;
                }
                // importada is true for every imported invoice, whether or not finalizada was
                // requested.
                nf.importada = true;
                // The issuer key is valid here because ImportaEmitente saved any newly created
                // issuer before returning it.
                nf.idPessoaEmitente = empresaNota.idPessoa;
                if (clienteNota != null)
                {
                    nf.idPessoaDestinatario = clienteNota.idPessoa;
                }
                if (infNota.transp.vol != null)
                {
                    //Volumes
                    foreach (TNFeInfNFeTranspVol i in infNota.transp.vol)
                    {
                        VolumesNFE volume = new VolumesNFE();
                        volume.marca = i.marca;
                        volume.numeracao = i.nVol;
                        if (!string.IsNullOrEmpty(i.pesoB))
                        {
                            // Weights use the en-US culture, so 12.500 is read as twelve and a
                            // half, not twelve thousand five hundred.
                            volume.pesoBruto = decimal.Parse(i.pesoB, cI);
                        }
                        if (!string.IsNullOrEmpty(i.pesoL))
                        {
                            volume.pesoLiquido = decimal.Parse(i.pesoL, cI);
                        }

                        if (!string.IsNullOrEmpty(i.qVol))
                        {
                            // int.Parse with the en-US culture accepts plain integers only. A
                            // volume count written as 3.0 throws and aborts the import.
                            volume.quantidade = int.Parse(i.qVol, cI);
                        }

                        if (i.lacres != null)
                        {
                            // Example: seals S1 and S2 build "S1\nS2\n", and the Remove below
                            // drops the last character to leave "S1\nS2".
                            foreach (TNFeInfNFeTranspVolLacres l in i.lacres)
                            {
                                // Each seal is written on its own line, and the final newline is
                                // then removed.
                                volume.lacres += l.nLacre + "\n";
                            }
                            if (!string.IsNullOrEmpty(volume.lacres))
                            {
                                volume.lacres = volume.lacres.Remove(volume.lacres.Length-1);
                            }
                        }

                        nf.VolumesNFE.Add(volume);
                    }
                }
                //Pagamentos
                

                if (infNota.pag != null && infNota.pag.detPag != null)
                {
                    var x = ObjectContext.FormaPagamentoNFCe;
                    // The NFC-e payment-type table is seeded once, when it is empty. Existing
                    // FormaPagamento rows are mapped to it by keywords in their description.
                    if (!x.Any())
                    {
                        // The seeded ids are written explicitly, so idFormaPagamentoNFCe works as
                        // a natural key. The payments below refer to it by that number.
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "1 - Dinheiro", idFormaPagamentoNFCe = 1 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "2 - Cheque", idFormaPagamentoNFCe = 2 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "3 - Cartão Crédito", idFormaPagamentoNFCe = 3 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "4 - Cartão Débito", idFormaPagamentoNFCe = 4 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "5 - Crédito Loja", idFormaPagamentoNFCe = 5 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "10 - Vale Alimentação", idFormaPagamentoNFCe = 10 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "11 - Vale Refeição", idFormaPagamentoNFCe = 11 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "12 - Vale Presente", idFormaPagamentoNFCe = 12 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "13 - Vale Combustível", idFormaPagamentoNFCe = 13 });
                        ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "99 - Outros", idFormaPagamentoNFCe = 99 });

                        // This runs only together with the seeding, so FormaPagamento rows added
                        // later are not mapped here. Examples: "cartão crédito visa" maps to 3.
                        // "visa electron" maps to 4, because electron blocks the brand-name rule.
                        // "maestro" also maps to 4.
                        foreach (FormaPagamento fpg in ObjectContext.FormaPagamento)
                        {
                            // These comparisons are case-sensitive. A description in capitals,
                            // such as "Dinheiro", falls through to 99.
                            if (fpg.descricao.Contains("dinheiro")) { fpg.idFormaPagamentoNFCe = 1; }
                            else if (fpg.descricao.Contains("cheque")){ fpg.idFormaPagamentoNFCe = 2; }
                            else if(
                            ((fpg.descricao.Contains("cartão") && (fpg.descricao.Contains("crédito") || fpg.descricao.Contains("credito"))) ||
                            (!((fpg.descricao.Contains("cartão") && (fpg.descricao.Contains("débito") || fpg.descricao.Contains("debito"))) || fpg.descricao.Contains("maestro") || fpg.descricao.Contains("redeshop") || fpg.descricao.Contains("electron")) &&
                            (fpg.descricao.Contains("master") || fpg.descricao.Contains("banese") || fpg.descricao.Contains("visa") || fpg.descricao.Contains("hipercard") || fpg.descricao.Contains("cielo"))) ||
                            fpg.descricao.Contains("amarica" )))
                            {
                                fpg.idFormaPagamentoNFCe = 3;
                            }
                            else if((
                            (fpg.descricao.Contains("cartão") && (fpg.descricao.Contains("débito") || fpg.descricao.Contains("debito"))) ||
                            (fpg.descricao.Contains("maestro") || fpg.descricao.Contains("redeshop")) || fpg.descricao.Contains("electron")))
                            {
                                fpg.idFormaPagamentoNFCe = 4;
                            }
                            else
                            {
                                fpg.idFormaPagamentoNFCe = 99;
                            }
                        }
                        // Saves the seed rows and the updated FormaPagamento mappings before any
                        // payment below looks them up.
                        ObjectContext.SaveChanges();
                    }
                    // Change given is stored only when vTroco is present.
                    if (!string.IsNullOrEmpty(infNota.pag.vTroco))
                    {
                        nf.troco = decimal.Parse(infNota.pag.vTroco, cI);
                    }

                    
                    foreach (TNFeInfNFePagDetPag p in infNota.pag.detPag)
                    {
                        PagamentosNFCe pag = new PagamentosNFCe();
                        // indPag 0 means cash payment. Every other value, including 1, is stored
                        // as aPrazo.
                        if (p.indPag == TNFeInfNFePagDetPagIndPag.Item0)
                        {
                            pag.aPrazo = false; 
                        }
                        else
                        {
                            pag.aPrazo = true;
                        }
                        if (!string.IsNullOrEmpty(p.vPag))
                        {
                            pag.valorPago = decimal.Parse(p.vPag, cI);
                        }
                        TNFeInfNFePagDetPagTPag formaPagamento = p.tPag;
                        // tPag's enum name is converted to its number. That number is both the
                        // payment's key and the value looked up in FormaPagamentoNFCe.
                        pag.idFormaPagamentoNFCe = p.tPag.ToString().ConverteItemToInt();
                        FormaPagamentoNFCe fpg = ObjectContext.FormaPagamentoNFCe.FirstOrDefault(it => it.idFormaPagamentoNFCe == pag.idFormaPagamentoNFCe);
                        // A payment type the table does not know gets a row whose description is
                        // just its number. The foreign key then always resolves.
                        if (fpg == null)
                        {
                            fpg = new FormaPagamentoNFCe();
                            fpg.idFormaPagamentoNFCe = pag.idFormaPagamentoNFCe;
                            fpg.descricao = pag.idFormaPagamentoNFCe.ToString();
                            ObjectContext.FormaPagamentoNFCe.AddObject(fpg);
                            // Saved immediately, so the new payment type exists before the final
                            // SaveChanges inserts the payment that refers to it.
                            ObjectContext.SaveChanges();
                        }
                        // Card data is optional. Without it the authorisation code, acquirer CNPJ
                        // and card brand stay unset.
                        if (p.card != null)
                        {
                            pag.autorizacao = p.card.cAut;
                            pag.cnpjCredenciadora = p.card.CNPJ;
                            // tBand is converted with the ItemN rule into the brand id.
                            pag.idBandeiraNFCe = p.card.tBand.ToString().ConverteItemToInt();
                        }
                        nf.PagamentosNFCe.Add(pag);
                    }
                }

                //Cobrança
                if (infNota.cobr != null)
                {
                    // fat and dup are handled independently, so either may appear without the
                    // other.
                    if (infNota.cobr.fat != null)
                    {
                        TNFeInfNFeCobrFat fatura = infNota.cobr.fat;
                        nf.cobrancaNumero = fatura.nFat;
                        if (!string.IsNullOrEmpty(fatura.vDesc))
                        {
                            nf.cobrancaValorDesconto = decimal.Parse(fatura.vDesc, cI);
                        }
                        if (!string.IsNullOrEmpty(fatura.vLiq))
                        {
                            nf.cobrancaValorLiquido = decimal.Parse(fatura.vLiq, cI);
                        }
                        if (!string.IsNullOrEmpty(fatura.vOrig))
                        {
                            nf.cobrancaValorOriginal = decimal.Parse(fatura.vOrig, cI);
                        }
                    }
                    // Each instalment starts with status 0. An instalment with no number gets an
                    // empty string rather than null.
                    if (infNota.cobr.dup != null)
                    {
                        foreach (TNFeInfNFeCobrDup du in infNota.cobr.dup)
                        {
                            DuplicatasNFE duplicata = new DuplicatasNFE();
                            duplicata.idStatusDuplicata = 0;
                            if (!string.IsNullOrEmpty(du.dVenc))
                            {
                                // The due date is parsed with the server culture. The NF-e format
                                // yyyy-MM-dd is read the same way by the common cultures.
                                duplicata.dataVencimento = DateTime.Parse(du.dVenc);
                            }
                            if (!string.IsNullOrEmpty(du.nDup))
                            {
                                duplicata.numero = du.nDup;
                            }
                            else
                            {
                                duplicata.numero = "";
                            }
                            if (!string.IsNullOrEmpty(du.vDup))
                            {
                                duplicata.valor = decimal.Parse(du.vDup, cI);
                            }
                            // empresaNota was checked non-null earlier, so every instalment gets
                            // the issuer's name as referencia, or an empty string when the name is
                            // null.
                            if (empresaNota != null)
                            {
                                duplicata.referencia = empresaNota.nome ?? "";
                            }
                            nf.DuplicatasNFE.Add(duplicata);
                        }
                    }
                }

                Empresas emp = ObjectContext.Empresas.FirstOrDefault(it => it.idEmpresa == nf.idPessoaEmitente);

                // With this parameter on, numeric product codes lose their leading zeros. For
                // example, "000123" becomes "123". Codes that are not numeric stay as they are.
                if (parametrosGerais != null && parametrosGerais.tirarZeroCodFornImportacao)
                {
                    // This rewrites cProd inside the deserialized object, so the item loop below
                    // reads the stripped code. The XML text already passed to SetXMLNota keeps the
                    // original codes.
                    foreach (notaNFE4.TNFeInfNFeDet de in infNota.det)
                    {
                        long iddef = 0;

                        if (long.TryParse(de.prod.cProd,out iddef))
                        {
                            de.prod.cProd = iddef.ToString();
                        }
                    }
                }   
                foreach (TNFeInfNFeDet item in infNota.det)
                {
                    ItensNFE itemNota = new ItensNFE();
                    // The item key reuses nItem, which the NF-e numbers from 1 within each
                    // invoice.
                    itemNota.item = Convert.ToInt32(item.nItem);
                    itemNota.idItensNFE = itemNota.item;
                    // origemCadastro is 0 for every item row created by this importer.
                    itemNota.origemCadastro = 0;

                    // An NCM code that is not yet registered is created, with the code itself as
                    // its description.
                    NCM n = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.prod.NCM);
                    if (n == null)
                    {
                        n = new NCM();
                        n.codigoNCM = item.prod.NCM;
                        n.descricao = item.prod.NCM;
                        ObjectContext.NCM.AddObject(n);
                        // The NCM row is saved at once, before the item that refers to its code is
                        // inserted by the final SaveChanges.
                        ObjectContext.SaveChanges();
                    }
                    itemNota.codigoNCM = item.prod.NCM;
                    // A missing CEST becomes an empty string rather than null.
                    itemNota.cest = item.prod.CEST ?? "";

                    // CFOP is an enum, so its name is reduced to the code text with the ItemN
                    // rule. The list of CFOPs near the end of this loop compares against that
                    // text.
                    itemNota.codigoCFOP = item.prod.CFOP.ToString().ConverteItemToStr();
                    
                    // cfop13 only ever holds the CFOP of the last item.
                    cfop13 = itemNota.codigoCFOP;

                    // This is the code after the optional zero-stripping above. With the parameter
                    // on, 000123 arrives here as 123.
                    itemNota.codigoProduto = item.prod.cProd;

                    // Each optional value is parsed only when present and not blank. A blank or
                    // absent element leaves the field unset, not zero.
                    if (item.prod.vDesc != null && item.prod.vDesc.Trim() != string.Empty)
                    {
                        itemNota.totalDesconto = decimal.Parse(item.prod.vDesc, cI);
                    }
                    if (item.prod.vOutro != null && item.prod.vOutro.Trim() != string.Empty)
                    {
                        itemNota.totalOutrasDespesas = decimal.Parse(item.prod.vOutro, cI);
                    }
                    if (item.prod.vFrete != null && item.prod.vFrete.Trim() != string.Empty)
                    {
                        itemNota.totalFrete = decimal.Parse(item.prod.vFrete, cI);
                    }
                    if (item.prod.vSeg != null && item.prod.vSeg.Trim() != string.Empty)
                    {
                        itemNota.totalSeguro = decimal.Parse(item.prod.vSeg, cI);
                    }
                    // indTot 1 means the item counts towards the invoice total and 0 means it does
                    // not.
                    itemNota.contabilizarTotal = Convert.ToBoolean(Util.ConverteItemToInt(item.prod.indTot.ToString()));
                    itemNota.descricaoProduto = item.prod.xProd;
                    itemNota.codigoEANComercial = item.prod.cEAN;
                    itemNota.codigoEANTributada = item.prod.cEANTrib;
                    itemNota.unidadeComercial = item.prod.uCom;
                    itemNota.unidadeTributada = item.prod.uTrib;


                    if (item.prod.qCom != null && item.prod.qCom.Trim() != string.Empty)
                    {
                        itemNota.quantidadeComercial = decimal.Parse(item.prod.qCom, cI);
                    }
                    if (item.prod.vUnCom != null && item.prod.vUnCom.Trim() != string.Empty)
                    {
                        itemNota.valorUnitarioComercial = decimal.Parse(item.prod.vUnCom, cI);
                    }
                    if (item.prod.qTrib != null && item.prod.qTrib.Trim() != string.Empty)
                    {
                        itemNota.quantidadeTributada = decimal.Parse(item.prod.qTrib, cI);
                    }
                    if (item.prod.vUnTrib != null && item.prod.vUnTrib.Trim() != string.Empty)
                    {
                        itemNota.valorUnitarioTributado = decimal.Parse(item.prod.vUnTrib, cI);
                    }
                    if (item.prod.vProd != null && item.prod.vProd.Trim() != string.Empty)
                    {
                        // vProd feeds both the commercial and the taxable totals.
                        itemNota.totalComercial = itemNota.totalTributado = decimal.Parse(item.prod.vProd, cI);
                    }

                    itemNota.informacoesAdicionais = item.infAdProd;
                    itemNota.EXTIPI = item.prod.EXTIPI;

                    itemNota.pedCompra = item.prod.xPed;
                    // nItemPed is converted only when present. A non-numeric value makes
                    // Convert.ToInt32 throw, which aborts the import.
                    if (!string.IsNullOrEmpty(item.prod.nItemPed))
                        itemNota.numeroItemPedCompra = Convert.ToInt32(item.prod.nItemPed);

                    // imposto is read here without a null check, so each item line must carry its
                    // tax group.
                    if (item.imposto.vTotTrib != null && item.imposto.vTotTrib.Trim() != string.Empty)
                    {
                        itemNota.vTotTrib = decimal.Parse(item.imposto.vTotTrib, cI);
                    }

                    if (item.impostoDevol != null)
                    {
                        if (item.impostoDevol.pDevol != null && item.impostoDevol.pDevol.Trim() != string.Empty)
                        {
                            itemNota.porcentoDevolvido = decimal.Parse(item.impostoDevol.pDevol, cI);
                        }
                        if (item.impostoDevol.IPI != null && item.impostoDevol.IPI.vIPIDevol.Trim() != string.Empty)
                        {
                            itemNota.valorIPIDevolvido = decimal.Parse(item.impostoDevol.IPI.vIPIDevol, cI);
                        }
                    }
                    // NVE codes are joined with commas in the same way as autXML, and the trailing
                    // comma is then removed.
                    if (item.prod.NVE != null)
                    {
                        foreach (string nve in item.prod.NVE)
                        {
                            itemNota.nve += nve + ",";
                        }
                        if (!string.IsNullOrEmpty(itemNota.nve))
                        {
                            itemNota.nve = itemNota.nve.Substring(0, itemNota.nve.Length - 1);
                        }
                    }
                    if (!string.IsNullOrEmpty(item.prod.nFCI))
                    {
                        itemNota.nFCI = item.prod.nFCI;
                    }
                    // Quantity and unit price are each compared in pairs. Two fields that are both
                    // unset also count as equal.
                    if (itemNota.quantidadeComercial == itemNota.quantidadeTributada && itemNota.valorUnitarioComercial == itemNota.valorUnitarioTributado)
                    {
                        itemNota.comercialIgualTributado = true;
                    }
                    if (item.prod.DI != null)
                    {
                        // Only the first import declaration, and the first addition within it, are
                        // read. Any further ones are ignored.
                        TNFeInfNFeDetProdDI di = item.prod.DI.FirstOrDefault();
                        if (!string.IsNullOrEmpty(di.nDI))
                        {

                            itemNota.importacaoNumeroDI_DSI_DA_DRI = di.nDI ?? "";
                        }
                        if (!string.IsNullOrEmpty(di.vAFRMM))
                        {
                            itemNota.importacaoValorAFRMM = decimal.Parse(di.vAFRMM, cI);
                        }
                        if (!string.IsNullOrEmpty(di.cExportador))
                        {
                            itemNota.importacaoCodigoExportador = di.cExportador;
                        }
                        if (!string.IsNullOrEmpty(di.CNPJ))
                        {
                            itemNota.importacaoEncomenCNPJ = di.CNPJ;
                        }
                        if (!string.IsNullOrEmpty(di.dDesemb))
                        {
                            // Convert.ToDateTime uses the server's culture, as DateTime.Parse does
                            // for the instalment due dates.
                            itemNota.importacaoDataEncom = Convert.ToDateTime(di.dDesemb);
                        }
                        if (!string.IsNullOrEmpty(di.dDI))
                        {
                            itemNota.importacaoDataRegistro = Convert.ToDateTime(di.dDI);
                        }
                        if (!string.IsNullOrEmpty(di.xLocDesemb))
                        {
                            itemNota.importacaoDesemLocal = di.xLocDesemb;
                        }
                        // UFDesemb is always written, while UFTerceiro is written only when the
                        // serializer marked it present.
                        itemNota.importacaoDesemUF = di.UFDesemb.ToString();

                        if (di.UFTerceiroSpecified)
                        {
                            itemNota.importacaoEncomUF = di.UFTerceiro.ToString();
                        }

                        // The enum name is reduced to its digits. For example, "Item2" becomes 2.
                        itemNota.idTipoImportacao = int.Parse(Util.ExtraiNumeros(di.tpIntermedio.ToString()));
                        // The transport way is reduced to its digits by the same method as
                        // idTipoImportacao above.
                        itemNota.idTransporteInternacional = int.Parse(Util.ExtraiNumeros(di.tpViaTransp.ToString()));

                        if (di.adi != null)
                        {
                            TNFeInfNFeDetProdDIAdi av = di.adi.FirstOrDefault();
                            if (!string.IsNullOrEmpty(av.nAdicao))
                            {
                                // nAdicao and nDraw use int.Parse with the server culture, while
                                // vDescDI uses the en-US decimal rule.
                                itemNota.importacaoAdicaoItem = int.Parse(av.nAdicao);
                            }
                            if (!string.IsNullOrEmpty(av.cFabricante))
                            {
                                itemNota.importacaoCodFab = av.cFabricante;
                            }
                            if (!string.IsNullOrEmpty(av.nDraw))
                            {
                                itemNota.importacaoDrawback = int.Parse(av.nDraw);
                            }
                            if (!string.IsNullOrEmpty(av.vDescDI))
                            {
                                itemNota.importacaoDesconto = decimal.Parse(av.vDescDI, cI);
                            }
                        }
                    }

                    // ICMSUFDest is optional. Without it the interstate destination fields of the
                    // item stay unset.
                    if (item.imposto.ICMSUFDest != null)
                    {
                        // pICMSInter is an enum of rates, so an Item12 value is stored as 12
                        // through ICMSST12.
                        if (item.imposto.ICMSUFDest.pICMSInter == TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item12)
                        {
                            itemNota.pICMSInter = ICMSST12;
                        }
                        else if (item.imposto.ICMSUFDest.pICMSInter == TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item4)
                        {
                            itemNota.pICMSInter = ICMSST4;
                        }
                        else if (item.imposto.ICMSUFDest.pICMSInter == TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item7)
                        {
                            itemNota.pICMSInter = ICMSST7;
                        }
                        if (item.imposto.ICMSUFDest.pFCPUFDest != null && item.imposto.ICMSUFDest.pFCPUFDest.Trim() != string.Empty)
                        {
                            itemNota.pFCPUFDest = decimal.Parse(item.imposto.ICMSUFDest.pFCPUFDest, cI);
                        }
                        if (item.imposto.ICMSUFDest.pICMSInterPart != null && item.imposto.ICMSUFDest.pICMSInterPart.Trim() != string.Empty)
                        {
                            itemNota.pICMSInterPart = decimal.Parse(item.imposto.ICMSUFDest.pICMSInterPart, cI);
                        }
                        if (item.imposto.ICMSUFDest.pICMSUFDest != null && item.imposto.ICMSUFDest.pICMSUFDest.Trim() != string.Empty)
                        {
                            itemNota.pICMSUFDest = decimal.Parse(item.imposto.ICMSUFDest.pICMSUFDest, cI);
                        }
                        if (item.imposto.ICMSUFDest.vBCUFDest != null && item.imposto.ICMSUFDest.vBCUFDest.Trim() != string.Empty)
                        {
                            itemNota.vBCUFDest = decimal.Parse(item.imposto.ICMSUFDest.vBCUFDest, cI);
                        }
                        if (item.imposto.ICMSUFDest.vFCPUFDest != null && item.imposto.ICMSUFDest.vFCPUFDest.Trim() != string.Empty)
                        {
                            itemNota.vFCPUFDest = decimal.Parse(item.imposto.ICMSUFDest.vFCPUFDest, cI);
                        }
                        if (item.imposto.ICMSUFDest.vICMSUFDest != null && item.imposto.ICMSUFDest.vICMSUFDest.Trim() != string.Empty)
                        {
                            itemNota.vICMSUFDest = decimal.Parse(item.imposto.ICMSUFDest.vICMSUFDest, cI);
                        }
                        if (item.imposto.ICMSUFDest.vICMSUFRemet != null && item.imposto.ICMSUFDest.vICMSUFRemet.Trim() != string.Empty)
                        {
                            itemNota.vICMSUFRemet = decimal.Parse(item.imposto.ICMSUFDest.vICMSUFRemet, cI);
                        }
                    }

                    // The tax groups are filled after the product fields, so that ICMS and ISSQN
                    // can set idTipoProduto and usaICMS.
                    DefineImpostoItemNota(ObjectContext, cI, item, itemNota);
                    // COFINS and PIS write separate fields, so their order does not matter. Each
                    // throws a ValidationException for a group type it does not handle, which ends
                    // the whole import.
                    DefineCOFINSItemNota(cI, item, itemNota);
                    DefinePISItemNota(cI, item, itemNota);

                    // acaoBalanco starts at 0 on every imported item.
                    itemNota.acaoBalanco = 0;
                    // Any indEscala other than S, including an absent one, is stored as N.
                    if (item.prod.indEscala == notaNFE4.TNFeInfNFeDetProdIndEscala.S)
                    {
                        itemNota.indEscala = "S";
                    }
                    else
                    {
                        itemNota.indEscala = "N";
                    }
                    itemNota.CNPJFab = item.prod.CNPJFab;
                    itemNota.cBenef = item.prod.cBenef;
                    // Example: batches L1 and L2 leave rastroNLote as "L1\nL2\n", ending in a line
                    // break, because unlike the seals no final character is removed here.
                    if (item.prod.rastro != null)
                    {
                        foreach (TNFeInfNFeDetProdRastro i in item.prod.rastro)
                        {
                            // Each batch is appended to the previous ones, with a trailing line
                            // break on each field.
                            itemNota.rastroCAgreg += i.cAgreg + "\n";
                            itemNota.rastroDFab += i.dFab + "\n";
                            itemNota.rastroDVal += i.dVal + "\n";
                            itemNota.rastroNLote += i.nLote + "\n";
                            itemNota.rastroQLote += i.qLote + "\n";
                        }
                    }
                    
                    // Any item with one of these CFOPs flags the whole invoice as one that should
                    // not be accounted.
                    if (itemNota.codigoCFOP == "6411" || itemNota.codigoCFOP == "5152" || itemNota.codigoCFOP == "6915" || itemNota.codigoCFOP == "6949" ||
                        itemNota.codigoCFOP == "6202" || itemNota.codigoCFOP == "5915" || itemNota.codigoCFOP == "1202" || itemNota.codigoCFOP == "6910"
                        || itemNota.codigoCFOP == "2202" || itemNota.codigoCFOP == "6916")
                    {
                        // naoContabilizar is never reset, so one listed CFOP on any item marks the
                        // whole invoice. The item is still added like any other.
                        nf.naoContabilizar = true;
                    }
                    nf.ItensNFE.Add(itemNota);
                }
                
                // The invoice totals come from ICMSTot with the same present-and-not-blank rule as
                // the item values. Each total is taken from the XML as stated and is not
                // recomputed from the items.
                if (infNota.total.ICMSTot.vFCPUFDest != null && infNota.total.ICMSTot.vFCPUFDest.Trim() != string.Empty)
                {
                    nf.totFCPUFDest = decimal.Parse(infNota.total.ICMSTot.vFCPUFDest, cI);
                }
                if (infNota.total.ICMSTot.vICMSUFDest != null && infNota.total.ICMSTot.vICMSUFDest.Trim() != string.Empty)
                {
                    nf.totICMSUFDest = decimal.Parse(infNota.total.ICMSTot.vICMSUFDest, cI);
                }
                if (infNota.total.ICMSTot.vICMSUFRemet != null && infNota.total.ICMSTot.vICMSUFRemet.Trim() != string.Empty)
                {
                    nf.totICMSUFRemet = decimal.Parse(infNota.total.ICMSTot.vICMSUFRemet, cI);
                }

                if (infNota.total.ICMSTot.vTotTrib != null && infNota.total.ICMSTot.vTotTrib.Trim() != string.Empty)
                {
                    nf.vTotTrib = decimal.Parse(infNota.total.ICMSTot.vTotTrib, cI);
                }


                if (infNota.total.ICMSTot.vBC != null && infNota.total.ICMSTot.vBC.Trim() != string.Empty)
                {
                    nf.totalBaseCalculo = decimal.Parse(infNota.total.ICMSTot.vBC, cI);
                }
                if (infNota.total.ICMSTot.vBCST != null && infNota.total.ICMSTot.vBCST.Trim() != string.Empty)
                {
                    nf.totalBaseCalculoST = decimal.Parse(infNota.total.ICMSTot.vBCST, cI);
                }
                if (infNota.total.ICMSTot.vCOFINS != null && infNota.total.ICMSTot.vCOFINS.Trim() != string.Empty)
                {
                    nf.totalCOFINS = decimal.Parse(infNota.total.ICMSTot.vCOFINS, cI);
                }
                if (infNota.total.ICMSTot.vDesc != null && infNota.total.ICMSTot.vDesc.Trim() != string.Empty)
                {
                    nf.totalDesconto = decimal.Parse(infNota.total.ICMSTot.vDesc, cI);
                }
                if (infNota.total.ICMSTot.vFrete != null && infNota.total.ICMSTot.vFrete.Trim() != string.Empty)
                {
                    nf.totalFrete = decimal.Parse(infNota.total.ICMSTot.vFrete, cI);
                }
                if (infNota.total.ICMSTot.vICMS != null && infNota.total.ICMSTot.vICMS.Trim() != string.Empty)
                {
                    nf.totalICMS = decimal.Parse(infNota.total.ICMSTot.vICMS, cI);
                }
                if (infNota.total.ICMSTot.vST != null && infNota.total.ICMSTot.vST.Trim() != string.Empty)
                {
                    nf.totalICMSST = decimal.Parse(infNota.total.ICMSTot.vST, cI);
                }
                if (infNota.total.ICMSTot.vII != null && infNota.total.ICMSTot.vII.Trim() != string.Empty)
                {
                    nf.totalII = decimal.Parse(infNota.total.ICMSTot.vII, cI);
                }
                if (infNota.total.ICMSTot.vIPI != null && infNota.total.ICMSTot.vIPI.Trim() != string.Empty)
                {
                    nf.totalIPI = decimal.Parse(infNota.total.ICMSTot.vIPI, cI);
                }
                // totalNota takes vNF exactly as stated in the XML. It is not checked against the
                // sum of the items or the payments.
                if (infNota.total.ICMSTot.vNF != null && infNota.total.ICMSTot.vNF.Trim() != string.Empty)
                {
                    nf.totalNota = decimal.Parse(infNota.total.ICMSTot.vNF, cI);
                }
                if (infNota.total.ICMSTot.vOutro != null && infNota.total.ICMSTot.vOutro.Trim() != string.Empty)
                {
                    nf.totalOutrasDespesas = decimal.Parse(infNota.total.ICMSTot.vOutro, cI);
                }
                if (infNota.total.ICMSTot.vPIS != null && infNota.total.ICMSTot.vPIS.Trim() != string.Empty)
                {
                    nf.totalPIS = decimal.Parse(infNota.total.ICMSTot.vPIS, cI);
                }
                if (infNota.total.ICMSTot.vProd != null && infNota.total.ICMSTot.vProd.Trim() != string.Empty)
                {
                    nf.totalProdutosServicos = decimal.Parse(infNota.total.ICMSTot.vProd, cI);
                }
                if (infNota.total.ICMSTot.vSeg != null && infNota.total.ICMSTot.vSeg.Trim() != string.Empty)
                {
                    nf.totalSeguro = decimal.Parse(infNota.total.ICMSTot.vSeg, cI);
                }
                if (infNota.total.ICMSTot.vFCPUFDest != null && infNota.total.ICMSTot.vFCPUFDest.Trim() != string.Empty)
                {
                    nf.totFCPUFDest = decimal.Parse(infNota.total.ICMSTot.vFCPUFDest, cI);
                }
                if (infNota.total.ICMSTot.vICMSUFDest != null && infNota.total.ICMSTot.vICMSUFDest.Trim() != string.Empty)
                {
                    nf.totICMSUFDest = decimal.Parse(infNota.total.ICMSTot.vICMSUFDest, cI);
                }
                if (infNota.total.ICMSTot.vICMSUFRemet != null && infNota.total.ICMSTot.vICMSUFRemet.Trim() != string.Empty)
                {
                    nf.totICMSUFRemet = decimal.Parse(infNota.total.ICMSTot.vICMSUFRemet, cI);
                }
                if (infNota.total.ICMSTot.vFCP != null && infNota.total.ICMSTot.vFCP.Trim() != string.Empty)
                {
                    nf.vFCP = decimal.Parse(infNota.total.ICMSTot.vFCP, cI);
                }
                if (infNota.total.ICMSTot.vFCPST != null && infNota.total.ICMSTot.vFCPST.Trim() != string.Empty)
                {
                    nf.vFCPST = decimal.Parse(infNota.total.ICMSTot.vFCPST, cI);
                }
                if (infNota.total.ICMSTot.vFCPSTRet != null && infNota.total.ICMSTot.vFCPSTRet.Trim() != string.Empty)
                {
                    nf.vFCPSTRet = decimal.Parse(infNota.total.ICMSTot.vFCPSTRet, cI);
                }
                if (infNota.total.ICMSTot.vIPIDevol != null && infNota.total.ICMSTot.vIPIDevol.Trim() != string.Empty)
                {
                    nf.vIPIDevol = decimal.Parse(infNota.total.ICMSTot.vIPIDevol, cI);
                }

                // ISSQNtot is optional. Without it every ISSQN total of the invoice stays unset.
                if (infNota.total.ISSQNtot != null)
                {
                    TNFeInfNFeTotISSQNtot issqn = infNota.total.ISSQNtot;
                    if (issqn.vISS != null && issqn.vISS.Trim() != string.Empty)
                    {
                        nf.totalISSQN = decimal.Parse(issqn.vISS, cI);
                    }
                    if (issqn.vBC != null && issqn.vBC.Trim() != string.Empty)
                    {
                        nf.totalBaseCalculoISSQN = decimal.Parse(issqn.vBC, cI);
                    }
                    if (issqn.vCOFINS != null && issqn.vCOFINS.Trim() != string.Empty)
                    {
                        nf.totalCOFINSISSQN = decimal.Parse(issqn.vCOFINS, cI);
                    }
                    if (issqn.vPIS != null && issqn.vPIS.Trim() != string.Empty)
                    {
                        nf.totalPISISSQN = decimal.Parse(issqn.vPIS, cI);
                    }
                    if (issqn.vServ != null && issqn.vServ.Trim() != string.Empty)
                    {
                        nf.totalISSQNNaoICMS = decimal.Parse(issqn.vServ, cI);
                    }
                    if (issqn.vDeducao != null && issqn.vDeducao.Trim() != string.Empty)
                    {
                        nf.totalDeducaoISSQN = decimal.Parse(issqn.vDeducao, cI);
                    }
                    if (issqn.vOutro != null && issqn.vOutro.Trim() != string.Empty)
                    {
                        nf.totalOutroISSQN = decimal.Parse(issqn.vOutro, cI);
                    }
                    if (issqn.vDescIncond != null && issqn.vDescIncond.Trim() != string.Empty)
                    {
                        nf.totalDescIncondISSQN = decimal.Parse(issqn.vDescIncond, cI);
                    }
                    if (issqn.vDescCond != null && issqn.vDescCond.Trim() != string.Empty)
                    {
                        nf.totalDescCondISSQN = decimal.Parse(issqn.vDescCond, cI);
                    }
                    if (issqn.vISSRet != null && issqn.vISSRet.Trim() != string.Empty)
                    {
                        nf.totalRetencaoISSQN = decimal.Parse(issqn.vISSRet, cI);
                    }
                    if (issqn.dCompet != null && issqn.dCompet.Trim() != string.Empty)
                    {
                        // A competence date that TryParse cannot read stays at MinValue, which
                        // counts as not parsed and leaves dataPrestacaoServ unset.
                        DateTime dat = DateTime.MinValue;
                        DateTime.TryParse(issqn.dCompet, out dat);
                        if (dat != DateTime.MinValue)
                        {
                            nf.dataPrestacaoServ = dat;
                        }
                    }
                    // cRegTrib is converted with the ItemN rule only when the serializer marked it
                    // present.
                    if(issqn.cRegTribSpecified)
                    {
                        nf.idRegimeEspecialTributacao = Util.ConverteItemToInt(issqn.cRegTrib.ToString());
                    }
                }

                //RetançãoImposto
                if (infNota.total.retTrib != null)
                {
                    // Each retained-tax total is parsed only when non-empty. A missing retTrib
                    // group leaves all of them unset.
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vBCIRRF))
                    {
                        nf.totalBaseCalculoIRRF = decimal.Parse(infNota.total.retTrib.vBCIRRF, cI);
                    }
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vIRRF))
                    {
                        nf.totalRetidoIRRF = decimal.Parse(infNota.total.retTrib.vIRRF, cI);
                    }
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vBCRetPrev))
                    {
                        nf.baseCaculoRetidoPrevidencia = decimal.Parse(infNota.total.retTrib.vBCRetPrev, cI);
                    }
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vRetPrev))
                    {
                        nf.totalRetidoPrevidencia = decimal.Parse(infNota.total.retTrib.vRetPrev, cI);
                    }
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vRetCOFINS))
                    {
                        nf.totalRetidoCOFINS = decimal.Parse(infNota.total.retTrib.vRetCOFINS, cI);
                    }
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vRetPIS))
                    {
                        nf.totalRetidoPIS = decimal.Parse(infNota.total.retTrib.vRetPIS, cI);
                    }
                    if (!string.IsNullOrEmpty(infNota.total.retTrib.vRetCSLL))
                    {
                        nf.totalRetidoCSLL = decimal.Parse(infNota.total.retTrib.vRetCSLL, cI);
                    }
                }
                
                // Example: with a protocol, observacao starts null and becomes " (XML ADICIONADO
                // DE FORMA DIRETA)" with a leading space. Without a protocol it becomes "Nota sem
                // o protocolo de autorização (XML ADICIONADO DE FORMA DIRETA)".
                nf.observacao += " (XML ADICIONADO DE FORMA DIRETA)";
                // The NFE is added to the context only once it is fully built, so that its
                // children are inserted along with it.
                ObjectContext.NFE.AddObject(nf);
                // When gerarImportar is true, an NFEImportadas log row is added alongside the
                // invoice and saved by the same final SaveChanges.
                if (gerarImportar)
                {
                    NFEImportadas imp = new NFEImportadas();
                    imp.data = DateTime.Now;
                    ObjectContext.NFEImportadas.AddObject(imp);
                    // idNFE is still 0 here. The key is generated only when SaveChanges runs, and
                    // the navigation carries it to the log row.
                    imp.NFE = nf;
                    // chaveAcesso here is the protocol's key when there was a protocol, and the Id
                    // digits otherwise.
                    imp.chaveAcesso = nf.chaveAcesso;
                    imp.resultado = "Importação xml apenas realizada.";
                    imp.corFonte = "Green";
                    imp.ok = true;
                }

                // This single SaveChanges writes the NFE with its items, volumes, payments,
                // instalments, references, transmission row and the optional log row.
                // ObjectContext wraps it in one transaction, so a failure leaves none of them
                // saved.
                ObjectContext.SaveChanges();
            }
            catch (Exception e1)
            {
                // The original exception is not passed on. Callers receive only this message,
                // whatever failed.
                throw new ValidationException("Dificuldade ao importar nota");
            }
        }

        /// <summary>
        /// Fills the IPI, II, ISSQN and ICMS fields of one item. The context is used only to find
        /// or create ServicosISSQN rows, and every other effect lands on itemNota. The culture
        /// passed in is applied to every decimal.Parse, so callers must pass one with a dot as the
        /// decimal separator.
        /// </summary>
        private static void DefineImpostoItemNota(DadosEntities ObjectContext, CultureInfo ci, TNFeInfNFeDet item, ItensNFE itemNota)
        {
            // Walks every tax group of one item line. The Items array holds IPI, II, ISSQN and
            // ICMS groups in any order, so each branch is picked by runtime type rather than by
            // position. ICMS and ISSQN both write usaICMS and idTipoProduto, so whichever of them
            // comes later in the array decides those two fields.
            foreach (object impostoItemNFeItem in item.imposto.Items)
            {
                if (impostoItemNFeItem is TIpi)
                {
                    TIpi t = impostoItemNFeItem as TIpi;

                    // IPI is either taxed (IPITrib) or not taxed (IPINT). The producer CNPJ, the
                    // legal framework code and the seal are read in both cases.
                    if (t.Item is TIpiIPITrib)
                    {
                        TIpiIPITrib ipiTrib = (TIpiIPITrib)t.Item;
                        decimal aliqReaisI = Decimal.MinusOne;
                        // Items and ItemsElementName are parallel arrays. The element name at
                        // position i says how to read Items[i]. A percentage rate with vBC is
                        // calculation type 1, and a per-unit rate with qUnid is type 2.
                        if (ipiTrib.ItemsElementName != null)
                        {
                            // i tracks the position in ItemsElementName, so that Items[i] is the
                            // value belonging to the current element name.
                            int i = 0;
                            foreach (ItemsChoiceType it in ipiTrib.ItemsElementName)
                            {
                                // Example: names vBC and pIPI with Items 100.00 and 10.00 give
                                // baseCalculoIPI 100.00, aliquotaIPI 10.00 and tipoCalculoIPI 1.
                                // valorIPI is parsed from vIPI at each matching name, and gets the
                                // same value each time.
                                if (it.ToString() == "pIPI")
                                {
                                    itemNota.tipoCalculoIPI = 1;
                                    itemNota.aliquotaIPI = decimal.Parse(ipiTrib.Items[i], ci);
                                    itemNota.valorIPI =  decimal.Parse(ipiTrib.vIPI, ci);
                                }
                                else if (it.ToString() == "qUnid")
                                {
                                    itemNota.tipoCalculoIPI = 2;
                                    itemNota.quantidadeVendidaIPI = decimal.Parse(ipiTrib.Items[i], ci);
                                    itemNota.valorIPI = decimal.Parse(ipiTrib.vIPI, ci);
                                }
                                else if (it.ToString() == "vBC")
                                {
                                    itemNota.tipoCalculoIPI = 1;
                                    itemNota.baseCalculoIPI = decimal.Parse(ipiTrib.Items[i], ci);
                                    itemNota.valorIPI = decimal.Parse(ipiTrib.vIPI, ci);
                                }
                                else if (it.ToString() == "vUnid")
                                {
                                    itemNota.tipoCalculoIPI = 2;
                                    itemNota.aliquotaReaisIPI = decimal.Parse(ipiTrib.Items[i], ci);
                                    itemNota.valorIPI = decimal.Parse(ipiTrib.vIPI, ci);
                                }
                                i++;
                            }
                        }
                        // The CST and usaIPI are set whether or not ItemsElementName was present.
                        itemNota.idSituacaoTributariaIPI = ipiTrib.CST.ToString().ConverteItemToInt();
                        itemNota.usaIPI = true;
                    }
                    else if (t.Item is TIpiIPINT)
                    {
                        // IPINT carries only a CST. No rate, base or value is read, but usaIPI is
                        // still set to true.
                        TIpiIPINT ipinT = (TIpiIPINT)t.Item;
                        itemNota.idSituacaoTributariaIPI = ipinT.CST.ToString().ConverteItemToInt();
                        itemNota.usaIPI = true;
                    }



                    if (!string.IsNullOrEmpty(t.CNPJProd))
                    {
                        itemNota.cnpjProdutorIPI = t.CNPJProd;
                    }
                    if (!string.IsNullOrEmpty(t.cEnq))
                    {
                        itemNota.codigoEnquadramentoLegalIPI = t.cEnq;
                    }
                    if (!string.IsNullOrEmpty(t.cSelo))
                    {
                        itemNota.codigoSeloControle = t.cSelo;
                    }
                    if (!string.IsNullOrEmpty(t.qSelo))
                    {
                        // qSelo uses Convert.ToInt32, so a non-numeric seal count throws and
                        // aborts the import.
                        itemNota.quantidadeSeloControle = Convert.ToInt32(t.qSelo);
                    }
                }
                else if (impostoItemNFeItem is TNFeInfNFeDetImpostoII)
                {
                    TNFeInfNFeDetImpostoII t = (TNFeInfNFeDetImpostoII)impostoItemNFeItem;
                    if (!string.IsNullOrEmpty(t.vBC)) itemNota.baseCalculoImportacao = decimal.Parse(t.vBC, ci);
                    if (!string.IsNullOrEmpty(t.vDespAdu)) itemNota.despesasAduaneirasImportacao = decimal.Parse(t.vDespAdu, ci);
                    if (!string.IsNullOrEmpty(t.vIOF)) itemNota.iofImportacao = decimal.Parse(t.vIOF, ci);
                    if (!string.IsNullOrEmpty(t.vII)) itemNota.valorImportacao = decimal.Parse(t.vII, ci);

                    // usaII is set even when all four import-tax values are absent.
                    itemNota.usaII = true;
                }
                else if (impostoItemNFeItem is TNFeInfNFeDetImpostoISSQN)
                {
                    itemNota.usaICMS = false;
                    itemNota.idTipoProduto = 2;
                    TNFeInfNFeDetImpostoISSQN t = (TNFeInfNFeDetImpostoISSQN)impostoItemNFeItem;
                    if (!string.IsNullOrEmpty(t.vBC)) itemNota.baseCalculoISSQN = decimal.Parse(t.vBC, ci);
                    if (!string.IsNullOrEmpty(t.vAliq)) itemNota.aliquotaISSQN = decimal.Parse(t.vAliq, ci);
                    if (!string.IsNullOrEmpty(t.vISSQN)) itemNota.valorISSQN = decimal.Parse(t.vISSQN, ci);
                    // Only the digits of cMunFG are kept for the item's municipality.
                    if (!string.IsNullOrEmpty(t.cMunFG)) itemNota.codigoMunicipio = t.cMunFG.ToString().ExtraiNumeros();

                    // A service code missing from the list is created, so that the item's foreign
                    // key resolves.
                    int codServ = t.cListServ.ToString().ConverteItemToInt();
                    ServicosISSQN servs = ObjectContext.ServicosISSQN.FirstOrDefault(it => it.codigoServicosISSQN == codServ);
                    if (servs == null)
                    {
                        servs = new ServicosISSQN();
                        servs.codigoServicosISSQN = codServ;
                        servs.descricao = codServ.ToString() + " GERADO POR IMPORTACAO AUTOMÁTICA";
                        ObjectContext.ServicosISSQN.AddObject(servs);
                        // Saved immediately, so the service row exists before the item that refers
                        // to codServ is inserted by the final SaveChanges.
                        ObjectContext.SaveChanges();
                    }
                    itemNota.codigoServicosISSQN = codServ;
                    if (!string.IsNullOrEmpty(t.cMun)) itemNota.codigoMunicipioISSQN = t.cMun.ToString().ExtraiNumeros();
                    if (!string.IsNullOrEmpty(t.vDeducao)) itemNota.deducaoISSQN = decimal.Parse(t.vDeducao, ci);
                    if (!string.IsNullOrEmpty(t.vOutro)) itemNota.outroISSQN = decimal.Parse(t.vOutro, ci);
                    if (!string.IsNullOrEmpty(t.vDescIncond)) itemNota.descIncondISSQN = decimal.Parse(t.vDescIncond, ci);
                    if (!string.IsNullOrEmpty(t.vDescCond)) itemNota.descCondISSQN = decimal.Parse(t.vDescCond, ci);
                    if (!string.IsNullOrEmpty(t.vISSRet)) itemNota.retencaoISSQN = decimal.Parse(t.vISSRet, ci);
                    TNFeInfNFeDetImpostoISSQNIndISS infISS = t.indISS;
                    // The digits of indISS's enum name become idExigibilidadeISSQN, so Item1 gives
                    // 1. int.Parse throws if the name has no digits.
                    itemNota.idExigibilidadeISSQN = int.Parse(t.indISS.ToString().ExtraiNumeros());
                    if (!string.IsNullOrEmpty(t.cServico)) itemNota.codigoISSQN = t.cServico;
                    if (!string.IsNullOrEmpty(t.nProcesso)) itemNota.numProcISSQN = t.nProcesso;
                    if (!string.IsNullOrEmpty(t.indIncentivo.ToString()))
                    {
                        // The enum is mapped so that Item0 stores true and Item1 stores false.
                        if (t.indIncentivo == TNFeInfNFeDetImpostoISSQNIndIncentivo.Item0)
                        {
                            itemNota.indIncentivoISSQN = true;
                        }
                        else if (t.indIncentivo == TNFeInfNFeDetImpostoISSQNIndIncentivo.Item1)
                        {
                            itemNota.indIncentivoISSQN = false;
                        }
                    }
                }
                else if (impostoItemNFeItem is TNFeInfNFeDetImpostoICMS) //ICMS
                {
                    itemNota.usaICMS = true;
                    itemNota.idTipoProduto = 1;
                    TNFeInfNFeDetImpostoICMS t = impostoItemNFeItem as TNFeInfNFeDetImpostoICMS;
                    if (t.Item is TNFeInfNFeDetImpostoICMSICMS00)
                    {
                        // ICMS groups carrying a CST are stored with regime 2 and Simples Nacional
                        // groups (CSOSN) with regime 1. The CST or CSOSN text goes into the same
                        // column.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS00 icms00 = (TNFeInfNFeDetImpostoICMSICMS00)t.Item;
                        if (icms00.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icms00.pICMS, ci);
                        }
                        if (icms00.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icms00.vBC, ci);
                        }
                        if (icms00.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icms00.vICMS, ci);
                        }
                        itemNota.idOrigemICMS = icms00.orig.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMS = icms00.modBC.ToString().ConverteItemToInt();
                        if (icms00.pFCP != null)
                        {
                            itemNota.pFCP = decimal.Parse(icms00.pFCP, ci);
                        }
                        if (icms00.vFCP != null)
                        {
                            itemNota.vFCP = decimal.Parse(icms00.vFCP, ci);
                        }
                        // The CST is kept as text, so a code such as 00 keeps both digits. orig
                        // and modBC above are stored as numbers instead.
                        itemNota.codigoSituacaoTributariaICMS = icms00.CST.ToString().ConverteItemToStr();
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS10)
                    {
                        // ICMS10 reads the own-ICMS fields of ICMS00 plus the ST values and both
                        // FCP groups.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS10 icms10 = (TNFeInfNFeDetImpostoICMSICMS10)t.Item;
                        if (icms10.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icms10.pICMS, ci);
                        }
                        if (icms10.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icms10.vBC, ci);
                        }
                        if (icms10.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icms10.vICMS, ci);
                        }
                        if (icms10.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icms10.pICMSST, ci);
                        }
                        if (icms10.vBCST != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icms10.vBCST, ci);
                        }
                        if (icms10.vICMSST != null)
                        {
                            itemNota.valorICMSST = decimal.Parse(icms10.vICMSST, ci);
                        }
                        if (icms10.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icms10.pRedBCST, ci);
                        }
                        if (icms10.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icms10.pMVAST, ci);
                        }
                        itemNota.idOrigemICMS = icms10.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms10.CST.ToString().ConverteItemToStr();
                        itemNota.codigoModalidadeBaseCalculoICMS = icms10.modBC.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMSST = icms10.modBCST.ToString().ConverteItemToInt();
                        if (icms10.vBCFCP != null)
                        {
                            itemNota.vBCFCP = decimal.Parse(icms10.vBCFCP, ci);
                        }
                        if (icms10.pFCP != null)
                        {
                            itemNota.pFCP = decimal.Parse(icms10.pFCP, ci);
                        }
                        if (icms10.vFCP != null)
                        {
                            itemNota.vFCP = decimal.Parse(icms10.vFCP, ci);
                        }
                        if (icms10.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icms10.vBCFCPST, ci);
                        }
                        if (icms10.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icms10.pFCPST, ci);
                        }
                        if (icms10.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icms10.vFCPST, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSPart)
                    {
                        // ICMSPart also records the percentage of the operation's own base and the
                        // ST state, UFST, as the enum name.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMSPart icmsPart = (TNFeInfNFeDetImpostoICMSICMSPart)t.Item;
                        if (icmsPart.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icmsPart.pICMS, ci);
                        }
                        if (icmsPart.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icmsPart.vBC, ci);
                        }
                        if (icmsPart.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icmsPart.vICMS, ci);
                        }
                        if (icmsPart.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icmsPart.pICMSST, ci);
                        }
                        if (icmsPart.vBCST != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icmsPart.vBCST, ci);
                        }
                        if (icmsPart.vICMSST != null)
                        {
                            itemNota.valorICMSST = decimal.Parse(icmsPart.vICMSST, ci);
                        }
                        if (icmsPart.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icmsPart.pRedBCST, ci);
                        }
                        if (icmsPart.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icmsPart.pMVAST, ci);
                        }
                        itemNota.idOrigemICMS = icmsPart.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsPart.CST.ToString().ConverteItemToStr();
                        itemNota.codigoModalidadeBaseCalculoICMS = icmsPart.modBC.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMSST = icmsPart.modBCST.ToString().ConverteItemToInt();
                        if (icmsPart.pBCOp != null)
                        {
                            itemNota.baseCalculoOperacaoPropriaICMS = decimal.Parse(icmsPart.pBCOp, ci);
                        }
                        itemNota.codigoUFICMS = icmsPart.UFST.ToString();
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSST)
                    {
                        // ICMSST reads only the two ST bases. It sets no CST, origin or value
                        // fields, so those stay unset for such an item.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMSST icmsSt = (TNFeInfNFeDetImpostoICMSICMSST)t.Item;
                        // For ICMSST, the destination ST base is stored in the ordinary ST base
                        // field.
                        if (icmsSt.vBCSTDest != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icmsSt.vBCSTDest, ci);
                        }
                        if (icmsSt.vBCSTRet != null)
                        {
                            itemNota.baseCalculoICMSRetidoAnteriormente = decimal.Parse(icmsSt.vBCSTRet, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS20)
                    {
                        // ICMS20 adds the base reduction, the relief value and the relief reason
                        // to the own-ICMS fields.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS20 icms20 = (TNFeInfNFeDetImpostoICMSICMS20)t.Item;
                        if (icms20.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icms20.pICMS, ci);
                        }
                        if (icms20.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icms20.vBC, ci);
                        }
                        if (icms20.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icms20.vICMS, ci);
                        }
                        if (icms20.pRedBC != null)
                        {
                            itemNota.reducaoBaseCalcICMS = decimal.Parse(icms20.pRedBC, ci);
                        }

                        itemNota.idOrigemICMS = icms20.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms20.CST.ToString().ConverteItemToStr();
                        itemNota.codigoModalidadeBaseCalculoICMS = icms20.modBC.ToString().ConverteItemToInt();
                        if (icms20.vICMSDeson != null)
                        {
                            itemNota.valorDesoneracaoICMS = decimal.Parse(icms20.vICMSDeson, ci);
                        }
                        int motivDes = icms20.motDesICMS.ToString().ConverteItemToInt();
                        itemNota.codigoMotivoDesoneracaoICMS = motivDes;
                        if (icms20.vBCFCP != null)
                        {
                            itemNota.vBCFCP = decimal.Parse(icms20.vBCFCP, ci);
                        }
                        if (icms20.pFCP != null)
                        {
                            itemNota.pFCP = decimal.Parse(icms20.pFCP, ci);
                        }
                        if (icms20.vFCP != null)
                        {
                            itemNota.vFCP = decimal.Parse(icms20.vFCP, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS30)
                    {
                        // ICMS30 has no own ICMS base or value. Only the ST fields, the relief
                        // data and the ST FCP are read.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS30 icms30 = (TNFeInfNFeDetImpostoICMSICMS30)t.Item;
                        if (icms30.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icms30.pICMSST, ci);
                        }
                        if (icms30.vBCST != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icms30.vBCST, ci);
                        }
                        if (icms30.vICMSST != null)
                        {
                            itemNota.valorICMSST = decimal.Parse(icms30.vICMSST, ci);
                        }
                        if (icms30.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icms30.pRedBCST, ci);
                        }
                        if (icms30.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icms30.pMVAST, ci);
                        }
                        itemNota.idOrigemICMS = icms30.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms30.CST.ToString().ConverteItemToStr();
                        itemNota.codigoModalidadeBaseCalculoICMSST = icms30.modBCST.ToString().ConverteItemToInt();
                        if (icms30.vICMSDeson != null)
                        {
                            itemNota.valorDesoneracaoICMS = decimal.Parse(icms30.vICMSDeson, ci);
                        }
                        int motivDes = icms30.motDesICMS.ToString().ConverteItemToInt();
                        itemNota.codigoMotivoDesoneracaoICMS = motivDes;
                        if (icms30.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icms30.vBCFCPST, ci);
                        }
                        if (icms30.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icms30.pFCPST, ci);
                        }
                        if (icms30.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icms30.vFCPST, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS40)
                    {
                        // ICMS40 carries no base or rate. Only relief, origin and CST are stored.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS40 icms40 = (TNFeInfNFeDetImpostoICMSICMS40)t.Item;
                        if (icms40.vICMSDeson != null)
                        {
                            itemNota.valorDesoneracaoICMS = decimal.Parse(icms40.vICMSDeson, ci);
                        }
                        int motivDes = icms40.motDesICMS.ToString().ConverteItemToInt();
                        itemNota.codigoMotivoDesoneracaoICMS = motivDes;
                        itemNota.idOrigemICMS = icms40.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms40.CST.ToString().ConverteItemToStr();
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS51)
                    {
                        // ICMS51 reads the same own-ICMS fields as ICMS20, with no relief data.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS51 icms51 = (TNFeInfNFeDetImpostoICMSICMS51)t.Item;
                        if (icms51.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icms51.pICMS, ci);
                        }
                        if (icms51.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icms51.vBC, ci);
                        }
                        if (icms51.pRedBC != null)
                        {
                            itemNota.reducaoBaseCalcICMS = decimal.Parse(icms51.pRedBC, ci);
                        }
                        if (icms51.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icms51.vICMS, ci);
                        }
                        itemNota.idOrigemICMS = icms51.orig.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMS = icms51.modBC.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms51.CST.ToString().ConverteItemToStr();
                        if (icms51.vBCFCP != null)
                        {
                            itemNota.vBCFCP = decimal.Parse(icms51.vBCFCP, ci);
                        }
                        if (icms51.pFCP != null)
                        {
                            itemNota.pFCP = decimal.Parse(icms51.pFCP, ci);
                        }
                        if (icms51.vFCP != null)
                        {
                            itemNota.vFCP = decimal.Parse(icms51.vFCP, ci);
                        }
                    }

                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS60)
                    {
                        // ICMS60 holds ST that was already withheld earlier. Its values go to the
                        // RetidoAnteriormente fields, together with the withheld FCP and the
                        // effective-rate fields.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS60 icms60 = (TNFeInfNFeDetImpostoICMSICMS60)t.Item;
                        if (icms60.vBCSTRet != null)
                        {
                            itemNota.baseCalculoICMSRetidoAnteriormente = decimal.Parse(icms60.vBCSTRet, ci);
                        }
                        if (icms60.vICMSSTRet != null)
                        {
                            itemNota.ICMSRetidoAnteriormente = decimal.Parse(icms60.vICMSSTRet, ci);
                        }
                        itemNota.idOrigemICMS = icms60.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms60.CST.ToString().ConverteItemToStr();
                        if (icms60.vBCFCPSTRet != null)
                        {
                            itemNota.vBCFCPSTRet = decimal.Parse(icms60.vBCFCPSTRet, ci);
                        }
                        if (icms60.pFCPSTRet != null)
                        {
                            itemNota.pFCPSTRet = decimal.Parse(icms60.pFCPSTRet, ci);
                        }
                        if (icms60.vFCPSTRet != null)
                        {
                            itemNota.vFCPSTRet = decimal.Parse(icms60.vFCPSTRet, ci);
                        }
                        if (icms60.pST != null)
                        {
                            itemNota.pST = decimal.Parse(icms60.pST, ci);
                        }
                        if (icms60.pRedBCEfet != null)
                        {
                            itemNota.pRedBCEfet = decimal.Parse(icms60.pRedBCEfet, ci);
                        }
                        if (icms60.vBCEfet != null)
                        {
                            itemNota.vBCEfet = decimal.Parse(icms60.vBCEfet, ci);
                        }
                        if (icms60.pICMSEfet != null)
                        {
                            itemNota.pICMSEfet = decimal.Parse(icms60.pICMSEfet, ci);
                        }
                        if (icms60.vICMSEfet != null)
                        {
                            itemNota.vICMSEfet = decimal.Parse(icms60.vICMSEfet, ci);
                        }
                    }

                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS70)
                    {
                        // ICMS70 combines the reduced own ICMS with the ST values, the relief data
                        // and both FCP groups.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS70 icms70 = (TNFeInfNFeDetImpostoICMSICMS70)t.Item;
                        if (icms70.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icms70.pICMS, ci);
                        }
                        if (icms70.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icms70.vBC, ci);
                        }
                        if (icms70.pRedBC != null)
                        {
                            itemNota.reducaoBaseCalcICMS = decimal.Parse(icms70.pRedBC, ci);
                        }
                        if (icms70.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icms70.vICMS, ci);
                        }
                        itemNota.idOrigemICMS = icms70.orig.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMS = icms70.modBC.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms70.CST.ToString().ConverteItemToStr();
                        if (icms70.vICMSDeson != null)
                        {
                            itemNota.valorDesoneracaoICMS = decimal.Parse(icms70.vICMSDeson, ci);
                        }
                        int motivDes = icms70.motDesICMS.ToString().ConverteItemToInt();
                        itemNota.codigoMotivoDesoneracaoICMS = motivDes;
                        if (icms70.vBCFCP != null)
                        {
                            itemNota.vBCFCP = decimal.Parse(icms70.vBCFCP, ci);
                        }
                        if (icms70.pFCP != null)
                        {
                            itemNota.pFCP = decimal.Parse(icms70.pFCP, ci);
                        }
                        if (icms70.vFCP != null)
                        {
                            itemNota.vFCP = decimal.Parse(icms70.vFCP, ci);
                        }
                        if (icms70.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icms70.vBCFCPST, ci);
                        }
                        if (icms70.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icms70.pFCPST, ci);
                        }
                        if (icms70.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icms70.vFCPST, ci);
                        }


                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMS90)
                    {
                        // ICMS90 reads own ICMS, ST, relief and both FCP groups, each only when
                        // present.
                        itemNota.codigoRegimeTributarioProd = 2;
                        TNFeInfNFeDetImpostoICMSICMS90 icms90 = (TNFeInfNFeDetImpostoICMSICMS90)t.Item;
                        if (icms90.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icms90.pICMS, ci);
                        }
                        if (icms90.vBC != null)
                        {
                            itemNota.baseCalculoICMS = decimal.Parse(icms90.vBC, ci);
                        }
                        if (icms90.pRedBC != null)
                        {
                            itemNota.reducaoBaseCalcICMS = decimal.Parse(icms90.pRedBC, ci);
                        }
                        if (icms90.vICMS != null)
                        {
                            itemNota.valorICMS = decimal.Parse(icms90.vICMS, ci);
                        }
                        if (icms90.vBCST != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icms90.vBCST, ci);
                        }
                        if (icms90.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icms90.pICMSST, ci);
                        }
                        if (icms90.vICMSST != null)
                        {
                            itemNota.valorICMSST = decimal.Parse(icms90.vICMSST, ci);
                        }
                        if (icms90.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icms90.pRedBCST, ci);
                        }
                        if (icms90.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icms90.pMVAST, ci);
                        }
                        itemNota.idOrigemICMS = icms90.orig.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMS = icms90.modBC.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icms90.CST.ToString().ConverteItemToStr();
                        itemNota.codigoModalidadeBaseCalculoICMSST = icms90.modBCST.ToString().ConverteItemToInt();
                        if (icms90.vICMSDeson != null)
                        {
                            itemNota.valorDesoneracaoICMS = decimal.Parse(icms90.vICMSDeson, ci);
                        }
                        int motivDes = icms90.motDesICMS.ToString().ConverteItemToInt();
                        itemNota.codigoMotivoDesoneracaoICMS = motivDes;
                        if (icms90.vBCFCP != null)
                        {
                            itemNota.vBCFCP = decimal.Parse(icms90.vBCFCP, ci);
                        }
                        if (icms90.pFCP != null)
                        {
                            itemNota.pFCP = decimal.Parse(icms90.pFCP, ci);
                        }
                        if (icms90.vFCP != null)
                        {
                            itemNota.vFCP = decimal.Parse(icms90.vFCP, ci);
                        }
                        if (icms90.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icms90.vBCFCPST, ci);
                        }
                        if (icms90.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icms90.pFCPST, ci);
                        }
                        if (icms90.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icms90.vFCPST, ci);
                        }
                    }

                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSSN101)
                    {
                        // Simples Nacional with credit: the credit rate and value go to their own
                        // fields, and the CSOSN goes to codigoSituacaoTributariaICMS.
                        itemNota.codigoRegimeTributarioProd = 1;
                        TNFeInfNFeDetImpostoICMSICMSSN101 icmsSN101 = (TNFeInfNFeDetImpostoICMSICMSSN101)t.Item;
                        if (icmsSN101.pCredSN != null)
                        {
                            itemNota.aliquotaAplicadaCalculoCreditoICMS = decimal.Parse(icmsSN101.pCredSN, ci);
                        }
                        if (icmsSN101.vCredICMSSN != null)
                        {
                            itemNota.calculoCreditoICMS = decimal.Parse(icmsSN101.vCredICMSSN, ci);
                        }
                        itemNota.idOrigemICMS = icmsSN101.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsSN101.CSOSN.ToString().ConverteItemToStr();
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSSN102)
                    {
                        // SN102 carries no values, so only origin and CSOSN are stored.
                        itemNota.codigoRegimeTributarioProd = 1;
                        TNFeInfNFeDetImpostoICMSICMSSN102 icmsSN102 = (TNFeInfNFeDetImpostoICMSICMSSN102)t.Item;
                        itemNota.idOrigemICMS = icmsSN102.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsSN102.CSOSN.ToString().ConverteItemToStr();
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSSN201)
                    {
                        // SN201 combines the credit fields of SN101 with the ST fields and the ST
                        // FCP.
                        itemNota.codigoRegimeTributarioProd = 1;
                        TNFeInfNFeDetImpostoICMSICMSSN201 icmsSN201 = (TNFeInfNFeDetImpostoICMSICMSSN201)t.Item;
                        if (icmsSN201.pCredSN != null)
                        {
                            itemNota.aliquotaAplicadaCalculoCreditoICMS = decimal.Parse(icmsSN201.pCredSN, ci);
                        }
                        if (icmsSN201.vCredICMSSN != null)
                        {
                            itemNota.calculoCreditoICMS = decimal.Parse(icmsSN201.vCredICMSSN, ci);
                        }
                        if (icmsSN201.vBCST != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icmsSN201.vBCST, ci);
                        }
                        if (icmsSN201.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icmsSN201.pICMSST, ci);
                        }
                        if (icmsSN201.vICMSST != null)
                        {
                            itemNota.valorICMSST = decimal.Parse(icmsSN201.vICMSST, ci);
                        }
                        if (icmsSN201.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icmsSN201.pRedBCST, ci);
                        }
                        if (icmsSN201.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icmsSN201.pMVAST, ci);
                        }
                        itemNota.codigoModalidadeBaseCalculoICMSST = icmsSN201.modBCST.ToString().ConverteItemToInt();
                        itemNota.idOrigemICMS = icmsSN201.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsSN201.CSOSN.ToString().ConverteItemToStr();
                        if (icmsSN201.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icmsSN201.vBCFCPST, ci);
                        }
                        if (icmsSN201.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icmsSN201.pFCPST, ci);
                        }
                        if (icmsSN201.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icmsSN201.vFCPST, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSSN202)
                    {
                        // SN202 reads the ST values like SN201 but has no credit fields.
                        itemNota.codigoRegimeTributarioProd = 1;
                        TNFeInfNFeDetImpostoICMSICMSSN202 icmsSN202 = (TNFeInfNFeDetImpostoICMSICMSSN202)t.Item;

                        if (icmsSN202.vBCST != null)
                        {
                            itemNota.baseCalculoICMSST = decimal.Parse(icmsSN202.vBCST, ci);
                        }
                        if (icmsSN202.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icmsSN202.pICMSST, ci);
                        }
                        if (icmsSN202.vICMSST != null)
                        {
                            itemNota.valorICMSST = decimal.Parse(icmsSN202.vICMSST, ci);
                        }
                        if (icmsSN202.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icmsSN202.pRedBCST, ci);
                        }
                        if (icmsSN202.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icmsSN202.pMVAST, ci);
                        }
                        itemNota.codigoModalidadeBaseCalculoICMSST = icmsSN202.modBCST.ToString().ConverteItemToInt();
                        itemNota.idOrigemICMS = icmsSN202.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsSN202.CSOSN.ToString().ConverteItemToStr();
                        if (icmsSN202.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icmsSN202.vBCFCPST, ci);
                        }
                        if (icmsSN202.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icmsSN202.pFCPST, ci);
                        }
                        if (icmsSN202.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icmsSN202.vFCPST, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSSN500)
                    {
                        // SN500 mirrors ICMS60: previously withheld ST, withheld FCP and
                        // effective-rate values.
                        itemNota.codigoRegimeTributarioProd = 1;
                        TNFeInfNFeDetImpostoICMSICMSSN500 icmsSN500 = (TNFeInfNFeDetImpostoICMSICMSSN500)t.Item;
                        if (icmsSN500.vBCSTRet != null)
                        {
                            itemNota.baseCalculoICMSRetidoAnteriormente = decimal.Parse(icmsSN500.vBCSTRet, ci);
                        }
                        if (icmsSN500.vICMSSTRet != null)
                        {
                            itemNota.ICMSRetidoAnteriormente = decimal.Parse(icmsSN500.vICMSSTRet, ci);
                        }
                        itemNota.idOrigemICMS = icmsSN500.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsSN500.CSOSN.ToString().ConverteItemToStr();
                        if (icmsSN500.vBCFCPSTRet != null)
                        {
                            itemNota.vBCFCPSTRet = decimal.Parse(icmsSN500.vBCFCPSTRet, ci);
                        }
                        if (icmsSN500.pFCPSTRet != null)
                        {
                            itemNota.pFCPSTRet = decimal.Parse(icmsSN500.pFCPSTRet, ci);
                        }
                        if (icmsSN500.vFCPSTRet != null)
                        {
                            itemNota.vFCPSTRet = decimal.Parse(icmsSN500.vFCPSTRet, ci);
                        }
                        if (icmsSN500.pST != null)
                        {
                            itemNota.pST = decimal.Parse(icmsSN500.pST, ci);
                        }
                        if (icmsSN500.pRedBCEfet != null)
                        {
                            itemNota.pRedBCEfet = decimal.Parse(icmsSN500.pRedBCEfet, ci);
                        }
                        if (icmsSN500.vBCEfet != null)
                        {
                            itemNota.vBCEfet = decimal.Parse(icmsSN500.vBCEfet, ci);
                        }
                        if (icmsSN500.pICMSEfet != null)
                        {
                            itemNota.pICMSEfet = decimal.Parse(icmsSN500.pICMSEfet, ci);
                        }
                        if (icmsSN500.vICMSEfet != null)
                        {
                            itemNota.vICMSEfet = decimal.Parse(icmsSN500.vICMSEfet, ci);
                        }
                    }
                    else if (t.Item is TNFeInfNFeDetImpostoICMSICMSSN900)
                    {
                        // SN900 stores vCredICMSSN in creditoPodeAproveitadoICMS, whereas SN101
                        // and SN201 store it in calculoCreditoICMS.
                        itemNota.codigoRegimeTributarioProd = 1;
                        TNFeInfNFeDetImpostoICMSICMSSN900 icmsSN900 = (TNFeInfNFeDetImpostoICMSICMSSN900)t.Item;
                        if (icmsSN900.pICMS != null)
                        {
                            itemNota.aliquotaICMS = decimal.Parse(icmsSN900.pICMS, ci);
                        }
                        if (icmsSN900.pRedBC != null)
                        {
                            itemNota.reducaoBaseCalcICMS = decimal.Parse(icmsSN900.pRedBC, ci);
                        }
                        if (icmsSN900.pMVAST != null)
                        {
                            itemNota.margemValorAdicionadoICMSST = decimal.Parse(icmsSN900.pMVAST, ci);
                        }
                        if (icmsSN900.vCredICMSSN != null)
                        {
                            itemNota.creditoPodeAproveitadoICMS = decimal.Parse(icmsSN900.vCredICMSSN, ci);
                        }
                        if (icmsSN900.pCredSN != null)
                        {
                            itemNota.aliquotaAplicadaCalculoCreditoICMS = decimal.Parse(icmsSN900.pCredSN, ci);
                        }
                        if (icmsSN900.pICMSST != null)
                        {
                            itemNota.aliquotaICMSST = decimal.Parse(icmsSN900.pICMSST, ci);
                        }
                        if (icmsSN900.pRedBCST != null)
                        {
                            itemNota.reducaoBaseCalcICMSST = decimal.Parse(icmsSN900.pRedBCST, ci);
                        }
                        itemNota.codigoModalidadeBaseCalculoICMSST = icmsSN900.modBCST.ToString().ConverteItemToInt();
                        itemNota.codigoModalidadeBaseCalculoICMS = icmsSN900.modBC.ToString().ConverteItemToInt();
                        itemNota.idOrigemICMS = icmsSN900.orig.ToString().ConverteItemToInt();
                        itemNota.codigoSituacaoTributariaICMS = icmsSN900.CSOSN.ToString().ConverteItemToStr();
                        if (icmsSN900.vBCFCPST != null)
                        {
                            itemNota.vBCFCPST = decimal.Parse(icmsSN900.vBCFCPST, ci);
                        }
                        if (icmsSN900.pFCPST != null)
                        {
                            itemNota.pFCPST = decimal.Parse(icmsSN900.pFCPST, ci);
                        }
                        if (icmsSN900.vFCPST != null)
                        {
                            itemNota.vFCPST = decimal.Parse(icmsSN900.vFCPST, ci);
                        }
                    }
                    else
                    {
                        // Any ICMS group type not listed above stops the whole import. The
                        // ValidationException propagates to the caller's catch, so no part of the
                        // invoice is saved.
                        throw new ValidationException("Tributação de ICMS não implementada. Avisar suporte\n" + t.Item);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the COFINS group. tipoCalculoCOFINS is 0 for a percentage rate and 1 for an amount
        /// per unit. Any unknown group type aborts the import.
        /// </summary>
        private static void DefineCOFINSItemNota(CultureInfo ci, TNFeInfNFeDet item, ItensNFE itemNota)
        {
            // COFINSAliq needs pCOFINS, vBC and vCOFINS. decimal.Parse throws on a null value,
            // which aborts the import.
            if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSAliq)
            {
                TNFeInfNFeDetImpostoCOFINSCOFINSAliq cofinsAliq = (TNFeInfNFeDetImpostoCOFINSCOFINSAliq)item.imposto.COFINS.Item;
                int cst = Util.ConverteItemToInt(cofinsAliq.CST.ToString());
                decimal aliqCofins = decimal.Parse(cofinsAliq.pCOFINS, ci);
                itemNota.codigoSituacaoTributariaCOFINS = cst;
                itemNota.tipoCalculoCOFINS = 0;
                itemNota.aliquotaCOFINS = decimal.Parse(cofinsAliq.pCOFINS, ci);

                itemNota.baseCalculoCOFINS = decimal.Parse(cofinsAliq.vBC, ci);
                itemNota.valorCOFINS = decimal.Parse(cofinsAliq.vCOFINS, ci);
            }
            else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSQtde)
            {
                // COFINSQtde stores a per-unit amount and a quantity, with tipoCalculoCOFINS 1.
                TNFeInfNFeDetImpostoCOFINSCOFINSQtde cofisQtde = (TNFeInfNFeDetImpostoCOFINSCOFINSQtde)item.imposto.COFINS.Item;
                int cst = Util.ConverteItemToInt(cofisQtde.CST.ToString());
                itemNota.codigoSituacaoTributariaCOFINS = cst;
                itemNota.tipoCalculoCOFINS = 1;
                itemNota.aliquotaReiasCOFINS = decimal.Parse(cofisQtde.vAliqProd, ci);
                itemNota.quantidadeVendidaCOFINS = decimal.Parse(cofisQtde.qBCProd, ci);
                itemNota.valorCOFINS = decimal.Parse(cofisQtde.vCOFINS, ci);
            }
            else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSNT)
            {
                // Non-taxed COFINS stores only the CST. tipoCalculoCOFINS and the values stay
                // unset.
                TNFeInfNFeDetImpostoCOFINSCOFINSNT cofinsNT = (TNFeInfNFeDetImpostoCOFINSCOFINSNT)item.imposto.COFINS.Item;
                int cst = Util.ConverteItemToInt(cofinsNT.CST.ToString());
                itemNota.codigoSituacaoTributariaCOFINS = cst;
            }
            else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSOutr)
            {
                TNFeInfNFeDetImpostoCOFINSCOFINSOutr cofinsOutr = (TNFeInfNFeDetImpostoCOFINSCOFINSOutr)item.imposto.COFINS.Item;
                int cst = Util.ConverteItemToInt(cofinsOutr.CST.ToString());
                itemNota.codigoSituacaoTributariaCOFINS = cst;
                // Example: names vBC and pCOFINS with Items 100.00 and 7.60 give baseCalculoCOFINS
                // 100.00, aliquotaCOFINS 7.60 and tipoCalculoCOFINS 0. Names qBCProd and vAliqProd
                // give type 1 instead.
                int i = 0;
                // The parallel Items and ItemsElementName arrays are read the same way as in IPI.
                // The element names decide whether the calculation uses a rate or a quantity.
                foreach (ItemsChoiceType3 tp in cofinsOutr.ItemsElementName)
                {
                    if (tp.ToString() == "pCOFINS")
                    {
                        itemNota.aliquotaCOFINS = decimal.Parse(cofinsOutr.Items[i], ci);
                        itemNota.tipoCalculoCOFINS = 0;
                    }
                    else if (tp.ToString() == "vBC")
                    {
                        itemNota.baseCalculoCOFINS = decimal.Parse(cofinsOutr.Items[i], ci);
                    }
                    else if (tp.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaCOFINS = decimal.Parse(cofinsOutr.Items[i], ci);
                        itemNota.tipoCalculoCOFINS = 1;
                    }
                    else if (tp.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasCOFINS = decimal.Parse(cofinsOutr.Items[i], ci);
                    }
                    i++;
                }
                itemNota.valorCOFINS = decimal.Parse(cofinsOutr.vCOFINS, ci);
            }
            else
            {
                throw new ValidationException("Tipo de COFINS não implementado. Avisar equipe de suporte.\n" + item.imposto.COFINS.Item);
            }
            // COFINS-ST uses its own codes, 1 for a rate and 2 for a quantity. These differ from
            // the 0 and 1 used for ordinary COFINS.
            if (item.imposto.COFINSST != null)
            {
                // Example: pCOFINS and vBC give tipoCalculoCOFINSST 1, while qBCProd and vAliqProd
                // give 2. The ST group's vCOFINS is parsed in either case.
                int i = 0;
                foreach (ItemsChoiceType4 it in item.imposto.COFINSST.ItemsElementName)
                {
                    if (it.ToString() == "pCOFINS")
                    {
                        itemNota.aliquotaCOFINSST = decimal.Parse(item.imposto.COFINSST.Items[i], ci);
                        itemNota.tipoCalculoCOFINSST = 1;
                    }
                    else if (it.ToString() == "vBC")
                    {
                        itemNota.baseCalculoCOFINSST = decimal.Parse(item.imposto.COFINSST.Items[i], ci);
                    }
                    else if (it.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaCOFINSST = decimal.Parse(item.imposto.COFINSST.Items[i], ci);
                        itemNota.tipoCalculoCOFINSST = 2;
                    }
                    else if (it.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasCOFINSST = decimal.Parse(item.imposto.COFINSST.Items[i], ci);
                    }
                    i++;
                }
                itemNota.valorCOFINSST = decimal.Parse(item.imposto.COFINSST.vCOFINS, ci);
            }
        }
        /// <summary>
        /// Reads the PIS group, with the same scheme as COFINS. quantidadeVendidaPis is calculation
        /// type 1 for PIS and quantidadeVendidaPisST is type 2 for PIS-ST.
        /// </summary>
        private static void DefinePISItemNota(CultureInfo ci, TNFeInfNFeDet item, ItensNFE itemNota)
        {
            int quantidadeVendidaPis = 1;
            int quantidadeVendidaPisST = 2;
            // The PIS branches match COFINS field for field: a rate with type 0, a quantity with
            // type 1, and the non-taxed group with its CST only.
            if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISAliq)
            {
                TNFeInfNFeDetImpostoPISPISAliq pisAliq = (TNFeInfNFeDetImpostoPISPISAliq)item.imposto.PIS.Item;
                int cst = Util.ConverteItemToInt(pisAliq.CST.ToString());
                decimal aliqPis = decimal.Parse(pisAliq.pPIS, ci);
                itemNota.codigoSituacaoTributariaPIS = cst;
                itemNota.tipoCalculoPIS = 0;
                itemNota.aliquotaPIS = decimal.Parse(pisAliq.pPIS, ci);
                itemNota.baseCalculoPIS = decimal.Parse(pisAliq.vBC, ci);
                itemNota.valorPIS = decimal.Parse(pisAliq.vPIS, ci);
            }
            else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISQtde)
            {
                TNFeInfNFeDetImpostoPISPISQtde pisQtde = (TNFeInfNFeDetImpostoPISPISQtde)item.imposto.PIS.Item;
                int cst = Util.ConverteItemToInt(pisQtde.CST.ToString());
                itemNota.codigoSituacaoTributariaPIS = cst;
                itemNota.tipoCalculoPIS = 1;
                itemNota.aliquotaReiasPIS = decimal.Parse(pisQtde.vAliqProd, ci);
                itemNota.quantidadeVendidaPIS = decimal.Parse(pisQtde.qBCProd, ci);
                itemNota.valorPIS = decimal.Parse(pisQtde.vPIS, ci);
            }
            else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISNT)
            {
                TNFeInfNFeDetImpostoPISPISNT pisNT = (TNFeInfNFeDetImpostoPISPISNT)item.imposto.PIS.Item;
                int cst = Util.ConverteItemToInt(pisNT.CST.ToString());
                itemNota.codigoSituacaoTributariaPIS = cst;
            }
            else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISOutr)
            {
                TNFeInfNFeDetImpostoPISPISOutr pisOutr = (TNFeInfNFeDetImpostoPISPISOutr)item.imposto.PIS.Item;
                int cst = Util.ConverteItemToInt(pisOutr.CST.ToString());
                itemNota.codigoSituacaoTributariaPIS = cst;
                int i = 0;
                // The positional reading is the same as for COFINSOutr. qBCProd sets
                // tipoCalculoPIS to 1 through quantidadeVendidaPis.
                foreach (ItemsChoiceType1 tp in pisOutr.ItemsElementName)
                {
                    if (tp.ToString() == "pPIS")
                    {
                        itemNota.aliquotaPIS = decimal.Parse(pisOutr.Items[i], ci);
                        itemNota.tipoCalculoPIS = 0;
                    }
                    else if (tp.ToString() == "vBC")
                    {
                        itemNota.baseCalculoPIS = decimal.Parse(pisOutr.Items[i], ci);
                    }
                    else if (tp.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaPIS = decimal.Parse(pisOutr.Items[i], ci);
                        itemNota.tipoCalculoPIS = quantidadeVendidaPis;
                    }
                    else if (tp.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasPIS = decimal.Parse(pisOutr.Items[i], ci);
                    }
                    i++;
                }
                itemNota.valorPIS = decimal.Parse(pisOutr.vPIS, ci);
            }
            else
            {
                throw new ValidationException("Tipo de PIS não implementado. Avisar equipe de suporte.\n" + item.imposto.PIS.Item);
            }
            // PIS-ST uses 1 for a rate and 2 for a quantity, as COFINS-ST does.
            if (item.imposto.PISST != null)
            {
                int i = 0;
                foreach (ItemsChoiceType2 tp in item.imposto.PISST.ItemsElementName)
                {
                    if (tp.ToString() == "pPIS")
                    {
                        itemNota.aliquotaPISST = decimal.Parse(item.imposto.PISST.Items[i], ci);
                        itemNota.tipoCalculoPISST = 1;
                    }
                    else if (tp.ToString() == "vBC")
                    {
                        itemNota.baseCalculoPISST = decimal.Parse(item.imposto.PISST.Items[i], ci);
                    }
                    else if (tp.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaPISST = decimal.Parse(item.imposto.PISST.Items[i], ci);
                        itemNota.tipoCalculoPISST = quantidadeVendidaPisST;
                    }
                    else if (tp.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasPISST = decimal.Parse(item.imposto.PISST.Items[i], ci);
                    }
                    i++;
                }
                itemNota.valorPISST = decimal.Parse(item.imposto.PISST.vPIS, ci);
            }
        }

        /// <summary>
        /// Deletes every NFE with this access key, together with its children, in a single
        /// SaveChanges. An empty key deletes nothing.
        /// </summary>
        public static void RemoveNFeDuplicada(string chave, DadosEntities ObjectContext)
        {
            // The invoices are collected first and deleted afterwards, so the query is not
            // enumerated while entities are being deleted.
            List<NFE> notasRemover = new List<NFE>();
            if (!string.IsNullOrEmpty(chave))
            {
                // The Any check skips the Include query when no row has this key.
                if (ObjectContext.NFE.Any(it => it.chaveAcesso == chave))
                {
                    // The Includes load every child collection in one query, so the loops below
                    // see every child already attached to the context.
                    IQueryable<NFE> notas = ObjectContext.NFE.Include("Pessoa").Include("Pessoa1").Include("NaturezaOperacaoNFE").Include("ItensNFE").Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE").Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML").Where(it => it.chaveAcesso == chave);
                    foreach (NFE n in notas)
                    {
                        if (!notasRemover.Contains(n))
                        {
                            notasRemover.Add(n);
                        }
                    }
                }
            }
            // Children are marked for deletion before their parent in the same context. The actual
            // deletes run at the SaveChanges below.
            foreach (NFE nota in notasRemover)
            {
                // The lists are copied with ToList, because DeleteObject detaches each child from
                // the collection being enumerated.
                foreach (ItensNFE itemNota in nota.ItensNFE.ToList())
                {
                    ObjectContext.ItensNFE.DeleteObject(itemNota);
                }
                foreach (VolumesNFE volume in nota.VolumesNFE.ToList())
                {
                    ObjectContext.VolumesNFE.DeleteObject(volume);
                }
                foreach (DuplicatasNFE duplicata in nota.DuplicatasNFE.ToList())
                {
                    ObjectContext.DuplicatasNFE.DeleteObject(duplicata);
                }
                foreach (TransmiteNFE trans in nota.TransmiteNFE.ToList())
                {
                    ObjectContext.TransmiteNFE.DeleteObject(trans);
                }
                foreach (ArquivosNFE arquivo in nota.ArquivosNFE.ToList())
                {
                    ObjectContext.ArquivosNFE.DeleteObject(arquivo);
                }
                foreach (PagamentosNFCe pag in nota.PagamentosNFCe.ToList())
                {
                    ObjectContext.PagamentosNFCe.DeleteObject(pag);
                }
                foreach (ArquivosXML xml in nota.ArquivosXML.ToList())
                {
                    ObjectContext.ArquivosXML.DeleteObject(xml);
                }
                // DFe rows are not reached through a navigation of NFE here, so they are queried
                // by idNFE and deleted.
                foreach (DFe dfe in ObjectContext.DFe.Where(it => it.idNFE == nota.idNFE).ToList())
                {
                    ObjectContext.DFe.DeleteObject(dfe);
                }
                IQueryable<NFEImportadas> importadas = ObjectContext.NFEImportadas.Where(it => it.idNFE == nota.idNFE);
                // Import-log and product-history rows are kept but unlinked, so that deleting the
                // invoice does not remove them.
                foreach (NFEImportadas imp in importadas)
                {
                    imp.idNFE = null;
                }
                IQueryable<ProdutosHistMudanca> historicos = ObjectContext.ProdutosHistMudanca.Where(it => it.idNFe == nota.idNFE);
                foreach (ProdutosHistMudanca hist in historicos)
                {
                    hist.idNFe = null;
                }
                ObjectContext.NFE.DeleteObject(nota);
            }
            // SaveChanges runs even when nothing was found, so it also commits any change already
            // pending in the context. During an import, that includes fields that ImportaEmitente
            // rewrote on a reused issuer.
            ObjectContext.SaveChanges();
        }
    }
}
