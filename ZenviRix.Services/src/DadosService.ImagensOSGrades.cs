/*
 * Exposes query, insert, update and delete operations for several entity sets over an Entity
 * Framework ObjectContext, and persists changes through the domain service's submit pipeline. Most
 * entity sets share one pattern: Get returns the set, sometimes filtered or ordered; Insert and
 * Delete switch the state of an already tracked entity or attach a detached one; Update attaches
 * the client copy against the original values carried in the change set. ImagensOS also uses the
 * file system when the ParametrosGerais row flagged padrao enables folder storage. In that case
 * insert writes a full image and a thumbnail and clears the blob, the query by idu reloads the
 * blob from disk, and delete removes both files. Every file path is built through
 * CaminhoImagemNaPasta, which keeps it inside the configured folder. GetApagarGradeProdutos is a
 * query that deletes a grade and its items and saves at once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.IO;
using DraleRio.Models;
using SiLib.Helpers;

namespace ZenviRix.Services
{
	public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
	{

		/// <summary>
		/// Returns the whole set as a deferred query, so filtering, sorting and paging requested by
		/// the client are composed onto it before it runs.
		/// </summary>
		public IQueryable<DFe> GetDFe()
		{  
            return this.ObjectContext.DFe;
		}

        /// <summary>
        /// A tracked entity (any state other than Detached) is switched to Added, and a detached
        /// one is added through AddObject. In both cases the row is written only when the change
        /// set is persisted.
        /// </summary>
        public void InsertDFe(DFe entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DFe.AddObject(entidade);
            }
        }

        public void UpdateDFe(DFe entidade)
        {
            // AttachAsModified takes the original values sent in the change set as its baseline,
            // so the update is built relative to what the client first loaded.
            this.ObjectContext.DFe.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// A tracked entity is switched to Deleted. A detached one is attached first, because
        /// DeleteObject acts only on entities the context is tracking.
        /// </summary>
        public void DeleteDFe(DFe entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DFe.Attach(entidade);
                this.ObjectContext.DFe.DeleteObject(entidade);
            }
        }

        public IQueryable<PessoasOrdemServico> GetPessoasOrdemServico()
        {
            return this.ObjectContext.PessoasOrdemServico;
        }

        public void InsertPessoasOrdemServico(PessoasOrdemServico entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoasOrdemServico.AddObject(entidade);
            }
        }
        /// <summary>
        /// An update that arrives with idOrdemServico equal to 0 deletes the row instead of saving
        /// it. For example, a detached entity with idPessoasOrdemServico 7 and idOrdemServico 0
        /// causes stored row 7 to be marked deleted. Any other order id is saved as a normal
        /// update.
        /// </summary>
        public void UpdatePessoasOrdemServico(PessoasOrdemServico entidade)
        {
            if (entidade.idOrdemServico == 0)
            {
                if (entidade.EntityState == EntityState.Detached)
                {
                    // The detached client copy cannot be passed to DeleteObject, so the stored row
                    // with the same key is loaded. Loading makes it tracked, and that instance is
                    // the one marked for deletion.
                    var origin = ObjectContext.PessoasOrdemServico.FirstOrDefault(it => it.idPessoasOrdemServico == entidade.idPessoasOrdemServico);
                    ObjectContext.PessoasOrdemServico.DeleteObject(origin);
                }
                else
                {
                    // An already tracked entity can be deleted directly.
                    this.ObjectContext.PessoasOrdemServico.DeleteObject(entidade);
                }
            }
            else
            {
                this.ObjectContext.PessoasOrdemServico.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
            }
        }

        public void DeletePessoasOrdemServico(PessoasOrdemServico entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoasOrdemServico.Attach(entidade);
                this.ObjectContext.PessoasOrdemServico.DeleteObject(entidade);
            }
        }


        public IQueryable<PessoasOrdemServicoGenerica> GetPessoasOrdemServicoGenerica()
        {
            return this.ObjectContext.PessoasOrdemServicoGenerica;
        }

        public void InsertPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoasOrdemServicoGenerica.AddObject(entidade);
            }
        }
        /// <summary>
        /// Applies the same rule as UpdatePessoasOrdemServico: a zero idOrdemServicoGenerica turns
        /// the update into a delete of the row matched by idPessoasOrdemServicoGenerica.
        /// </summary>
        public void UpdatePessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entidade)
        {
            if (entidade.idOrdemServicoGenerica == 0)
            {
                if (entidade.EntityState == EntityState.Detached)
                {
                    var origin = ObjectContext.PessoasOrdemServicoGenerica.FirstOrDefault(it => it.idPessoasOrdemServicoGenerica == entidade.idPessoasOrdemServicoGenerica);
                    ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(origin);
                }
                else
                {
                    this.ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(entidade);
                }
            }
            else
            {
                this.ObjectContext.PessoasOrdemServicoGenerica.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
            }
        }

        public void DeletePessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoasOrdemServicoGenerica.Attach(entidade);
                this.ObjectContext.PessoasOrdemServicoGenerica.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Only rows with ativo true are returned, so inactive types are not reachable through this
        /// query.
        /// </summary>
        public IQueryable<TipoOS> GetTipoOS()
        {
            return this.ObjectContext.TipoOS.Where(it => it.ativo == true);
        }

        public void InsertTipoOS(TipoOS entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoOS.AddObject(entidade);
            }
        }
		
        public void UpdateTipoOS(TipoOS entidade)
        {
            this.ObjectContext.TipoOS.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
		
        public void DeleteTipoOS(TipoOS entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TipoOS.Attach(entidade);
                this.ObjectContext.TipoOS.DeleteObject(entidade);
            }
        }

        public IQueryable<ObjetosProd> GetObjetosProd()
        {
            return this.ObjectContext.ObjetosProd;
        }

        public void InsertObjetosProd(ObjetosProd entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ObjetosProd.AddObject(entidade);
            }
        }
		
        public void UpdateObjetosProd(ObjetosProd entidade)
        {
            this.ObjectContext.ObjetosProd.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
		
        public void DeleteObjetosProd(ObjetosProd entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ObjetosProd.Attach(entidade);
                this.ObjectContext.ObjetosProd.DeleteObject(entidade);
            }
        }

        public IQueryable<ImagensOS> GetImagensOS()
        {
            return this.ObjectContext.ImagensOS;
        }

        /// <summary>
        /// Returns the images linked to the given idu, either as a regular order or as a generic
        /// order, newest dataFoto first. When folder storage is enabled, images stored only as a
        /// file name get their bytes filled in from disk before returning.
        /// </summary>
        public IQueryable<ImagensOS> GetImagensOSByIDU(string idu)
        {
            // The foreach below runs this deferred query once, and returning it runs it again.
            // Under the context's default AppendOnly merging, the second run yields the same
            // tracked instances, which keep the foto values set in the loop.
            var where = this.ObjectContext.ImagensOS.Where(it => (it.iduOSGenerica == idu) || (it.iduOS == idu)).OrderByDescending(it => it.dataFoto);

            // The parameter row flagged padrao decides whether images live on disk. Without such a
            // row, or with the flag off or no folder set, images are returned exactly as stored.
            var parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametrosGerais != null && parametrosGerais.gravarImgPasta && !string.IsNullOrEmpty(parametrosGerais.imgPasta))
            {
                foreach (var entidade in where)
                {
                    // Bytes are loaded only for images that have no inline bytes but do have a
                    // stored file name. Any failure, such as a missing file or a path rejected by
                    // CaminhoImagemNaPasta, is swallowed, and that image is returned with foto
                    // still null.
                    if (entidade.foto == null && !string.IsNullOrEmpty(entidade.pathFisico))
                    {
                        try
                        {
                            String root = parametrosGerais.imgPasta;
                            // Ensures that both the os folder and its min subfolder exist before
                            // any file access under them.
                            if (!Directory.Exists(root + @"\os")) { Directory.CreateDirectory(root + @"\os"); }
                            if (!Directory.Exists(root + @"\os\min")) { Directory.CreateDirectory(root + @"\os\min"); }

                            String pathFull = root + @"\os";

                            // Reads the full-size file from root\os, never the thumbnail in
                            // os\min.
                            var arquivo = File.ReadAllBytes(CaminhoImagemNaPasta(pathFull, entidade.pathFisico));
                            entidade.foto = arquivo;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return where;
        }

        public void InsertImagensOS(ImagensOS entidade)
        {
            // A zero id from the client means the image has no order of that kind, so it is stored
            // as null rather than 0.
            if ((entidade.idOS == 0))
            {
                entidade.idOS = null;
            }
            if ((entidade.idOSGenerica == 0))
            {
                entidade.idOSGenerica = null;
            }
            try
            {

                var parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametrosGerais != null && parametrosGerais.gravarImgPasta && !string.IsNullOrEmpty(parametrosGerais.imgPasta))
                {
                    // With folder storage enabled and bytes present, the image moves to disk under
                    // one shared name: the thumbnail goes to os\min and the full image to os. The
                    // row then keeps only that name in pathFisico.
                    if (entidade.foto != null)
                    {
                        // The name prefix is the regular order's idu, else the generic order's
                        // idu, else empty, in which case the name starts with an underscore.
                        String inicial = "";
                        if (!string.IsNullOrEmpty(entidade.iduOS))
                        {
                            inicial = entidade.iduOS;
                        }
                        else if (!string.IsNullOrEmpty(entidade.iduOSGenerica))
                        {
                            inicial = entidade.iduOSGenerica;
                        }

                        // The name is the timestamp in dd_MM_yy_HH_mm_ss format plus a random
                        // value from 0 to 9998, appended without padding. For example, a prefix
                        // "A1" and random 42 give "A1_" followed by the timestamp, then "42.png".
                        String datanome = DateTime.Now.ToString("dd_MM_yy_HH_mm_ss");
                        Random rnd = new Random();
                        var segRnd = rnd.Next(0, 9999);
                        datanome += segRnd.ToString();
                        String nome = inicial + "_" + datanome + ".png";
                        String root = parametrosGerais.imgPasta;
                        if (!Directory.Exists(root + @"\os")) { Directory.CreateDirectory(root + @"\os"); }
                        if (!Directory.Exists(root + @"\os\min")) { Directory.CreateDirectory(root + @"\os\min"); }

                        String pathFull = root + @"\os";
                        String pathMin = root + @"\os\min";

                        // The output of ImgUtil.GetMin is what gets written as the thumbnail, and
                        // the original bytes are written as the full image.
                        var foto = ImgUtil.GetMin(entidade.foto);
                        File.WriteAllBytes(CaminhoImagemNaPasta(pathMin, nome), foto);
                        
                        File.WriteAllBytes(CaminhoImagemNaPasta(pathFull, nome), entidade.foto);

                        // These assignments run only after both writes succeed. On any exception,
                        // the empty catch lets the insert continue with the bytes still in foto
                        // and pathFisico unchanged.
                        entidade.foto = null;
                        entidade.pathFisico = nome;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Registers the entity with the same tracking pattern as the other inserts, after any
            // file handling above.
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ImagensOS.AddObject(entidade);
            }
        }
		
        public void UpdateImagensOS(ImagensOS entidade)
        {
            this.ObjectContext.ImagensOS.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
		
        /// <summary>
        /// Removes the full file and the thumbnail before marking the row deleted. File errors are
        /// ignored, so the database delete goes ahead even if the files remain. The files are
        /// removed before the change set is persisted.
        /// </summary>
        public void DeleteImagensOS(ImagensOS entidade)
        {
            var parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametrosGerais != null && parametrosGerais.gravarImgPasta && !string.IsNullOrEmpty(parametrosGerais.imgPasta))
            {
                if (!string.IsNullOrEmpty(entidade.pathFisico))
                {
                    try
                    {
                        String root = parametrosGerais.imgPasta;
                        if (!Directory.Exists(root + @"\os")) { Directory.CreateDirectory(root + @"\os"); }
                        if (!Directory.Exists(root + @"\os\min")) { Directory.CreateDirectory(root + @"\os\min"); }

                        String pathFull = root + @"\os";
                        String pathMin = root + @"\os\min";

                        // File.Delete does not throw when the file is already absent, so a missing
                        // full image or thumbnail alone does not stop the other delete.
                        File.Delete(CaminhoImagemNaPasta(pathFull, entidade.pathFisico));
                        File.Delete(CaminhoImagemNaPasta(pathMin, entidade.pathFisico));
                    }
                    catch
                    {

                    }
                }
            }

            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ImagensOS.Attach(entidade);
                this.ObjectContext.ImagensOS.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Resolves the folder to an absolute path ending in a separator, then combines it with the
        /// file name and resolves again, which collapses ".." segments. If the result does not
        /// start with the folder prefix (compared case-insensitively), the method throws
        /// UnauthorizedAccessException. For example, folder C:\img\os with name ..\x.png resolves
        /// to C:\img\x.png, which lacks the prefix C:\img\os\ and is rejected. An absolute file
        /// name makes Path.Combine return that name, so the same check applies to it.
        /// </summary>
        private static string CaminhoImagemNaPasta(string pasta, string arquivo)
        {
            string pastaFull = Path.GetFullPath(pasta);
            // The trailing separator stops a sibling folder such as C:\img\os2 from passing the
            // prefix test for C:\img\os.
            if (!pastaFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                pastaFull += Path.DirectorySeparatorChar;
            }
            string caminho = Path.GetFullPath(Path.Combine(pastaFull, arquivo));
            if (!caminho.StartsWith(pastaFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException();
            }
            return caminho;
        }

        public IQueryable<PagamentosAdm> GetPagamentosAdm()
        {
            return this.ObjectContext.PagamentosAdm;
        }

        public void InsertPagamentosAdm(PagamentosAdm entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PagamentosAdm.AddObject(entidade);
            }
        }

        public void UpdatePagamentosAdm(PagamentosAdm entidade)
        {
            this.ObjectContext.PagamentosAdm.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
		
        public void DeletePagamentosAdm(PagamentosAdm entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentosAdm.Attach(entidade);
                this.ObjectContext.PagamentosAdm.DeleteObject(entidade);
            }
        }
		
		/// <summary>
		/// A query method that deletes: it loads the grade with its items, deletes each item and
		/// then the grade, saves immediately and returns null. The id must exist; with no match gp
		/// is null, and reading its items throws.
		/// </summary>
		public IQueryable<GradeProdutos> GetApagarGradeProdutos(int id)
		{
            var gp = this.ObjectContext.GradeProdutos.Include("ItensGradeProdutos").FirstOrDefault(it => it.idGradeProdutos == id);
			// ToList copies the items first, because DeleteObject removes each item from the
			// navigation collection being iterated.
			foreach (var itens in gp.ItensGradeProdutos.ToList())
            {
                // Items are deleted before their grade so that no dependent item remains once the
                // grade goes.
                this.ObjectContext.ItensGradeProdutos.DeleteObject(itens);
            }
            this.ObjectContext.GradeProdutos.DeleteObject(gp);
            // Unlike the other operations, this commits at once inside the query call instead of
            // waiting for a change set submit.
            this.ObjectContext.SaveChanges();
            return null;
		}

        public IQueryable<GradeProdutos> GetGradeProdutos()
        {
            // Includes the items so that each grade reaches the client with its item list, sorted
            // by descricao.
            return this.ObjectContext.GradeProdutos.Include("ItensGradeProdutos").OrderBy(it => it.descricao);
        }

        public void InsertGradeProdutos(GradeProdutos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.GradeProdutos.AddObject(entidade);
            }
        }
		
        public void UpdateGradeProdutos(GradeProdutos entidade)
        {
            // Grade items are not included in this update; only the grade row itself is attached
            // as modified.
            this.ObjectContext.GradeProdutos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
		
        public void DeleteGradeProdutos(GradeProdutos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.GradeProdutos.Attach(entidade);
                this.ObjectContext.GradeProdutos.DeleteObject(entidade);
            }
        }
		
        public IQueryable<ItensGradeProdutos> GetItensGradeProdutos()
        {
            return this.ObjectContext.ItensGradeProdutos;
        }

        public void InsertItensGradeProdutos(ItensGradeProdutos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensGradeProdutos.AddObject(entidade);
            }
        }
		
        public void UpdateItensGradeProdutos(ItensGradeProdutos entidade)
        {
            this.ObjectContext.ItensGradeProdutos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
		
        public void DeleteItensGradeProdutos(ItensGradeProdutos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensGradeProdutos.Attach(entidade);
                this.ObjectContext.ItensGradeProdutos.DeleteObject(entidade);
            }
        }

        public IQueryable<Enderecos> GetEnderecos()
        {
            return this.ObjectContext.Enderecos;
        }

        /// <summary>
        /// Returns only the active addresses of one person, sorted by descricao. Inactive addresses
        /// remain stored but are left out here.
        /// </summary>
        public IQueryable<Enderecos> GetEnderecosByIdPessoa(int idPessoa)
        {
            // Both conditions are translated into the database query, so the filtering happens
            // before any rows are loaded.
            return this.ObjectContext.Enderecos.Where(it => (it.idPessoa == idPessoa) && it.ativo == true).OrderBy(it => it.descricao);
        }

        public void InsertEnderecos(Enderecos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Enderecos.AddObject(entidade);
            }
        }

        public void UpdateEnderecos(Enderecos entidade)
        {
            this.ObjectContext.Enderecos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteEnderecos(Enderecos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Enderecos.Attach(entidade);
                this.ObjectContext.Enderecos.DeleteObject(entidade);
            }
        }
		
		public IQueryable<ManifestacaoNFE> GetManifestacaoNFE()
        {
            // Returns the whole set unfiltered as a deferred query.
            return this.ObjectContext.ManifestacaoNFE;
        }

        public void InsertManifestacaoNFE(ManifestacaoNFE entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ManifestacaoNFE.AddObject(entidade);
            }
        }

        public void UpdateManifestacaoNFE(ManifestacaoNFE entidade)
        {
            // Saved relative to the original values sent in the change set.
            this.ObjectContext.ManifestacaoNFE.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteManifestacaoNFE(ManifestacaoNFE entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ManifestacaoNFE.Attach(entidade);
                this.ObjectContext.ManifestacaoNFE.DeleteObject(entidade);
            }
        }

        public IQueryable<PagamentosNFCe> GetPagamentosNFCe()
        {
            // Returns the whole set as a deferred query, to which the client can add filters.
            return this.ObjectContext.PagamentosNFCe;
        }

        public void InsertPagamentosNFCe(PagamentosNFCe entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PagamentosNFCe.AddObject(entidade);
            }
        }

        public void UpdatePagamentosNFCe(PagamentosNFCe entidade)
        {
            this.ObjectContext.PagamentosNFCe.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Follows the shared delete pattern: a tracked entity is switched to Deleted, and a
        /// detached one is attached first and then deleted.
        /// </summary>
        public void DeletePagamentosNFCe(PagamentosNFCe entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentosNFCe.Attach(entidade);
                this.ObjectContext.PagamentosNFCe.DeleteObject(entidade);
            }
        }
    }
}
