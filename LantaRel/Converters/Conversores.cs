using System;
using System.Globalization;
using Windows.UI.Xaml.Data;

namespace LantaRel.Converters
{
    /// <summary>
    /// bool do modelo para o bool? de IsChecked; indeterminado volta como false.
    /// </summary>
    public class BooleanToNullBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return value as bool?;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return (value as bool?) ?? false;
        }
    }

    /// <summary>
    /// Código inteiro do modelo para o texto do SelectedValue; texto vazio volta como null (campo anulável) ou 0.
    /// </summary>
    public class IntegerToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return value == null ? null : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            int numero;
            if (value != null && int.TryParse(value.ToString(), out numero))
            {
                return numero;
            }
            return Nullable.GetUnderlyingType(targetType) != null ? null : (object)0;
        }
    }

    /// <summary>
    /// Valor decimal para texto no formato do parâmetro (ex.: n2); texto que não é número volta como null.
    /// </summary>
    public class DecimalToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
            {
                return "";
            }
            return ((decimal)value).ToString(parameter as string, CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            decimal numero;
            if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out numero))
            {
                return numero;
            }
            return null;
        }
    }

    /// <summary>
    /// Data anulável do modelo para o Date do DatePicker, que não aceita null: sem data, mostra a data de hoje.
    /// </summary>
    public class DateTimeToNullDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return (value as DateTimeOffset?) ?? DateTimeOffset.Now;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return value as DateTimeOffset?;
        }
    }

    /// <summary>
    /// Data como texto no formato do parâmetro (ex.: dd/MM/yyyy HH:mm).
    /// </summary>
    public class DateTimeFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is DateTimeOffset)
            {
                return ((DateTimeOffset)value).ToString(parameter as string, CultureInfo.CurrentCulture);
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(parameter as string, CultureInfo.CurrentCulture);
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotSupportedException();
        }
    }
}
