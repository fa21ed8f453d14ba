/*
 * Builds zip archives with SharpZipLib and extracts them. Each builder opens an update, adds its
 * files, then commits and closes, so entries are written only at the commit. The list-driven
 * builder and the extractor catch failures and show them in a message box instead of throwing.
 */
using System.Collections.Generic;
using System.Windows;
using ICSharpCode.SharpZipLib.Zip;

namespace MeldaVik
{
	public class ZipUtil
	{
		public static void ZipPasta()
		{
			ZipFile zip = ZipFile.Create(@"e:\temp\teste.zip");

			zip.BeginUpdate();
			zip.Add(@"e:\temp\t\aaaa.pdf");
			zip.Add(@"e:\temp\t\NF-e1404_18_11_15_18_05_39.pdf");
			zip.Add(@"e:\temp\t\NF-e1404_18_11_15_18_06_29.pdf");
			zip.Add(@"e:\temp\t\nota.PDF");

			zip.CommitUpdate();
			zip.Close();
		}

		public static void ZipDiretorioNotas(List<ArqZipDado> listaArquivos, string diretorioDestino)
		{
			try
			{
				ZipFile zip = ZipFile.Create(diretorioDestino);

				zip.BeginUpdate();

				foreach (ArqZipDado item in listaArquivos)
				{
					// Reads each file from nome and stores it under the entry name nomeZip.
					zip.Add(item.nome, item.nomeZip);
				}

				zip.CommitUpdate();
				zip.Close();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("Dificuldade ao gerar ARQUIVO ZIP\n\nERRO: " + ex.Message);
			}
		}

		public static void Unzip(string zipFileName, string targetDir)
		{
			try
			{
				FastZip fastZip = new FastZip();

				// Existing files are replaced, the null filters let every entry through, and false
				// leaves extracted files without their stored timestamps.
				fastZip.ExtractZip(zipFileName, targetDir, FastZip.Overwrite.Always, null, null, null, false);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("ERRO AO EXTRAIR ARQUIVO(S)\n\nERRO: " + ex.Message);
			}
		}
	}
}
