// Envio ao servidor das NF-e autorizadas guardadas no próprio computador (as que Dicionarios.NFe.cs grava em
// "Autorizadas", ou no SQLite quando o ponto de venda o usa): PersisteNFesLocais manda todas num DadosContext e, com o
// envio aceito, tira-as do armazenamento local; avisa "sucesso" ou "erro" por PropertyChanged (AvisaEnvio), como a tela
// inicial (HomeControl) espera.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraleRio.Models;
using FentaNia.Helpers;
using FentaNia.LocalModels;
using GartaLix.Helpers;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public partial class Dicionarios
    {
        /// <summary>Manda ao servidor as NF-e autorizadas guardadas localmente; sem nenhuma, avisa "sucesso" logo.</summary>
        public void PersisteNFesLocais()
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            string pasta = PastaNFe("Autorizadas");
            bool sqlite = pdv != null && pdv.usarSQLite;

            List<NFE> notas = new List<NFE>();
            List<string> arquivos = new List<string>();
            List<int> idsLocais = new List<int>();
            try
            {
                if (sqlite)
                {
                    foreach (NFELocal local in UtilSQLiteDic.GetTodasNFeAutorizadas(pasta) ?? new List<NFELocal>())
                    {
                        int id = local.id;
                        NFE nota = UtilSQLiteDic.GetNFEObj(local.nfe, local.listaItens, local.listaPags, local.listaTransmissoes,
                            local.listaDuplicatas, local.listaVolumes, local.listaAnexos, local.listaXMLs, ref id);
                        if (nota != null)
                        {
                            notas.Add(nota);
                            idsLocais.Add(local.id);
                        }
                    }
                }
                else
                {
                    foreach (FileInfo arquivo in new DirectoryInfo(pasta + "Autorizadas").EnumerateFiles("*.xml"))
                    {
                        NFE nota = Util4.Deserializar(File.ReadAllText(arquivo.FullName), typeof(NFE)) as NFE;
                        if (nota != null)
                        {
                            notas.Add(nota);
                            arquivos.Add(arquivo.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AvisaEnvio(ex);
                return;
            }

            if (notas.Count == 0)
            {
                AvisaEnvio(null);
                return;
            }

            // Enquanto as notas sobem, as telas não geram outra NF-e (recurso "salvandoNotas").
            if (!System.Windows.Application.Current.Resources.Contains("salvandoNotas"))
                System.Windows.Application.Current.Resources.Add("salvandoNotas", true);
            DadosContext contexto = new DadosContext();
            try
            {
                foreach (NFE nota in notas)
                    contexto.NFEs.Add(nota);
                contexto.SubmitChanges(op =>
                {
                    System.Windows.Application.Current.Resources.Remove("salvandoNotas");
                    if (op.HasError)
                    {
                        op.MarkErrorAsHandled();
                        AvisaEnvio(op.Error);
                        return;
                    }
                    try
                    {
                        if (sqlite)
                            UtilSQLiteDic.RemoveTodasNFeAutorizadas(pasta, string.Join(",", idsLocais));
                        foreach (string arquivo in arquivos)
                            File.Delete(arquivo);
                        AvisaEnvio(null);
                    }
                    catch (Exception ex)
                    {
                        AvisaEnvio(ex);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                System.Windows.Application.Current.Resources.Remove("salvandoNotas");
                AvisaEnvio(ex);
            }
        }
    }
}
