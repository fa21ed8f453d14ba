// Substituto do MegaApiClient (armazenamento na nuvem MEGA), que não é servido: a "nuvem" é uma pasta deste computador,
// dada pela variável de ambiente MEGA_PASTA_NUVEM (sem ela, a pasta MegaNuvem da pasta temporária). Cada usuário
// tem ali a sua raiz; a lixeira é a subpasta ".lixeira" dessa raiz.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CG.Web.MegaApiClient
{
    public enum NodeType
    {
        File = 0,
        Directory = 1,
        Root = 2,
        Trash = 4
    }

    public interface INode
    {
        string Id { get; }

        string ParentId { get; }

        NodeType Type { get; }

        string Name { get; }

        DateTime? ModificationDate { get; }
    }

    public class MegaApiClient
    {
        private const string Lixeira = ".lixeira";

        private string raiz;

        /// <summary>
        /// The password is ignored here, so any password logs in, unlike MEGA, which rejects wrong
        /// credentials.
        /// </summary>
        public void Login(string email, string password)
        {
            if (string.IsNullOrEmpty(email))
            {
                throw new ArgumentNullException("email");
            }
            string pasta = Environment.GetEnvironmentVariable("MEGA_PASTA_NUVEM");
            if (string.IsNullOrEmpty(pasta))
            {
                pasta = Path.Combine(Path.GetTempPath(), "MegaNuvem");
            }
            // Caminho completo, para que o ParentId (a pasta pai) seja igual ao Id da raiz.
            raiz = Path.GetFullPath(Path.Combine(pasta, email));
            Directory.CreateDirectory(Path.Combine(raiz, Lixeira));
        }

        public IEnumerable<INode> GetNodes()
        {
            string lixeira = Path.Combine(Logado(), Lixeira);
            var nodes = new List<INode> { new Node(raiz, NodeType.Root), new Node(lixeira, NodeType.Trash) };
            nodes.AddRange(Directory.GetDirectories(raiz, "*", SearchOption.AllDirectories).Where(d => !d.StartsWith(lixeira)).Select(d => new Node(d, NodeType.Directory)));
            nodes.AddRange(Directory.GetFiles(raiz, "*", SearchOption.AllDirectories).Where(f => !f.StartsWith(lixeira)).Select(f => new Node(f, NodeType.File)));
            return nodes;
        }

        public IEnumerable<INode> GetNodes(INode parent)
        {
            string pasta = Caminho(parent);
            return Directory.GetDirectories(pasta).Where(d => Path.GetFileName(d) != Lixeira).Select(d => (INode)new Node(d, NodeType.Directory))
                .Concat(Directory.GetFiles(pasta).Select(f => (INode)new Node(f, NodeType.File))).ToList();
        }

        public INode CreateFolder(string name, INode parent)
        {
            string pasta = Path.Combine(Caminho(parent), name);
            Directory.CreateDirectory(pasta);
            return new Node(pasta, NodeType.Directory);
        }

        public INode UploadFile(string filename, INode parent)
        {
            string destino = Path.Combine(Caminho(parent), Path.GetFileName(filename));
            // A file of the same name in the folder is overwritten here, unlike MEGA, which keeps
            // both as separate nodes.
            File.Copy(filename, destino, true);
            File.SetLastWriteTimeUtc(destino, DateTime.UtcNow);
            return new Node(destino, NodeType.File);
        }

        public void Delete(INode node, bool moveToTrash = true)
        {
            string caminho = Caminho(node);
            if (node.Type == NodeType.File)
            {
                if (moveToTrash)
                {
                    string destino = Path.Combine(raiz, Lixeira, node.Name);
                    // A file of the same name already in the trash is replaced here, while MEGA
                    // keeps both.
                    File.Delete(destino);
                    File.Move(caminho, destino);
                }
                else
                {
                    File.Delete(caminho);
                }
            }
            else if (node.Type == NodeType.Directory)
            {
                if (moveToTrash)
                {
                    Directory.Move(caminho, Path.Combine(raiz, Lixeira, node.Name));
                }
                else
                {
                    Directory.Delete(caminho, true);
                }
            }
            else
            {
                throw new ArgumentException("A raiz e a lixeira não podem ser apagadas.");
            }
        }

        private string Logado()
        {
            if (raiz == null)
            {
                throw new InvalidOperationException("Not logged in");
            }
            return raiz;
        }

        private string Caminho(INode node)
        {
            Logado();
            return ((Node)node).Caminho;
        }

        private class Node : INode
        {
            public Node(string caminho, NodeType type)
            {
                Caminho = caminho;
                Type = type;
            }

            public string Caminho { get; private set; }

            public NodeType Type { get; private set; }

            public string Id
            {
                get { return Caminho; }
            }

            public string ParentId
            {
                get { return Type == NodeType.Root || Type == NodeType.Trash ? null : Path.GetDirectoryName(Caminho); }
            }

            public string Name
            {
                get { return Type == NodeType.Root || Type == NodeType.Trash ? null : Path.GetFileName(Caminho); }
            }

            public DateTime? ModificationDate
            {
                get { return Type == NodeType.File ? File.GetLastWriteTime(Caminho) : (DateTime?)null; }
            }
        }
    }
}
