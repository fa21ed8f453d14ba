using System.Collections.Generic;
using DraleRio.MyModels;

namespace SiComponentes.Controls.Club.Dicionarios
{
    /// <summary>
    /// Listas fixas das caixas de escolha do clube e da escola. Situação e grau são gravados pelo
    /// índice (o servidor filtra situacao e grau como número); sexo, estado e categoria da
    /// duplicata, pelo texto.
    /// </summary>
    public static class DicionariosUtil
    {
        public static List<string> GetUF()
        {
            return new List<string> { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" };
        }

        public static List<string> GetSexo()
        {
            return new List<string> { "FEMININO", "MASCULINO" };
        }

        public static List<string> GetSituacoes()
        {
            return new List<string> { "ATIVO", "INATIVO" };
        }

        /// <summary>
        /// Os graus de parentesco dos dependentes, com os mesmos códigos que o servidor usa ao
        /// ajustar a importação (ClubService.AjustesImportacao).
        /// </summary>
        public static List<ListaDado> GetGraus()
        {
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(new ListaDado { Id = 1, Descricao = "AVÓ (Ô)", IdInfo = "A" });
            lista.Add(new ListaDado { Id = 2, Descricao = "ESPOSA (O)", IdInfo = "E" });
            lista.Add(new ListaDado { Id = 3, Descricao = "FILHO (A)", IdInfo = "F" });
            lista.Add(new ListaDado { Id = 4, Descricao = "MÃE", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 5, Descricao = "PAI", IdInfo = "P" });
            lista.Add(new ListaDado { Id = 6, Descricao = "COMPANHEIRA (O)", IdInfo = "C" });
            lista.Add(new ListaDado { Id = 7, Descricao = "MENOR S/GUARDA", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 8, Descricao = "CONJUGE", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 9, Descricao = "ENTEADO (A)", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 10, Descricao = "NETO C/GUARDA", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 11, Descricao = "IRMÃO (Ã)", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 12, Descricao = "ADOTADO (A)", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 13, Descricao = "SOBRINHO (A)", IdInfo = "M" });
            return lista;
        }

        public static List<string> GetCategoriasDup()
        {
            return new List<string> { "CARTÃO", "BOLETO", "DINHEIRO", "CHEQUE" };
        }
    }

    /// <summary>
    /// Tipo da imagem guardada pelo servidor do clube (ClubService.GetImagemByCodigo): cada tipo
    /// tem a sua pasta de fotos; 3 é a dos sócios B.
    /// </summary>
    public enum TipoImagemEnum
    {
        Socio = 3
    }
}
