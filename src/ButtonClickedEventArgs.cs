/*
 * Carries a clicked button's position in its ButtonCollection to ButtonClicked handlers; the
 * parameterless constructor leaves Index at zero.
 */
using System;

namespace SylaLor.Controls
{
    public class ButtonClickedEventArgs : EventArgs
    {
        private int _Index;

        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public ButtonClickedEventArgs() { }

        public ButtonClickedEventArgs(int index)
        {
            Index = index;
        }
    }
}
