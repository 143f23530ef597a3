using System;
using CCWin.SkinControl;

namespace SylaLor.Controls
{
    /// <summary>
    /// Describes a button added to or removed from ButtonCollection. Index can be -1 after Remove
    /// of a non-member, or an Insert index past the end.
    /// </summary>
    public class ButtonItemChangedEventArgs : EventArgs
    {
        private int _Index;
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private ButtonItem _item;
        public ButtonItem Item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ButtonItemChangedEventArgs() { }


        /// <summary>
        /// The parametrised ctor
        /// </summary>
        /// <param name="index">index of the button</param>
        /// <param name="item">The button being added or removed from the list</param>
        public ButtonItemChangedEventArgs(int index, ButtonItem item)
        {
            this.Index = index;
            this.Item = item;
        }
    }
}
