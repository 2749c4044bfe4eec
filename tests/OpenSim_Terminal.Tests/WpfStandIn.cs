// Test-only stand-in, not WPF: WPF does not run on Linux. It holds just the WPF members that
// MainWindow.xaml.cs uses, and the part of MainWindow that the XAML compiler would generate.
using System;
using System.Windows.Controls;

namespace System.Windows
{
    public class Window
    {
    }
}

namespace System.Windows.Controls
{
    public class TextChangedEventArgs : EventArgs
    {
    }

    public class TextBox
    {
        private string _text = "";

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public int SelectionStart { get; private set; }
        public int SelectionLength { get; private set; }

        /// <summary>
        /// As in WPF, a new value raises TextChanged at once, before the setter returns.
        /// </summary>
        public string Text
        {
            get => _text;
            set => Change(value, 0);
        }

        public void Select(int start, int length)
        {
            SelectionStart = start;
            SelectionLength = length;
        }

        /// <summary>
        /// Each key press replaces the selection with the character and raises TextChanged once.
        /// </summary>
        public void Type(string keys)
        {
            foreach (char key in keys)
            {
                Change(_text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, key.ToString()), SelectionStart + 1);
            }
        }

        /// <summary>
        /// Backspace removes the selection, or else the character before the caret.
        /// </summary>
        public void Backspace()
        {
            if (SelectionLength > 0)
            {
                Change(_text.Remove(SelectionStart, SelectionLength), SelectionStart);
            }
            else if (SelectionStart > 0)
            {
                Change(_text.Remove(SelectionStart - 1, 1), SelectionStart - 1);
            }
        }

        private void Change(string text, int caret)
        {
            if (text == _text)
            {
                return;
            }
            _text = text;
            Select(caret, 0);
            TextChanged?.Invoke(this, new TextChangedEventArgs());
        }
    }
}

namespace OpenSim_Terminal
{
    public partial class MainWindow
    {
        internal TextBox Input;

        public void InitializeComponent()
        {
            Input = new TextBox();
        }
    }
}
