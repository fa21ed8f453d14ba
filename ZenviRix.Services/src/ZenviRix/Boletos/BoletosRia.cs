/*
 * Static helpers that send boleto PDFs by e-mail and build the data behind duplicata search
 * screens. The search methods each open a new DadosEntities, pass it to DuplicatasLib, and return
 * the results sorted by due date. The CarregaCabTot methods run the same search and return a
 * five-item string list: two company titles, a three-digit count, the counted total and the
 * payable or received total. Callers read these entries by position, so their order matters.
 */
using SiLib;
using DraleRio.MyModels;
using System;
using DraleRio.Models;
using SiLib.Boletos;
using System.Collections.Generic;
using System.Linq;

namespace ZenviRix.Boletos
{
    public class BoletosRia
    {
        // Envia Boleto formato PDF por E-MAIL
        public static void EnviarBoletoEMail(byte[] pdfBoleto, string email, string assunto)
        {
            EMailDado _EmailDado = new EMailDado()
            {
                MailSubject = assunto,
                MailDest = email + ";",
                MailBody = "Segue em anexo BOLETO DE COBRANÇA",

                anexo_1 = pdfBoleto,
                anexo_1_nome = "Boleto.pdf"
            };

            // The single PDF travels in the anexo_1 fields, so the attachment-list argument is
            // null here.
            EMailLib.EnviaEmail(_EmailDado, null);
        }

        /// <summary>
        /// Each byte array in listaBoletos goes through the list argument of EnviaEmail rather than
        /// the anexo_1 fields.
        /// </summary>
        public static void EnviarBoletoEMail(List<byte[]> listaBoletos, string nomeAnexos, string email, string assunto)
        {
            EMailDado _EmailDado = new EMailDado()
            {
                MailSubject = assunto,
                MailDest = email + ";",
                MailBody = "Segue em anexo BOLETO DE COBRANÇA"
            };

            EMailLib.EnviaEmail(_EmailDado, listaBoletos);
        }

        public static object GeraBoletoHTMLObj(int idCedente, int idDuplicatasRecebimento)
        {
            return BoletoNetLib.GeraBoletoHTMLObj(idCedente, idDuplicatasRecebimento);
        }

        public static IQueryable<DuplicatasNFE> GetDuplicatasNFEByBusca(DateTime dataInicio, DateTime dataFim, string valor, string valorLocal, 
                                    int idStatus, int tipoData, bool naoLocal, int tipo)
        {
            // The context is created here and not disposed, because the returned query still
            // depends on it.
            DadosEntities _Dados = new DadosEntities(); 

            var duplicatasNFE = DuplicatasLib.GetDuplicatasNFEByBusca(dataInicio, dataFim, valor, valorLocal, 
                                             idStatus, tipoData, naoLocal, tipo, false, 0, _Dados);

            // Nothing runs yet: the ordered query executes only when the caller enumerates it.
            return duplicatasNFE.OrderBy(it => it.dataVencimento);
        }

        public static List<string> CarregaCabTotDuplicatasNFE(DateTime dataInicio, DateTime dataFim, string valor, string valorLocal,
                                                              int idEmpresa, int idStatus, int tipoData, bool naoLocal, int tipo)
        {

            List<string> ret = new List<string>();

            DadosEntities _Dados = new DadosEntities(); 
            // FirstOrDefault yields null for an unknown idEmpresa, and two empty strings then hold
            // the title slots so that positions 2 to 4 stay fixed.
            Empresas empresa = _Dados.Empresas.FirstOrDefault(it => it.idEmpresa == idEmpresa);
            if (empresa == null)
            {
                ret.Add("");
                ret.Add("");
            }
            else
            {
                ret.Add(empresa.tituloOS1);
                ret.Add(empresa.tituloOS2);
            }

            var duplicatasNFE = DuplicatasLib.GetDuplicatasNFEByBusca(dataInicio, dataFim, valor, valorLocal, idStatus, tipoData, naoLocal, 
                                          tipo, false, 0, _Dados);

            decimal totalValor = 0;
            int quant = 0;
            decimal totalPagar = 0;

            foreach (var dni in duplicatasNFE)
            {
                // A duplicata with no status counts, and so does one whose status does not have
                // naoContabilizar set. Example: 100 with no status, 50 with naoContabilizar and
                // acaoPagar, and 30 with acaoPagar only give a count of 2, a total of 130 and a
                // payable total of 80.
                if ((dni.StatusDuplicata == null) || (dni.StatusDuplicata.naoContabilizar == false))
                {
                    totalValor += dni.valor;
                    quant++;
                }

                // This check is separate from the one above, so an excluded duplicata can still
                // add to the payable total.
                if ((dni.StatusDuplicata != null) && (dni.StatusDuplicata.acaoPagar))
                {
                    totalPagar += dni.valor;
                }
            }

            // With "000" a count of 7 becomes "007", and 1234 stays "1234". With "c2" the value is
            // a currency string with two decimals in the current culture.
            ret.Add(quant.ToString("000"));
            ret.Add(totalValor.ToString("c2"));
            ret.Add(totalPagar.ToString("c2"));

            return ret;
        }

        public static IQueryable<DuplicatasRecebimento> GetDuplicatasRecebeByBusca(DateTime dataInicio, DateTime dataFim, string valor, int idStatus, int tipoData)
        {
            DadosEntities _Dados = new DadosEntities();       
            var dupl = DuplicatasLib.GetDuplicatasRecebeByBusca(dataInicio, dataFim, valor, idStatus, tipoData, _Dados);
            // This uses the same deferred query on a new context as the NFE search, ordered by
            // dataVencimento.
            return dupl.OrderBy(it => it.dataVencimento);
        }

        public static List<string> CarregaCabTotDuplicatasRecebe(DateTime dataInicio, DateTime dataFim, string valor, int idEmpresa, int idStatus, int tipoData)
        {
            List<string> ret = new List<string>();

            DadosEntities _Dados = new DadosEntities(); 
            Empresas empresa = _Dados.Empresas.FirstOrDefault(it => it.idEmpresa == idEmpresa);
            if (empresa == null)
            {
                ret.Add("");
                ret.Add("");
            }
            else
            {
                ret.Add(empresa.tituloOS1);
                ret.Add(empresa.tituloOS2);
            }

            var duplicatasRecebe = DuplicatasLib.GetDuplicatasRecebeByBusca(dataInicio, dataFim, valor, idStatus, tipoData, _Dados);


            decimal totalValor = 0;
            int quant = 0;
            decimal totalRecebido = 0;

            // The rules match the NFE totals, and acaoPagar decides what goes into totalRecebido.
            foreach (var dni in duplicatasRecebe)
            {
                if ((dni.StatusDuplicata == null) || (dni.StatusDuplicata.naoContabilizar == false))
                {
                    totalValor += dni.valor;
                    quant++;
                }

                if ((dni.StatusDuplicata != null) && (dni.StatusDuplicata.acaoPagar))
                {
                    totalRecebido += dni.valor;
                }
            }

            // The output order matches the NFE version: count, counted total, then received total.
            ret.Add(quant.ToString("000"));
            ret.Add(totalValor.ToString("c2"));
            ret.Add(totalRecebido.ToString("c2"));

            return ret;
        }

    }

}
