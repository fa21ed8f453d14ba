/*
 * Imports the NF-e given to the constructor and, when no database context is supplied, opens its
 * own and may sync products to destination companies. A static helper derives the next document
 * number from existing Cte rows for a model, series and issuer.
 */
using DraleRio.Models;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace SiLib
{
    public partial class NFELib
    {
        DraleRio.Models.NFEImportadas nfeImportada;
        public DraleRio.Models.NFEImportadas NfeImportada
        {
            get { return nfeImportada; }
            set { nfeImportada = value; }
        }

        public NFELib(NFEImportadas nfeImportada, DadosEntities db)
        {
            NfeImportada = nfeImportada;
            // The sync below reads listaProdutosIncluidos and listaProdutosTodos after this call
            // returns.
            ImportarNFe(db);

            // Sync runs only without a caller context; passing db skips it.
            if (db == null)
            {
                DadosEntities local = new DadosEntities();
                var par = local.ParametrosGerais.FirstOrDefault(it => it.padrao);
                // A missing default parameter row also falls to the else branch, sending every
                // product when any EmpresaSinc row allows changing destination cost.
                if (par != null && par.sincMultiEmpImportNfe)
                {
                    if (listaProdutosIncluidos.Any())
                    {
                        SincLib sinc = new SincLib();
                        sinc.SincProdutosTodosDestinos(local, listaProdutosIncluidos, true);
                    }
                }
                else
                {
                    if (local.EmpresaSinc.Any(it => it.naoAlterarCustoDestino == false))
                    {
                        SincLib sinc = new SincLib();
                        sinc.SincProdutosTodosDestinos(local, listaProdutosTodos, false);
                    }
                }

            }
        }

        public List<DraleRio.Models.Produtos> listaProdutosIncluidos { get; set; } = new List<DraleRio.Models.Produtos>();
        public List<DraleRio.Models.Produtos> listaProdutosTodos { get; set; } = new List<DraleRio.Models.Produtos>();

        public static int GetProximoNumeroMDFe(string modelo, int serie, int idEmitente, DadosEntities ObjectContext)
        {
            int proxNumero = 0;
            int? modeloInt = int.Parse(modelo);
            int? serieInt = serie;
            int? emitenteInt = idEmitente;
            try
            {
                // Max on no matching rows throws; the empty catch keeps 0, so the first number is
                // 1. A highest number of 41 gives 42.
                proxNumero = ObjectContext.Cte.Where(it => it.modelo == modeloInt && it.serie == serieInt && it.idPessoaEmitente == emitenteInt).Select(it => it.numero ?? 0).Max();
            }
            catch
            {
            }
            return proxNumero + 1;
        }
    }
}
