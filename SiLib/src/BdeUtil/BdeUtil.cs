/*
 * Gives sequential codigoBDE values to products lacking one, builds per-product monthly sales
 * summaries (RelatResumo) from fiscal receipt items, and exports product data as compressed text.
 * AtuTotRelatResumoMeses and GetFecadM both first code recently active or in-stock products, then
 * page through every coded product 500 at a time. AtuTotRelatResumoMeses calls GetTotaisMes once
 * per month, which reads, recounts or inserts summary rows. GetFecadM only reads stored rows
 * through GetTotaisMesLista, writes one "@"-separated line per product joined by "|", and returns
 * the GZip-compressed text in an EMailDado. The shared context must be saved after coding and
 * before the coded query pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SiLib.Helpers;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data;
using System.Linq.Expressions;
using System.IO;
namespace SiLib.BdeUtil
{
    public class BdeUtil
    {

        /// <summary>
        /// Refreshes summaries for the current month plus the meses months before it, for every
        /// coded product. dataIni only decides which products get a new code. GetTotaisMes is
        /// called with atualizarZero true for the rows it stores or recounts.
        /// </summary>
        public static void AtuTotRelatResumoMeses(DateTime dataIni, int meses, DadosEntities contexto)
        {
            //preenche codigo bde que n~ao possuir
            var listNoBde = contexto.Produtos.Where(it => it.dataUltVenda >= dataIni || it.dataUltUpdate >= dataIni || it.dataCadastro >= dataIni || it.ProdutosEstoque.estoque > 0)
                 .OrderByDescending(it => it.idProdutos);
            // Candidates are products sold, updated or registered since dataIni, or with positive
            // stock; the check runs in the database.
            if (listNoBde.Any(it => it.codigoBDE == null))
            {
                // Max is null when no product has a code yet, so null + 1 stays null and the next
                // line starts at 1. Example: highest code 120 gives new codes 121, 122, ... in
                // descending idProdutos order, so the newest product gets the lowest new code.
                int? codMax = contexto.Produtos.Max(it => it.codigoBDE) + 1;
                if (!codMax.HasValue) codMax = 1;
                foreach (var prodtAtu in listNoBde.Where(it => it.codigoBDE == null))
                {
                    prodtAtu.codigoBDE = codMax;
                    codMax = codMax + 1;
                }
                // Saving here matters because the query below reads codigoBDE from the database,
                // where unsaved codes would not appear.
                contexto.SaveChanges();
            }

            var query = contexto.Produtos.Where(it => it.codigoBDE != null).OrderBy(it => it.codigoBDE);

            // Integer division drops the remainder, so the loop runs totPagina + 1 pages. Example:
            // 1200 products gives totPagina 2 and pages of 500, 500 and 200; with 1000 the last
            // page is empty. Ordering by codigoBDE keeps Skip/Take pages stable.
            int qntRegPagina = 500;
            int qnt = query.Count();
            int totPagina = qnt / qntRegPagina;

            // Midnight on the first day of the current month, the base for counting months back.
            var dataAtual = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            for (int i = 0; i < (totPagina + 1); i++)
            {
                foreach (var prodtAtu in query.Skip(qntRegPagina * i).Take(qntRegPagina).ToList())
                {
                    // Inclusive bound: meses = 2 covers the current month and the two before it.
                    for (int j = 0; j <= meses; j++)
                    {
                        var dataI = UtilDatas.FirstDayOfMonth(dataAtual.AddMonths(-j));
                        var dataF = UtilDatas.LastDayOfMonth(dataAtual.AddMonths(-j));
                        // Adding a day and removing a second turns a midnight last-day value such
                        // as 31 Mar 00:00 into 31 Mar 23:59:59, so the inclusive <= filter in
                        // GetTotaisMes covers the whole last day.
                        dataF = dataF.AddDays(1).AddSeconds(-1);
                        var relatM = GetTotaisMes(dataI, dataF, prodtAtu.idProdutos, true, contexto);
                    }
                }
            }
        }

        /// <summary>
        /// Exports one line per coded product with prices, stock and sales quantities for the three
        /// months before dataI and for dataI's own month. Months without a stored RelatResumo row
        /// export as 0, since no summaries are created here. dataIni only selects products for
        /// coding, as in AtuTotRelatResumoMeses.
        /// </summary>
        public static EMailDado GetFecadM(DateTime dataIni, DateTime dataI, DateTime dataF, DadosEntities contexto)
        {
            //preenche codigo bde que n~ao possuir
            var listNoBde = contexto.Produtos.Where(it => it.dataUltVenda >= dataIni || it.dataUltUpdate >= dataIni || it.dataCadastro >= dataIni || it.ProdutosEstoque.estoque > 0)
                 .OrderByDescending(it => it.idProdutos);
            if (listNoBde.Any(it => it.codigoBDE == null))
            {
                int? codMax = contexto.Produtos.Max(it => it.codigoBDE) + 1;
                if (!codMax.HasValue) codMax = 1;
                foreach (var prodtAtu in listNoBde.Where(it => it.codigoBDE == null))
                {
                    prodtAtu.codigoBDE = codMax;
                    codMax = codMax + 1;
                }
                contexto.SaveChanges();
            }

            // Include loads the base product, stock, supplier and supplier person with each page,
            // so building a line needs no further query per product.
            var query = contexto.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Where(it => it.codigoBDE != null).OrderBy(it => it.codigoBDE);

            var stringSai = "";
            var stringPro = "";
            var stringLinha = "";
            // sep ends every field and sepTot ends every product line.
            var sep = "@";
            var sepTot = "|";
            int qntRegPagina = 500;
            int qnt = query.Count();
            int totPagina = qnt / qntRegPagina;
            int qntP = 0;

            for (int i = 0; i < (totPagina + 1); i++)
            {
                foreach (var prodtAtu in query.Skip(qntRegPagina * i).Take(qntRegPagina).ToList())
                {
                    stringLinha = "";
                    // The code is right-aligned to width 4; longer codes are written in full.
                    stringLinha = stringLinha + prodtAtu.codigoBDE.ToString().PadLeft(4, ' ') + sep;
                    String desc = "";
                    // Text fields are cut to 30 characters. "@", "|" and quotes become spaces so a
                    // value cannot split a field or a line.
                    if (prodtAtu.ProdutosBase.descricao.Length > 30)
                    {
                        desc = prodtAtu.ProdutosBase.descricao.Substring(0, 30);
                    }
                    else
                    {
                        desc = prodtAtu.ProdutosBase.descricao;
                    }
                    desc = desc.Replace("@", " ").Replace("|", " ").Replace("'", " ").Replace("\"", " ");
                    stringLinha = stringLinha + desc + sep;

                    if (prodtAtu.ProdutosBase.codigoFornecedor.Length > 30)
                    {
                        desc = prodtAtu.ProdutosBase.codigoFornecedor.Substring(0, 30);
                    }
                    else
                    {
                        desc = prodtAtu.ProdutosBase.codigoFornecedor;
                    }
                    desc = desc.Replace("@", " ").Replace("|", " ").Replace("'", " ").Replace("\"", " ");
                    stringLinha = stringLinha + desc + sep;

                    if (prodtAtu.ProdutosBase.Fornecedores != null)
                    {
                        if (prodtAtu.ProdutosBase.Fornecedores.Pessoa.nome.Length > 30)
                        {
                            desc = prodtAtu.ProdutosBase.Fornecedores.Pessoa.nome.Substring(0, 30);
                        }
                        else
                        {
                            desc = prodtAtu.ProdutosBase.Fornecedores.Pessoa.nome;
                        }
                    }
                    else
                    {
                        // Products with no supplier get this fixed text in place of a name.
                        desc = "SEM FORNECEDOR";
                    }
                    desc = desc.Replace("@", " ").Replace("|", " ").Replace("'", " ").Replace("\"", " ");
                    stringLinha = stringLinha + desc + sep;

                    // Missing dates fall back to the current time.
                    stringLinha = stringLinha + (prodtAtu.dataCadastro ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm:ss") + sep;
                    stringLinha = stringLinha + prodtAtu.valorCusto.ToString("f2") + sep;
                    // Last update date and sale price are written twice, giving two columns with
                    // the same values.
                    stringLinha = stringLinha + (prodtAtu.dataUltUpdate ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm:ss") + sep;
                    stringLinha = stringLinha + prodtAtu.valorVenda.ToString("f2") + sep;
                    stringLinha = stringLinha + (prodtAtu.dataUltUpdate ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm:ss") + sep;
                    stringLinha = stringLinha + prodtAtu.valorVenda.ToString("f2") + sep;
                    stringLinha = stringLinha + prodtAtu.valorAtacado.ToString("f2") + sep;
                    stringLinha = stringLinha + prodtAtu.ProdutosEstoque.estoque.ToString("f2") + sep;
                    // Empty field kept as a placeholder column.
                    stringLinha = stringLinha + "" + sep;

                    var dataA1 = UtilDatas.FirstDayOfMonth(dataI);
                    var dataA2 = UtilDatas.LastDayOfMonth(dataF);
                    dataA2 = dataA2.AddDays(1).AddSeconds(-1);

                    decimal totm0 = 0;
                    decimal totm1 = 0;
                    decimal totm2 = 0;
                    decimal totmA = 0;
                    decimal totvA = 0;

                    // Example: dataI = 15 May gives April for totm0, March for totm1, February for
                    // totm2, and May itself for totmA/totvA. End times are built the same way as
                    // in AtuTotRelatResumoMeses, because GetTotaisMesLista needs an exact dataFim
                    // match.
                    var dataI0 = UtilDatas.FirstDayOfMonth(dataI.AddMonths(-1));
                    var dataF0 = UtilDatas.LastDayOfMonth(dataI.AddMonths(-1));
                    dataF0 = dataF0.AddDays(1).AddSeconds(-1);
                    var dataI1 = UtilDatas.FirstDayOfMonth(dataI.AddMonths(-2));
                    var dataF1 = UtilDatas.LastDayOfMonth(dataI.AddMonths(-2));
                    dataF1 = dataF1.AddDays(1).AddSeconds(-1);
                    var dataI2 = UtilDatas.FirstDayOfMonth(dataI.AddMonths(-3));
                    var dataF2 = UtilDatas.LastDayOfMonth(dataI.AddMonths(-3));
                    dataF2 = dataF2.AddDays(1).AddSeconds(-1);

                    var dataIA = UtilDatas.FirstDayOfMonth(dataI);
                    var dataFA = UtilDatas.LastDayOfMonth(dataI);
                    dataFA = dataFA.AddDays(1).AddSeconds(-1);

                    // Null when none of the four months has a stored row; all totals then stay 0.
                    var listRel = GetTotaisMesLista(dataI0, dataF0, dataI1, dataF1, dataI2, dataF2, dataIA, dataFA, prodtAtu.idProdutos, contexto);
                    if (listRel != null)
                    {
                        foreach (var relAtu in listRel)
                        {
                            // Rows are matched to months by start date alone. Each start is a
                            // first-of-month value, so equality works for rows stored with the
                            // same starts.
                            if (relAtu.dataIni == dataI0)
                            {
                                totm0 = relAtu.quantVendas;
                            }
                            if (relAtu.dataIni == dataI1)
                            {
                                totm1 = relAtu.quantVendas;
                            }
                            if (relAtu.dataIni == dataI2)
                            {
                                totm2 = relAtu.quantVendas;
                            }
                            if (relAtu.dataIni == dataIA)
                            {
                                totmA = relAtu.quantVendas;
                                totvA = relAtu.totVendas;
                            }
                        }
                    }

                    // Quantities are written oldest month first.
                    stringLinha = stringLinha + totm2.ToString("f2") + sep;
                    stringLinha = stringLinha + totm1.ToString("f2") + sep;
                    stringLinha = stringLinha + totm0.ToString("f2") + sep;
                    // Plain mean of the three previous months, e.g. 10, 20, 30 gives 20.00. Months
                    // without sales count as 0.
                    decimal mm = (totm2 + totm1 + totm0) / 3;
                    stringLinha = stringLinha + mm.ToString("f2") + sep;
                    List<double> ldp = new List<double>();
                    ldp.Add(Convert.ToDouble(totm2));
                    ldp.Add(Convert.ToDouble(totm1));
                    ldp.Add(Convert.ToDouble(totm0));
                    // Spread of the same three quantities, computed by Util.CalculateStdDev.
                    double dp = SiLib.Helpers.Util.CalculateStdDev(ldp);
                    stringLinha = stringLinha + dp.ToString("f2") + sep;
                    stringLinha = stringLinha + totmA.ToString("f2") + sep;
                    stringLinha = stringLinha + totvA.ToString("f2") + sep;
                    // Two fixed zero columns.
                    stringLinha = stringLinha + 0.ToString("f2") + sep;
                    stringLinha = stringLinha + 0.ToString("f2") + sep;
                    // The supplier code is repeated as the last field of the line.
                    if (prodtAtu.ProdutosBase.codigoFornecedor.Length > 30)
                    {
                        desc = prodtAtu.ProdutosBase.codigoFornecedor.Substring(0, 30);
                    }
                    else
                    {
                        desc = prodtAtu.ProdutosBase.codigoFornecedor;
                    }
                    desc = desc.Replace("@", " ").Replace("|", " ").Replace("'", " ").Replace("\"", " ");
                    stringLinha = stringLinha + desc + sep;
                    // Each line ends with "@" followed by "|".
                    stringPro = stringPro + stringLinha + sepTot;
                    qntP++;
                }
            }

            EMailDado eAnexo = new EMailDado();
            // The whole export is UTF-8 encoded and GZip-compressed by Zip.
            eAnexo.anexo_1 = Zip(stringPro);
            return eAnexo;
        }


        /// <summary>
        /// Returns the stored row for the product and month when one exists, recounted and saved
        /// first when atualizarZero is true and sales exist. Otherwise it sums
        /// valid receipt items (item and receipt situation 1) issued in the period, stores a new
        /// RelatResumo and saves at once. Returns null when there were no sales, and in that case
        /// nothing is stored.
        /// </summary>
        public static RelatResumo GetTotaisMes(DateTime dataIMesRef, DateTime dataFMesRef, int idProdutos, bool atualizarZero, DadosEntities contexto)
        {
            bool existe = false;
            // With atualizarZero, a stored row whose totVendas is 0 is not treated as existing, so
            // the method falls through to the insert branch.
            if (atualizarZero)
            {
                existe = contexto.RelatResumo.Any(it => it.idProdutos == idProdutos
                     && it.dataIni == dataIMesRef && it.dataFim == dataFMesRef && it.totVendas != 0);
            }
            else
            {
                existe = contexto.RelatResumo.Any(it => it.idProdutos == idProdutos
                    && it.dataIni == dataIMesRef && it.dataFim == dataFMesRef);
            }
            // The query is deferred: Any and each Sum below runs as its own database query.
            var queryI = contexto.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.idProdutos == idProdutos
                && it.idSituacoesItens == 1 && it.CupomFiscalVenda.idSituacoesItens == 1
                && it.CupomFiscalVenda.dataInicioEmissao >= dataIMesRef && it.CupomFiscalVenda.dataInicioEmissao <= dataFMesRef);
            if (existe)
            {
                var resultAtu = contexto.RelatResumo.FirstOrDefault(it => it.dataIni == dataIMesRef
                    && it.dataFim == dataFMesRef && it.idProdutos == idProdutos);
                // An existing row is recounted only when sales exist, so this never resets a
                // stored total to zero.
                if (atualizarZero && resultAtu != null && queryI.Any())
                {
                    resultAtu.totVendas = queryI.Sum(it => it.valorTotalLiquido);
                    resultAtu.quantVendas = queryI.Sum(it => it.quantidade);
                    resultAtu.dadaUltAtu = DateTime.Now;
                    contexto.SaveChanges();
                }

                return resultAtu;
            }
            else
            {
                if (queryI.Any())
                {
                    RelatResumo relAdd = new RelatResumo();
                    relAdd.dataIni = dataIMesRef;
                    relAdd.dataFim = dataFMesRef;
                    // mes and ano come from the start date only.
                    relAdd.mes = dataIMesRef.Month;
                    relAdd.ano = dataIMesRef.Year;
                    relAdd.idProdutos = idProdutos;
                    relAdd.totVendas = queryI.Sum(it => it.valorTotalLiquido);
                    relAdd.quantVendas = queryI.Sum(it => it.quantidade);
                    relAdd.dadaUltAtu = DateTime.Now;
                    contexto.RelatResumo.AddObject(relAdd);
                    contexto.SaveChanges();

                    return relAdd;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns every stored RelatResumo row for the product whose start and end both equal one
        /// of the four pairs, or null when there is none. An empty list is never returned. No row
        /// is created or recounted here.
        /// </summary>
        public static List<RelatResumo> GetTotaisMesLista(DateTime dataIMesRef1, DateTime dataFMesRef1,
            DateTime dataIMesRef2, DateTime dataFMesRef2,
            DateTime dataIMesRef3, DateTime dataFMesRef3,
            DateTime dataIMesRefA, DateTime dataFMesRefA,
            int idProdutos, DadosEntities contexto)
        {
            bool existe = false;
            // The existence check and the fetch are two separate queries with the same filter.
            existe = contexto.RelatResumo.Any(it => it.idProdutos == idProdutos
                && (
                 (it.dataIni == dataIMesRef1 && it.dataFim == dataFMesRef1) ||
                 (it.dataIni == dataIMesRef2 && it.dataFim == dataFMesRef2) ||
                 (it.dataIni == dataIMesRef3 && it.dataFim == dataFMesRef3) ||
                 (it.dataIni == dataIMesRefA && it.dataFim == dataFMesRefA)
                 )
                );
            if (existe)
            {
                var resultAtu = contexto.RelatResumo.Where(it => it.idProdutos == idProdutos
                    && (
                     (it.dataIni == dataIMesRef1 && it.dataFim == dataFMesRef1) ||
                     (it.dataIni == dataIMesRef2 && it.dataFim == dataFMesRef2) ||
                     (it.dataIni == dataIMesRef3 && it.dataFim == dataFMesRef3) ||
                     (it.dataIni == dataIMesRefA && it.dataFim == dataFMesRefA)
                     )
                    );

                return resultAtu.ToList();
            }
            else return null;
        }


        #region zip
        /// <summary>
        /// Copies in 4096-byte chunks until Read returns 0, from each stream's current position.
        /// Neither stream is flushed, rewound or closed here.
        /// </summary>
        public static void CopyTo(Stream src, Stream dest)
        {
            byte[] bytes = new byte[4096];

            int cnt;

            while ((cnt = src.Read(bytes, 0, bytes.Length)) != 0)
            {
                dest.Write(bytes, 0, cnt);
            }
        }

        public static byte[] Zip(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);
            using (var msi = new MemoryStream(bytes))
            {
                using (var mso = new MemoryStream())
                {
                    // The GZipStream must be disposed before mso.ToArray so the final compressed
                    // block and footer are written. Disposing it also closes mso, and
                    // MemoryStream.ToArray still works on a closed stream.
                    using (var gs = new System.IO.Compression.GZipStream(mso, System.IO.Compression.CompressionMode.Compress))
                    {
                        CopyTo(msi, gs);
                    }

                    return mso.ToArray();
                }
            }
        }

        /// <summary>
        /// Reverses Zip: decompresses the GZip bytes, then decodes them as UTF-8.
        /// </summary>
        public static string Unzip(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                using (var gs = new System.IO.Compression.GZipStream(msi, System.IO.Compression.CompressionMode.Decompress))
                {
                    // The inner using ends the decompression before the buffered output is read.
                    CopyTo(gs, mso);
                }

                return System.Text.Encoding.UTF8.GetString(mso.ToArray());
            }


        }
        #endregion

    }


}
