/*
 * Sends upload and delete requests as JSON bodies to an HTTP service whose routes sit under Awss3.
 * The constructor reads the default general-parameters row and the first company from the database
 * to pick the service address and a path prefix, and both public methods depend on those values.
 * Each call puts that prefix in front of the given cloud path, then posts without waiting. The
 * response goes to Pronto2, so callers get neither a result nor an error.
 */
namespace SiLib.APIs.Services
{
    using Newtonsoft.Json;
    using DraleRio.Models;
    using SiLib.APIs.Models;
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;

    public class S3Service
    {
        #region Global 

        /// <summary>
        /// One client serves every request; its base address is set once in the constructor, so the
        /// routes posted to are relative.
        /// </summary>
        HttpClient comp = new HttpClient();
        /// <summary>
        /// Used only when no default parameter row exists or its endServS3 is null or empty.
        /// </summary>
        string endereco = "http://awss3api.example/";
        /// <summary>
        /// Stays null when no row has padrao set; reading bucketS3 then throws inside the try, and
        /// the catch ends the call with no request sent.
        /// </summary>
        ParametrosGerais param = null;
        /// <summary>
        /// Replaced by the company's CNPJ when a company row exists; becomes the first segment of
        /// every cloud path.
        /// </summary>
        string sufixo = "sufixo";

        int tot = 0;
        int posicao = 0;

        #endregion

        #region Construtor

        public S3Service()
        {
            var c = new DadosEntities();

            param = c.ParametrosGerais.FirstOrDefault(it => it.padrao);

            if (param != null && !string.IsNullOrEmpty(param.endServS3))
            {
                endereco = param.endServS3;
            }

            var e = c.Empresas.Include("Pessoa.PessoaJuridica").FirstOrDefault();
            if (e != null)
            {
                sufixo = e.Pessoa.PessoaJuridica.cnpj.ToString();
            }

            // Must run before any request, since HttpClient rejects changes to BaseAddress once it
            // has sent one.
            comp.BaseAddress = new Uri(endereco);
        }

        #endregion

        #region Atualizar Arquivo

        public void UploadS3(byte[] arq, string pathNuvem)
        {
            try
            {
                // The path gets the prefix, e.g. pathNuvem "docs/a.pdf" with prefix "123" is sent
                // as "123/docs/a.pdf"; uploads are always marked public.
                S3UpdateDado dado = new S3UpdateDado
                {
                    arquivo = arq,
                    bucketName = param.bucketS3,
                    pathNuvem = string.Format("{0}/{1}", sufixo, pathNuvem),
                    publico = true,
                    token = "TOKEN_PLACEHOLDER"
                };

                // Envio a requisição

                var content = JsonConvert.SerializeObject(dado).ToString();

                var conteudo = new StringContent(content, Encoding.UTF8, "application/json");

                // Not awaited, so the method returns at once; the catch only sees failures from
                // building the body or starting the post.
                comp.PostAsync("Awss3/Upload", conteudo).ContinueWith(Pronto2);
            }
            catch (Exception)
            {
            }
        }

        public void DeleteS3(string pathNuvem)
        {
            try
            {
                S3DownloadDado dado = new S3DownloadDado()
                {
                    bucketName = param.bucketS3,
                    pathNuvem = string.Format("{0}/{1}", sufixo, pathNuvem),
                    token = "TOKEN_PLACEHOLDER"
                };

                var content = JsonConvert.SerializeObject(dado).ToString();

                var conteudo = new StringContent(content, Encoding.UTF8, "application/json");

                // Delete reuses the bucket, prefixed path and token shape of S3DownloadDado, with
                // the same fire-and-forget handling as UploadS3.
                comp.PostAsync("Awss3/Delete", conteudo).ContinueWith(Pronto2);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Download

        /// <summary>
        /// Continuation for both requests; it reads nothing from the finished task, so status and
        /// body are dropped.
        /// </summary>
        private void Pronto2(Task<HttpResponseMessage> arg)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
