/*
 * Pairs a source file path with the entry name it gets inside a zip.
 */
namespace MeldaVik
{
	public class ArqZipDado
	{
		public ArqZipDado(string nome, string nomeZip)
		{
			this.nome = nome;
			this.nomeZip = nomeZip;
		}

		public string nome { get; set; }

		public string nomeZip { get; set; }
	}
}
