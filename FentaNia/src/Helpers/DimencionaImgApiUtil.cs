/*
 * Static helpers that send JSON payloads over HTTP to an image-resize service, a file-storage API
 * and a notification endpoint. Each method creates its own HttpClient, sets a base address,
 * serializes a payload object with Json.NET and posts it to a fixed route. The storage and
 * notification methods first read the current parameters and company from DicionariosCurrent, and
 * the storage paths are prefixed with the company's cnpj. Only ResizeImg and UploadS3 return a
 * Task, so their errors reach the caller. The async void methods handle errors themselves: they
 * show a message box, and the delete call drops the error.
 */
using ImageTools;
using ImageTools.IO.Png;
using DraleRio.Models;
using FentaNia.CoreModels;
using FentaNia.Dicionarios;
using FentaNia.DimencionaImgModels;
using System;
using System.Net.Http;
using FentaNia.Helpers;
using Newtonsoft.Json;
using GartaLix;
using System.Threading.Tasks;
using System.ServiceModel.DomainServices.Client;

namespace FentaNia.Helpers
{
    public class DimencionaImgApiUtil
    {
        /// <summary>
        /// Base address used only by ResizeImg; the upload, delete and notification calls take
        /// theirs from ParametrosGerais.
        /// </summary>
        static string endServLocal = "http://imagemapi.example/";
        /// <summary>
        /// Prefix joined before the route name in ResizeImg, so the posted path is relative to
        /// endServLocal.
        /// </summary>
        static string sufixo = "";

        /// <summary>
        /// Posts the name, bytes, target size and quality, then returns the bytes of the image the
        /// service sends back. A success status with an empty body throws, and an error status
        /// throws HttpRequestException, so in practice the caller gets either bytes or an
        /// exception.
        /// </summary>
        public static async Task<byte[]> ResizeImg (string nomeArq, byte[] arq, int largura, int altura, int qualidade)
        {
            ImgDado imgSaida = null;
            var url = sufixo + "ResizeImg";

            var http = new HttpClient();
            {
                http.BaseAddress = new Uri(endServLocal);
                ImgDado imgEntrada = new ImgDado
                {
                    nomeArquivo = nomeArq,
                    arquivo = arq,
                    largura = largura,
                    altura = altura,
                    qualidade = qualidade
                };

                // Json.NET writes the ImgDado members under their declared names, and the body is
                // sent as UTF-8 application/json.
                var json = JsonConvert.SerializeObject(imgEntrada);
                var Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                var response = await http.PostAsync(url, Content);
                if (response.IsSuccessStatusCode)
                {
                    string jsondados = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrEmpty(jsondados))
                    {
                        // Util.DeserializarTipoJson returns an object that is cast back to
                        // ImgDado. If the cast result is null, reading arquivo throws
                        // NullReferenceException.
                        imgSaida = (ImgDado)await Util.DeserializarTipoJson(jsondados, typeof(ImgDado));
                        return imgSaida.arquivo;
                    }
                    else
                        throw new Exception(string.Format("NotFound: {0}", url));
                }
                else
                {
                    // For a non-success status this throws HttpRequestException, which ends the
                    // method before the return below.
                    response.EnsureSuccessStatusCode();
                }

            }

            return null;
        }
        /// <summary>
        /// Returns a task the caller can await; a failed upload, an error status included, is
        /// rethrown to it.
        /// </summary>
        public static async Task UploadS3(byte[] arq, string pathNuvem)
        {

            try
            {
                // Both lookups run on every call. A null from either makes the property reads
                // below throw, and the catch rethrows that exception.
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

                var http = new HttpClient();
                {

                    // The fallback applies only when endServS3 is null; an empty string still
                    // reaches new Uri and throws UriFormatException.
                    http.BaseAddress = new Uri(param.endServS3 ?? "http://awss3api.example/");
                    S3UpdateDado imgEntrada = new S3UpdateDado
                    {
                        arquivo = arq,
                        bucketName = param.bucketS3,
                        pathNuvem = string.Format("{0}/{1}", empresa.Pessoa.PessoaJuridica.cnpj.ToString(), pathNuvem),
                        publico = true,
                        token = "<S3_API_TOKEN>"
                    };

                    var json = JsonConvert.SerializeObject(imgEntrada);
                    var Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    var response = await http.PostAsync("Awss3/Upload", Content);
                    // An error status throws here, and the catch passes it on to the awaiting
                    // caller.
                    response.EnsureSuccessStatusCode();

                }
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }


        /// <summary>
        /// Same flow as UploadS3 posted to the image route; the folder prefix and public flag are
        /// identical. Nothing awaits it, so a failed upload is shown in a message, not rethrown.
        /// </summary>
        public static async void UploadImagemS3(byte[] arq, string pathNuvem)
        {

            // As an async void method, nothing can observe an exception that leaves it, so every
            // failure is turned into the message box below.
            try
            {
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

                var http = new HttpClient();
                {

                    http.BaseAddress = new Uri(param.endServS3 ?? "http://awss3api.example/");
                    S3UpdateDado imgEntrada = new S3UpdateDado
                    {
                        arquivo = arq,
                        bucketName = param.bucketS3,
                        pathNuvem = string.Format("{0}/{1}", empresa.Pessoa.PessoaJuridica.cnpj.ToString(), pathNuvem),
                        publico = true,
                        token = "<S3_API_TOKEN>"
                    };

                    var json = JsonConvert.SerializeObject(imgEntrada);
                    var Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    var response = await http.PostAsync("Awss3/UploadImagem", Content);
                    response.EnsureSuccessStatusCode();

                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown, so inner exception details from HttpClient are not
                // displayed.
                System.Windows.MessageBox.Show("Dificuldade ao salvar imagem\n\nERRO: " + ex.Message);
            }
        }
        /// <summary>
        /// Same flow as UploadImagemS3 posted to the small-image route.
        /// </summary>
        public static async void UploadImagemPeqS3(byte[] arq, string pathNuvem)
        {

            try
            {
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

                var http = new HttpClient();
                {

                    http.BaseAddress = new Uri(param.endServS3 ?? "http://awss3api.example/");
                    S3UpdateDado imgEntrada = new S3UpdateDado
                    {
                        arquivo = arq,
                        bucketName = param.bucketS3,
                        pathNuvem = string.Format("{0}/{1}", empresa.Pessoa.PessoaJuridica.cnpj.ToString(), pathNuvem),
                        publico = true,
                        token = "<S3_API_TOKEN>"
                    };

                    var json = JsonConvert.SerializeObject(imgEntrada);
                    var Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    var response = await http.PostAsync("Awss3/UploadImagemPeq", Content);
                    response.EnsureSuccessStatusCode();

                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Dificuldade ao salvar imagem\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Asks the storage API to remove the object at the cnpj-prefixed path. The caller cannot
        /// await this call or learn whether it succeeded.
        /// </summary>
        public static async void DeleteImagemS3(string pathNuvem)
        {

            try
            {
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

                var http = new HttpClient();
                {

                    http.BaseAddress = new Uri(param.endServS3 ?? "http://awss3api.example/");
                    // arquivo is left unset, so Json.NET's default settings write it as null. The
                    // bucket, path, public flag and token follow the same scheme as the uploads,
                    // so the path matches the one an upload produced.
                    S3UpdateDado imgEntrada = new S3UpdateDado
                    {
                        bucketName = param.bucketS3,
                        pathNuvem = string.Format("{0}/{1}", empresa.Pessoa.PessoaJuridica.cnpj.ToString(), pathNuvem),
                        publico = true,
                        token = "<S3_API_TOKEN>"
                    };

                    var json = JsonConvert.SerializeObject(imgEntrada);
                    var Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    // The status code is not checked, and any exception from the lookups or the
                    // post is caught and discarded below.
                    var response = await http.PostAsync("Awss3/Delete", Content);

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Pushes a notification to the person with idPessoa through the app server. Like the image
        /// uploads, nothing awaits it, so a failure is shown in a message.
        /// </summary>
        public static async void EnviarNotificacao(string titulo, string mensagem, bool exibir, int idPessoa)
        {

            try
            {
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

                var http = new HttpClient();
                {
                    // This base address is separate from the storage one; the fallback carries an
                    // explicit port.
                    http.BaseAddress = new Uri(param.endServidorApp ?? "http://notificaapp.example:89/");
                    // The token travels as a custom header on every request from this client; a
                    // null tokenApp makes Add throw, and the catch shows it.
                    http.DefaultRequestHeaders.Add("tokenInfo", param.tokenApp);
                    // QueryDado fields are reused positionally: valor holds the title, valor2 the
                    // message, podeBuscar the display flag and valorInt the target person's id.
                    QueryDado consulta = new QueryDado
                    {
                        valor = titulo,
                        valor2 = mensagem,
                        podeBuscar = exibir,
                        valorInt = idPessoa
                    };

                    var json = JsonConvert.SerializeObject(consulta);
                    var Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    var response = await http.PostAsync("Notifica/SendEvent", Content);
                    // An error status throws HttpRequestException, and the catch shows it in the
                    // notification message box.
                    response.EnsureSuccessStatusCode();

                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Dificuldade ao enviar notificação\n\nERRO: " + ex.Message);
            }
        }
    }
}
