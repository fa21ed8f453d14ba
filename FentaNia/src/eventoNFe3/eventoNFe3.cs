// Tipos do leiaute de eventos da NF-e (procEventoNFe, carta de correção) que a impressão da carta de correção lê.
// Só os grupos usados, com os nomes XML do leiaute (classes partial: outros leitores acrescentam os seus campos noutro
// arquivo); o resto do documento é ignorado na leitura.
namespace eventoNFe3 {
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("procEventoNFe", Namespace="http://www.portalfiscal.inf.br/nfe", IsNullable=false)]
    public partial class TProcEvento {

        public TEvento evento;
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("evento", Namespace="http://www.portalfiscal.inf.br/nfe", IsNullable=false)]
    public partial class TEvento {

        public TEventoInfEvento infEvento;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public partial class TEventoInfEvento {

        public TEventoInfEventoDetEvento detEvento;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public partial class TEventoInfEventoDetEvento {

        public string xCorrecao;
    }
}
