/*
 * Copies the newest file from a local backup folder to a MEGA account and trims older remote
 * entries. FazerBackupNuvem logs in and picks the destination folder. That folder is one named
 * pathBackupNuvem directly under the cloud root, created if absent, or the root itself when the
 * name is empty. It uploads the local file with the latest creation time, unless a remote node in
 * the folder already has that name, then deletes the oldest remote entries.
 */
using CG.Web.MegaApiClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SiBackupNuvem
{
    public class Util
    {
        /// <summary>
        /// Set while a run is in progress so that a second call returns at once; it is cleared when
        /// the run ends, also by an exception.
        /// </summary>
        public static bool emExecucao = false;

        public static void FazerBackupNuvem(string pathBackupSistema, string pathBackupNuvem, string usuario = "usuario@mail.example", string senha = "SENHA_AQUI")
        {
            if (emExecucao)
            {
                return;
            }

            if (string.IsNullOrEmpty(pathBackupSistema))
            {
                return;
            }

            emExecucao = true;
            try
            {
            MegaApiClient megaApiClient = new MegaApiClient();

            megaApiClient.Login(usuario, senha);

            IEnumerable<INode> nodes = megaApiClient.GetNodes();
            INode rootNode = nodes.Single(n => n.Type == NodeType.Root);
            // The destination starts as the root node and is replaced below only when a folder
            // name is given.
            INode pastaDestino = nodes.Single(n => n.Type == NodeType.Root);

            if (!string.IsNullOrEmpty(pathBackupNuvem))
            {
                bool possuiPasta = nodes.Any(it => it.Type == NodeType.Directory && it.ParentId == rootNode.Id && it.Name == pathBackupNuvem);

                if (!possuiPasta)
                {
                    pastaDestino = megaApiClient.CreateFolder(pathBackupNuvem, rootNode);
                    // Nodes are listed again after creating the folder so that the lookup below
                    // can find it.
                    nodes = megaApiClient.GetNodes();
                }

                pastaDestino = nodes.FirstOrDefault(it => it.Type == NodeType.Directory && it.ParentId == rootNode.Id && it.Name == pathBackupNuvem);
            }

            // A missing local folder is checked only after login and folder setup, so those steps
            // have already run.
            if (!Directory.Exists($@"{pathBackupSistema}\"))
            {
                emExecucao = false;
                throw new ArgumentException($@"PASTA DE BACKUP DO SISTEMA NÃO ENCONTRADA: {pathBackupSistema}");
            }

            DirectoryInfo directoryInfo = new DirectoryInfo(pathBackupSistema);
            List<FileInfo> listFileInfos = null;

            if (directoryInfo.EnumerateFiles().Any())
            {               
                listFileInfos = directoryInfo.EnumerateFiles().ToList();

                if (listFileInfos.Any())
                {
                    // Only one file is kept: with files created at 09:00 and 10:00, the list holds
                    // just the 10:00 one.
                    listFileInfos = listFileInfos.OrderByDescending(it => it.CreationTime).Take(1).ToList();
                }
            }

            List<INode> listNodes = null;

            // This listing is taken before the upload, so the cleanup below counts only the nodes
            // that were already there.
            listNodes = megaApiClient.GetNodes(pastaDestino).ToList();

            if (listFileInfos == null || listNodes == null || listFileInfos.Count() == 0)
            {
                emExecucao = false;
                throw new ArgumentException($@"DIFICULDADE AO OBTER PASTA LOCAL/NUVEM: {pathBackupSistema}");
            }

            List<FileInfo> listFilesTransferir = new List<FileInfo>();

            foreach (var item in listFileInfos)
            {
                // Matching is by name alone, so any remote node with the same name prevents the
                // upload.
                if (!listNodes.Any(it => it.Name == item.Name))
                {
                    listFilesTransferir.Add(item);
                }
            }

            listFilesTransferir = listFilesTransferir.OrderByDescending(it => it.CreationTime).ToList();

            foreach (FileInfo item in listFilesTransferir)
            {
                INode fileNode = megaApiClient.UploadFile(item.FullName, pastaDestino);
            }

            // Deletes the oldest nodes by modification date until three remain. With 5 nodes,
            // indices 0 and 1 are deleted, and with 3 nodes the loop runs zero times.
            if (listNodes.Count >= 3)
            {
                List<INode> listNodeDelete = listNodes.OrderBy(it => it.ModificationDate).ToList();

                for (int i = 0; i < listNodeDelete.Count - 3; i++)
                {
                    megaApiClient.Delete(listNodeDelete[i], true);
                }
            }

            }
            finally
            {
                emExecucao = false;
            }
        }
    }
}
