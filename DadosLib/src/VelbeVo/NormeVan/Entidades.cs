// Entidades do serviço OData "apoio" (nomes originais em camelCase); cada alteração de propriedade avisa PropertyChanged,
// que as páginas usam para marcar a entidade como alterada.
using System.ComponentModel;
using Microsoft.OData.Client;

namespace DadosLib.VelbeVo.NormeVan
{
    [Key("IdVideos")]
    [OriginalName("Videos")]
    public partial class Videos : BaseEntityType, INotifyPropertyChanged
    {
        /// <summary>
        /// Every setter in this class raises PropertyChanged on each assignment, even when the new
        /// value equals the old one, so writing the same value again still notifies.
        /// </summary>
        [OriginalName("idVideos")]
        public int IdVideos
        {
            get { return _IdVideos; }
            set { _IdVideos = value; OnPropertyChanged("IdVideos"); }
        }
        /// <summary>
        /// Notifications carry the C# property name, such as IdVideos, not the camelCase name given
        /// in OriginalName.
        /// </summary>
        private int _IdVideos;

        [OriginalName("genero")]
        public string Genero
        {
            get { return _Genero; }
            set { _Genero = value; OnPropertyChanged("Genero"); }
        }
        private string _Genero;

        [OriginalName("categorias")]
        public string Categorias
        {
            get { return _Categorias; }
            set { _Categorias = value; OnPropertyChanged("Categorias"); }
        }
        private string _Categorias;

        [OriginalName("titulo")]
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; OnPropertyChanged("Titulo"); }
        }
        private string _Titulo;

        [OriginalName("html")]
        public string Html
        {
            get { return _Html; }
            set { _Html = value; OnPropertyChanged("Html"); }
        }
        private string _Html;

        [OriginalName("comErro")]
        public bool ComErro
        {
            get { return _ComErro; }
            // As a non-nullable bool, ComErro is false on a new instance until a value is set.
            set { _ComErro = value; OnPropertyChanged("ComErro"); }
        }
        private bool _ComErro;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscriber the event is null and the call does nothing; each call builds a fresh
        /// PropertyChangedEventArgs that names exactly one property.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
