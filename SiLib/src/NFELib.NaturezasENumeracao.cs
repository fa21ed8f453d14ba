/*
 * Reads NFE records through an Entity Framework ObjectContext to build reports, to find or delete
 * notes that share an access key, and to work out the next note number. The two report methods
 * first narrow the notes to an emission date range and, optionally, a UF of the Pessoa1 relation.
 * Only notes from emitters listed in Empresas, with a recipient, status 100, finalizada set and
 * naoContabilizar cleared are kept. GetValoresOutrasNaturezas then totals each distinct nature of
 * operation through FiltraNotasNatureza, while GetAnaliseNaturezas groups one nature's notes in
 * memory by day and UF. RemoveNFeDuplicada only marks deletions in the caller's context and leaves
 * saving to the caller; RemoveNFeContingenciaOffLine saves in a context of its own after each
 * note.
 */
using System.Data.Objects;
using DraleRio.Models;
using System.Linq;
using System.Data.Objects.SqlClient;
using System;
using SiLibUtil;
using System.Collections.Generic;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class NFELib
    {

        /// <summary>
        /// Applies the emitter, recipient, status 100, finalizada and naoContabilizar rules, and
        /// also drops notes whose nature description contains any of the four listed words. A null
        /// emitter id is compared as 0, so it passes only if Empresas holds an id of 0.
        /// </summary>
        private static IQueryable<NFE> FiltraNotasValidas(DadosEntities ObjectContext, IQueryable<NFE> query)
        {
            // The Empresas ids are loaded into memory first, so the Contains below is translated
            // into a list of constant values inside the SQL.
            List<int> idsEmpresas = ObjectContext.Empresas.Select(it => it.idEmpresa).Distinct().ToList();
            //limita pelos emitentes cadastrados na tabela Empresas
            query = (from it in query
                     where
                     idsEmpresas.Contains(it.idPessoaEmitente ?? 0) &&
                     it.idPessoaDestinatario != null &&
                     it.idStatusNFE == 100 &&
                     it.finalizada == true &&
                     it.naoContabilizar == false &&
                     !it.NaturezaOperacaoNFE.descricao.Contains("devolução") &&
                     !it.NaturezaOperacaoNFE.descricao.Contains("doação") &&
                     !it.NaturezaOperacaoNFE.descricao.Contains("bonificação") &&
                     !it.NaturezaOperacaoNFE.descricao.Contains("sucata")
                     select it);

            return query;

        }

        /// <summary>
        /// Same base rules as FiltraNotasValidas, but instead of excluding by description it keeps
        /// only notes whose idNaturezaOperacao equals natureza exactly. GetValoresOutrasNaturezas
        /// calls it once for each nature.
        /// </summary>
        private static IQueryable<NFE> FiltraNotasNatureza(DadosEntities ObjectContext, IQueryable<NFE> query,int natureza)
        {
            List<int> idsEmpresas = ObjectContext.Empresas.Select(it => it.idEmpresa).Distinct().ToList();
            //limita pelos emitentes cadastrados na tabela Empresas
            query = (from it in query
                     where
                     idsEmpresas.Contains(it.idPessoaEmitente ?? 0) &&
                     it.idPessoaDestinatario != null &&
                     it.idStatusNFE == 100 &&
                     it.finalizada == true &&
                     it.naoContabilizar == false &&                     
                     it.idNaturezaOperacao == natureza 
                     select it);

            return query;

        }

        /// <summary>
        /// Returns one row per distinct nature id found among the filtered notes whose
        /// descricaoNatureza is not "Venda de Mercadoria". Each row holds that nature's item
        /// quantity, note total, ICMS and ICMS ST sums, and the rows are sorted by their info text.
        /// </summary>
        public static List<ValoresUnitarioClienteDado> GetValoresOutrasNaturezas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo,
            DadosEntities ObjectContext)
        {
            IQueryable<NFE> query = null;
            query = ObjectContext.NFE.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE");

            //filtra pela data de emissao
            {
                DateTime dataI = dataInicioEmissao.Date;
                // The start is truncated to midnight and the end becomes 23:59:59 of the final
                // day, so a final date passed with a time of 14:30 still covers the whole of that
                // day.
                DateTime dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                query = (from it in query
                         where
                         it.dataEmissao >= dataI &&
                         it.dataEmissao <= dataF
                         select it);
            }


            // A null or empty codUF skips the UF filter entirely.
            if (codUF != null && codUF != "")
            {
                query = (from it in query
                         where
                         it.Pessoa1 != null && it.Pessoa1.codigoUF == codUF
                         select it);
            }


            // n numbers the rows in the order the natures are found; because the list is sorted by
            // info afterwards, the ids don't follow the returned order.
            int n = 0;
            List<ValoresUnitarioClienteDado> lista = new List<ValoresUnitarioClienteDado>();
            List<int> idsEmpresas = ObjectContext.Empresas.Select(it => it.idEmpresa).Distinct().ToList();



            // Repeats the base validity rules inline and excludes a single exact description; this
            // query only decides which nature ids get a row.
            var queryItensOp =
            from it in query
            where
            idsEmpresas.Contains(it.idPessoaEmitente ?? 0) &&
            it.idPessoaDestinatario != null &&
            it.idStatusNFE == 100 &&
            it.finalizada == true &&
            it.naoContabilizar == false &&            
            it.descricaoNatureza != "Venda de Mercadoria"
            select it;

            // idNaturezaOperacao is nullable, so a null nature can appear here as one of the
            // distinct values.
            var queryItensNatOp = (from it in queryItensOp
                                   select
                                   it.idNaturezaOperacao).Distinct();
                       


            // Enumerating runs the distinct query; each pass then issues a nature lookup and four
            // aggregate queries of its own.
            foreach (var itemNat in queryItensNatOp)
            {
                // queryZ starts again from the date/UF query rather than from queryItensOp. Every
                // note of this nature id is therefore summed, including any whose description is
                // "Venda de Mercadoria". A null id becomes 0 and matches only notes with nature id
                // 0.
                var queryZ = FiltraNotasNatureza(ObjectContext, query, itemNat ?? 0);

                ValoresUnitarioClienteDado novo = null;
                novo = new ValoresUnitarioClienteDado();

                var nat = (from it in ObjectContext.NaturezaOperacaoNFE
                           where it.idNaturezaOperacaoNFE == itemNat
                           select it).FirstOrDefault();
                // When no NaturezaOperacaoNFE row matches, info stays null; OrderBy puts null
                // strings first.
                if (nat != null)
                {
                    // For example, descricao "A" with codigoCFOP 5102 gives "A (5102)".
                    novo.info = nat.descricao + " (" + nat.codigoCFOP + ")";
                }
                novo.id = n;

                // Each note's items are summed first, then those per-note sums are added across
                // the notes of this nature.
                novo.quantidade = (from it in queryZ
                                   select it.ItensNFE.Sum(it2 => it2.quantidadeComercial)).Sum();

                novo.total = (from it in queryZ
                              select it.totalNota).Sum();

                novo.icms = (from it in queryZ
                             select it.totalICMS).Sum();

                novo.icmsST = (from it in queryZ
                               select it.totalICMSST).Sum();


                n++;
                lista.Add(novo);


            }



            return lista.OrderBy(it => it.info).ToList();
        }


        /// <summary>
        /// Returns, for notes whose descricaoNatureza equals natureza exactly, one entry per
        /// emission day and Pessoa1 UF pair. Each entry accumulates discount, ICMS, ICMS ST, item
        /// quantity and note total, with the newest days first.
        /// </summary>
        public static List<TotNFeInfoDado> GetAnaliseNaturezas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo, string natureza,
            DadosEntities ObjectContext)
        {

            IQueryable<NFE> query = null;
            query = ObjectContext.NFE.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE");

            //filtra pela data de emissao
            {
                DateTime dataI = dataInicioEmissao.Date;
                DateTime dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                query = (from it in query
                         where
                         it.dataEmissao >= dataI &&
                         it.dataEmissao <= dataF
                         select it);
            }


            if (codUF != null && codUF != "")
            {
                query = (from it in query
                         where
                         it.Pessoa1 != null && it.Pessoa1.codigoUF == codUF
                         select it);
            }


            int n = 0;
            List<TotNFeInfoDado> lista = new List<TotNFeInfoDado>();


            List<int> idsEmpresas = ObjectContext.Empresas.Select(it => it.idEmpresa).Distinct().ToList();
            // The same base validity rules as the other filters, with an exact match on the nature
            // description.
            var query1 = from it in query
                         where
                         idsEmpresas.Contains(it.idPessoaEmitente ?? 0) &&
                         it.idPessoaDestinatario != null &&
                         it.idStatusNFE == 100 &&
                         it.finalizada == true &&
                         it.naoContabilizar == false &&
                         it.descricaoNatureza == natureza
                         select it;

            // The notes are materialized and grouped in memory; each note does a linear search of
            // lista for its day/UF pair.
            foreach (var item in query1)
            {
                var data = item.dataEmissao;
                DateTime dt = data.Date;
                // With a codUF filter, the where clause guarantees Pessoa1 is non-null; otherwise
                // the code relies on each note having one.
                string uf = item.Pessoa1.codigoUF;
                var novo = (from it in lista
                            where it.data == dt &&
                             it.codigoUF == uf
                            select it).FirstOrDefault();
                // The first note of a day/UF pair seeds a new entry, and later notes of the same
                // pair add onto it.
                if (novo == null)
                {
                    novo = new TotNFeInfoDado();

                    novo.data = dt;
                    novo.codigoUF = uf;

                    novo.id = n;
                    novo.dia = dt.ToString("dd/MM/yyyy");
                    novo.desconto = item.totalDesconto;
                    novo.icms = item.totalICMS;
                    novo.icmsST = item.totalICMSST;
                    // quant is rounded per note with Convert.ToInt32, which rounds halves to even.
                    // Two notes of 1.5 therefore give quant 2 + 2 = 4, while quantidade is 3.
                    novo.quant = Convert.ToInt32(item.ItensNFE.Sum(it => it.quantidadeComercial));
                    novo.quantidade = item.ItensNFE.Sum(it => it.quantidadeComercial);
                    novo.total = item.totalNota;
                    lista.Add(novo);
                }
                else
                {
                    novo.desconto = novo.desconto + item.totalDesconto;
                    novo.icms = novo.icms + item.totalICMS;
                    novo.icmsST = novo.icmsST + item.totalICMSST;
                    novo.quant = novo.quant + Convert.ToInt32(item.ItensNFE.Sum(it => it.quantidadeComercial));
                    novo.quantidade = novo.quantidade + item.ItensNFE.Sum(it => it.quantidadeComercial);
                    novo.total = novo.total + item.totalNota;

                }
                // n counts notes, not entries. An entry's id is the number of notes processed
                // before its first note, so ids can run 0, 3, 5.
                n++;

            }

            
            // OrderByDescending is stable, so entries of the same day keep the order in which
            // their UFs first appeared.
            return lista.OrderByDescending(it => it.data).ToList();
        }


        /// <summary>
        /// Opens its own context and loads every note with the same chaveAcesso as currentNFE. It
        /// then reports through the ref flags whether any of them is finalizada or has status 150
        /// or 500. The flags are only ever set to true, so the caller chooses their starting
        /// values; an empty or "0" key leaves them untouched.
        /// </summary>
        public static void ObterNFeChave(NFE currentNFE, ref bool finalizada, ref bool cancelada)
        {
            DadosEntities ObjectContext = new DadosEntities();
            List<NFE> objLista = new List<NFE>();
            if (!string.IsNullOrEmpty(currentNFE.chaveAcesso) && currentNFE.chaveAcesso != "0")
            {
                var query1 = ObjectContext.NFE.Include("Pessoa").Include("Pessoa1").Include("NaturezaOperacaoNFE").Include("ItensNFE")
                    .Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE").Include("TransmiteNFE.ArquivosXML")
                    .Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML").Where(it => it.chaveAcesso == currentNFE.chaveAcesso);
                foreach (var item in query1)
                {
                    // Keeps a given entity instance from being added to objLista twice.
                    if (!objLista.Contains(item))
                        objLista.Add(item);

                }
                foreach (var nota in objLista)
                {
                    if (nota.finalizada)
                    {
                        finalizada = true;
                    }
                    if (nota.idStatusNFE == 150 || nota.idStatusNFE == 500)
                    {
                        cancelada = true;
                    }
                }
            }
        }

        /// <summary>
        /// Marks for deletion, in the caller's context, every note whose chaveAcesso equals that of
        /// currentNFE, together with its dependent rows. If currentNFE is itself stored with that
        /// key, it is among them. It sets the same flags as ObterNFeChave, and nothing is written
        /// until the caller calls SaveChanges.
        /// </summary>
        public static void RemoveNFeDuplicada(NFE currentNFE, DadosEntities ObjectContext,ref bool finalizada,ref bool cancelada)
        {
            List<NFE> objLista = new List<NFE>();
            if (!string.IsNullOrEmpty(currentNFE.chaveAcesso) && currentNFE.chaveAcesso != "0")
            {
                // An Any query runs first, so the heavier eager-loading query is issued only when
                // a match exists.
                if (ObjectContext.NFE.Any(it => it.chaveAcesso == currentNFE.chaveAcesso))
                {
                    var query1 = ObjectContext.NFE.Include("Pessoa").Include("Pessoa1").Include("NaturezaOperacaoNFE").Include("ItensNFE")
                        .Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE")
                        .Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML").Where(it => it.chaveAcesso == currentNFE.chaveAcesso);
                    foreach (var item in query1)
                    {
                        if (!objLista.Contains(item))
                            objLista.Add(item);

                    }
                }
            }

            foreach (var nota in objLista)
            {
                if (nota.finalizada)
                {
                    finalizada = true;
                }
                if (nota.idStatusNFE == 150 || nota.idStatusNFE == 500)
                {
                    cancelada = true;
                }
                
                // Each collection is copied with ToList before deleting, because DeleteObject
                // detaches the entity from the navigation collection, which would change the
                // collection during the foreach.
                foreach (var item in nota.ItensNFE.ToList())
                {
                    ObjectContext.ItensNFE.DeleteObject(item);
                }
                foreach (var item in nota.VolumesNFE.ToList())
                {
                    ObjectContext.VolumesNFE.DeleteObject(item);
                }
                foreach (var item in nota.DuplicatasNFE.ToList())
                {
                    ObjectContext.DuplicatasNFE.DeleteObject(item);
                }
                foreach (var item in nota.TransmiteNFE.ToList())
                {
                    ObjectContext.TransmiteNFE.DeleteObject(item);
                }
                foreach (var item in nota.ArquivosNFE.ToList())
                {
                    ObjectContext.ArquivosNFE.DeleteObject(item);
                }
                foreach (var item in nota.PagamentosNFCe.ToList())
                {
                    ObjectContext.PagamentosNFCe.DeleteObject(item);
                }
                foreach (var item in nota.ArquivosXML.ToList())
                {
                    ObjectContext.ArquivosXML.DeleteObject(item);
                }
                // DFe rows are not eager-loaded with the note, so they are fetched by idNFE here.
                foreach (var item in ObjectContext.DFe.Where(it => it.idNFE == nota.idNFE).ToList())
                {
                    ObjectContext.DFe.DeleteObject(item);
                }

                // NFEImportadas and ProdutosHistMudanca rows are kept but unlinked by nulling
                // their reference to the note, so they outlive its deletion.
                var qNotasImport = ObjectContext.NFEImportadas.Where(it => it.idNFE == nota.idNFE);
                foreach (var item in qNotasImport)
                {
                    item.idNFE = null;
                }
                var qNotasMud = ObjectContext.ProdutosHistMudanca.Where(it => it.idNFe == nota.idNFE);
                foreach (var item in qNotasMud)
                {
                    item.idNFe = null;
                }
                // The note itself is deleted last, after all of its dependents.
                ObjectContext.NFE.DeleteObject(nota);
            }
        }

        /// <summary>
        /// Looks up the notes whose chaveAcesso equals currentNFE.chaveRefSis and deletes them with
        /// their dependents, using a context it creates itself. Nulling and unlinking follow the
        /// same rules as RemoveNFeDuplicada.
        /// </summary>
        public static void RemoveNFeContingenciaOffLine(NFE currentNFE, DadosEntities ObjectContext)
        {
            List<NFE> objLista = new List<NFE>();
            DadosEntities ObjectContextR = new DadosEntities();
            if (!string.IsNullOrEmpty(currentNFE.chaveRefSis) && currentNFE.chaveRefSis != "0")
            {

                var query1 = ObjectContextR.NFE.Include("Pessoa").Include("Pessoa1").Include("NaturezaOperacaoNFE").Include("ItensNFE")
                    .Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE")
                    .Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML").Where(it => it.chaveAcesso == currentNFE.chaveRefSis);
                foreach (var item in query1)
                {
                    if (!objLista.Contains(item))
                        objLista.Add(item);

                }
            }
            // chaveRefSis is cleared even when the key was empty or no note was found; this change
            // to currentNFE reaches the database only when the context that tracks currentNFE
            // saves.
            currentNFE.chaveRefSis = null;
            foreach (var nota in objLista)
            {
                foreach (var item in nota.ItensNFE.ToList())
                {
                    ObjectContextR.ItensNFE.DeleteObject(item);
                }
                foreach (var item in nota.VolumesNFE.ToList())
                {
                    ObjectContextR.VolumesNFE.DeleteObject(item);
                }
                foreach (var item in nota.DuplicatasNFE.ToList())
                {
                    ObjectContextR.DuplicatasNFE.DeleteObject(item);
                }
                foreach (var item in nota.TransmiteNFE.ToList())
                {
                    ObjectContextR.TransmiteNFE.DeleteObject(item);
                }
                foreach (var item in nota.ArquivosNFE.ToList())
                {
                    ObjectContextR.ArquivosNFE.DeleteObject(item);
                }
                foreach (var item in nota.PagamentosNFCe.ToList())
                {
                    ObjectContextR.PagamentosNFCe.DeleteObject(item);
                }
                foreach (var item in nota.ArquivosXML.ToList())
                {
                    ObjectContextR.ArquivosXML.DeleteObject(item);
                }
                foreach (var item in ObjectContextR.DFe.Where(it => it.idNFE == nota.idNFE).ToList())
                {
                    ObjectContextR.DFe.DeleteObject(item);
                }

                var qNotasImport = ObjectContextR.NFEImportadas.Where(it => it.idNFE == nota.idNFE);
                foreach (var item in qNotasImport)
                {
                    item.idNFE = null;
                }
                var qNotasMud = ObjectContextR.ProdutosHistMudanca.Where(it => it.idNFe == nota.idNFE);
                foreach (var item in qNotasMud)
                {
                    item.idNFe = null;
                }
                // SaveChanges runs after each note, so every deletion commits on its own; a
                // failure partway through leaves the earlier notes already deleted.
                ObjectContextR.NFE.DeleteObject(nota);
                ((System.Data.Objects.ObjectContext)ObjectContextR).SaveChanges();
            }
        }

        /// <summary>
        /// Builds a deferred query for notes with the given modelo, serie, numero and emitter. When
        /// idNota is positive, that note is excluded, so an empty result means no other note uses
        /// the number.
        /// </summary>
        public static IQueryable<NFE> GetNFEUnica(string modelo, int serie, int numero, int idEmitente, int idNota,
            DadosEntities ObjectContext)
        {
            if (idNota > 0)
            {
                return ObjectContext.NFE.Include("Pessoa").Include("Pessoa1").Include("NaturezaOperacaoNFE").Include("ItensNFE")
                            .Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE").Include("TransmiteNFE.ArquivosXML")
                            .Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML")
                 .Where(it => it.modelo == modelo && it.serie == serie && it.numero == numero && it.idPessoaEmitente == idEmitente && it.idNFE != idNota);

            }
            else
            {
                return ObjectContext.NFE.Include("Pessoa").Include("Pessoa1").Include("NaturezaOperacaoNFE").Include("ItensNFE")
                            .Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE").Include("TransmiteNFE.ArquivosXML")
                            .Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML")
                 .Where(it => it.modelo == modelo && it.serie == serie && it.numero == numero && it.idPessoaEmitente == idEmitente);
            }
        }




        /// <summary>
        /// Wraps the next NFE number in a one-item list: Id 1, ValorTotal holds the series and
        /// Valor holds the number.
        /// </summary>
        public static List<ListaDado> GetProximoNumeroNFESevico(string modelo, int serie, int idEmitente, DadosEntities ObjectContext)
        {

            ListaDado objNF = new ListaDado();
            objNF.Id = 1;
            objNF.ValorTotal = serie;
            objNF.Valor = GetProximoNumeroNFE(modelo, serie, idEmitente, ObjectContext);
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(objNF);
            return lista;
        }
        /// <summary>
        /// Returns the highest matching numero plus 1, so a maximum of 57 gives 58.
        /// </summary>
        public static int GetProximoNumeroNFE(string modelo, int serie,int idEmitente, DadosEntities ObjectContext)
        {
            int maxN = 0;
            try
            {
                // Max over no rows throws here because numero is read as a non-nullable value; the
                // empty catch then leaves maxN at 0, so the first number is 1. Any other failure
                // also yields 1.
                maxN = ObjectContext.NFE.Where(it => it.modelo == modelo && it.serie == serie && it.idPessoaEmitente == idEmitente).Select(it => it.numero).Max();
            }
            catch
            {
            }
            return maxN + 1;

        }

        /// <summary>
        /// Same shape as GetProximoNumeroNFESevico, with Valor taken from GetProximoNumeroMDFe.
        /// </summary>
        public static List<ListaDado> GetProximoNumeroMDFeSevico(string modelo, int serie,int idEmitente, DadosEntities ObjectContext)
        {

            ListaDado objNF = new ListaDado();
            objNF.Id = 1;
            objNF.ValorTotal = serie;
            objNF.Valor = GetProximoNumeroMDFe(modelo, serie, idEmitente, ObjectContext);
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(objNF);
            return lista;
        }

    }
}
