// Substituto de System.Runtime.InteropServices.Automation.AutomationFactory do Silverlight 5 (a porta para os
// componentes COM locais). Cada ProgID que o código cria tem um substituto: uma classe marcada com
// [ProgId("...")] num assembly carregado ou na pasta do programa (em stubs/, como o COM acha o servidor registrado),
// criada aqui; um ProgID sem substituto falha como no COM.
using System.IO;
using System.Linq;
using System.Reflection;

namespace System.Runtime.InteropServices.Automation
{
    public static class AutomationFactory
    {
        public static dynamic CreateObject(string progID)
        {
            object objeto = Cria(progID, AppDomain.CurrentDomain.GetAssemblies());
            if (objeto == null)
            {
                objeto = Cria(progID, AssembliesDaPasta());
            }
            if (objeto != null)
            {
                return objeto;
            }
            // REGDB_E_CLASSNOTREG, o erro do COM para uma classe não registrada.
            throw new COMException("Classe não registrada: " + progID, unchecked((int)0x80040154));
        }

        /// <summary>
        /// Os assemblies da pasta do programa que ainda não foram carregados (um substituto que nada referencia
        /// diretamente só é carregado aqui, quando o seu ProgID é pedido).
        /// </summary>
        private static Assembly[] AssembliesDaPasta()
        {
            var carregados = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            var novos = new System.Collections.Generic.List<Assembly>();
            foreach (string arquivo in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                if (carregados.Contains(Path.GetFileNameWithoutExtension(arquivo)))
                {
                    continue;
                }
                try
                {
                    novos.Add(Assembly.LoadFrom(arquivo));
                }
                catch (BadImageFormatException)
                {
                }
                catch (FileLoadException)
                {
                }
            }
            return novos.ToArray();
        }

        private static object Cria(string progID, Assembly[] assemblies)
        {
            foreach (Assembly assembly in assemblies)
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
            return null;
        }
    }
}
