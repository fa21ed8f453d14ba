/*
 * Shows a filtered listing whose six filter values come Base64-encoded in the query string.
 * Page_Load rejects anonymous requests, decodes and parses each value, and hands five of them to
 * ObjectDataSource1 for GridView1. It then passes all six to
 * BoletosRia.CarregaCabTotDuplicatasRecebe to fill five header labels. Any failure while reading
 * the values hides the grid and writes the error message instead.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;


namespace SiAdm.Web
{
    public partial class DupRecebimento : System.Web.UI.Page
    {
        /// <summary>
        /// Metodo que pode criptografar uma string com base 64
        /// </summary>
        public static string Encrypt(string stringToEncrypt)
        {
            try
            {
                // Turns the text into UTF-8 bytes and then into Base64 text, so "10" yields
                // "MTA=". A null argument is caught and gives "".
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(stringToEncrypt);
                return (System.Convert.ToBase64String(bytes));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Meto0do que pode decifrar uma string que foi cifrada com base 64
        /// </summary>
        public static string Decrypt(string stringToDecrypt)
        {
            try
            {
                // Returns "" for null or invalid Base64, which leaves the caller's Parse calls to
                // raise the error.
                byte[] bytes = System.Convert.FromBase64String(stringToDecrypt);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            catch
            {
                return string.Empty;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Checked first, so no parameter is decoded and nothing is bound for a request without
            // a signed-in user.
            if (!Request.IsAuthenticated)
            {
                Response.StatusCode = 401;
                GridView1.Visible = false;
                return;
            }

            DateTime datai, dataf;
            string valor = null;
            int idempresa, idStatus, tipoData;
            try
            {
                // DateTime.Parse reads the decoded text with the server's current culture. The
                // formats produced by the sender must match it, or the catch below reports the
                // mismatch.
                datai = DateTime.Parse(Decrypt(Request.QueryString["dataI"]));
                dataf = DateTime.Parse(Decrypt(Request.QueryString["dataF"]));
                valor = Decrypt(Request.QueryString["valor"]);
                idempresa = int.Parse(Decrypt(Request.QueryString["emp"]));
                idStatus = int.Parse(Decrypt(Request.QueryString["idStatus"]));
                tipoData = int.Parse(Decrypt(Request.QueryString["tipoData"]));
            }
            catch (Exception error)
            {
                Response.Clear();
                Response.Write("ERRO AO CARREGAR DUPLICATAS: " + error.Message);
                GridView1.Visible = false;
                return;
            }

            // Only the emp value is left out of the grid's parameters; the dates are written back
            // with ToString in the same culture they were parsed with.
            ObjectDataSource1.SelectParameters["dataInicio"].DefaultValue = datai.ToString();
            ObjectDataSource1.SelectParameters["dataFim"].DefaultValue = dataf.ToString();
            ObjectDataSource1.SelectParameters["valor"].DefaultValue = valor;
            ObjectDataSource1.SelectParameters["idStatus"].DefaultValue = idStatus.ToString();
            ObjectDataSource1.SelectParameters["tipoData"].DefaultValue = tipoData.ToString();

            List<string> cabBoletos = ZenviRix.Boletos.BoletosRia.CarregaCabTotDuplicatasRecebe(datai, dataf, valor, idempresa, idStatus, tipoData);
            // Requires at least five entries in cabBoletos, taken by index 0 through 4; fewer
            // would throw here after the grid parameters are already set.
            LabelTitulo.Text = cabBoletos[0];
            LabelEndreco.Text = cabBoletos[1];
            LabelBoletos.Text = cabBoletos[2];
            LabelAberto.Text = cabBoletos[3];
            LabelPago.Text = cabBoletos[4];
        }
    }
}
