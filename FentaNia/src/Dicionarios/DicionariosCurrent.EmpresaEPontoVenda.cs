/*
 * Keeps the current company, its logo, the seller, the general parameters and the point of sale
 * available to the whole application. Each value is cached in Application.Current.Resources and
 * persisted either in IsolatedStorageSettings (company, logo, seller, parameters) or as XML files
 * under a per-terminal folder (point of sale and its ECF). Getters look in the resources first,
 * then fall back to the persisted store and usually put what they find back into the resources.
 * Overloads taking a bool start asynchronous DadosContext loads or submits. Their callbacks write
 * results back through the setters, so the caller gets the object cached before the refresh.
 * TemVendasLocais checks the terminal's folders and a pending-sales check for sales that are still
 * stored locally.
 */
using DraleRio.Models;
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;

using System.Security.Cryptography;

using System.Windows;
using DraleRio;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using FentaNia.Abas;
using AcessoDados;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using GartaLix.Helpers;
using System.Collections.Generic;
using FentaNia.Helpers;
using System.Runtime.InteropServices.Automation;
namespace FentaNia.Dicionarios
{
    #region DICIONARIOS DO SISTEMA
    public partial class DicionariosCurrent
    {
        /// <summary>
        /// Returns the cached company, or null when neither the resources nor isolated storage hold
        /// the "empresaCurrent" key. On a storage hit, the object graph is rebuilt from four keys
        /// written together by SetEmpresaCurrent, then cached in the resources so later calls skip
        /// storage.
        /// </summary>
        public static Empresas GetEmpresaCurrent()
        {
            string diciName = "empresaCurrent";
            Empresas empresa = null;

            // OBTENDO EMPRESA CORRENTE
            if (Application.Current.Resources.Contains(diciName))
            {
                empresa = (Empresas)Application.Current.Resources[diciName];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
            {
                empresa = (Empresas)IsolatedStorageSettings.ApplicationSettings[diciName];
                // The Pessoa graph is stored under separate keys, so it is reattached here. Pessoa
                // must be assigned first because the next two lines dereference empresa.Pessoa.
                empresa.Pessoa = (Pessoa)IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa"];
                empresa.Pessoa.PessoaJuridica = (PessoaJuridica)IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa.Juridica"];
                empresa.Pessoa.PessoaFisica = (PessoaFisica)IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa.Fisica"];
                // Add cannot meet an existing key here, because this branch runs only when the
                // resources lack diciName.
                Application.Current.Resources.Add(diciName, empresa);
            }
            return empresa;
        }

        /// <summary>
        /// Returns the locally cached company at once and also starts two asynchronous loads keyed
        /// by its idEmpresa. With no cached company it returns null and queries nothing.
        /// </summary>
        public static Empresas GetEmpresaCurrent(bool atualizar)
        {
            Empresas empresa = GetEmpresaCurrent();
            if (empresa == null)
            {
                return null;
            }

            // LER EMPRESA DO BANCO 
            try
            {
                DadosContext dominioEmpresas = new DadosContext();
                EntityQuery<Empresas> queryEmpresas =
                    dominioEmpresas.GetEmpresasByIdQuery(empresa.idEmpresa);
                // Load is asynchronous: LoadEmpCompleto runs later and replaces the cached company
                // through SetEmpresaCurrent.
                dominioEmpresas.Load(queryEmpresas, LoadEmpCompleto, null);
                EntityQuery<PessoaImagens> queryPessoaImagens =
                    dominioEmpresas.GetPessoaImagensByIdPadraoQuery(empresa.idEmpresa);
                // The company id is also the key for the image query; LoadLogoEmpEmpCompleto
                // stores the first small image it finds as the logo.
                dominioEmpresas.Load(queryPessoaImagens, LoadLogoEmpEmpCompleto, null);
            }
            catch (Exception)
            {
            }
            // The object returned is the one read from the cache before the loads complete, not
            // the refreshed entity.
            return empresa;
        }
        /// <summary>
        /// Stores the company in the resources and in isolated storage, splitting Pessoa,
        /// PessoaJuridica and PessoaFisica into their own keys to mirror GetEmpresaCurrent. A null
        /// company returns false and changes nothing. A non-null company must have a non-null
        /// Pessoa, because empresa.Pessoa is dereferenced below.
        /// </summary>
        public static bool SetEmpresaCurrent(Empresas empresa)
        {
            string diciName = "empresaCurrent";

            if (empresa == null)
            {
                return false;
            }

            // DEFINIR EMPRESA CORRENTE NO ARQUIVO DE CACHE E NO RESOURCE
            if (Application.Current.Resources.Contains(diciName))
            {
                // Removed first so the Add below never meets an existing key.
                Application.Current.Resources.Remove(diciName);
            }

            Application.Current.Resources.Add(diciName, empresa);

            // The settings indexer adds or overwrites, so no Contains check is needed for isolated
            // storage.
            IsolatedStorageSettings.ApplicationSettings[diciName] = empresa;

            IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa"] = empresa.Pessoa;
            IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa.Juridica"] = empresa.Pessoa.PessoaJuridica;
            IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa.Fisica"] = empresa.Pessoa.PessoaFisica;

            // Runs only after both stores hold the new company.
            Util.AtualizarOnlineOffline();

            return true;

        }
        /// <summary>
        /// Load callback for the logo query. Errors are marked handled so they do not surface as
        /// unhandled exceptions. The first image with a non-null imagemPeq becomes the logo, and if
        /// none has one the current logo is left as it was.
        /// </summary>
        private static void LoadLogoEmpEmpCompleto(LoadOperation<PessoaImagens> e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                return;
            }

            if (e.IsCanceled)
            {
                return;
            }

            // ATUALIZAR LOGOTIPO DA EMPRESA
            foreach (PessoaImagens imag in e.Entities)
            {
                if (imag.imagemPeq != null)
                {
                    DicionariosCurrent.SetLogoEmpresaCurrent(imag.imagemPeq);
                    return;
                }
            }
        }
        /// <summary>
        /// Load callback for the company query. Only the first returned entity is cached, and an
        /// empty result leaves the cache untouched.
        /// </summary>
        private static void LoadEmpCompleto(LoadOperation<Empresas> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                return;
            }

            if (lo.IsCanceled)
            {
                return;
            }


            foreach (Empresas empresa in lo.Entities)
            {
                // GRAVAR INFORMAÇÕES DA EMPRESA NO CACHE
                DicionariosCurrent.SetEmpresaCurrent(empresa);

                return;
            }
        }
        /// <summary>
        /// Builds a new BitmapImage from the stored bytes on each call, because the resources hold
        /// the raw byte array, not a bitmap. If the resources contain the key with a null value, it
        /// returns null without looking in storage.
        /// </summary>
        public static BitmapImage GetLogoEmpresaCurrent()
        {

            string diciName = "LogoEmpresaCurrent";
            BitmapImage imagemBmp = null;

            // OBTENDO LOGO DA EMPRESA CORRENTE
            if (Application.Current.Resources.Contains(diciName))
            {
                if (Application.Current.Resources[diciName] != null)
                {
                    byte[] imagem = (byte[])Application.Current.Resources[diciName];
                    MemoryStream mStreamBmp = new MemoryStream(imagem);
                    imagemBmp = new BitmapImage();
                    imagemBmp.SetSource(mStreamBmp);
                }
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
            {
                if (IsolatedStorageSettings.ApplicationSettings[diciName] != null)
                {
                    byte[] imagem = (byte[])IsolatedStorageSettings.ApplicationSettings[diciName];
                    MemoryStream mStreamBmp = new MemoryStream(imagem);
                    imagemBmp = new BitmapImage();
                    imagemBmp.SetSource(mStreamBmp);
                    // The byte array, not the bitmap, is cached, which keeps the resource in the
                    // same form SetLogoEmpresaCurrent writes.
                    Application.Current.Resources.Add(diciName, imagem);
                }
            }
            return imagemBmp;
        }

        /// <summary>
        /// Returns the logo bytes, or null when no store has them. MemoryStream.ToArray hands back
        /// a new copy, so a caller changing the result does not alter the cached array. Unlike
        /// GetLogoEmpresaCurrent, a storage hit is not copied into the resources.
        /// </summary>
        public static byte[] GetLogoByteEmpresaCurrent()
        {

            string diciName = "LogoEmpresaCurrent";

            // OBTENDO LOGO DA EMPRESA CORRENTE
            if (Application.Current.Resources.Contains(diciName))
            {
                if (Application.Current.Resources[diciName] != null)
                {
                    byte[] imagem = (byte[])Application.Current.Resources[diciName];
                    MemoryStream mStreamBmp = new MemoryStream(imagem);
                    return mStreamBmp.ToArray();
                }
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
            {
                if (IsolatedStorageSettings.ApplicationSettings[diciName] != null)
                {
                    byte[] imagem = (byte[])IsolatedStorageSettings.ApplicationSettings[diciName];
                    MemoryStream mStreamBmp = new MemoryStream(imagem);
                    return mStreamBmp.ToArray();
                }
            }
            return null;
        }
        /// <summary>
        /// A null image clears the logo from both stores and returns false. Otherwise both stores
        /// receive the same array and the method returns true.
        /// </summary>
        public static bool SetLogoEmpresaCurrent(byte[] imagem)
        {
            string diciName = "LogoEmpresaCurrent";

            if (imagem == null)
            {

                if (Application.Current.Resources.Contains(diciName))
                {
                    Application.Current.Resources.Remove(diciName);
                }

                if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
                {
                    IsolatedStorageSettings.ApplicationSettings.Remove(diciName);
                }

                return false;
            }


            // DEFINIR LOGO DA EMPRESA CORRENTE NO ARQUIVO DE CACHE E NO RESOURCE
            if (Application.Current.Resources.Contains(diciName))
            {
                Application.Current.Resources.Remove(diciName);
            }

            Application.Current.Resources.Add(diciName, imagem);

            IsolatedStorageSettings.ApplicationSettings[diciName] = imagem;


            return true;

        }




        /// <summary>
        /// Same lookup as GetEmpresaCurrent under "vendedorCurrent": the resources first, then the
        /// four isolated-storage keys, and the rebuilt seller is cached in the resources.
        /// </summary>
        public static Funcionarios GetVendedorCurrent()
        {
            string diciName = "vendedorCurrent";
            Funcionarios vendedor = null;

            // OBTENDO VENDEDOR CORRENTE
            if (Application.Current.Resources.Contains(diciName))
            {
                vendedor = (Funcionarios)Application.Current.Resources[diciName];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
            {
                vendedor = (Funcionarios)IsolatedStorageSettings.ApplicationSettings[diciName];
                vendedor.Pessoa = (Pessoa)IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa"];
                vendedor.Pessoa.PessoaJuridica = (PessoaJuridica)IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa.Juridica"];
                vendedor.Pessoa.PessoaFisica = (PessoaFisica)IsolatedStorageSettings.ApplicationSettings[diciName + ".Pessoa.Fisica"];
                Application.Current.Resources.Add(diciName, vendedor);
            }

            return vendedor;
        }

        /// <summary>
        /// Looks in the resources, then in isolated storage (caching a storage hit), then falls
        /// back to the registered parameters. The fallback result is not cached, so each call
        /// without a stored value builds ParametrosGeraisCadastrados again.
        /// </summary>
        public static ParametrosGerais GetParametrosGeraisPadrao()
        {
            string diciName = "parametrosGeraisPadrao";

            ParametrosGerais paramPadrao = null;

            // OBTENDO PARAMETROS GERAIS PADRÃO
            if (Application.Current.Resources.Contains(diciName))
            {
                paramPadrao = (ParametrosGerais)Application.Current.Resources[diciName];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
            {
                paramPadrao = (ParametrosGerais)IsolatedStorageSettings.ApplicationSettings[diciName];
                Application.Current.Resources.Add(diciName, paramPadrao);
            }

            if (paramPadrao == null)
            {
                ParametrosGeraisCadastrados paramsGeraisCadastradas = new ParametrosGeraisCadastrados();
                // If several entries have padrao set, the first in list order wins. If none has
                // it, the method returns null.
                ParametrosGerais paramGeral = paramsGeraisCadastradas.ListaTodosParametrosGerais.FirstOrDefault(aa => aa.padrao);
                if (paramGeral != null)
                {
                    paramPadrao = paramGeral;
                }
            }
            return paramPadrao;
        }

        /// <summary>
        /// Reads the parameter list under "listaParametrosGerais", from the resources or isolated
        /// storage, or uses an empty list. A storage hit is not copied into the resources. When a
        /// default entry exists, it also sets AcessoDados.ObjMem.enderecoSisLocal, using an empty
        /// string for a null address. Without a default entry it returns null and leaves that
        /// address unchanged.
        /// </summary>
        public static ParametrosGerais GetParametrosGeraisPadraoLocal()
        {
            string diciName = "listaParametrosGerais";

            ObservableCollection<ParametrosGerais> listaParametros = null;

            // OBTENDO PARAMETROS CARREGADOS            
            if (Application.Current.Resources.Contains(diciName))
            {
                listaParametros = (ObservableCollection<ParametrosGerais>)Application.Current.Resources[diciName];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(diciName))
            {
                listaParametros =
                    (ObservableCollection<ParametrosGerais>)IsolatedStorageSettings.ApplicationSettings[diciName];
            }
            else
            {
                listaParametros = new ObservableCollection<ParametrosGerais>();
            }

            // Only references are copied, so the entry returned is the same object held in the
            // cached list.
            ObservableCollection<ParametrosGerais> listaCopia = new ObservableCollection<ParametrosGerais>();
            listaCopia.Clear();
            foreach (ParametrosGerais param in listaParametros)
            {
                listaCopia.Add(param);
            }
            ParametrosGerais paramPadrao = listaCopia.FirstOrDefault(param => param.padrao);
            if (paramPadrao != null)
            {
                AcessoDados.ObjMem.enderecoSisLocal = paramPadrao.enderecoSisLocal != null ? paramPadrao.enderecoSisLocal : "";

                return paramPadrao;
            }
            return null;
        }

        /// <summary>
        /// Returns what Util4.Deserializar produces for the XML, cast to the list type.
        /// </summary>
        public static List<ItensBalancos> DesserializaItensBalanco(string xml)
        {
            List<ItensBalancos> pdv =
                (List<ItensBalancos>)Util4.Deserializar(xml, typeof(List<ItensBalancos>));
            return pdv;
        }


        /// <summary>
        /// Loads the point of sale for terminal id i, whatever the current terminal is, from
        /// pontoVenda.xml and ECF.xml in its Vendas folder, and replaces the "pontoVendaCurrent"
        /// resource with it. It returns null when the directory setting is empty, the base
        /// directory cannot be created, or either file is absent.
        /// </summary>
        public static PontoVenda GetPontoVendaEspecifico(int i)
        {
            string diciName = "pontoVendaCurrent";
            PontoVenda pontoVenda = null;
            string directory = GetDiretorioCurrent();

            if (String.IsNullOrEmpty(directory))
            {
                return pontoVenda;
            }

            // Se for diretorio de rede fica muito mais devagar, então
            // Será feita uma cópia do pontoVenda e do ECF para uma pasta

            // DIRETORIO LOCAL
            String diretorioLocal = "";
            // For example, directory "c:/app" and i = 3 give "c:/app/Vendas3/".
            diretorioLocal = directory + "/Vendas" + i + "/";
            if (!Directory.Exists(directory))
            {
                // CRIA O DIRETORIO CASO NAO EXISTA
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Erro ao criar o diretório\n" + directory + "\n\n" + ex.Message);
                    return pontoVenda;
                }
            }

            // VENDAS FICAM NO DIRETORIO LOCAL DO ECF
            dynamic sellalorUtil;

            // Late-bound COM object created through Silverlight's AutomationFactory; it is given
            // the base directory before the terminal folder is read.
            sellalorUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            sellalorUtil.MudaDirCurrent(directory);


            // CRIA O DIRETORIO CASO NAO EXISTA
            if (!Directory.Exists(diretorioLocal))
            {
                Directory.CreateDirectory(diretorioLocal);
            }


            DirectoryInfo vendasDirInfo = new DirectoryInfo(diretorioLocal);

            // ENCONTRA ARQUIVOS COM O PONTO DE VENDA
            var arquivoLocal = vendasDirInfo.EnumerateFiles().FirstOrDefault(pp => pp.Name.Contains("pontoVenda.xml"));
            var arquivoLocalECF = vendasDirInfo.EnumerateFiles().FirstOrDefault(pp => pp.Name.Contains("ECF.xml"));

            if (arquivoLocal == null || arquivoLocalECF == null)
            {
                return pontoVenda;
            }
            // LE ARQUIVOS LOCAIS COM O PONTO DE VENDA
            using (StreamReader arquivo = File.OpenText(diretorioLocal + arquivoLocal.Name))
            {
                pontoVenda =
                    (PontoVenda)Util4.Deserializar(arquivo.ReadToEnd(), typeof(PontoVenda));
            }
            using (StreamReader arquivo = File.OpenText(diretorioLocal + arquivoLocalECF.Name))
            {
                // The ECF is stored in its own file and attached to the point of sale after both
                // are deserialized.
                pontoVenda.ECF =
                    (ECF)Util4.Deserializar(arquivo.ReadToEnd(), typeof(ECF));
            }

            if (Application.Current.Resources.Contains(diciName))
            {
                Application.Current.Resources.Remove(diciName);
            }

            // Unlike GetPontoVendaCurrent, this overwrites an existing cached entry, so it
            // switches the current terminal in memory.
            Application.Current.Resources.Add(diciName, pontoVenda);

            return pontoVenda;
        }

        /// <summary>
        /// Returns the cached point of sale, or reads it from the folder for GetIdPontoVenda()
        /// under GetDiretorioCurrent() and caches it. It returns null when an ECF file deserializes
        /// to null. On any exception it returns pontoVenda as it stands, which can be an uncached
        /// object already read from pontoVenda.xml.
        /// </summary>
        public static PontoVenda GetPontoVendaCurrent()
        {
            string diciName = "pontoVendaCurrent";
            PontoVenda pontoVenda = null;

            try
            {
                // OBTENDO PONTO DE VENDA CORRENTE
                if (Application.Current.Resources.Contains(diciName))
                {
                    pontoVenda = (PontoVenda)Application.Current.Resources[diciName];
                }
                else
                {
                    string directory = GetDiretorioCurrent();

                    if (String.IsNullOrEmpty(directory))
                    {
                        return pontoVenda;
                    }

                    // Se for diretorio de rede fica muito mais devagar, então
                    // Será feita uma cópia do pontoVenda e do ECF para uma pasta

                    // DIRETORIO LOCAL
                    String diretorioLocal = "";
                    diretorioLocal = directory + "/Vendas" + GetIdPontoVenda() + "/";
                    if (!Directory.Exists(directory))
                    {
                        // CRIA O DIRETORIO CASO NAO EXISTA
                        try
                        {
                            Directory.CreateDirectory(directory);
                        }
                        catch (Exception ex)
                        {
                            System.Windows.MessageBox.Show("Erro ao criar o diretório\n" + directory + "\n\n" + ex.Message);
                            return pontoVenda;
                        }
                    }

                    // VENDAS FICAM NO DIRETORIO LOCAL DO ECF
                    dynamic sellalorUtil;

                    sellalorUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                    sellalorUtil.MudaDirCurrent(directory);

                    
                    // CRIA O DIRETORIO CASO NAO EXISTA
                    if (!Directory.Exists(diretorioLocal))
                    {
                        Directory.CreateDirectory(diretorioLocal);
                    }


                    DirectoryInfo vendasDirInfo = new DirectoryInfo(diretorioLocal);

                    // ENCONTRA ARQUIVOS COM O PONTO DE VENDA
                    var arquivoLocal = vendasDirInfo.EnumerateFiles().FirstOrDefault(pp => pp.Name.Contains("pontoVenda.xml"));
                    var arquivoLocalECF = vendasDirInfo.EnumerateFiles().FirstOrDefault(pp => pp.Name.Contains("ECF.xml"));

                    if (arquivoLocal == null || arquivoLocalECF == null)
                    {
                        return pontoVenda;
                    }
                    // LE ARQUIVOS LOCAIS COM O PONTO DE VENDA
                    using (StreamReader arquivo = File.OpenText(diretorioLocal + arquivoLocal.Name))
                    {
                        pontoVenda =
                            (PontoVenda)Util4.Deserializar(arquivo.ReadToEnd(), typeof(PontoVenda));
                    }
                    using (StreamReader arquivo = File.OpenText(diretorioLocal + arquivoLocalECF.Name))
                    {
                        pontoVenda.ECF =
                            (ECF)Util4.Deserializar(arquivo.ReadToEnd(), typeof(ECF));
                        if (pontoVenda.ECF == null)
                        {
                            return null;
                        }
                    }


                    // Add is reached only when the key is absent, because the outer branch checked
                    // Contains.
                    Application.Current.Resources.Add(diciName, pontoVenda);
                }

                return pontoVenda;
            }
            catch (Exception)
            {
                return pontoVenda;
            }
        }
        /// <summary>
        /// With sincBanco set and a cached terminal, it starts an asynchronous reload by
        /// idPontoVenda. The callback rewrites the files and cache later, while this call returns
        /// the object cached beforehand.
        /// </summary>
        public static PontoVenda GetPontoVendaCurrent(bool sincBanco)
        {
            PontoVenda pontoVenda = GetPontoVendaCurrent();

            if (pontoVenda != null && sincBanco)
            {
                DadosContext dominioEmpresas = new DadosContext();
                EntityQuery<PontoVenda> queryPontoVenda =
                    dominioEmpresas.GetPontoVendaByIdQuery(pontoVenda.idPontoVenda);
                // The cached object goes in as userState; LoadPontoVendaCompleto acts only when
                // that state is non-null.
                dominioEmpresas.Load(queryPontoVenda, LoadPontoVendaCompleto, pontoVenda);
            }

            return pontoVenda;
        }
        /// <summary>
        /// Errors are marked handled and shown through AvisoHomeControl. Each loaded entity is
        /// passed to SetPontoVendaCurrent. Reassigning pdvAux means the userState object itself is
        /// not modified: the fresh entity replaces it in the cache and files.
        /// </summary>
        private static void LoadPontoVendaCompleto(LoadOperation<PontoVenda> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                AvisoHomeControl.ExibeAvisoHome("Dificuldade ao ler PDV", lo.Error.Message);
                return;
            }

            foreach (PontoVenda pdv in lo.Entities)
            {
                if (lo.UserState != null)
                {
                    PontoVenda pdvAux = (PontoVenda)lo.UserState;
                    pdvAux = pdv;

                    DicionariosCurrent.SetPontoVendaCurrent(pdvAux);
                }
            }
        }
        /// <summary>
        /// Finds the terminal whose usuarioOperador equals the current user's Nome and makes it
        /// current. All tabs are closed before the search, even when no terminal then matches. It
        /// returns true whenever a terminal matches, even if its local files could not be read, and
        /// false when there is no user, the name is empty, or nothing matches.
        /// </summary>
        public static bool SetPontoVendaCurrentByOperador()
        {
            DraleRio.MyModels.Usuario usuarioOperador = GetUsuarioCurrent();

            PontosDeVendaCadastrados pdvCad = new PontosDeVendaCadastrados(true);
            PontoVenda pdv = null;
            if (usuarioOperador != null && !String.IsNullOrEmpty(usuarioOperador.Nome))
            {
                GerenciaAbas.ObtemGerenciaAbas().FecharTodasAbasMesmo();

                // The first terminal whose operator is this user is used.
                pdv = pdvCad.ListaTodosPontoVenda.FirstOrDefault(pp => pp.usuarioOperador == usuarioOperador.Nome);

                // RECARREGA COM INFORMAÇÕES DO DIRETORIO DO PDV DO USUARIO
                if (pdv != null)
                {

                    // GetPontoVendaEspecifico already puts the terminal into the resources.
                    // SetPontoVendaCurrent then rewrites its files and stores its directory and
                    // id.
                    PontoVenda pontoVendaEspec = GetPontoVendaEspecifico(pdv.idPontoVenda);
                    if (pontoVendaEspec != null)
                    {
                        SetPontoVendaCurrent(pontoVendaEspec);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the point of sale to pontoVenda.xml and its ECF to ECF.xml in the terminal
        /// folder, and caches it in the resources. It then stores pathApp and idPontoVenda as the
        /// current directory and id, which GetPontoVendaCurrent later uses to find these same
        /// files. A null argument returns false.
        /// </summary>
        public static bool SetPontoVendaCurrent(PontoVenda pontoVenda)
        {
            string diciName = "pontoVendaCurrent";

            if (pontoVenda == null)
            {
                return false;
            }

            // SALVA ARQUIVOS LOCAIS
            string directoryLocal = "";
            string arquivoLocal = "";
            string arquivoLocalECF = "";
            string arquivoLocalArquivos = "";
            if (pontoVenda == null)
            {
                directoryLocal = @"c:/sellalor/Vendas0/";
            }
            else
            {
                // DIRETORIO LOCAL
                directoryLocal = pontoVenda.pathApp + "/Vendas" + pontoVenda.idPontoVenda + "/";
            }

            if (!Directory.Exists(directoryLocal))
            {
                Directory.CreateDirectory(directoryLocal);
            }

            arquivoLocal = "pontoVenda.xml";
            arquivoLocalECF = "ECF.xml";
            arquivoLocalArquivos = "Arquivos.xml";

            // GRAVANDO LOCAL
            using (StreamWriter arquivo = File.CreateText(directoryLocal + arquivoLocal))
            {
                string xmlSerializadoPDV =
                    Util4.Serializar(pontoVenda);
                // The serialized XML is parsed and re-emitted with DisableFormatting, so the file
                // holds it without indentation.
                System.Xml.Linq.XDocument diagramaXmlPosicoes =
                    System.Xml.Linq.XDocument.Parse(xmlSerializadoPDV);
                arquivo.WriteLine(diagramaXmlPosicoes.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
                arquivo.Flush();
                arquivo.Close();
                arquivo.Dispose();
                arquivo.Dispose();
            }

            using (StreamWriter arquivo = File.CreateText(directoryLocal + arquivoLocalECF))
            {
                string xmlSerializadoPDV =
                    Util4.Serializar(pontoVenda.ECF);
                System.Xml.Linq.XDocument diagramaXmlPosicoes =
                    System.Xml.Linq.XDocument.Parse(xmlSerializadoPDV);
                arquivo.WriteLine(diagramaXmlPosicoes.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
                arquivo.Flush();
                arquivo.Close();
                arquivo.Dispose();
            }


            // DEFINIR PONTO DE VENDA CORRENTE NO ARQUIVO DE CACHE E NO RESOURCE
            if (Application.Current.Resources.Contains(diciName))
            {
                Application.Current.Resources.Remove(diciName);
            }

            Application.Current.Resources.Add(diciName, pontoVenda);

            if (IsolatedStorageSettings.ApplicationSettings.Contains("DirCurrent"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("DirCurrent");
            }

            
            
            // CONFIGURA O DIRETORIO CURRENT PARA LOCAL DESEJADO POR TODA APLICAÇÃO-----------------//
            SetDiretorioCurrent(pontoVenda.pathApp);
            // GetPontoVendaCurrent builds the "Vendas" + id folder from this stored id.
            SetIdPontoVenda(pontoVenda.idPontoVenda);

            return true;

        }
        /// <summary>
        /// Always writes the files and cache first and always returns true, even for a null point
        /// of sale. With sincBanco set, the entity is attached to a new context and submitted.
        /// Exceptions raised while setting up the submit are swallowed, and asynchronous submit
        /// errors are reported by SubmitPontoVendaCompleto.
        /// </summary>
        public static bool SetPontoVendaCurrent(PontoVenda pontoVenda, bool sincBanco)
        {
            // Grava em Arquivo no PC e na memoria
            SetPontoVendaCurrent(pontoVenda);


                if (pontoVenda != null && sincBanco)
                {
                    try
                    {
                        DadosContext dominioEmpresas = new DadosContext();
                        dominioEmpresas.PontoVendas.Attach(pontoVenda);
                        string md5 = pontoVenda.md5;
                        pontoVenda.md5 = null;
                        // md5 is cleared and restored after Attach, so a property change is
                        // recorded on the attached entity while its final value stays the same.
                        pontoVenda.md5 = md5;
                        dominioEmpresas.SubmitChanges(SubmitPontoVendaCompleto, null);
                    }
                    catch
                    {
                    }
                }

           return true;
        }

        /// <summary>
        /// Submit callback: errors are marked handled and shown on the home notice, and success
        /// needs no further action.
        /// </summary>
        private static void SubmitPontoVendaCompleto(SubmitOperation lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                AvisoHomeControl.ExibeAvisoHome("Dificuldade ao gravar PDV", lo.Error.Message);
                return;
            }
        }

        /// <summary>
        /// Tells whether the current terminal still has locally stored sales. It ensures the
        /// terminal folder and its five subfolders exist, then returns true if any subfolder has an
        /// .xml file or UtilSQLiteDic.TemVendasPendentes reports pending sales for the terminal
        /// folder. Because the folders are created as a side effect, the first call on a new
        /// terminal builds an empty structure.
        /// </summary>
        public static bool TemVendasLocais()
        {
            bool temVendasLocais = false;
            DraleRio.Models.PontoVenda pontoVenda =
                DicionariosCurrent.GetPontoVendaCurrent();

            string diciName = "";
            if (pontoVenda == null)
            {
                diciName = "vendaCurrent0";
            }
            else
            {
                diciName = "vendaCurrent" + pontoVenda.idPontoVenda;
            }

            string directoryLocal = "";
            string directoryVendasLocal = "";
            string directoryVendasLocalSiTef = "";
            string directoryVendasLocalTefDial = "";
            string directoryVendasLocalOutros = "";
            string directoryVendasLocalRelatorios = "";
            if (pontoVenda == null)
            {
                    // With no current terminal the fixed "Vendas0" folder is checked instead.
                    directoryLocal = @"c:/sellalor/Vendas0/";
                    directoryVendasLocal = directoryLocal + "Vendas/";
                    directoryVendasLocalSiTef = directoryLocal + "GerencialSiTef/";
                    directoryVendasLocalTefDial = directoryLocal + "GerencialTefDial/";
                    directoryVendasLocalOutros = directoryLocal + "Outros/";
                    directoryVendasLocalRelatorios = directoryLocal + "Relatorios/";
            }
            else
            {
                // DIRETORIO LOCAL
                directoryLocal = pontoVenda.pathApp + "/Vendas" + pontoVenda.idPontoVenda + "/";
                directoryVendasLocal = directoryLocal + "Vendas/";
                directoryVendasLocalSiTef = directoryLocal + "GerencialSiTef/";
                directoryVendasLocalTefDial = directoryLocal + "GerencialTefDial/";
                directoryVendasLocalOutros = directoryLocal + "Outros/";
                directoryVendasLocalRelatorios = directoryLocal + "Relatorios/";
            }

            if (!Directory.Exists(directoryLocal))
            {
                Directory.CreateDirectory(directoryLocal);
            }

            if (!Directory.Exists(directoryVendasLocal))
            {
                Directory.CreateDirectory(directoryVendasLocal);
            }

            if (!Directory.Exists(directoryVendasLocalSiTef))
            {
                Directory.CreateDirectory(directoryVendasLocalSiTef);
            }

            if (!Directory.Exists(directoryVendasLocalTefDial))
            {
                Directory.CreateDirectory(directoryVendasLocalTefDial);
            }

            if (!Directory.Exists(directoryVendasLocalOutros))
            {
                Directory.CreateDirectory(directoryVendasLocalOutros);
            }

            if (!Directory.Exists(directoryVendasLocalRelatorios))
            {
                Directory.CreateDirectory(directoryVendasLocalRelatorios);
            }

            // VERIFICANDO VENDAS LOCAIS
            DirectoryInfo vendasDirInfo = new DirectoryInfo(directoryVendasLocal);
            DirectoryInfo vendasDirInfoSiTef = new DirectoryInfo(directoryVendasLocalSiTef);
            DirectoryInfo vendasDirInfoTefDial = new DirectoryInfo(directoryVendasLocalTefDial);
            DirectoryInfo vendasDirInfoOutros = new DirectoryInfo(directoryVendasLocalOutros);
            DirectoryInfo vendasDirInfoRelatorios = new DirectoryInfo(directoryVendasLocalRelatorios);
            // Count() enumerates every match, though only whether it is above zero matters.
            var arquivosLocais = vendasDirInfo.EnumerateFiles("*.xml");
            if (arquivosLocais.Count() > 0)
            {
                temVendasLocais = true;
            }
            var arquivosLocaisSiTef = vendasDirInfoSiTef.EnumerateFiles("*.xml");

            // All checks run without short-circuiting, so the pending-sales check is made even
            // after a file has already been found.
            bool vendasPendentes =
                UtilSQLiteDic.TemVendasPendentes(directoryLocal);
            if (vendasPendentes)
            {
                temVendasLocais = true;
            }

            if (arquivosLocaisSiTef.Count() > 0)
            {
                temVendasLocais = true;
            }

            var arquivosLocaisTefDial = vendasDirInfoTefDial.EnumerateFiles("*.xml");
            if (arquivosLocaisTefDial.Count() > 0)
            {
                temVendasLocais = true;
            }

            var arquivosLocaisOutros = vendasDirInfoOutros.EnumerateFiles("*.xml");
            if (arquivosLocaisOutros.Count() > 0)
            {
                temVendasLocais = true;
            }

            var arquivosLocaisRelatorios = vendasDirInfoRelatorios.EnumerateFiles("*.xml");
            if (arquivosLocaisRelatorios.Count() > 0)
            {
                temVendasLocais = true;
            }
            return temVendasLocais;
        }
    }
    #endregion
}
