/*
 * Keeps per-device and per-session values for the rest of the program in up to three places:
 * Application.Current.Resources as an in-memory cache for the running app,
 * IsolatedStorageSettings.ApplicationSettings as the stored copy, and JSON strings handed to
 * UtilSQLite. Most getters look in Resources first, fall back to isolated storage, and copy a
 * storage hit into Resources so later calls are served from memory. Setters remove the key from
 * each tier before adding it again, because Add on either dictionary throws when the key already
 * exists. The indicator values are kept only in Resources, so they reset when the app restarts,
 * while a few values are also mirrored into AcessoDados.ObjMem. The cash-coupon control record is
 * fetched asynchronously from a DadosContext and lands in the same two-tier cache through its load
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using FentaNia;
using ZenviRix.Services;
using Newtonsoft.Json;
using FentaNia.Helpers;

namespace FentaNia.Dicionarios
{
  public partial class DicionariosCurrent
  {
    /// <summary>
    /// Returns the first registered non-fiscal printer and caches it under "impNaoFiscalPadrao";
    /// isolated storage is never consulted. Once cached, later calls return that same object
    /// without looking at the registered list again, until the key is removed from Resources.
    /// </summary>
    public static ImpNaoFiscais GetImpressoraNaoFiscal()
    {
      var chave = "impNaoFiscalPadrao";
      ImpNaoFiscais impNaoFiscal = null;
      if (!Application.Current.Resources.Contains(chave))
      {
        ImpNaoFiscaisCadastradas impEtiquetaCadastrado = new ImpNaoFiscaisCadastradas();
        // FirstOrDefault yields null when no printer is registered.
        impNaoFiscal = impEtiquetaCadastrado.ListaTodosImpNaoFiscais.FirstOrDefault();
        
        if (impNaoFiscal != null)
        {
          // Only a non-null result is cached, so with no printer registered every call queries the
          // list again and a printer added later is picked up.
          Application.Current.Resources.Add(chave, impNaoFiscal);
        }
      }
      else
      {
        impNaoFiscal = (ImpNaoFiscais)Application.Current.Resources[chave];
      }

      return impNaoFiscal;
    }



    /// <summary>
    /// Resources are checked first, then isolated storage; when neither holds the key the caller
    /// gets a new empty collection rather than null. A value found in storage is returned without
    /// being copied into Resources.
    /// </summary>
    public static ObservableCollection<GarantiasProd> GetListaGarantiasProdLocal()
    {
      var lista = new ObservableCollection<GarantiasProd>();
      var chave = "listaGarantiasProd";
      if (Application.Current.Resources.Contains(chave))
      {
        // A direct cast, so a value of another type under this key throws InvalidCastException,
        // whereas the as-casts used by other getters yield null instead.
        lista = (ObservableCollection<GarantiasProd>)Application.Current.Resources[chave];
      }
      else
      {
        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          lista = (ObservableCollection<GarantiasProd>)IsolatedStorageSettings.ApplicationSettings[chave];
        }
      }

      return lista;
    }

    /// <summary>
    /// Returns null when neither tier holds the key. The as-cast turns a stored value of another
    /// type into null, and that null is what then gets cached in Resources.
    /// </summary>
    public static List < DevolucoesProdutos > GetItensUltDevolucao()
    {
      List<DevolucoesProdutos> lista = null;
      var chave = "itensUltDevolucao";
      if (Application.Current.Resources.Contains(chave))
      {
        lista = (Application.Current.Resources[chave] as List<DevolucoesProdutos>);
      }
      else
      {
        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          lista = (IsolatedStorageSettings.ApplicationSettings[chave] as List<DevolucoesProdutos>);
          // Copying the storage hit into Resources means the next call takes the first branch and
          // skips storage.
          Application.Current.Resources.Add(chave, lista);
        }
      }

      return lista;
    }

    /// <summary>
    /// Replaces the last-return item list with the products of the given return. A null return is
    /// rejected with false and leaves both tiers as they were; otherwise the old entries are
    /// removed first because Add throws on a key that already exists.
    /// </summary>
    public static bool SetItensUltDevolucao(Devolucoes devolucao)
    {
      if (devolucao == null)
      {
        return false;
      }

      var chave = "itensUltDevolucao";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }

      // Builds a separate List from devolucao.DevolucoesProdutos, so items added to that
      // collection afterwards are not part of the stored list.
      List<DevolucoesProdutos> lista = new List<DevolucoesProdutos>();
      foreach (DevolucoesProdutos item in devolucao.DevolucoesProdutos)
      {
        lista.Add(item);
      }
      // The same list instance is handed to both tiers, so Get returns it from Resources for the
      // rest of the session.
      Application.Current.Resources.Add(chave, lista);
      IsolatedStorageSettings.ApplicationSettings.Add(chave, lista);

      return true;
    }

    /// <summary>
    /// Both branches update AcessoDados.ObjMem.endServLocal. A value loaded from isolated storage
    /// is also cached in Resources.
    /// </summary>
    public static string GetEndServLocal()
    {
      // When neither tier holds the key the method returns null and
      // AcessoDados.ObjMem.endServLocal keeps whatever value it already had.
      string lista = null;
      var chave = "endServLocal";
      if (Application.Current.Resources.Contains(chave))
      {
        // ToString is used, so any stored object is turned into its text form rather than cast.
        lista = Application.Current.Resources[chave].ToString();
        AcessoDados.ObjMem.endServLocal = lista;
      }
      else
      {
        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          lista = IsolatedStorageSettings.ApplicationSettings[chave].ToString();
          Application.Current.Resources.Add(chave, lista);
          AcessoDados.ObjMem.endServLocal = lista;
        }
      }

      return lista;
    }

    /// <summary>
    /// A null address is rejected with false and changes nothing; an empty string is accepted and
    /// stored. Writing both tiers and ObjMem together keeps GetEndServLocal and code that reads
    /// ObjMem.endServLocal directly in agreement.
    /// </summary>
    public static bool SetEndServLocal(string lista)
    {
      if (lista == null)
      {
        return false;
      }

      var chave = "endServLocal";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }

      Application.Current.Resources.Add(chave, lista);
      IsolatedStorageSettings.ApplicationSettings.Add(chave, lista);
      AcessoDados.ObjMem.endServLocal = lista;

      return true;
    }

    /// <summary>
    /// Same Resources-then-storage lookup as the other list getters; null when the key is in
    /// neither tier.
    /// </summary>
    public static ObservableCollection<TipoMovimento> GetTipoMovimentos()
    {
      ObservableCollection<TipoMovimento> lista = null;
      var chave = "listaTipoMovimento";
      if (Application.Current.Resources.Contains(chave))
      {
        lista = (Application.Current.Resources[chave] as ObservableCollection<TipoMovimento>);
      }
      else
      {
        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          lista = (IsolatedStorageSettings.ApplicationSettings[chave] as ObservableCollection<TipoMovimento>);
          Application.Current.Resources.Add(chave, lista);
        }
      }

      return lista;
    }

    /// <summary>
    /// Stores the collection passed in, so later edits to that collection are visible to
    /// GetTipoMovimentos through Resources. Null is rejected with false.
    /// </summary>
    public static bool SetTipoMovimentos(ObservableCollection<TipoMovimento> lista)
    {
      if (lista == null)
      {
        return false;
      }

      var chave = "listaTipoMovimento";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }

      Application.Current.Resources.Add(chave, lista);
      IsolatedStorageSettings.ApplicationSettings.Add(chave, lista);

      return true;
    }

    /// <summary>
    /// Running total of cash taken on coupons, 0 when never set. Convert.ToDecimal accepts the
    /// boxed decimal written by SetVendasDinheiroCupom.
    /// </summary>
    public static decimal GetVendasDinheiroCupom()
    {
      decimal valor;
      valor = 0;
      var chave = "vendasDinheiroCupom";
      if (Application.Current.Resources.Contains(chave))
      {
        valor = Convert.ToDecimal(Application.Current.Resources[chave]);
      }
      else
      {
        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          valor = Convert.ToDecimal(IsolatedStorageSettings.ApplicationSettings[chave]);
          Application.Current.Resources.Add(chave, valor);
        }
      }

      return valor;
    }

        /// <summary>
        /// Read-modify-write through the getter and setter: a current total of 150.00 plus 25.50
        /// writes 175.50 to both tiers. A negative amount lowers the total with no floor, unlike
        /// RemoveVendasDinheiroCupom.
        /// </summary>
        public static void AddVendasDinheiroCupom(decimal valorAdd)
      {
          decimal valorAtual = GetVendasDinheiroCupom();
          valorAtual = valorAtual + valorAdd;
          SetVendasDinheiroCupom(valorAtual);

      }

      
      /// <summary>
      /// Subtracts and clamps at zero: a total of 40.00 minus 55.00 gives -15.00, which is stored
      /// as 0.
      /// </summary>
      public static void RemoveVendasDinheiroCupom(decimal valorAdd)
      {
          decimal valorAtual = GetVendasDinheiroCupom();
          valorAtual = valorAtual - valorAdd;
          if (valorAtual < 0)
          {
              valorAtual = 0;
          }
          SetVendasDinheiroCupom(valorAtual);

      }

      /// <summary>
      /// Overwrites the total in both tiers; the old entries are removed first because Add throws
      /// on an existing key.
      /// </summary>
      public static bool SetVendasDinheiroCupom(decimal valor)
      {
          bool ok = false;
          var chave = "vendasDinheiroCupom";

          if (Application.Current.Resources.Contains(chave))
          {
              Application.Current.Resources.Remove(chave);
          }

          if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
          {
              IsolatedStorageSettings.ApplicationSettings.Remove(chave);
          }

          Application.Current.Resources.Add(chave, valor);
          IsolatedStorageSettings.ApplicationSettings.Add(chave, valor);

          return true;
      }

    /// <summary>
    /// Starts an asynchronous load and returns at once; the fetched record reaches the local cache
    /// only when LoadDinheiroCupomControleCompleto runs, so GetDinheiroCupomControleLocal read
    /// straight after this call still sees the previous value. The contextoDinCtrl context is
    /// created on first use and reused afterwards.
    /// </summary>
    public static void GetDinheiroCupomControle()
      {
        if (contextoDinCtrl == null)
        {
          contextoDinCtrl = new ZenviRix.Services.DadosContext();
        }
        // Clearing the entity set first means the set holds only what this load brings back.
        contextoDinCtrl.DinheiroCupomControles.Clear();
        var query = contextoDinCtrl.GetDinheiroCupomControleQuery();
        // The callback is given with a null user state; the result is handled only in
        // LoadDinheiroCupomControleCompleto.
        contextoDinCtrl.Load(query, LoadDinheiroCupomControleCompleto, null);

      }
      /// <summary>
      /// Completion handler for GetDinheiroCupomControle. A failed load clears the local copy; a
      /// successful load with no rows leaves the current local copy untouched; with several rows
      /// only the first is kept.
      /// </summary>
      private static void LoadDinheiroCupomControleCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DinheiroCupomControle> lo)
      {
        if (lo.HasError)
        {
          // Marking the error as handled stops RIA Services from raising it as an exception after
          // the callback.
          lo.MarkErrorAsHandled();
          // Passing null makes SetDinheiroCupomControleLocal delete the cached record in both
          // tiers, so a failed load leaves no stale value.
          SetDinheiroCupomControleLocal(null);
        }
        else
        {

          if (lo.Entities.Any())
          {
            SetDinheiroCupomControleLocal(lo.Entities.FirstOrDefault());
          }
        }
        
      }

      /// <summary>
      /// Resources first, then isolated storage with the hit cached in Resources; null when neither
      /// tier holds the record.
      /// </summary>
      public static DinheiroCupomControle GetDinheiroCupomControleLocal()
      {
        DinheiroCupomControle dcc = null;
        var chave = "dinheiroCupomControleLocal";
        if (Application.Current.Resources.Contains(chave))
        {
          dcc = (DinheiroCupomControle)Application.Current.Resources[chave];
        }
        else
        {
          if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
          {
            dcc = (DinheiroCupomControle)IsolatedStorageSettings.ApplicationSettings[chave];
            Application.Current.Resources.Add(chave, dcc);
            
          }
        }

        return dcc;
      }


      /// <summary>
      /// Null is a request to clear: the record is removed from both tiers and false is returned.
      /// Any other object replaces the record in both tiers and true is returned, so false here
      /// reports a removal rather than a failed write.
      /// </summary>
      public static bool SetDinheiroCupomControleLocal(DinheiroCupomControle obj)
      {
      if (obj == null)
      {
        var chave2 = "dinheiroCupomControleLocal";

        if (Application.Current.Resources.Contains(chave2))
        {
          Application.Current.Resources.Remove(chave2);
        }

        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave2))
        {
          IsolatedStorageSettings.ApplicationSettings.Remove(chave2);
        }

        return false;
      }


      var chave = "dinheiroCupomControleLocal";

        if (Application.Current.Resources.Contains(chave))
        {
          Application.Current.Resources.Remove(chave);
        }

        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          IsolatedStorageSettings.ApplicationSettings.Remove(chave);
        }

        Application.Current.Resources.Add(chave, obj);
        IsolatedStorageSettings.ApplicationSettings.Add(chave, obj);

        return true;
      }

    /// <summary>
    /// Reads only isolated storage. DateTime.MinValue is returned when no date is stored, so
    /// callers can test for it as "no date". The unboxing cast throws if the stored value is not a
    /// DateTime.
    /// </summary>
    public static DateTime GetLicenca()
    {
      DateTime lista = DateTime.MinValue;
      var chave = "dataLicenca";
      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        lista = (DateTime)IsolatedStorageSettings.ApplicationSettings[chave];
      }

      return lista;
    }

    /// <summary>
    /// Writes only isolated storage, replacing any earlier date, and returns true.
    /// </summary>
    public static bool SetLicenca(DateTime obj)
    {
      bool ok = false;
      var chave = "dataLicenca";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }

      IsolatedStorageSettings.ApplicationSettings.Add(chave, obj);

      return true;
    }
    /// <summary>
    /// Reads the number saved through SetNumeroContaCliente. A non-empty value that does not parse
    /// returns 0, because TryParse leaves its out value at 0 on failure.
    /// </summary>
    public static int GetNumeroContaCliente()
    {
      var numeroAtual = UtilSQLite.GetObjeto("numeroContaCliente");

      if (!String.IsNullOrEmpty(numeroAtual))
      {
        int convert = 0;
        Int32.TryParse(numeroAtual, out convert);
        return convert;
      }
      else
      {
        // With nothing saved, a default is built from the device id followed by "000001":
        // idDevices 12 gives "12000001", and no device gives "0000001", parsed as 1. If the joined
        // text exceeds Int32.MaxValue, for example id 2148 giving "2148000001", TryParse fails and
        // 0 is returned. The default is not saved here.
        var deviceSerial = "0";
        var device = GetDispositivo();
        if (device != null)
        {
          deviceSerial = device.idDevices.ToString();
        }

        int total = 0;
        Int32.TryParse((deviceSerial + "000001"), out total);

        return total;
      }


    }
    public static void SetNumeroContaCliente(int numero)
    {
      // Saved as decimal text so that GetNumeroContaCliente can parse it back with Int32.TryParse.
      UtilSQLite.SetObjeto("numeroContaCliente", numero.ToString());
    }

        /// <summary>
        /// Reads only isolated storage. On a hit it also refreshes
        /// AcessoDados.ObjMem.enderecoServidorCovid19; with no stored value it returns an empty
        /// string and leaves ObjMem unchanged.
        /// </summary>
        public static string GetEnderecoServidorCovid19()
        {
            if (IsolatedStorageSettings.ApplicationSettings.Contains("enderecoServidorCovid"))
            {
                AcessoDados.ObjMem.enderecoServidorCovid19 = IsolatedStorageSettings.ApplicationSettings["enderecoServidorCovid"].ToString();
                return IsolatedStorageSettings.ApplicationSettings["enderecoServidorCovid"].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Replaces the stored address and ObjMem together. There is no null check, so any value,
        /// null included, is written.
        /// </summary>
        public static void SetEnderecoServidorCovid19(string endereco)
        {
            if (IsolatedStorageSettings.ApplicationSettings.Contains("enderecoServidorCovid"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("enderecoServidorCovid");
            }
            IsolatedStorageSettings.ApplicationSettings.Add("enderecoServidorCovid", endereco);
            AcessoDados.ObjMem.enderecoServidorCovid19 = endereco;
        }

        #region Itens Da Transferencia

        /// <summary>
        /// The items are kept as JSON text through UtilSQLite. Null or empty text, which is what
        /// RemoveItensTransferencia writes, is returned as null rather than an empty list.
        /// </summary>
        public static List<ItensTransferencia> GetItensTransferencia()
    {
      var itensTransf = UtilSQLite.GetObjeto("ItensTransferenciaCurrent");
      if (String.IsNullOrEmpty(itensTransf))
      {
        return null;
      }

      return JsonConvert.DeserializeObject<List<ItensTransferencia>>(itensTransf);
    }

    public static bool SetItensTransferencia(List<ItensTransferencia> lista)
    {
      // A null list serializes to the text "null", which GetItensTransferencia deserializes back
      // to null.
      var itensTransferirJson = JsonConvert.SerializeObject(lista);
      UtilSQLite.SetObjeto("ItensTransferenciaCurrent", itensTransferirJson);
      return true;
    }

    public static bool RemoveItensTransferencia()
    {
      // An empty string marks the value as absent instead of deleting the entry.
      UtilSQLite.SetObjeto("ItensTransferenciaCurrent", "");
      return true;
    }
    #endregion

    #region Itens da MDFe

    /// <summary>
    /// Unlike the transfer items, an absent value comes back as a new empty list rather than null.
    /// </summary>
    public static List<Cte> GetListaMDFe()
    {
      var itensTransf = UtilSQLite.GetObjeto("listaMDFe");
      if (String.IsNullOrEmpty(itensTransf))
      {
        return new List<Cte>();
      }

      return JsonConvert.DeserializeObject<List<Cte>>(itensTransf);
    }

    public static bool SetListaMDFe(List<Cte> lista)
    {
      // Replaces whatever list was saved under "listaMDFe".
      var itensTransferirJson = JsonConvert.SerializeObject(lista);
      UtilSQLite.SetObjeto("listaMDFe", itensTransferirJson);
      return true;
    }

    public static bool RemoveListaMDFe()
    {
      // Writes the empty-string marker, after which GetListaMDFe returns an empty list.
      UtilSQLite.SetObjeto("listaMDFe", "");
      return true;
    }
    #endregion

    #region Itens Entrada Saida

    /// <summary>
    /// Same JSON-through-UtilSQLite scheme as the transfer items: null when nothing or an empty
    /// string is saved.
    /// </summary>
    public static List<itensEntradaSaida> GetItensEntradaSaida()
    {
      var itensEntradaSaida = UtilSQLite.GetObjeto("itensEntradaSaidaCurrent");
      if (String.IsNullOrEmpty(itensEntradaSaida))
      {
        return null;
      }

      return JsonConvert.DeserializeObject<List<itensEntradaSaida>>(itensEntradaSaida);
    }

    /// <summary>
    /// Replaces the saved entry and exit items with the JSON of the given list and returns true.
    /// </summary>
    public static bool SetItensEntradaSaida(List<itensEntradaSaida> lista)
    {
      var itensTransferirJson = JsonConvert.SerializeObject(lista);
      UtilSQLite.SetObjeto("itensEntradaSaidaCurrent", itensTransferirJson);
      return true;
    }

    public static bool RemoveItensEntradaSaida()
    {
      // Writes the empty marker, after which GetItensEntradaSaida returns null.
      UtilSQLite.SetObjeto("itensEntradaSaidaCurrent", "");
      return true;
    }

    #endregion

    #region ItensEtiquetaAvulsa
    /// <summary>
    /// An absent value comes back as a new empty collection, so callers can bind to or add to it
    /// without a null check.
    /// </summary>
    public static ObservableCollection<MyModels.ProdGera> GetItensEtiquetaAvulsa()
    {
      var lista = UtilSQLite.GetObjeto("itensEtiquetaAvulsa");
      if (String.IsNullOrEmpty(lista))
      {
        return new ObservableCollection<MyModels.ProdGera>();
      }

      return JsonConvert.DeserializeObject<ObservableCollection<MyModels.ProdGera>>(lista);
    }

    public static bool SetItensEtiquetaAvulsa(ObservableCollection<MyModels.ProdGera> lista)
    {
      // Replaces the saved label items with the JSON of the given collection.
      var itensJson = JsonConvert.SerializeObject(lista);
      UtilSQLite.SetObjeto("itensEtiquetaAvulsa", itensJson);
      return true;
    }

    public static bool RemoveItensEtiquetaAvulsa()
    {
      UtilSQLite.SetObjeto("itensEtiquetaAvulsa", "");
      return true;
    }
    #endregion

    #region Entrega
    public static PreVendas GetPreVendaEntrega()
    {
      return null;
    }


    public static Pessoa GetClienteEntrega()
    {
      return null;
    }

    public static List<ItensPreVenda> GetItensEntrega()
    {
      return null;
    }


    public static bool SetPreVendaCompletaEntrega(PreVendas pre, Pessoa p, List<ItensPreVenda> lista)
    {
      return true;
    }

    public static bool SetPreVendaEntrega(PreVendas pre)
    {
      return true;
    }

    public static bool SetClienteEntrega(Pessoa p)
    {
      return true;
    }

    public static bool SetItensEntrega(List<ItensPreVenda> lista)
    {
      return true;
    }

    public static bool RemovePreVendaEntrega()
    {
      return true;
    }
    #endregion

    /// <summary>
    /// JSON text through UtilSQLite, returned as null when nothing or an empty string is saved.
    /// </summary>
    public static List<ItensMultiTransf> GetItensMultiTransf()
    {
      var itensTransf = UtilSQLite.GetObjeto("ItensMultiTransfCurrent");
      if (String.IsNullOrEmpty(itensTransf))
      {
        return null;
      }

      return JsonConvert.DeserializeObject<List<ItensMultiTransf>>(itensTransf);
    }

    /// <summary>
    /// Replaces the saved list; RemoveItensMultiTransf writes the empty marker that the getter
    /// treats as absent.
    /// </summary>
    public static bool SetItensMultiTransf(List<ItensMultiTransf> lista)
    {
      var itensTransferirJson = JsonConvert.SerializeObject(lista);
      UtilSQLite.SetObjeto("ItensMultiTransfCurrent", itensTransferirJson);
      return true;
    }

    public static bool RemoveItensMultiTransf()
    {
      UtilSQLite.SetObjeto("ItensMultiTransfCurrent", "");
      return true;
    }


    /// <summary>
    /// Integer setting with the usual Resources-then-storage lookup; 0 when never set, and a
    /// storage hit is cached in Resources.
    /// </summary>
    public static int GetCaixaCruzado()
    {
      int resultado = 0;
      var chave = "caixaCruzado";
      if (Application.Current.Resources.Contains(chave))
      {
        resultado = Convert.ToInt32(Application.Current.Resources[chave]);
      }
      else
      {
        if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
        {
          resultado = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings[chave]);
          Application.Current.Resources.Add(chave, resultado);
        }
      }

      return resultado;
    }
    /// <summary>
    /// Replaces the value in both tiers, removing the old entries first because Add throws on an
    /// existing key.
    /// </summary>
    public static bool SetCaixaCruzado(int valor)
    {
      bool ok = false;
      var chave = "caixaCruzado";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }

      Application.Current.Resources.Add(chave, valor);
      IsolatedStorageSettings.ApplicationSettings.Add(chave, valor);

      return true;
    }

    /// <summary>
    /// Reads only isolated storage; null when no list is stored. The direct cast throws if the
    /// stored value is not this list type.
    /// </summary>
    public static List<MaloteValoresInformados> GetValoresInformados()
    {
      List<MaloteValoresInformados> lista = null;
      var chave = "listaValoresInformados";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        lista = (List<MaloteValoresInformados>)IsolatedStorageSettings.ApplicationSettings[chave];
      }

      return lista;
    }
    /// <summary>
    /// A null list is rejected with false; otherwise the stored list is replaced in isolated
    /// storage only.
    /// </summary>
    public static bool SetListaValoresInformados(List<MaloteValoresInformados> lista)
    {
      if (lista == null)
      {
        return false;
      }
      var chave = "listaValoresInformados";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }
      IsolatedStorageSettings.ApplicationSettings.Add(chave, lista);
      return true;
    }

    /// <summary>
    /// Returns true whether or not a list was stored.
    /// </summary>
    public static bool RemoveListaValoresInformados()
    {
      var chave = "listaValoresInformados";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }
      return true;
    }

    /// <summary>
    /// Reads only isolated storage; null when no list of verified values is stored.
    /// </summary>
    public static List<int> GetValoresVerificados()
    {
      List<int> lista = null;
      var chave = "listaValoresVerificados";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        lista = (List<int>)IsolatedStorageSettings.ApplicationSettings[chave];
      }

      return lista;
    }
    /// <summary>
    /// A null list is rejected with false; otherwise the stored list is replaced in isolated
    /// storage only.
    /// </summary>
    public static bool SetListaValoresVerificados(List<int> lista)
    {
      if (lista == null)
      {
        return false;
      }
      var chave = "listaValoresVerificados";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }
      IsolatedStorageSettings.ApplicationSettings.Add(chave, lista);
      return true;
    }

    /// <summary>
    /// Returns true whether or not a list was stored.
    /// </summary>
    public static bool RemoveListaValoresVerificados()
    {
      var chave = "listaValoresVerificados";

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }
      return true;
    }





    /// <summary>
    /// Indicator kept only in Resources, so it lasts for the running session and reads 0 after a
    /// restart, after RemoveConcluindoVenda, or when it was never set. The same scheme is used by
    /// the transfer, modifying-sale, table and pre-sale indicators below.
    /// </summary>
    public static int GetConcluindoVenda()
    {
      int resultado = 0;
      var chave = "indicadorConcluindoVenda";
      if (Application.Current.Resources.Contains(chave))
      {
        resultado = Convert.ToInt32(Application.Current.Resources[chave]);
      }

      return resultado;
    }
    /// <summary>
    /// Replaces any existing value in Resources and returns true; nothing is written to isolated
    /// storage.
    /// </summary>
    public static bool SetConcluindoVenda(int valor)
    {
      bool ok = false;
      var chave = "indicadorConcluindoVenda";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      Application.Current.Resources.Add(chave, valor);

      return true;
    }
    /// <summary>
    /// After removal GetConcluindoVenda returns 0, the same as if the indicator had never been set.
    /// </summary>
    public static bool RemoveConcluindoVenda()
    {
      var chave = "indicadorConcluindoVenda";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      return true;
    }


    /// <summary>
    /// Resources-only indicator; 0 when not set.
    /// </summary>
    public static int GetTransfOS()
    {
      int resultado = 0;
      var chave = "indicadorTransfOS";
      if (Application.Current.Resources.Contains(chave))
      {
        resultado = Convert.ToInt32(Application.Current.Resources[chave]);
      }

      return resultado;
    }
    public static bool SetTransfOS(int valor)
    {
      bool ok = false;
      var chave = "indicadorTransfOS";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      Application.Current.Resources.Add(chave, valor);

      return true;
    }
    /// <summary>
    /// After removal GetTransfOS returns 0.
    /// </summary>
    public static bool RemoveTransfOS()
    {
      var chave = "indicadorTransfOS";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      return true;
    }


    /// <summary>
    /// Resources-only indicator; 0 when not set.
    /// </summary>
    public static int GetModificandoVenda()
    {
      int resultado = 0;
      var chave = "indicadorModificandoVenda";
      if (Application.Current.Resources.Contains(chave))
      {
        resultado = Convert.ToInt32(Application.Current.Resources[chave]);
      }

      return resultado;
    }
    public static bool SetModificandoVenda(int valor)
    {
      bool ok = false;
      var chave = "indicadorModificandoVenda";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      Application.Current.Resources.Add(chave, valor);

      return true;
    }
    /// <summary>
    /// After removal GetModificandoVenda returns 0.
    /// </summary>
    public static bool RemoveModificandoVenda()
    {
      var chave = "indicadorModificandoVenda";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      return true;
    }

    /// <summary>
    /// Resources-only indicator; 0 when not set.
    /// </summary>
    public static int GetConcluindoMesa()
    {
      int resultado = 0;
      var chave = "indicadorConcluindoMesa";
      if (Application.Current.Resources.Contains(chave))
      {
        resultado = Convert.ToInt32(Application.Current.Resources[chave]);
      }

      return resultado;
    }
    public static bool SetConcluindoMesa(int valor)
    {
      bool ok = false;
      var chave = "indicadorConcluindoMesa";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      Application.Current.Resources.Add(chave, valor);

      return true;
    }
    /// <summary>
    /// After removal GetConcluindoMesa returns 0.
    /// </summary>
    public static bool RemoveConcluindoMesa()
    {
      var chave = "indicadorConcluindoMesa";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      return true;
    }

    /// <summary>
    /// Resources-only indicator; 0 when not set.
    /// </summary>
    public static int GetSalvaPreVenda()
    {
      int resultado = 0;
      var chave = "indicadorSalvaPreVenda";
      if (Application.Current.Resources.Contains(chave))
      {
        resultado = Convert.ToInt32(Application.Current.Resources[chave]);
      }

      return resultado;
    }
    public static bool SetSalvaPreVenda(int valor)
    {
      bool ok = false;
      var chave = "indicadorSalvaPreVenda";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      Application.Current.Resources.Add(chave, valor);

      return true;
    }
    /// <summary>
    /// After removal GetSalvaPreVenda returns 0.
    /// </summary>
    public static bool RemoveSalvaPreVenda()
    {
      var chave = "indicadorSalvaPreVenda";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      return true;
    }

    #region Itens ProdFornDado

    /// <summary>
    /// JSON text through UtilSQLite under "ProdFornDadoCurrent"; null when nothing or an empty
    /// string is saved.
    /// </summary>
    public static List<DraleRio.MyModels.ProdFornDado> GetListaProdFornDado()
    {
      var itensTransf = UtilSQLite.GetObjeto("ProdFornDadoCurrent");
      if (String.IsNullOrEmpty(itensTransf))
      {
        return null;
      }

      return JsonConvert.DeserializeObject<List<DraleRio.MyModels.ProdFornDado>>(itensTransf);
    }

    /// <summary>
    /// Replaces the saved list with its JSON; a null list is stored as "null" and read back as
    /// null.
    /// </summary>
    public static bool SetListaProdFornDado(List<DraleRio.MyModels.ProdFornDado> lista)
    {
      var itensTransferirJson = JsonConvert.SerializeObject(lista);
      UtilSQLite.SetObjeto("ProdFornDadoCurrent", itensTransferirJson);
      return true;
    }

    public static bool RemoveProdFornDado()
    {
      // Writes the empty marker, after which GetListaProdFornDado returns null.
      UtilSQLite.SetObjeto("ProdFornDadoCurrent", "");
      return true;
    }
    #endregion

  }
}
