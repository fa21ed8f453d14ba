/*
 * A user control that shows one person's details and picture and lets the user open an edit window
 * for that person. Setting PessoaCurrent binds the person as the DataContext, fills in the
 * municipality name when needed, and starts an asynchronous load of the person's images through a
 * data source that shares the control's DadosContext. When that load finishes, the first small
 * image found is shown. When the edit window closes with a confirmed result, the edited person
 * replaces the current one and is also passed to the linked search control, if one is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DraleRio;
using DraleRio.Models;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

using ZenviRix.Services;

namespace SiComponentes.Controls.Pessoa
{
    using DraleRio.Models;
    public partial class InfoPessoaControl : UserControl
    {
        private DraleRio.Models.Pessoa pessoaCurrent = null;

        private BuscaPessoaAutoCompleteControl buscaPessoaAuto;
        private ZenviRix.Services.DadosContext contexto;

        public DraleRio.Models.Pessoa PessoaCurrent {
            get { return pessoaCurrent; }
            // The picture is cleared first so the previous person's image does not remain when the
            // new person has none or the load fails. Assigning null only clears the binding and
            // the image.
            set { 
                pessoaCurrent = value;
                DataContext = pessoaCurrent;
                image1.Source = null;
                if (pessoaCurrent != null)
                {
                    // The name is looked up by codigoMunicipio only when the Municipios navigation
                    // property is not loaded. If no match is found, txtMun keeps whatever text it
                    // already had.
                    if(pessoaCurrent.Municipios == null){
                        FentaNia.Dicionarios.MunicipiosCadastrados dd = new FentaNia.Dicionarios.MunicipiosCadastrados();
                        Municipios municipioPessoa = dd.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == this.pessoaCurrent.codigoMunicipio);
                        if(municipioPessoa != null){
                            this.txtMun.Text = municipioPessoa.nome;
                        }
                    }

                    // Carrega as imagens desse registro
                    pessoaImagensDomainDataSource.QueryParameters[0].Value = pessoaCurrent.idPessoa;
                    // Limpa a referência a outros usuários já carregados para poder carregar os novos
                    contexto.Pessoas.Clear();
                    contexto.PessoaFisicas.Clear();
                    contexto.PessoaJuridicas.Clear();
                    // The load runs after the entity sets are cleared, so results from earlier
                    // persons are not mixed in with the new ones.
                    pessoaImagensDomainDataSource.Load();
                    return;
                }
            }
        }

        public BuscaPessoaAutoCompleteControl BuscaPessoaAuto
        {
            get { return buscaPessoaAuto; }
            set { buscaPessoaAuto = value; }
        }

        public InfoPessoaControl()
        {
            InitializeComponent();

            // In the designer, the method returns before any context or dictionary is created.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) return;

            try{
                // Cria o contexto
                this.contexto = new ZenviRix.Services.DadosContext();
                pessoaImagensDomainDataSource.DomainContext = this.contexto;
                DraleRio.Models.ParametrosGerais pgl = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                DraleRio.MyModels.Usuario uCurr = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                // The document fields are hidden only when bonus or document requests are enabled
                // and the user lacks the role. The role is compared in lower case, so
                // "Administrador Bonus" also counts, and null Roles is treated as no role.
                if((pgl != null) && (pgl.usaBonusPessoa || pgl.pedirDocPessoaCredVenda)){
                    if((uCurr.Roles == null) || uCurr.Roles.Count(it=> it.ToLower() == "administrador bonus") == 0){
                        txtDoc.Visibility = Visibility.Collapsed;
                        txtDocInfo.Visibility = Visibility.Collapsed;
                    }
                }

            }catch(Exception){

            }
        }

        /// <summary>
        /// Runs when pessoaImagensDomainDataSource finishes loading. A load that failed or was
        /// cancelled leaves image1 empty, as the setter left it.
        /// </summary>
        private void pessoaImagensDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // We need to check for errors from the asynchronous load operation.
            if (e.HasError) { e.MarkErrorAsHandled(); return; }

            // If the load operation completed without errors, but was cancelled, return
            if (e.Cancelled) return;

            // Only the first entity with a non-null imagemPeq is decoded. The return stops the
            // loop there, and entities without imagemPeq are skipped.
            foreach (Entity entity in e.Entities)
            {
                DraleRio.Models.PessoaImagens pImagem = (DraleRio.Models.PessoaImagens)(entity);
                if(pImagem.imagemPeq != null){
                    MemoryStream sourceStream = new MemoryStream(pImagem.imagemPeq);
                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.SetSource(sourceStream);
                    image1.Source = bitmapImage;
                    return;
                }
            }
        }
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (pessoaCurrent == null) return;
            CadPessoaSimplificadoWindow CadPessoaSimplificadoWindow = new CadPessoaSimplificadoWindow();
            CadPessoaSimplificadoWindow.Definir(pessoaCurrent.idPessoa);
            CadPessoaSimplificadoWindow.Closed += new EventHandler(pTelaModifica_Closed);
            CadPessoaSimplificadoWindow.Show();
        }

        private void pTelaModifica_Closed(object sender, EventArgs e)
        {
            CadPessoaSimplificadoWindow telaModifica = sender as CadPessoaSimplificadoWindow;
            // A null or false DialogResult, such as a cancelled edit, leaves the current person
            // unchanged.
            if (telaModifica.DialogResult.HasValue && telaModifica.DialogResult.Value)
            {
                if (telaModifica.Pessoa != null)
                {
                    // Assigning through the property reruns the setter, so the edited person's
                    // image and municipality are loaded again.
                    PessoaCurrent = telaModifica.Pessoa;
                    if (buscaPessoaAuto != null)
                    {
                        buscaPessoaAuto.Current = telaModifica.Pessoa;
                        buscaPessoaAuto.IdPessoa = telaModifica.Pessoa.idPessoa;
                        buscaPessoaAuto.IdPessoa = telaModifica.Pessoa.idPessoa;
                    }
                }
            }
        }

        /// <summary>
        /// Hides and disables the edit link, so the control only displays the person.
        /// </summary>
        public void EsconderDetalhes()
        {
            hyperlinkButton1.Visibility = Visibility.Collapsed;
            hyperlinkButton1.IsEnabled = false;
        }
    }
}
