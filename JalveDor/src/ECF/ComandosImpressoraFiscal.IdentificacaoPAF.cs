namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        #region Essential Commands
        /// <summary>
        /// Sends the PAF-ECF identification data to the current fiscal printer and returns true
        /// only when the printer's return code is 1 or 10. The driver is chosen by the printer's
        /// brand id and reached through COM automation, and a Sale printer is accepted without any
        /// call.
        /// </summary>
        public static bool IdentificacaoPAFECF(string IndiceGerencial, string NumeroLaudo,
            string CNPJ, string RazaoSocial, string Endereco, string Telefone, string Contato,
            string NomeComercial, string Versao, string Path, string MD5, string DemaisArquivos,
            string MD5DemaisArquivos, string NumeroSerie)
        {
            // Stays at -1000 when no brand branch assigns a code, so an unmatched brand falls
            // through to the final check and returns false.
            int retorno = -1000;

            // A null result means no printer is current, so the user gets msgSemECF and the call
            // fails before any driver object is created.
            var ecfAutorizada = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecfAutorizada == null) 
            {
                System.Windows.MessageBox.Show(msgSemECF);
                return false;
            }

            // -> teste para F1 NFCE

            if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale)
                return true;
            if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech) // Bematech
            {
               // Creates a late-bound COM object by ProgID, so the member call below is resolved
               // at run time.
               var objDispatch = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");

               // Bematech takes all fields in one driver call, and its return code goes straight
               // to the shared check at the end of the method.
               retorno = objDispatch.Bematech_FI_IdentificacaoPAFECF(IndiceGerencial, NumeroLaudo, CNPJ, RazaoSocial, Endereco, Telefone, Contato, NomeComercial, Versao,
                  Path, MD5, DemaisArquivos, MD5DemaisArquivos, NumeroSerie);
            }
            else if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma) //Daruma
            {
               var objDispatch = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
               // Daruma gets no identification call. Instead the fields are laid out as text lines
               // and printed inside a management report.
               string tR = "Número Laudo: " + NumeroLaudo + "\n" + "CNPJ Emrpesa Desenvolvedora: " + CNPJ + "\n" + "Razão Social: " + RazaoSocial + "\n" + "Endereço: " + Endereco + "\n" + "Telefone: " + Telefone + "\n" + "Contato: " + Contato + "\n" + "Nome comercial: " + NomeComercial + "\n" + "Versão: " + Versao + "\n" + "Principal arquivo executável:" + Path + "\n" + "MD5: " + MD5 + "\n";
               string Other = "";
               // The file names in DemaisArquivos and the hashes in MD5DemaisArquivos are paired
               // by position. For "a.dll,b.dll" and "h1,h2" the block lists a.dll with MD5 h1,
               // then b.dll with MD5 h2.
               if (!string.IsNullOrEmpty(DemaisArquivos))
               {
                  Other = "\nDemais Arquivos e MD5:\n";
                  // There must be at least as many comma-separated hashes as file names, since
                  // split[i] is read once for each file.
                  var split = MD5DemaisArquivos.Split(',');
                  int i = 0;
                  foreach (var file in DemaisArquivos.Split(','))
                  {
                     Other += file + "\n";
                     Other += "MD5: " + split[i] + "\n";
                     ++i;
                  }
               }
               string OtherEcfs = "";
               if (!string.IsNullOrEmpty(NumeroSerie))
               {
                  OtherEcfs = "\nECFs autorizados PAF-ECF:\n";
                  foreach (var numero in NumeroSerie.Split(','))
                  {
                     OtherEcfs += numero + "\n";
                  }
               }
               // IndiceGerencial must be numeric text here, since Convert.ToInt32 throws on other
               // input.
               retorno = objDispatch.iRGAbrirIndice_ECF_Daruma(System.Convert.ToInt32(IndiceGerencial));
               // Text is printed only when the report opened with 1 or 10. Otherwise retorno keeps
               // the open code and the method returns false.
               if (retorno == 1 || retorno == 10) 
               {
                  if (!string.IsNullOrEmpty(tR))
                     retorno = objDispatch.iRGImprimirTexto_ECF_Daruma(tR);
                  if (!string.IsNullOrEmpty(Other))
                     retorno = objDispatch.iRGImprimirTexto_ECF_Daruma(Other);
                  if (!string.IsNullOrEmpty(OtherEcfs))
                     retorno = objDispatch.iRGImprimirTexto_ECF_Daruma(OtherEcfs);

                  // This call overwrites the print results, so success depends on the open call
                  // and this close call.
                  retorno = objDispatch.iRGFechar_ECF_Daruma();
               }

               // The Daruma branch returns here and never reaches the shared check below.
               if (retorno == 1 || retorno == 10)    
               {
                  return true;
               }
               return false;
                  
            }
            else if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin) //Elgin
            {
                // Elgin has no identification path here, so the user is warned and the call fails.
                System.Windows.MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                return false;
            }

            // Only Bematech or an unmatched brand reaches this check, and an unmatched brand still
            // holds -1000.
            if (retorno == 1 || retorno == 10) // Bematech e Elgin
                return true;
            else
                return false;
        }
        #endregion

        #region RG2115   
        #region NomeiaRelatorioGerencial 
        /// <summary>
        /// Registers a description for a management report slot on the current printer and returns
        /// true when the driver answers 1 or 10. A Sale printer is accepted without any call.
        /// </summary>
        public static bool NomeiaRelatorioGerencial(string indice, string descricao)
        {
            int retorno = -1000;

            var ecfAutorizada = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (ecfAutorizada == null)
            {
                System.Windows.MessageBox.Show(msgSemECF);
                return false;
            }

            // -> teste para F1 NFCE

            if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale)
                return true;

            if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Bematech) // Bematech
            {
               var objDispatch = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                retorno = objDispatch.Bematech_FI_NomeiaRelatorioGerencialMFD(indice, descricao);
            }
            else if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Daruma) //Daruma
            {
               var objDispatch = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                       // Daruma ignores indice and registers the description under the fixed "RG"
                       // type.
                       retorno = objDispatch.confCadastrarPadrao_ECF_Daruma("RG", descricao);
            }
            else if (ecfAutorizada.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Elgin) //Elgin
            {
               var objDispatch = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
               // Elgin, like Bematech, receives both the slot index and the description.
               retorno = objDispatch.Elgin_NomeiaRelatorioGerencialMFD( indice, descricao);
            }

            // Any brand not matched above leaves retorno at -1000, so the method returns false.
            if (retorno == 1 || retorno == 10) // Bematech e Elgin
                return true;
            else
                return false;
        }
        #endregion
        #endregion
    }
}
