// Substituto das partes do DataGrid do Silverlight 5 que os eventos de linha e de edição usam: DataGridRow,
// DataGridRowEventArgs (LoadingRow), DataGridCellEditEndedEventArgs e DataGridLength.
namespace System.Windows.Controls
{
    public class DataGridRow : Control
    {
        public object Header { get; set; }

        /// <summary>A posição da linha na grade.</summary>
        public int GetIndex()
        {
            return 0;
        }
    }

    public class DataGridRowEventArgs : EventArgs
    {
        public DataGridRow Row { get; private set; }
    }

    public class DataGridCellEditEndedEventArgs : EventArgs
    {
    }

    public struct DataGridLength
    {
        public static DataGridLength Auto { get { return new DataGridLength(); } }
    }
}
