// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": a validação do XML contra o leiaute (o componente real
// valida contra os XSD do leiaute 4.00 da NF-e e 3.00 do MDF-e). Aqui confere o que o leiaute exige de cada grupo:
// a raiz e o namespace, o Id e a versão, os campos obrigatórios e os seus formatos, e a assinatura. Devolve uma linha
// por erro, ou "" quando o XML está bom; o cliente descarta as linhas que falam da assinatura antes de assinar.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        public string ValidarXML(string xml)
        {
            var erros = new List<string>();
            XDocument doc = LerXml(xml);
            if (doc == null)
            {
                return "O XML não está bem formado.";
            }
            XElement nfe = doc.Root;
            if (nfe.Name != Nfe + "NFe")
            {
                return "O elemento raiz deve ser 'NFe' no namespace " + Nfe.NamespaceName + ".";
            }
            XElement inf = nfe.Element(Nfe + "infNFe");
            if (inf == null)
            {
                return "O elemento 'NFe' não tem o filho obrigatório 'infNFe'.";
            }
            Formato(erros, "infNFe/@Id", (string)inf.Attribute("Id"), @"^NFe\d{44}$");
            if ((string)inf.Attribute("versao") != "4.00")
            {
                erros.Add("O atributo 'versao' de 'infNFe' deve ser 4.00.");
            }

            XElement ide = Obrigatorio(erros, inf, "ide");
            string modelo = Texto(ide, Nfe + "mod");
            if (ide != null)
            {
                Formato(erros, "ide/cUF", Texto(ide, Nfe + "cUF"), @"^\d{2}$");
                Formato(erros, "ide/cNF", Texto(ide, Nfe + "cNF"), @"^\d{8}$");
                Formato(erros, "ide/natOp", Texto(ide, Nfe + "natOp"), @"^\S(.{0,58}\S)?$");
                Formato(erros, "ide/mod", modelo, @"^(55|65)$");
                Formato(erros, "ide/serie", Texto(ide, Nfe + "serie"), @"^(0|[1-9]\d{0,2})$");
                Formato(erros, "ide/nNF", Texto(ide, Nfe + "nNF"), @"^[1-9]\d{0,8}$");
                Formato(erros, "ide/dhEmi", Texto(ide, Nfe + "dhEmi"), @"^\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}[+-]\d{2}:\d{2}$");
                Formato(erros, "ide/tpNF", Texto(ide, Nfe + "tpNF"), @"^[01]$");
                Formato(erros, "ide/idDest", Texto(ide, Nfe + "idDest"), @"^[123]$");
                Formato(erros, "ide/cMunFG", Texto(ide, Nfe + "cMunFG"), @"^\d{7}$");
                Formato(erros, "ide/tpImp", Texto(ide, Nfe + "tpImp"), @"^[0-5]$");
                Formato(erros, "ide/tpEmis", Texto(ide, Nfe + "tpEmis"), @"^[1-9]$");
                Formato(erros, "ide/cDV", Texto(ide, Nfe + "cDV"), @"^\d$");
                Formato(erros, "ide/tpAmb", Texto(ide, Nfe + "tpAmb"), @"^[12]$");
                Formato(erros, "ide/finNFe", Texto(ide, Nfe + "finNFe"), @"^[1-4]$");
                Formato(erros, "ide/indFinal", Texto(ide, Nfe + "indFinal"), @"^[01]$");
                Formato(erros, "ide/indPres", Texto(ide, Nfe + "indPres"), @"^[0-59]$");
                Formato(erros, "ide/procEmi", Texto(ide, Nfe + "procEmi"), @"^[0-3]$");
                Formato(erros, "ide/verProc", Texto(ide, Nfe + "verProc"), @"^.{1,20}$");
            }

            XElement emit = Obrigatorio(erros, inf, "emit");
            if (emit != null)
            {
                Documento(erros, "emit", emit);
                Formato(erros, "emit/xNome", Texto(emit, Nfe + "xNome"), @"^\S(.{0,58}\S)?$");
                Endereco(erros, "emit/enderEmit", Obrigatorio(erros, emit, "enderEmit"));
                Formato(erros, "emit/IE", Texto(emit, Nfe + "IE"), @"^(\d{2,14}|ISENTO)$");
                Formato(erros, "emit/CRT", Texto(emit, Nfe + "CRT"), @"^[1-3]$");
            }

            XElement dest = inf.Element(Nfe + "dest");
            if (dest == null && modelo == "55")
            {
                erros.Add("O elemento 'infNFe' não tem o filho obrigatório 'dest' (obrigatório na NF-e modelo 55).");
            }
            else if (dest != null)
            {
                if (dest.Element(Nfe + "CNPJ") == null && dest.Element(Nfe + "CPF") == null && dest.Element(Nfe + "idEstrangeiro") == null)
                {
                    erros.Add("O elemento 'dest' deve ter 'CNPJ', 'CPF' ou 'idEstrangeiro'.");
                }
                else
                {
                    Documento(erros, "dest", dest);
                }
                if (modelo == "55")
                {
                    Formato(erros, "dest/xNome", Texto(dest, Nfe + "xNome"), @"^\S(.{0,58}\S)?$");
                    Endereco(erros, "dest/enderDest", Obrigatorio(erros, dest, "enderDest"));
                }
                Formato(erros, "dest/indIEDest", Texto(dest, Nfe + "indIEDest"), @"^[129]$");
            }

            List<XElement> itens = inf.Elements(Nfe + "det").ToList();
            if (itens.Count == 0 || itens.Count > 990)
            {
                erros.Add("A nota deve ter de 1 a 990 elementos 'det'.");
            }
            foreach (XElement det in itens)
            {
                string n = (string)det.Attribute("nItem") ?? "?";
                string local = "det[" + n + "]";
                Formato(erros, local + "/@nItem", (string)det.Attribute("nItem"), @"^[1-9]\d{0,2}$");
                XElement prod = Obrigatorio(erros, det, "prod");
                if (prod != null)
                {
                    Formato(erros, local + "/prod/cProd", Texto(prod, Nfe + "cProd"), @"^.{1,60}$");
                    Formato(erros, local + "/prod/cEAN", Texto(prod, Nfe + "cEAN"), @"^(SEM GTIN|\d{8}|\d{12,14})$");
                    Formato(erros, local + "/prod/xProd", Texto(prod, Nfe + "xProd"), @"^\S(.{0,118}\S)?$");
                    Formato(erros, local + "/prod/NCM", Texto(prod, Nfe + "NCM"), @"^(\d{8}|00)$");
                    Formato(erros, local + "/prod/CFOP", Texto(prod, Nfe + "CFOP"), @"^[123567]\d{3}$");
                    Formato(erros, local + "/prod/uCom", Texto(prod, Nfe + "uCom"), @"^.{1,6}$");
                    Formato(erros, local + "/prod/qCom", Texto(prod, Nfe + "qCom"), @"^\d{1,11}(\.\d{1,4})?$");
                    Formato(erros, local + "/prod/vUnCom", Texto(prod, Nfe + "vUnCom"), @"^\d{1,11}(\.\d{1,10})?$");
                    Formato(erros, local + "/prod/vProd", Texto(prod, Nfe + "vProd"), @"^\d{1,13}\.\d{2}$");
                    Formato(erros, local + "/prod/uTrib", Texto(prod, Nfe + "uTrib"), @"^.{1,6}$");
                    Formato(erros, local + "/prod/qTrib", Texto(prod, Nfe + "qTrib"), @"^\d{1,11}(\.\d{1,4})?$");
                    Formato(erros, local + "/prod/vUnTrib", Texto(prod, Nfe + "vUnTrib"), @"^\d{1,11}(\.\d{1,10})?$");
                    Formato(erros, local + "/prod/indTot", Texto(prod, Nfe + "indTot"), @"^[01]$");
                }
                XElement imposto = Obrigatorio(erros, det, "imposto");
                if (imposto != null && imposto.Element(Nfe + "ICMS") == null && imposto.Element(Nfe + "ISSQN") == null)
                {
                    erros.Add("O elemento '" + local + "/imposto' deve ter 'ICMS' ou 'ISSQN'.");
                }
            }

            XElement total = Obrigatorio(erros, inf, "total");
            XElement icmsTot = total == null ? null : Obrigatorio(erros, total, "ICMSTot");
            if (icmsTot != null)
            {
                foreach (string campo in new[] { "vBC", "vICMS", "vBCST", "vST", "vProd", "vFrete", "vSeg", "vDesc", "vII", "vIPI", "vPIS", "vCOFINS", "vOutro", "vNF" })
                {
                    Formato(erros, "total/ICMSTot/" + campo, Texto(icmsTot, Nfe + campo), @"^\d{1,13}\.\d{2}$");
                }
            }
            XElement transp = Obrigatorio(erros, inf, "transp");
            if (transp != null)
            {
                Formato(erros, "transp/modFrete", Texto(transp, Nfe + "modFrete"), @"^[0-49]$");
            }
            XElement pag = Obrigatorio(erros, inf, "pag");
            if (pag != null && pag.Element(Nfe + "detPag") == null)
            {
                erros.Add("O elemento 'pag' não tem o filho obrigatório 'detPag'.");
            }

            if (nfe.Element(Ds + "Signature") == null)
            {
                erros.Add("O elemento 'NFe' não tem o filho obrigatório 'Signature' (http://www.w3.org/2000/09/xmldsig#).");
            }
            return string.Join("\n", erros);
        }

        public string ValidarXMLMDFe(string xml)
        {
            var erros = new List<string>();
            XDocument doc = LerXml(xml);
            if (doc == null)
            {
                return "O XML não está bem formado.";
            }
            XElement mdfe = doc.Root;
            if (mdfe.Name != Mdfe + "MDFe")
            {
                return "O elemento raiz deve ser 'MDFe' no namespace " + Mdfe.NamespaceName + ".";
            }
            XElement inf = mdfe.Element(Mdfe + "infMDFe");
            if (inf == null)
            {
                return "O elemento 'MDFe' não tem o filho obrigatório 'infMDFe'.";
            }
            Formato(erros, "infMDFe/@Id", (string)inf.Attribute("Id"), @"^MDFe\d{44}$");
            XElement ide = inf.Element(Mdfe + "ide");
            if (ide == null)
            {
                erros.Add("O elemento 'infMDFe' não tem o filho obrigatório 'ide'.");
            }
            else
            {
                Formato(erros, "ide/cUF", Texto(ide, Mdfe + "cUF"), @"^\d{2}$");
                Formato(erros, "ide/tpAmb", Texto(ide, Mdfe + "tpAmb"), @"^[12]$");
                Formato(erros, "ide/mod", Texto(ide, Mdfe + "mod"), @"^58$");
                Formato(erros, "ide/nMDF", Texto(ide, Mdfe + "nMDF"), @"^[1-9]\d{0,8}$");
                Formato(erros, "ide/cMDF", Texto(ide, Mdfe + "cMDF"), @"^\d{8}$");
                Formato(erros, "ide/dhEmi", Texto(ide, Mdfe + "dhEmi"), @"^\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}[+-]\d{2}:\d{2}$");
                Formato(erros, "ide/UFIni", Texto(ide, Mdfe + "UFIni"), @"^[A-Z]{2}$");
                Formato(erros, "ide/UFFim", Texto(ide, Mdfe + "UFFim"), @"^[A-Z]{2}$");
            }
            foreach (string grupo in new[] { "emit", "infModal", "infDoc", "tot" })
            {
                if (inf.Element(Mdfe + grupo) == null)
                {
                    erros.Add("O elemento 'infMDFe' não tem o filho obrigatório '" + grupo + "'.");
                }
            }
            XElement emit = inf.Element(Mdfe + "emit");
            if (emit != null)
            {
                Formato(erros, "emit/CNPJ", Texto(emit, Mdfe + "CNPJ") ?? Texto(emit, Mdfe + "CPF"), @"^(\d{14}|\d{11})$");
                Formato(erros, "emit/xNome", Texto(emit, Mdfe + "xNome"), @"^\S(.{0,58}\S)?$");
            }
            XElement infModal = inf.Element(Mdfe + "infModal");
            if (infModal != null && !infModal.Elements().Any())
            {
                erros.Add("O elemento 'infModal' deve ter o grupo do modal (rodo).");
            }
            if (mdfe.Element(Ds + "Signature") == null)
            {
                erros.Add("O elemento 'MDFe' não tem o filho obrigatório 'Signature' (http://www.w3.org/2000/09/xmldsig#).");
            }
            return string.Join("\n", erros);
        }

        static XElement Obrigatorio(List<string> erros, XElement pai, string nome)
        {
            XElement e = pai.Element(pai.Name.Namespace + nome);
            if (e == null)
            {
                erros.Add("O elemento '" + pai.Name.LocalName + "' não tem o filho obrigatório '" + nome + "'.");
            }
            return e;
        }

        static void Formato(List<string> erros, string campo, string valor, string padrao)
        {
            if (valor == null)
            {
                erros.Add("O campo '" + campo + "' é obrigatório e não foi informado.");
            }
            else if (!Regex.IsMatch(valor, padrao))
            {
                erros.Add("O campo '" + campo + "' tem valor inválido: '" + valor + "'.");
            }
        }

        static void Documento(List<string> erros, string grupo, XElement e)
        {
            string cnpj = Texto(e, Nfe + "CNPJ");
            string cpf = Texto(e, Nfe + "CPF");
            if (cnpj != null)
            {
                Formato(erros, grupo + "/CNPJ", cnpj, @"^\d{14}$");
            }
            else if (cpf != null)
            {
                Formato(erros, grupo + "/CPF", cpf, @"^\d{11}$");
            }
            else if (e.Element(Nfe + "idEstrangeiro") == null)
            {
                erros.Add("O elemento '" + grupo + "' deve ter 'CNPJ' ou 'CPF'.");
            }
        }

        static void Endereco(List<string> erros, string grupo, XElement ender)
        {
            if (ender == null)
            {
                return;
            }
            Formato(erros, grupo + "/xLgr", Texto(ender, Nfe + "xLgr"), @"^\S(.{0,58}\S)?$");
            Formato(erros, grupo + "/nro", Texto(ender, Nfe + "nro"), @"^\S(.{0,58}\S)?$");
            Formato(erros, grupo + "/xBairro", Texto(ender, Nfe + "xBairro"), @"^\S(.{0,58}\S)?$");
            Formato(erros, grupo + "/cMun", Texto(ender, Nfe + "cMun"), @"^\d{7}$");
            Formato(erros, grupo + "/xMun", Texto(ender, Nfe + "xMun"), @"^\S(.{0,58}\S)?$");
            Formato(erros, grupo + "/UF", Texto(ender, Nfe + "UF"), @"^[A-Z]{2}$");
        }
    }
}
