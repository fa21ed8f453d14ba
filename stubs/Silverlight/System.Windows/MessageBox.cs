// Substituto do System.Windows.MessageBox do Silverlight 5: não há janela; o texto vai para o console e a resposta é OK.
using System;

namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1
    }

    public enum MessageBoxResult
    {
        OK = 1,
        Cancel = 2
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, "", MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine(string.IsNullOrEmpty(caption) ? "[MessageBox] " + messageBoxText : "[MessageBox] " + caption + ": " + messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}
