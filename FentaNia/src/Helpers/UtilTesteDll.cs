/*
 * Keeps local component files under a fixed folder in step with a remote list. GetTesteDll
 * downloads that list, choosing a separate list when the current company's state code is "SP". The
 * completion handler compares each listed date with the local file's last write time and calls
 * Baixar for files that are missing or older. Baixar downloads one file, unzipping archives into
 * the base folder. The shared counter quantBaixar and the shared window tela track pending
 * downloads, and the window closes when the count returns to zero.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Update;
using MeldaVik;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Helpers
{
    public class UtilTesteDll
    {
        /// <summary>
        /// Number of downloads started by Baixar whose completion handler has not yet run; the list
        /// handler resets it to zero before each pass.
        /// </summary>
        public static int quantBaixar = 0;
        /// <summary>
        /// Progress window shared by every pending download; it is set to null when the last one
        /// finishes, so the next Baixar creates a new window.
        /// </summary>
        static UpdateDllWindow tela = null;
        /// <summary>
        /// Re-extracts the local testedll archive over the base folder when the DLL's last write
        /// time is before a fixed cutoff and the archive exists.
        /// </summary>
        public static void VerificarTesteDll()
        {
            FileInfo fileInfo = new FileInfo(@"c:\sellalor\testedll.dll");
            if (fileInfo.LastWriteTime < new DateTime(2017, 3, 20))
            {
                if (File.Exists(@"c:\sellalor\zip\testedll.zip"))
                {
                    ZipUtil.Unzip(@"c:\sellalor\zip\testedll.zip", @"c:\sellalor\");
                }
            }
        }

        private const string endereco = "https://www.componentes.example/instalar/componentes/";

        public static void GetTesteDll()
        {
            WebClient comp = new WebClient();
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null && empresa.Pessoa != null && empresa.Pessoa.codigoUF == "SP")
            {
                comp.DownloadStringAsync(new Uri("https://www.componentes.example/instalar/componentes/listaZipSP.txt"));
            }
            else
            {
                comp.DownloadStringAsync(new Uri("https://www.componentes.example/instalar/componentes/listaZip.txt"));
            }

            comp.DownloadStringCompleted += comp_DownloadStringCompleted;
        }

        /// <summary>
        /// Each non-empty line of the list has the form name;date, and any fields after the second
        /// are ignored. A file is downloaded when it does not exist locally, or when the list date
        /// is later than its last write time.
        /// </summary>
        private static void comp_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {

            }
            else
            {
                if (!Directory.Exists(@"c:\sellalor"))
                {
                    Directory.CreateDirectory(@"c:\sellalor");
                }

                if (!Directory.Exists(@"c:\sellalor\zip\"))
                {
                    Directory.CreateDirectory(@"c:\sellalor\zip\");
                }
                string lista = e.Result;
                string arquivoPath = "";

                quantBaixar = 0;
                try
                {
                    // Lines are split only on '\n', so with CRLF line endings the trailing '\r'
                    // stays on the date field, where DateTime.TryParse is expected to tolerate it.
                    List<string> linhas = e.Result.Split('\n').ToList();
                    foreach (string i in linhas)
                    {
                        if (string.IsNullOrEmpty(i))
                        {

                        }
                        else
                        {
                            List<string> arq = i.Split(';').ToList();
                            if (arq.Count < 2)
                            {

                                continue;
                            }
                            DateTime dtServidor = DateTime.Now;
                            DateTime dtCliente = DateTime.Now;
                            bool existeArq = true;

                            // A date that does not parse ends the whole pass with return, so later
                            // lines are not checked.
                            if (!DateTime.TryParse(arq[1], out dtServidor))
                            {
                                return;
                            }
                            if (!NomeArquivoValido(arq[0]))
                            {
                                continue;
                            }
                            // Only the exact extension ".zip" goes to the zip subfolder; any other
                            // file, including ".ZIP", is written straight into the base folder.
                            string ext = Path.GetExtension(arq[0]);
                            if (ext == ".zip")
                            {
                                arquivoPath = @"c:\sellalor\zip\" + arq[0];
                            }
                            else
                            {
                                arquivoPath = @"c:\sellalor\" + arq[0];
                            }

                            if (File.Exists(arquivoPath))
                            {
                                dtCliente = File.GetLastWriteTime(arquivoPath);
                            }
                            else
                            {
                                existeArq = false;
                            }
                            if (dtServidor > dtCliente || !existeArq)
                            {
                                Baixar(arq[0]);
                            }
                        }

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldade ao verificar atualização\n\nERRO: " + ex.Message);
                }


            }
        }



        /// <summary>
        /// Accepts only relative names with no drive colon and no invalid path characters. It also
        /// rejects any path segment made only of spaces or dots. For example, "sub/../x.dll" fails
        /// on "..", while "a/b.dll" and "a//b.dll" pass, because empty segments are skipped.
        /// </summary>
        private static bool NomeArquivoValido(string nome)
        {
            if (string.IsNullOrEmpty(nome) || Path.IsPathRooted(nome) || nome.IndexOf(':') >= 0 || nome.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return false;
            }
            foreach (string parte in nome.Split('/', '\\'))
            {
                if (parte.Length > 0 && parte.Trim(' ', '.').Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        public static void Baixar(string arq)
        {
            if (!NomeArquivoValido(arq))
            {
                return;
            }
            if (tela == null)
            {
                tela = new UpdateDllWindow();
            }
            // Shows the shared window before the download starts, so several calls in one pass all
            // report to the same progress bar.
            tela.Show();
            WebClient compArq = new WebClient();
            compArq.OpenReadCompleted += new OpenReadCompletedEventHandler((s, ee) =>
            {
                try
                {
                    if (!Directory.Exists(@"c:\sellalor\"))
                    {
                        Directory.CreateDirectory(@"c:\sellalor\");
                    }

                    if (!Directory.Exists(@"c:\sellalor\zip\"))
                    {
                        Directory.CreateDirectory(@"c:\sellalor\zip\");
                    }

                    string ext = Path.GetExtension(arq);
                    if (ext == ".zip")
                    {
                        // The archive is saved under the zip subfolder and then extracted into the
                        // base folder, which leaves the saved copy in place.
                        string armazenarEm = @"c:\sellalor\zip\" + arq;
                        using (Stream x = File.Create(armazenarEm))
                        {
                            ee.Result.CopyTo(x);
                            x.Flush();
                            x.Close();
                        }
                        ZipUtil.Unzip(armazenarEm, @"c:\sellalor\");
                    }
                    else
                    {
                        string armazenarEm = @"c:\sellalor\" + arq;
                        using (Stream x = File.Create(armazenarEm))
                        {
                            ee.Result.CopyTo(x);
                            x.Flush();
                            x.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldade ao atualizar " + arq + "\n\nERRO: " + ex.Message);
                }

                // Runs whether saving succeeded or failed, so the progress bar still moves forward
                // and the window can close after an error.
                quantBaixar = quantBaixar - 1;
                tela.prg.Value = tela.prg.Value + 1;
                if (quantBaixar <= 0)
                {
                    tela.Close();
                    tela = null;
                }
            });

            compArq.OpenReadAsync(new Uri(endereco + arq), UriKind.Absolute);
            // The count and the bar maximum are raised only after OpenReadAsync is called. With
            // three files, the maximum and quantBaixar each reach 3, and the third completion
            // closes the window.
            quantBaixar = quantBaixar + 1;
            tela.prg.Maximum = tela.prg.Maximum + 1;
            
        }
    }
}
