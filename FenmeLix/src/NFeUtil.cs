/*
 * Prepares data for Brazilian electronic invoices (NF-e, and model 65 NFC-e). DesvincularNFe makes
 * a detached copy of an NFE. MontaChaveNota builds the access key and its modulo-11 check digit,
 * and GetIDE fills the ide block and the autXML list of a TNFeInfNFe schema object from the NFE.
 * MontaChaveNota should run before GetIDE, because GetIDE reads the digito and codigoNumerico
 * values that MontaChaveNota stores, and only falls back to parsing chaveAcesso when they are
 * null. GetIDE also writes back into the NFE: it may reset dataEmissao, clear dataHora and default
 * idFormaEmissaoNFE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using notaNFE3;
using FenmeLix.Converters;
using System.Security.Cryptography.X509Certificates;
using FenmeLix.Validators;
using System.ComponentModel.DataAnnotations;
using FentaNia.Helpers;
using GartaLix.Helpers;
using FentaNia.Dicionarios;
using FentaNia.Criptografia;

namespace FenmeLix
{
    public partial class NFeUtil
    {
       public static void AjustarCFOPCEST(DraleRio.Models.Produtos p, ItensNFE novoItem, NFE nota)
        {
        }

       /// <summary>
       /// Makes a copy by round-tripping the note and each child collection through Util4
       /// serialization, then appending the rebuilt children to the rebuilt note. The children
       /// added here are new instances produced by deserialization, not the input's own objects.
       /// The rebuilt note's collections must be non-null after deserialization, or the Add calls
       /// throw.
       /// </summary>
       public static NFE DesvincularNFe(NFE nfe)
       {
           string notaJ = Util4.Serializar(nfe);
           string itensJ = Util4.Serializar(nfe.ItensNFE);
           string duplicatasJ = Util4.Serializar(nfe.DuplicatasNFE);
           string volumesJ = Util4.Serializar(nfe.VolumesNFE);
           string transmiteJ = Util4.Serializar(nfe.TransmiteNFE);
           string arquivosJ = Util4.Serializar(nfe.ArquivosNFE);

           NFE notaNova = null;
           // The collections are serialized into their own strings before this point, so the
           // children copied below come from the input note, whatever the note's own string
           // carries.
           notaNova = (NFE)Util4.Deserializar(notaJ,typeof(NFE));

           List<ItensNFE> itensNFE = (List<ItensNFE>)Util4.Deserializar(itensJ, typeof(List<ItensNFE>));
           foreach (var item in itensNFE)
           {
               notaNova.ItensNFE.Add(item);
           }
           List<DuplicatasNFE> duplicatasNFE = (List<DuplicatasNFE>)Util4.Deserializar(duplicatasJ, typeof(List<DuplicatasNFE>));
           foreach (var item in duplicatasNFE)
           {
               notaNova.DuplicatasNFE.Add(item);
           }

           List<VolumesNFE> volumesNFE = (List<VolumesNFE>)Util4.Deserializar(volumesJ, typeof(List<VolumesNFE>));
           foreach (var item in volumesNFE)
           {
               notaNova.VolumesNFE.Add(item);
           }

           List<TransmiteNFE> transmiteNFE = (List<TransmiteNFE>)Util4.Deserializar(transmiteJ , typeof(List<TransmiteNFE>));
           foreach (var item in transmiteNFE)
           {
               notaNova.TransmiteNFE.Add(item);
           }
           List<ArquivosNFE> arquivosNFE = (List<ArquivosNFE>)Util4.Deserializar(arquivosJ , typeof(List<ArquivosNFE>));
           foreach (var item in arquivosNFE)
           {
               notaNova.ArquivosNFE.Add(item);
           }

           return notaNova;
       }
       
        /// <summary>
        /// Builds the access key in the order UF, year, month, CNPJ/CPF, model, series, number,
        /// emission form, numeric code, then appends the check digit. The key is stored in
        /// chaveAcesso and the digit in digito. With one-digit form and model values the body is
        /// 2+2+2+14+2+3+9+1+8 = 43 digits, so the full key is 44.
        /// </summary>
        public static void MontaChaveNota(NFE nota, DraleRio.Models.Pessoa pEmitente )
        {

            // The numeric code is drawn only when it is missing, so repeated calls keep the same
            // key body. Next(99999999) yields 0 to 99999998, and the value is later padded to 8
            // digits.
            if (nota.codigoNumerico == null)
            {
                Random r = new Random();
                int aleatorio = r.Next(99999999);
                nota.codigoNumerico = aleatorio;

            }
            
            PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
            // The emitter is looked up in the local register first. The parameter is used only
            // when that lookup fails and its idPessoa matches the note's idPessoaEmitente. If both
            // fail, emitente stays null and the next access throws.
            DraleRio.Models.Pessoa emitente = pessoasCadastradas.BuscaPessoaByIdLocal(nota.idPessoaEmitente);
            if (emitente == null)
            {
                if (pEmitente != null && nota.idPessoaEmitente == pEmitente.idPessoa)
                {
                    emitente = pEmitente;
                }
            }

            // When the emitter has neither a PessoaJuridica nor a PessoaFisica, the key gets no
            // document digits and comes out 14 characters short. A CPF such as 12345678909 is
            // padded to 00012345678909 to fill the 14-digit field.
            string cnpjCpf = "";
            if (emitente.PessoaJuridica != null)
            {
                cnpjCpf = emitente.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
            }
            else if (emitente.PessoaFisica != null)
            {
                cnpjCpf = emitente.PessoaFisica.cpf.ToString().PadLeft(14, '0');
            }

            // The first two digits of the municipality code are the state code. Series 1 becomes
            // 001 and number 123 becomes 000000123.
            string chave = nota.codigoMunicipio.Substring(0, 2) +
                             nota.dataEmissao.ToString("yy") +
                              nota.dataEmissao.ToString("MM") + cnpjCpf +
                               nota.modelo.PadLeft(2, '0') + nota.serie.ToString().PadLeft(3, '0') + nota.numero.ToString().PadLeft(9, '0') + nota.idFormaEmissaoNFE + nota.codigoNumerico.ToString().PadLeft(8, '0');


            string digito = DigitoModulo11(chave);
            chave += digito;
            nota.digito = Convert.ToInt32(digito);

            nota.chaveAcesso = chave;

        }

        /// <summary>
        /// Computes a Luhn-style modulo-10 digit. It first drops the input's last character, so the
        /// caller passes the string with a placeholder or old digit at the end. For example, 4560
        /// is cut to 456. Then 6*2=12 gives 1+2=3, 5*1=5 and 4*2=8, for a sum of 16; 16%10=6, so
        /// the digit is 10-6=4.
        /// </summary>
        public static string DigitoModulo10(string str)
        {
            int dig = 0;
            int mult = 2;

            str = str.Substring(0, str.Length - 1);

            for (int i = str.Length - 1; i >= 0; i--)
            {
                int soma;
                int soma2;
                soma2 = 0;
                soma = Convert.ToInt32(str[i].ToString()) * mult;
                if (soma.ToString().Length > 1)
                {
                    string charsoma;
                    charsoma = soma.ToString();
                    for (int x = 0; x < charsoma.Length; x++)
                    {
                        soma2 += (Convert.ToInt32(charsoma[x].ToString()));
                    }
                }
                else
                {
                    soma2 = soma;
                }
                dig += soma2;
                // Weights alternate 2,1,2,... starting from the rightmost kept digit.
                mult = mult == 2 ? 1 : 2;
            }

            dig = dig % 10;
            dig = 10 - dig;
            // A sum already divisible by 10 gives 10-0=10, which is folded to 0.
            if (dig == 10)
            {
                dig = 0;
            }

            return dig.ToString();
        }

        /// <summary>
        /// Computes the modulo-11 check digit used for the access key, applying weights 2 to 9
        /// cyclically from the rightmost digit. Any non-digit character makes Convert.ToInt32
        /// throw. For 12: 2*2=4 and 1*3=3 give 7, (7*10)%11=4, so the digit is 4.
        /// </summary>
        public static string DigitoModulo11(string strText)
        {
            int[] iMutip = { 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9 };
            int iNum = 0;
            int iMult = 0;

            for (int i = strText.Length - 1; i >= 0; i--)
            {
                iNum += (Convert.ToInt32(strText[i].ToString()) * iMutip[iMult]);
                // After index 9 the index jumps back to 2, not 0. Because the array repeats 2..9,
                // the weight sequence still runs 2,3,...,9,2,3,... while the index stays within
                // 0..9.
                if (iMult == 9)
                    iMult = 2;
                else
                    iMult++;
            }

            // (sum*10)%11 equals 11 minus the remainder of sum/11 when that remainder is not 0,
            // and 0 otherwise. A remainder of 1 gives 10, which the next check turns into 0.
            int iFator = ((iNum * 10) % 11);
            

            int icod = iFator;             
            if (icod >= 10)
                icod = 0;
            return icod.ToString();
        }
        
        #region getIDE
        /// <summary>
        /// Fills infNFe.ide and infNFe.autXML from the note. The nullable ids used in the int casts
        /// for tpNF, tpImp and finNFe must be set, or the cast throws InvalidOperationException.
        /// </summary>
        private static void GetIDE(NFE notaFiscal, TNFeInfNFe infNFe)
        {
            infNFe.ide = new TNFeInfNFeIde();
            infNFe.ide.cUF = MyConversor.GetTCodUfIBGE(notaFiscal.codigoMunicipio.Substring(0, 2));
            
            //Se a descrição da natureza da operação estiver vazia, busca a descrição cadastrada para o Id informado.
            if (string.IsNullOrEmpty(notaFiscal.descricaoNatureza))
            {
                string idNaturezaOperacao = "";
                if (notaFiscal.idNaturezaOperacao != null)
                {
                    idNaturezaOperacao = notaFiscal.idNaturezaOperacao.ToString();
                }
                NaturezaOperacaoNFECadastradas n = new NaturezaOperacaoNFECadastradas();
                n.BuscaNaturezaOperacao(idNaturezaOperacao);

                // After the lookup call, the list is searched for the note's id. A null
                // idNaturezaOperacao is passed to the lookup as an empty string, and no match
                // raises a ValidationException.
                var natureza = n.ListaTodasNaturezaOperacao.FirstOrDefault(N => N.idNaturezaOperacaoNFE == notaFiscal.idNaturezaOperacao);
                if (natureza == null)
                {
                    throw new ValidationException("Natureza de operação não localizada");
                }
                infNFe.ide.natOp = UitlValidacaoNFe.TrataStringNFe(natureza.descricao);
            }
            else
            {
                infNFe.ide.natOp = UitlValidacaoNFe.TrataStringNFe(notaFiscal.descricaoNatureza);
            }
            infNFe.ide.mod = MyConversor.GetTMod(notaFiscal.modelo);
            infNFe.ide.serie = notaFiscal.serie.ToString();
            infNFe.ide.nNF = notaFiscal.numero.ToString();
            
            // A null indFinal is treated the same as false, that is, not a final consumer.
            if (notaFiscal.indFinal == null || !notaFiscal.indFinal.Value)
            {
                infNFe.ide.indFinal = TNFeInfNFeIdeIndFinal.Item0;
            }
            else
            {
                infNFe.ide.indFinal = TNFeInfNFeIdeIndFinal.Item1;
            }

            if (notaFiscal.idIdentificaPresencialNFE != null)
            {
                infNFe.ide.indPres = MyConversor.GetTIdeIndPres((int)notaFiscal.idIdentificaPresencialNFE);
            }

            if (notaFiscal.idDestinoNFE != null)
            {
                infNFe.ide.idDest = MyConversor.GetTIdeIdDest((int)notaFiscal.idDestinoNFE);
            }

            // For a model 65 note that has a status below 100 and normal emission, an emission
            // time more than five minutes old is moved to now. The exit time is also cleared, so
            // dhSaiEnt is left out below.
            if (notaFiscal.modelo == "65" && notaFiscal.idStatusNFE < 100 && notaFiscal.idFormaEmissaoNFE == 1)
            {
                if (notaFiscal.dataEmissao <= DateTime.Now.AddMinutes(-5))
                {
                    notaFiscal.dataEmissao = DateTime.Now;
                }
                notaFiscal.dataHora = null;
            }

            // Emission form 9 on model 65 carries the contingency justification. The contingency
            // time is added only when it is set.
            if (notaFiscal.modelo == "65" && notaFiscal.idFormaEmissaoNFE == 9)
            {
                infNFe.ide.xJust = notaFiscal.msgContingencia;
                if (notaFiscal.dataHoraContingencia != null)
                {
                    infNFe.ide.dhCont = ((DateTime)notaFiscal.dataHoraContingencia).ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");
                }
                  
            }
            
            // The zzz specifier writes the local UTC offset with a colon, for example -03:00.
            infNFe.ide.dhEmi = notaFiscal.dataEmissao.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");

            if (notaFiscal.dataHora != null)
            {
                infNFe.ide.dhSaiEnt = ((DateTime)notaFiscal.dataHora).ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");
            }

            //Nota de entrada ou saida
            infNFe.ide.tpNF = MyConversor.GetTIdeTpNF((int)notaFiscal.idTipoDocumentoNFE);
            //formato do danfe
            infNFe.ide.tpImp = MyConversor.GetTIdeTpImp((int)notaFiscal.idTipoDANFE);
            // A missing or zero emission form is stored back on the note as 1 before it is
            // converted.
            if (notaFiscal.idFormaEmissaoNFE == null || notaFiscal.idFormaEmissaoNFE == 0)
            {
                notaFiscal.idFormaEmissaoNFE = 1;
            }
            infNFe.ide.tpEmis = MyConversor.GetTIdeTpEmis((int)notaFiscal.idFormaEmissaoNFE);
            infNFe.ide.cMunFG = notaFiscal.codigoMunicipio;
            infNFe.ide.finNFe = MyConversor.GetTFinNFe((int)notaFiscal.idFinalidadeNotaNFE);

            // When digito is null the cast throws and the last character of chaveAcesso is used
            // instead. If the key is also empty, cDV stays unset.
            try
            {
                infNFe.ide.cDV = ((int)notaFiscal.digito).ToString();
            }
            catch (Exception)
            {
                if (!string.IsNullOrEmpty(notaFiscal.chaveAcesso))
                {
                    infNFe.ide.cDV = notaFiscal.chaveAcesso.Substring(notaFiscal.chaveAcesso.Length - 1, 1);
                }
            }

            try
            {
                infNFe.ide.cNF = ((int)notaFiscal.codigoNumerico).ToString().PadLeft(8, '0');
            }
            catch (Exception)
            {
                if (!string.IsNullOrEmpty(notaFiscal.chaveAcesso))
                {
                    // These are the eight characters just before the final check digit, which is
                    // where MontaChaveNota places the numeric code.
                    infNFe.ide.cNF = notaFiscal.chaveAcesso.Substring(notaFiscal.chaveAcesso.Length - 9, 8);
                }
            }

            // Any tipoAmbiente other than 1, including null, selects homologation.
            if (notaFiscal.tipoAmbiente == 1)
            {
                infNFe.ide.tpAmb = TAmb.Item1;//Produção
            }
            else
            {
                infNFe.ide.tpAmb = TAmb.Item2;//Homologação
            }
            
            // References are built when at least one file carries a reference type, and all typed
            // files are then turned into references.
            if (notaFiscal.ArquivosNFE.Any(w => w.tipo != null))
            {
                MunicipiosCadastrados mc = new MunicipiosCadastrados();

                List<TNFeInfNFeIdeNFref> nfeRefList = new List<TNFeInfNFeIdeNFref>();
                //caso seja devolução, é obrigatório informar nota original
                //no caso de devolução a nota original passa a ser originada na tabela arquivos
                //as demais formas de se associar notas continuarão como estão
                foreach (ArquivosNFE a in notaFiscal.ArquivosNFE.Where(w => w.tipo != null))
                {
                    // Type 1 references a CT-e key, type 2 an NF-e key, type 3 an ECF coupon, type
                    // 4 a model 01 paper note and type 5 a producer note. Other non-null types add
                    // nothing to the list.
                    if (a.tipo == 1)
                    {
                        TNFeInfNFeIdeNFref nfeRef = new TNFeInfNFeIdeNFref();
                        nfeRefList.Add(nfeRef);
                        nfeRef.ItemElementName = ItemChoiceType1.refCTe;
                        nfeRef.Item = a.chaveAcessoCTe;
                    }
                    else if (a.tipo == 2)
                    {
                        TNFeInfNFeIdeNFref nfeRef = new TNFeInfNFeIdeNFref();
                        nfeRefList.Add(nfeRef);
                        nfeRef.ItemElementName = ItemChoiceType1.refNFe;
                        nfeRef.Item = a.chaveAcessoNFe;

                    }
                    else if (a.tipo == 3)
                    {
                        TNFeInfNFeIdeNFref nfeRef = new TNFeInfNFeIdeNFref();
                        nfeRefList.Add(nfeRef);
                        nfeRef.ItemElementName = ItemChoiceType1.refECF;
                        TNFeInfNFeIdeNFrefRefECF refECF = new TNFeInfNFeIdeNFrefRefECF();
                        nfeRef.Item = refECF;
                        if (!string.IsNullOrEmpty(a.coo))
                            refECF.nCOO = a.coo;
                        //numero ECF
                        if (!string.IsNullOrEmpty(a.numeroECF))
                            refECF.nECF = a.numeroECF;
                        if (!string.IsNullOrEmpty(a.modeloECF))
                        {
                            // A modeloECF other than 2B, 2C or 2D leaves mod unset.
                            if (a.modeloECF == "2B")
                            {
                                refECF.mod = TNFeInfNFeIdeNFrefRefECFMod.Item2B;
                            }
                            else if (a.modeloECF == "2C")
                            {
                                refECF.mod = TNFeInfNFeIdeNFrefRefECFMod.Item2C;
                            }
                            else if (a.modeloECF == "2D")
                            {
                                refECF.mod = TNFeInfNFeIdeNFrefRefECFMod.Item2D;
                            }
                        }
                        
                    }
                    else if (a.tipo == 4)
                    {
                        TNFeInfNFeIdeNFref nfeRef = new TNFeInfNFeIdeNFref();
                        nfeRefList.Add(nfeRef);
                        nfeRef.ItemElementName = ItemChoiceType1.refNF;
                        TNFeInfNFeIdeNFrefRefNF refNF = new TNFeInfNFeIdeNFrefRefNF();
                        nfeRef.Item = refNF;
                        // The paper note's issuer is always sent as a 14-digit CNPJ, and its model
                        // is fixed at 01.
                        refNF.CNPJ = a.documento.ExtraiNumeros().PadLeft(14, '0');
                        refNF.mod = TNFeInfNFeIdeNFrefRefNFMod.Item01;
                        if (a.serie != null)
                            refNF.serie = a.serie.Value.ToString();
                        if (a.numero != null)
                            refNF.nNF = a.numero.Value.ToString();
                        // AAMM keeps the last two digits of a four-digit year, pads a one- or
                        // two-digit year to two, and stays null for other lengths. The month is
                        // then appended padded, so year 1234 and month 3 give 3403. With no year,
                        // AAMM is just the month.
                        if (a.ano != null)
                        {                            
                            if (a.ano.Value.ToString().Length == 4)
                                refNF.AAMM = a.ano.Value.ToString().Substring(2, 2);
                            else if (a.ano.Value.ToString().Length <= 2)
                                refNF.AAMM = a.ano.Value.ToString().PadLeft(2, '0');
                        }
                        if (a.mes != null )
                            refNF.AAMM = refNF.AAMM + a.mes.Value.ToString().PadLeft(2,'0');

                       
                    }
                    else if (a.tipo == 5)
                    {
                        TNFeInfNFeIdeNFref nfeRef = new TNFeInfNFeIdeNFref();
                        nfeRefList.Add(nfeRef);
                        nfeRef.ItemElementName = ItemChoiceType1.refNFP;
                        TNFeInfNFeIdeNFrefRefNFP refNFP = new TNFeInfNFeIdeNFrefRefNFP();
                        nfeRef.Item = refNFP;
                        // The length check and the stored value both use only the digits of the
                        // document, so punctuation does not change the class.
                        if (a.documento.ExtraiNumeros().Length <= 11)
                        {
                            refNFP.ItemElementName = ItemChoiceType.CPF;
                            refNFP.Item = a.documento.ExtraiNumeros().PadLeft(11, '0');
                        }
                        else if (a.documento.ExtraiNumeros().Length <= 14)
                        {
                            refNFP.ItemElementName =ItemChoiceType.CNPJ;
                            refNFP.Item = a.documento.ExtraiNumeros().PadLeft(14, '0');
                        }
                        // A modelo other than 01 or 04 leaves mod unset. A document with more than
                        // 14 digits, checked above, sets neither CPF nor CNPJ.
                        if (a.modelo == "01")
                        {
                            refNFP.mod = TNFeInfNFeIdeNFrefRefNFPMod.Item01;

                        }
                        else if (a.modelo == "04")
                        {
                            refNFP.mod = TNFeInfNFeIdeNFrefRefNFPMod.Item04;
                        }
                        
                        if (a.serie != null)
                            refNFP.serie = a.serie.Value.ToString();
                        if (a.numero != null)
                            refNFP.nNF = a.numero.Value.ToString();

                        // Same AAMM rule as for type 4.
                        if (a.ano != null)
                        {
                            if (a.ano.Value.ToString().Length == 4)
                                refNFP.AAMM = a.ano.Value.ToString().Substring(2, 2);
                            else if (a.ano.Value.ToString().Length <= 2)
                                refNFP.AAMM = a.ano.Value.ToString().PadLeft(2, '0');
                        }
                        if (a.mes != null)
                            refNFP.AAMM = refNFP.AAMM + a.mes.Value.ToString().PadLeft(2, '0');
                        //sem inscrição estadual, informa ISENTO em maiúsculas
                        if (!string.IsNullOrEmpty(a.ie))
                            refNFP.IE = a.ie;
                        else
                            refNFP.IE = "ISENTO";
                    }

                }
                
                // Only the typed files are converted, so the array holds one entry per typed file
                // of types 1 to 5.
                infNFe.ide.NFref = nfeRefList.ToArray();
            }

            if (!string.IsNullOrEmpty(notaFiscal.autXML))
            {
                // Example: 111;222 has no comma, so it splits into one piece and is split again on
                // ';' into two. Entries are not trimmed.
                var cnpjcpfsList = notaFiscal.autXML.Split(',');
                // A list with no comma is split again on ';'.
                if (cnpjcpfsList == null || cnpjcpfsList.Length <= 1)
                {
                    cnpjcpfsList = notaFiscal.autXML.Split(';');
                }
                if (cnpjcpfsList != null && cnpjcpfsList.Length > 0)
                {
                    // The array has one slot per piece. An empty piece, as in a,,b, leaves a null
                    // slot at its position.
                    infNFe.autXML = new TNFeInfNFeAutXML[cnpjcpfsList.Length];
                    for (int i = 0; i < cnpjcpfsList.Length; i++)
                    {
                        if (string.IsNullOrEmpty(cnpjcpfsList[i]))
                            continue;
                        infNFe.autXML[i] = new TNFeInfNFeAutXML();
                        // The class is decided by the raw length of the piece, punctuation
                        // included: 11 or fewer characters means CPF, more means CNPJ. The piece
                        // is stored unchanged.
                        if (cnpjcpfsList[i].Length <= 11)
                        {
                            infNFe.autXML[i].ItemElementName = ItemChoiceType5.CPF;
                        }
                        else if (cnpjcpfsList[i].Length > 11)
                        {
                            infNFe.autXML[i].ItemElementName = ItemChoiceType5.CNPJ;
                        }
                        infNFe.autXML[i].Item = cnpjcpfsList[i];
                    }
                }

                

            }
            infNFe.ide.procEmi = TProcEmi.Item0; //PROCESSADO PELO SISTEMA
            infNFe.ide.verProc = "1.00";
            
            // A non-empty nfRef replaces the whole NFref array, so references built from
            // ArquivosNFE above are dropped in that case.
            if (!string.IsNullOrEmpty(notaFiscal.nfRef))
            {
                TNFeInfNFeIdeNFref iden = new TNFeInfNFeIdeNFref();
                iden.ItemElementName = ItemChoiceType1.refNFe;
                iden.Item = notaFiscal.nfRef;
                infNFe.ide.NFref = new TNFeInfNFeIdeNFref[1];
                infNFe.ide.NFref[0] = iden;
            }

        }
        #endregion getIDE   
    }
}
