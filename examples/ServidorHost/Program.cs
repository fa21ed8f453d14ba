using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace ServidorHost
{
    /// <summary>
    /// A parte do host para uma operação de domínio: acha o serviço (ZenviRix.Services.DadosService, ou o nome dado),
    /// cria-o pela fábrica do DomainService com o contexto da chamada, chama a operação com os parâmetros da linha de
    /// comando e imprime o resultado ou o erro.
    /// Uso: ServidorHost.exe [Servico] Operacao [parametro ...]   (ex.: ServidorHost.exe GetCupons)
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Uso: ServidorHost.exe [Servico] Operacao [parametro ...]");
                // The exit codes are 2 for usage or lookup problems, 1 for an exception or
                // validation errors, and 0 for success.
                return 2;
            }

            // Carrega o assembly dos serviços e dos hosts web.
            Assembly servicos = typeof(ZenviRix.Services.DadosService).Assembly;

            string nomeServico = "ZenviRix.Services.DadosService";
            int inicio = 0;
            // A first argument ending in "Service" names the service. A name without a dot gets
            // the default namespace, so "DadosService" becomes "ZenviRix.Services.DadosService".
            // Otherwise args[0] is already the operation.
            if (args[0].EndsWith("Service", StringComparison.Ordinal))
            {
                nomeServico = args[0].Contains(".") ? args[0] : "ZenviRix.Services." + args[0];
                inicio = 1;
            }

            Type tipo = DomainServiceHttpModule.ObterTipoServico(nomeServico);
            // inicio past the end means that only a service name was given.
            if (tipo == null || inicio >= args.Length)
            {
                Console.WriteLine(tipo == null ? "Serviço não encontrado: " + nomeServico : "Informe a operação.");
                return 2;
            }

            // Only query and invoke operations can be called. Insert, update and delete operations
            // are never reached from here.
            DomainOperationEntry operacao = DomainServiceDescription.GetDescription(tipo).DomainOperationEntries
                .FirstOrDefault(o => o.Name == args[inicio] && (o.Operation == DomainOperation.Query || o.Operation == DomainOperation.Invoke));
            if (operacao == null)
            {
                Console.WriteLine("O serviço " + tipo.Name + " não tem a operação de consulta ou invocação " + args[inicio]);
                return 2;
            }

            DomainService servico = null;
            try
            {
                object[] valores = ConverterParametros(operacao.Method.GetParameters(), args.Skip(inicio + 1).ToArray());

                DomainServiceContext contexto = new DomainServiceContext(new ProvedorDoHost(),
                    operacao.Operation == DomainOperation.Query ? DomainOperationType.Query : DomainOperationType.Invoke);
                servico = DomainService.Factory.CreateDomainService(tipo, contexto);
                Console.WriteLine(tipo.FullName + "." + operacao.Name);

                IEnumerable<ValidationResult> erros;
                if (operacao.Operation == DomainOperation.Query)
                {
                    int total;
                    // The items are enumerated inside the try. A deferred query therefore runs
                    // against the database here, and its exceptions are printed by the catch.
                    IEnumerable itens = servico.Query(new QueryDescription(operacao, valores), out erros, out total);
                    if (!MostrarErros(erros))
                    {
                        int n = 0;
                        foreach (object item in itens)
                        {
                            Console.WriteLine(Descrever(item));
                            n++;
                        }
                        Console.WriteLine(n + " registro(s)");
                    }
                }
                else
                {
                    object resultado = servico.Invoke(new InvokeDescription(operacao, valores), out erros);
                    if (!MostrarErros(erros))
                        Console.WriteLine(Descrever(resultado));
                }
                return erros.Any() ? 1 : 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro: " + ex.GetType().FullName + ": " + ex.Message);
                for (Exception interna = ex.InnerException; interna != null; interna = interna.InnerException)
                    Console.WriteLine("  " + interna.GetType().FullName + ": " + interna.Message);
                return 1;
            }
            finally
            {
                // servico is still null when the failure came before it was created, for example
                // on bad parameters.
                if (servico != null)
                    DomainService.Factory.ReleaseDomainService(servico);
            }
        }

        private static object[] ConverterParametros(ParameterInfo[] parametros, string[] textos)
        {
            // The count must match exactly, since there are no optional parameters. The message
            // lists the expected types and names.
            if (textos.Length != parametros.Length)
                throw new ArgumentException("A operação pede " + parametros.Length + " parâmetro(s): "
                    + string.Join(", ", parametros.Select(p => p.ParameterType.Name + " " + p.Name)));

            object[] valores = new object[parametros.Length];
            for (int i = 0; i < parametros.Length; i++)
            {
                Type t = Nullable.GetUnderlyingType(parametros[i].ParameterType) ?? parametros[i].ParameterType;
                // The literal text "null" gives a null argument. Everything else is parsed with
                // the invariant culture, so decimals use a dot on any machine.
                if (textos[i] == "null")
                    valores[i] = null;
                else if (t == typeof(DateTime))
                    valores[i] = DateTime.Parse(textos[i], CultureInfo.InvariantCulture);
                else
                    valores[i] = Convert.ChangeType(textos[i], t, CultureInfo.InvariantCulture);
            }
            return valores;
        }

        private static bool MostrarErros(IEnumerable<ValidationResult> erros)
        {
            foreach (ValidationResult erro in erros)
                Console.WriteLine("Validação: " + erro.ErrorMessage);
            return erros.Any();
        }

        // O registro com as suas propriedades simples (as associações ficam de fora).
        private static string Descrever(object item)
        {
            if (item == null)
                return "(nulo)";
            Type t = item.GetType();
            if (t.IsPrimitive || item is string || item is decimal || item is DateTime)
                return Convert.ToString(item, CultureInfo.InvariantCulture);

            // Indexers are skipped because GetValue is called without an index. Only scalar
            // properties are printed.
            IEnumerable<string> campos = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .Where(p => { Type pt = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType; return pt.IsPrimitive || pt == typeof(string) || pt == typeof(decimal) || pt == typeof(DateTime); })
                .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(item, null), CultureInfo.InvariantCulture));
            return t.Name + " { " + string.Join(", ", campos) + " }";
        }

        // O que o host dá a cada chamada: o usuário (anônimo, como uma chamada sem login).
        private sealed class ProvedorDoHost : IServiceProvider
        {
            private readonly IPrincipal usuario = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);

            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IPrincipal) ? usuario : null;
            }
        }
    }
}
