namespace FentaNia.AuxCall
{
    /// <summary>
    /// Auxiliares das chamadas de imagens ao servidor do clube (ClubContext.GetImagemByCodigoQuery).
    /// </summary>
    public class ImagensDados
    {
        /// <summary>
        /// O tipo da imagem, que escolhe a pasta de fotos no servidor (ClubService.GetImagemByCodigo):
        /// 1 é a dos associados.
        /// </summary>
        public enum ImagensDadosTipos
        {
            ASSOC_FOTO_DADOS = 1
        }
    }
}
