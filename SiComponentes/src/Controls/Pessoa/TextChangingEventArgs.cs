/*
 * Carries the proposed and current text of a change plus a validity flag.
 */
using System;

namespace SiComponentes.Controls.Pessoa
{
    public class TextChangingEventArgs : EventArgs
    {
        public string NewText { get; set; }
        public string TextoAtual { get; set; }
        public bool IsValid { get; set; }
    }
}
