// Substituto do componente COM "SellaLor.IxbeZa.Util": as utilidades locais do cliente (compactar os XML guardados,
// escolher o certificado digital, impressões em PDF e etiquetas, a base SQLite local, a balança...). Esta parte
// declara a classe do ProgID; cada grupo de membros fica num arquivo próprio desta pasta (partial), com os membros que
// o código chama. O mesmo componente atende também pelo nome "SiWay.IxbeZa.Util" (gaveta e avisos de cobrança).
using System.Runtime.InteropServices;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.Util")]
    public partial class Util
    {
    }

    /// <summary>O mesmo componente registrado com o nome "SiWay.IxbeZa.Util".</summary>
    [ProgId("SiWay.IxbeZa.Util")]
    public class UtilSiWay : Util
    {
    }
}
