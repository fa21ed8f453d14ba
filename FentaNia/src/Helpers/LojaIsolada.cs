// O armazenamento isolado da aplicação. No Silverlight cada aplicação tem o seu (GetUserStoreForApplication); fora do
// plug-in (.NET Framework/Mono, sem identidade de aplicação ClickOnce) esse pedido falha, e o armazenamento do usuário
// para o assembly faz o mesmo papel (a cota dele não tem limite).
using System.IO.IsolatedStorage;

namespace FentaNia.Helpers
{
    public static class LojaIsolada
    {
        public static IsolatedStorageFile DaAplicacao()
        {
            try
            {
                return IsolatedStorageFile.GetUserStoreForApplication();
            }
            catch (IsolatedStorageException)
            {
                return IsolatedStorageFile.GetUserStoreForAssembly();
            }
        }
    }
}
