// Substituto das partes do DataGrid do Silverlight 5 que os eventos de linha e de edição usam: DataGridRow,
// DataGridRowEventArgs (LoadingRow/UnloadingRow), DataGridCellEditEndedEventArgs, DataGridLength e os modos de seleção.
namespace System.Windows.Controls
{
    public class DataGridRow : Control
    {
        private int indice;

        public DataGridRow()
        {
        }

        public DataGridRow(object item, int indice)
        {
            DataContext = item;
            this.indice = indice;
        }

        public object Header { get; set; }

        public bool IsSelected { get; set; }

        /// <summary>A posição da linha na grade.</summary>
        public int GetIndex()
        {
            return indice;
        }

        public static DataGridRow GetRowContainingElement(FrameworkElement element)
        {
            return null;
        }
    }

    public class DataGridRowEventArgs : EventArgs
    {
        public DataGridRowEventArgs(DataGridRow row)
        {
            Row = row;
        }

        public DataGridRow Row { get; private set; }
    }

    public enum DataGridEditAction
    {
        Cancel = 0,
        Commit = 1
    }

    public class DataGridCellEditEndedEventArgs : EventArgs
    {
        public DataGridCellEditEndedEventArgs(DataGridColumn column, DataGridRow row, DataGridEditAction editAction)
        {
            Column = column;
            Row = row;
            EditAction = editAction;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }

    public class DataGridRowEditEndedEventArgs : EventArgs
    {
        public DataGridRowEditEndedEventArgs(DataGridRow row, DataGridEditAction editAction)
        {
            Row = row;
            EditAction = editAction;
        }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }

    public enum DataGridSelectionMode
    {
        Extended = 0,
        Single = 1
    }

    public enum DataGridLengthUnitType
    {
        Auto = 0,
        Pixel = 1,
        SizeToCells = 2,
        SizeToHeader = 3,
        Star = 4
    }

    public struct DataGridLength
    {
        public DataGridLength(double value) : this(value, DataGridLengthUnitType.Pixel) { }

        public DataGridLength(double value, DataGridLengthUnitType type)
        {
            Value = value;
            UnitType = type;
        }

        public double Value { get; private set; }

        public DataGridLengthUnitType UnitType { get; private set; }

        public static DataGridLength Auto { get { return new DataGridLength(1, DataGridLengthUnitType.Auto); } }

        public static DataGridLength SizeToCells { get { return new DataGridLength(1, DataGridLengthUnitType.SizeToCells); } }

        public static DataGridLength SizeToHeader { get { return new DataGridLength(1, DataGridLengthUnitType.SizeToHeader); } }
    }
}
