/*
 * Sends an item cancel and gerencial-report commands to the current fiscal printer, choosing a COM
 * automation object by the printer's brand and turning the driver's raw result into a code for the
 * caller. Each method first looks up the current printer; when there is none it shows msgSemECF
 * and returns a failure value. The Sale brand is answered at once without calling any driver.
 * RelatorioGerencial and FechaRelatorioGerencial translate driver results with the same mapping,
 * while FechaRelatorioGerencialNotCheck discards the driver result.
 */
using System.Windows;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using System.Diagnostics.Contracts;
using System.Windows.Controls;


namespace JalveDor.ECF
{
  public partial class ComandosImpressoraFiscal
  {
    public static bool CancelaItemGenerico(string numeroItem)
    {
      // The -1000 default is kept when the brand matches none of the listed drivers, so an unknown
      // brand ends up returning false.
      int resultado = -1000;
      var ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
      if (ecf == null)
      {
        MessageBox.Show(msgSemECF);
        return false;
      }
      // Sale reports success without sending any command to a device.
      if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
      {
        return true;
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
        resultado = rmb.Bematech_FI_CancelaItemGenerico(numeroItem);
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
        resultado = rmb.iCFCancelarItem_ECF_Daruma(numeroItem);
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
        resultado = rmb.Elgin_CancelaItemGenerico(numeroItem);
      }
      // Only driver codes 1 and 10 count as success; any other value, including the untouched
      // -1000, gives false.
      if (resultado == 1 || resultado == 10)
      {
        return true;
      }
      return false;

    }
    /// <summary>
    /// Dispatches like FechaRelatorioGerencial but ignores the driver result: no printer returns 3,
    /// Sale returns 1, and every other path, including an unknown brand, returns 10.
    /// </summary>
    public static int FechaRelatorioGerencialNotCheck()
    {
      int resultado = -1000;
      var ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
      if (ecf == null)
      {
        MessageBox.Show(msgSemECF);
        return 3;
      }
      if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
      {
        return 1;
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
        resultado = rmb.Bematech_FI_FechaRelatorioGerencial();
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
        // Daruma uses its NotCheck close call here, unlike the close call in
        // FechaRelatorioGerencial.
        resultado = rmb.iRGFechar_ECF_DarumaNotCheck();
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
        resultado = rmb.Elgin_FechaRelatorioGerencial();
      }
      return 10;

    }

    public static int FechaRelatorioGerencial()
    {
      int resultado = -1000;
      var ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
      if (ecf == null)
      {
        MessageBox.Show(msgSemECF);
        return 3;
      }
      if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
      {
        return 1;
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
        resultado = rmb.Bematech_FI_FechaRelatorioGerencial();
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
        resultado = rmb.iRGFechar_ECF_Daruma();
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
        resultado = rmb.Elgin_FechaRelatorioGerencial();
      }
      // Driver codes are translated as 10 to 1, 1 to 0, and 0 or 2 to 2; anything else is returned
      // unchanged. For example, a Bematech result of 10 becomes 1, and an unknown brand returns
      // -1000 as is.
      if (resultado == 10)
      {
        return 1;
      }
      else if (resultado == 1)
      {
        return 0;
      }
      else if (resultado == 0 || resultado == 2)
      {
        return 2;
      }
      return resultado;

    }

    /// <summary>
    /// Passes linha unchanged to the brand's print call and returns 3 with no printer, 1 for Sale,
    /// or the mapped driver code.
    /// </summary>
    public static int RelatorioGerencial(string linha)
    {
      int resultado = -1000;
      var ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
      if (ecf == null)
      {
        MessageBox.Show(msgSemECF);
        return 3;
      }
      if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
      {
        return 1;
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
        resultado = rmb.Bematech_FI_RelatorioGerencial(linha);
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
        resultado = rmb.iRGImprimirTexto_ECF_Daruma(linha);
      }
      else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
      {
        dynamic rmb = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
        resultado = rmb.Elgin_RelatorioGerencial(linha);
      }

      // Same translation as FechaRelatorioGerencial, so a Daruma result of 1 returns 0 and a
      // result of 2 returns 2.
      if (resultado == 10)
      {
        return 1;
      }
      else if (resultado == 1)
      {
        return 0;
      }
      else if (resultado == 0 || resultado == 2)
      {
        return 2;
      }
      return resultado;

    }




  }
}
