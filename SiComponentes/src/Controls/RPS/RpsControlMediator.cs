/*
 * Keeps an RPS model in step with the selections made on an RPSControl. Each method reads the
 * current item of one of the control's auto-complete boxes, copies its id into the model and
 * refreshes the matching information panel. Emitter selection also pulls series, XML version,
 * certificate data and location defaults from the emitter's company record.
 */
using DraleRio.Models;

namespace SiComponentes.Controls.RPS
{
    public class RpsControlMediator
    {
        private readonly RPSControl _control;
        /// <summary>
        /// Certificate bytes and password of the selected emitter's company, replaced or cleared on
        /// every emitter selection that finds a person.
        /// </summary>
        private byte[] _certificado;
        private string _senhaCertificado;
        private DraleRio.Models.RPS _rPs { get; set; }
        /// <summary>
        /// Gate for SetMunicipio; while false, municipality changes coming from the control are
        /// ignored.
        /// </summary>
        private bool SetsConcluido { get; set; }
        public RpsControlMediator(RPSControl control)
        {
            _rPs = new DraleRio.Models.RPS();
            _control = control;
        }

        public void SetMunicipio(object municipio)
        {
            if (SetsConcluido)
            {
                // A null selection clears the municipality code; any other object must be a
                // Municipios.
                _rPs.codigoMunicipio = municipio == null ? null : ((Municipios) municipio).codigoMunicipio;
            }
        }

        public void SelecionaEmitente()
        {
            var emit = _control.buscaPessoaAutoCompleteControl1.Current;
            if (emit!=null)
            {
                _rPs.idPessoaEmitente = emit.idPessoa;
                _control.infoPessoaEmitenteControl.PessoaCurrent = emit;

                // Without a company record the emitter-specific fields are reset: series to 0, and
                // municipality, XML version and certificate data to null.
                if (emit.Empresas != null)
                {
                    _rPs.serie = emit.Empresas.serieNFE;
                    _rPs.xmlRPS = emit.Empresas.versaoXMLNFe;
                    _certificado = emit.Empresas.certificadoDigital;
                    _senhaCertificado = emit.Empresas.senhaCertificado;
                    // The UF combo, the municipality box and the model all receive the company
                    // person's codes, so the form starts at the emitter's own location.
                    _control.comboBoxUF.SelectedValue = emit.Empresas.Pessoa.codigoUF;
                    _control.buscaMunicipiosAutoCompleteControl1.Uf = emit.Empresas.Pessoa.codigoUF;
                    _control.buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = emit.Empresas.Pessoa.codigoMunicipio;
                    _rPs.codigoMunicipio = emit.Empresas.Pessoa.codigoMunicipio;
                }
                else
                {
                    _rPs.serie = 0;
                    _rPs.codigoMunicipio = null;
                    _rPs.xmlRPS = null;
                    _certificado = null;
                    _senhaCertificado = null;
                }
            }
            else
            {
                // Clearing the emitter zeroes only its id and panel; series, municipality and
                // certificate data from a previous emitter stay in place.
                _rPs.idPessoaEmitente = 0;
                _control.infoPessoaEmitenteControl.PessoaCurrent = null;
            }
        }

        internal void SelecionaDestinatario()
        {
            var dest = _control.buscaPessoaAutoCompleteControl2.Current;
            if (dest != null)
            {
                _rPs.idPessoaDestinatario = dest.idPessoa;
                _control.infoPessoaDestinatarioControl.PessoaCurrent = dest;
            }
            else
            {
                _rPs.idPessoaDestinatario = 0;
                _control.infoPessoaDestinatarioControl.PessoaCurrent = null;
            }
        }

        internal void SelcionaNaturezaOperacao()
        {
            // The nature of operation changes only while the RPS status id is 1; any other status
            // returns without reading the selection.
            if (!(_rPs.idStatusRPS == 1))
                return;
            // An empty selection leaves the nature of operation as it is.
            var natureza = _control.buscaNaturezaOperacaoRPSAutoComplete1.Current;
            if (natureza != null)
                _rPs.idNaturezaOperacaoRPS = natureza.idNaturezaOperacaoRPS;
        }
    }
}
