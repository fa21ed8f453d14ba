using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Servidor.Tests
{
    public class BackupNuvemTests
    {
        [Fact]
        public void FazerBackupNuvem_EnviaOMaisRecenteEApagaAsCopiasAntigas()
        {
            // Each test gets its own random root under the temp folder, so the local folder and
            // the cloud folder never collide with other runs.
            string raiz = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string local = Path.Combine(raiz, "backup");
            string nuvem = Path.Combine(raiz, "nuvem", "loja@mail.example", "Backups");
            Directory.CreateDirectory(local);
            Directory.CreateDirectory(nuvem);
            for (int i = 1; i <= 4; i++)
            {
                string antigo = Path.Combine(nuvem, "dados" + i + ".bak");
                File.WriteAllText(antigo, "antigo " + i);
                // Distinct write times give the old copies a fixed age order. With four old copies
                // and one new one, the assert expects only the oldest, dados1, to be removed,
                // leaving four.
                File.SetLastWriteTime(antigo, new DateTime(2020, 1, i));
            }
            File.WriteAllText(Path.Combine(local, "dados9.bak"), "novo");
            // The variable is process-wide and points the cloud root at the temp folder, so each
            // test sets it just before the call.
            Environment.SetEnvironmentVariable("MEGA_PASTA_NUVEM", Path.Combine(raiz, "nuvem"));

            SiBackupNuvem.Util.FazerBackupNuvem(local, "Backups", "loja@mail.example", "senha");

            var naNuvem = Directory.GetFiles(nuvem).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "dados2.bak", "dados3.bak", "dados4.bak", "dados9.bak" }, naNuvem);
            // The running flag must be back to false once the call returns.
            Assert.False(SiBackupNuvem.Util.emExecucao);
        }

        [Fact]
        public void FazerBackupNuvem_EnviaParaAPastaDaRaizENaoParaOutraDeMesmoNome()
        {
            string raiz = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string local = Path.Combine(raiz, "backup");
            string conta = Path.Combine(raiz, "nuvem", "loja@mail.example");
            // A folder also named "Backups", nested one level deeper in the same account. The
            // upload must target the one directly under the account and leave this file untouched.
            string outra = Path.Combine(conta, "Arquivo", "Backups");
            Directory.CreateDirectory(local);
            Directory.CreateDirectory(outra);
            File.WriteAllText(Path.Combine(outra, "velho.bak"), "velho");
            File.WriteAllText(Path.Combine(local, "dados9.bak"), "novo");
            Environment.SetEnvironmentVariable("MEGA_PASTA_NUVEM", Path.Combine(raiz, "nuvem"));

            SiBackupNuvem.Util.FazerBackupNuvem(local, "Backups", "loja@mail.example", "senha");

            Assert.Equal(new[] { "dados9.bak" }, Directory.GetFiles(Path.Combine(conta, "Backups")).Select(Path.GetFileName).ToArray());
            Assert.Equal(new[] { "velho.bak" }, Directory.GetFiles(outra).Select(Path.GetFileName).ToArray());
        }
    }
}
