// Substituto do motor do Wintellect.Sterling (SterlingEngine, registro de bancos, ISterlingDatabaseInstance e o
// registrador de log): guarda os objetos em tabelas por tipo, indexadas pela chave da definição da tabela, e
// grava cada tabela no armazenamento do driver em Flush.
using System;
using System.Collections.Generic;
using Wintellect.Sterling.Database;
using Wintellect.Sterling.Logging;

namespace Wintellect.Sterling
{
    public interface ISterlingDatabaseInstance
    {
        object SaveAs<T>(T instance) where T : class;

        void Flush();

        void Purge();
    }

    public interface ISterlingDriver
    {
        void Grava(string banco, string tabela, Type tipo, IList<object> itens);

        void Apaga(string banco);
    }

    public class SterlingDatabase
    {
        public ISterlingDatabaseInstance RegisterDatabase<T>(ISterlingDriver driver) where T : BaseDatabaseInstance, new()
        {
            T banco = new T();
            banco.Inicia(driver);
            return banco;
        }
    }

    public class SterlingEngine : IDisposable
    {
        public SterlingEngine()
        {
            SterlingDatabase = new SterlingDatabase();
        }

        public SterlingDatabase SterlingDatabase { get; private set; }

        public void Activate()
        {
        }

        public void Dispose()
        {
        }
    }

    public class SterlingDefaultLogger
    {
        public SterlingDefaultLogger(SterlingLogLevel nivel)
        {
        }

        public void Detach()
        {
        }
    }
}

namespace Wintellect.Sterling.Logging
{
    public enum SterlingLogLevel
    {
        Verbose
    }
}
