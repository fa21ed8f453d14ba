/*
 * Copies every sales receipt issued within a fixed one-day window, with its items and payments,
 * into new receipts dated on a random day of another fixed month. Each receipt is deep-copied by
 * serializing it with Newtonsoft.Json and deserializing into fresh entity instances. Its item and
 * payment collections are then rebuilt from separately deserialized lists, and it gets a random
 * nine-digit idu. The passed context only supplies the source query; each clone is saved through
 * its own new DadosEntities context.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SiLib.Helpers
{
    public class ConsertarUtil
    {
        public static void DuplicarVendas(DraleRio.Models.DadosEntities ObjectContext)
        {
            // rnd supplies both the idu and the day offset for every clone.
            Random rnd = new Random();
            Random rnd2 = new Random();

            // Both bounds are inclusive and cover one whole day, down to the second 23:59:59.
            DateTime dtII = new DateTime(2019, 7, 1, 0, 0, 0);
            DateTime dtFF = new DateTime(2019, 7, 1, 23, 59, 59);
            

            // The Include calls load items and payments eagerly, so the serialization below
            // captures them; the query runs when the foreach enumerates it.
            var cupomFiscalVenda = ObjectContext.CupomFiscalVenda.Include("ItensCupomFiscal").Include("PagamentosCupomFiscal").Where(it => it.dataInicioEmissao >= dtII && it.dataInicioEmissao <= dtFF);
            foreach (var cfv in cupomFiscalVenda)
            {
                JsonSerializerSettings setting = new JsonSerializerSettings();
                setting.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                // The receipt, items and payments are all serialized with
                // ReferenceLoopHandling.Ignore so back-references to the parent are dropped.
                string json = JsonConvert.SerializeObject(cfv, setting);
                string itens = JsonConvert.SerializeObject(cfv.ItensCupomFiscal, setting);
                string pags = JsonConvert.SerializeObject(cfv.PagamentosCupomFiscal, setting);

                var cvfClone = JsonConvert.DeserializeObject<DraleRio.Models.CupomFiscalVenda>(json);
                var listaCvfItens = JsonConvert.DeserializeObject<List<DraleRio.Models.ItensCupomFiscal>>(itens);
                var listaCvfPags = JsonConvert.DeserializeObject<List<DraleRio.Models.PagamentosCupomFiscal>>(pags);
                // The receipt JSON may already carry items and payments, so both collections are
                // emptied before the separate lists are added, keeping each entry once.
                cvfClone.ItensCupomFiscal.Clear();
                cvfClone.PagamentosCupomFiscal.Clear();

                foreach (var ic in listaCvfItens)
                {
                    cvfClone.ItensCupomFiscal.Add(ic);
                }
                foreach (var pc in listaCvfPags)
                {
                    cvfClone.PagamentosCupomFiscal.Add(pc);
                }

                // Random.Next excludes its upper bound, so the idu ranges from 100000000 to
                // 999999998 and always has nine digits.
                int xser = rnd.Next(100000000, (999999999));
                cvfClone.idu = xser.ToString();


                // The day is 0 to 29; for example, 29 added to the first of the month gives the
                // 30th.
                int day = rnd.Next(0, 30);
                DateTime dtAux = UtilDatas.FirstDayOfMonth(new DateTime(2019, 6, 1));
                dtAux = dtAux.AddDays(day);

                // Only the date changes; the original hour, minute and second are kept.
                cvfClone.dataInicioEmissao = new DateTime(dtAux.Year, dtAux.Month, dtAux.Day, cvfClone.dataInicioEmissao.Hour, cvfClone.dataInicioEmissao.Minute, cvfClone.dataInicioEmissao.Second);
                // With a new context per clone, each SaveChanges is independent: if one throws,
                // the loop stops and earlier clones stay saved.
                var objectC = new DraleRio.Models.DadosEntities();
                objectC.CupomFiscalVenda.AddObject(cvfClone);
                objectC.SaveChanges();
            }
        }
    }
}
