/*
 * Plain property bag with no behaviour: a title, an untyped object, a WPF ImageSource icon, two
 * integer identifiers and three boolean flags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FentaNia.MyModels
{
    public class CabTabDado
    {
        public string Titulo { get; set; }
        public object TabItemObj { get; set; }
        public ImageSource Icone { get; set; }
        public int ID { get; set; }
        public Boolean Exclusivo { get; set; }
        public Boolean ConfirmaFechamento { get; set; }
        public Boolean NaoFechar { get; set; }
        public int idTela { get; set; }
    }
}
