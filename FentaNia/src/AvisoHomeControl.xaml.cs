/*
 * Hosts a vertical list of notice items and lets any code reach it through static helpers. The
 * first instance constructed registers itself in application resources under "alertasHome". The
 * static ExibeAvisoHome and FechaAvisoHome helpers look that entry up; they do nothing and return
 * 0 when it is missing, and they swallow any exception. Each shown notice gets the next value of a
 * per-instance counter as its Tag, and that value is returned so the caller can remove it later.
 * Notices can also carry a reference number, so FechaAvisoReferencia can remove every notice
 * sharing it and show one replacement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FentaNia
{
    public partial class AvisoHomeControl : UserControl
    {
        /// <summary>
        /// Last id handed out; it starts at 0 so the first notice gets 1, which keeps 0 free as the
        /// "nothing shown" return value of the static helpers.
        /// </summary>
        private int id = 0;

        public AvisoHomeControl()
        {
            InitializeComponent();

            // Only the first control registers, so later instances are not reachable through the
            // static helpers.
            if (!Application.Current.Resources.Contains("alertasHome"))
                Application.Current.Resources.Add("alertasHome", this);
        }

        public static int ExibeAvisoHome(string aviso)
        {
            // Stays 0 when no control is registered or the call throws, so callers cannot tell
            // those two cases apart.
            int idRet = 0;
            try
            {
                AvisoHomeControl avisoHome = null;

                if (Application.Current.Resources.Contains("alertasHome"))
                    avisoHome = Application.Current.Resources["alertasHome"] as AvisoHomeControl;

                if (avisoHome != null)
                    idRet = avisoHome.ExibeAviso(aviso);
            }
            catch { }
            return idRet;
        }

        /// <summary>
        /// Shows the notice in its detailed form with reference 0, unlike the one-argument
        /// overload, which shows a plain notice.
        /// </summary>
        public static int ExibeAvisoHome(string aviso, string detalhes)
        {
            int idRet = 0;
            try
            {
                AvisoHomeControl avisoHome = null;

                if (Application.Current.Resources.Contains("alertasHome"))
                    avisoHome = Application.Current.Resources["alertasHome"] as AvisoHomeControl;

                if (avisoHome != null)
                    idRet = avisoHome.ExibeAviso(aviso, detalhes, 0);
            }
            catch { }
            return idRet;
        }

        public static int ExibeAvisoHome(string aviso, string detalhes, int referencia)
        {
            int idRet = 0;
            try
            {
                AvisoHomeControl avisoHome = null;

                if (Application.Current.Resources.Contains("alertasHome"))
                    avisoHome = Application.Current.Resources["alertasHome"] as AvisoHomeControl;

                if (avisoHome != null)
                    idRet = avisoHome.ExibeAviso(aviso, detalhes, referencia);
            }
            catch { }
            return idRet;
        }

        /// <summary>
        /// Takes an id returned from ExibeAvisoHome; an unknown id simply removes nothing.
        /// </summary>
        public static void FechaAvisoHome(int i)
        {
            try
            {
                AvisoHomeControl avisoHome = null;

                if (Application.Current.Resources.Contains("alertasHome"))
                    avisoHome = Application.Current.Resources["alertasHome"] as AvisoHomeControl;

                if (avisoHome != null)
                    avisoHome.FechaAviso(i);
            }
            catch { }
        }

        public static void FechaAvisoHomeReferencia(int referencia, string aviso)
        {
            try
            {
                AvisoHomeControl avisoHome = null;

                if (Application.Current.Resources.Contains("alertasHome"))
                    avisoHome = Application.Current.Resources["alertasHome"] as AvisoHomeControl;

                if (avisoHome != null)
                    avisoHome.FechaAvisoReferencia(referencia, aviso);
            }
            catch { }
        }

        /// <summary>
        /// Plain notice: the item shows its text in the label, with neither the details link nor
        /// the close link.
        /// </summary>
        public int ExibeAviso(string aviso)
        {
            id++;
            ItemAvisoControl item = new ItemAvisoControl();
            item.Tag = id;
            item.ExibeAviso(aviso);
            this.stackMensagens.Children.Add(item);

            return id;
        }

        /// <summary>
        /// Detailed notice: yellow border, the text shown as a link that opens the details, the
        /// close link visible, and the label and image hidden. These settings override the
        /// Collapsed defaults set in the ItemAvisoControl constructor.
        /// </summary>
        public int ExibeAviso(string aviso, string detalhes, int referencia)
        {
            id++;
            ItemAvisoControl item = new ItemAvisoControl();
            
            item.Referencia = referencia;
            item.Detalhes = detalhes;
            item.hyperlinkButton1.Visibility = System.Windows.Visibility.Visible;
            item.borderPrinc.BorderBrush = new SolidColorBrush(Colors.Yellow);
            item.hyperlinkButtonAviso.Visibility = System.Windows.Visibility.Visible;
            item.labelAviso.Visibility = System.Windows.Visibility.Collapsed;
            item.image1.Visibility = System.Windows.Visibility.Collapsed;
            item.Tag = id;
            item.ExibeAviso(aviso);
            this.stackMensagens.Children.Add(item);

            return id;
        }

        public void FechaAviso(int i)
        {
            // Iterates over a copy, because removing from Children while enumerating it directly
            // would invalidate the enumeration.
            var l = stackMensagens.Children.ToList();

            foreach (ItemAvisoControl c in l)
            {
                // Tag holds the boxed id set in ExibeAviso; every match is removed.
                if (c.Tag != null && Convert.ToInt32(c.Tag) == i)
                    stackMensagens.Children.Remove(c);
            }
        }

        public void FechaAvisoReferencia(int referencia, string aviso)
        {
            // Works on a copy for the same reason as FechaAviso.
            var l = stackMensagens.Children.ToList();

            bool achou = false;
            foreach (ItemAvisoControl c in l)
            {
                // Notices shown without a reference keep Referencia 0, so a call with 0 removes
                // them too.
                if (c.Referencia == referencia)
                {
                    achou = true;
                    stackMensagens.Children.Remove(c);
                }
            }

            // The replacement is shown only when at least one notice was removed. It uses the
            // message as its details as well, with reference 0, so a later call with the same
            // reference will not remove it.
            if (achou)
                ExibeAviso(aviso, aviso , 0);
        }
    }
}
