// Substituto de System.Runtime.InteropServices.Automation.AutomationFactory do Silverlight 5 (a porta para os
// componentes COM locais). Cada ProgID que o código cria tem um substituto: uma classe marcada com
// [ProgId("...")] num assembly carregado (em stubs/), criada aqui; um ProgID sem substituto falha como no COM.
using System.Linq;
using System.Reflection;

namespace System.Runtime.InteropServices.Automation
{
    public static class AutomationFactory
    {
        public static bool IsAvailable
        {
            get { return true; }
        }

        public static dynamic CreateObject(string progID)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] tipos;
                try
                {
                    tipos = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    tipos = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (Type tipo in tipos)
                {
                    ProgIdAttribute atributo = (ProgIdAttribute)Attribute.GetCustomAttribute(tipo, typeof(ProgIdAttribute));
                    if (atributo != null && string.Equals(atributo.Value, progID, StringComparison.OrdinalIgnoreCase))
                    {
                        return Activator.CreateInstance(tipo);
                    }
                }
            }
            // REGDB_E_CLASSNOTREG, o erro do COM para uma classe não registrada.
            throw new COMException("Classe não registrada: " + progID, unchecked((int)0x80040154));
        }
    }
}
