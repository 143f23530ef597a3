/*
 * Presents the Controls collection of a ButtonControl as a list of ButtonItem, so adding,
 * inserting or removing here changes the control's children directly and there is no separate
 * storage. Each changing method first updates the control collection, then raises ItemAdded,
 * ItemRemoved or ItemCleared with the affected index and item, then ListChanged. ButtonControl
 * subscribes to ItemAdded and ItemRemoved to wire button events and redo the layout. The typed
 * members do the work, and the explicit IList and ICollection members cast their arguments and
 * forward to them or to the underlying collection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

namespace SylaLor.Controls
{
    public sealed class ButtonCollection : IList
    {
        /// <summary>
        /// The owning control; Add also invalidates it after appending a button.
        /// </summary>
        private ButtonControl parent;

        private Control.ControlCollection m_controlCollection;

        #region 构造函数
        internal ButtonCollection(ButtonControl control)
        {
            parent = control;
            // Captured once, so this list and the owner's child controls are the same collection,
            // and a control added to parent.Controls by other means also shows up here.
            this.m_controlCollection = this.parent.Controls;
        }
        #endregion

        public ButtonItem this[int index]
        {
            get
            {
                // Yields null rather than throwing when the child at index is some other kind of
                // control; an index out of range throws from the control collection.
                return m_controlCollection[index] as ButtonItem;
            }
        }

        #region IList 成员
        public event EventHandler<ButtonItemChangedEventArgs> ItemAdded;

        public event EventHandler<ButtonItemChangedEventArgs> ItemRemoved;

        public event EventHandler ItemCleared;

        /// <summary>
        /// An event that clients can use to be notified whenever the
        /// elements of the list change.
        /// </summary>
        public event EventHandler ListChanged;

        #endregion

        #region 对象事件

        /// <summary>
        /// Handlers run synchronously after the collection has already changed, so they see the new
        /// Count and positions.
        /// </summary>
        private void OnItemAdded(ButtonItemChangedEventArgs e)
        {
            if (ItemAdded != null)
                ItemAdded(this, e);
        }

        private void OnItemRemoved(ButtonItemChangedEventArgs e)
        {
            if (ItemRemoved != null)
                ItemRemoved(this, e);
        }

        public void OnItemCleared()
        {
            if (ItemCleared != null)
                ItemCleared(this, EventArgs.Empty);
        }

        private void OnListChanged()
        {
            if (ListChanged != null)
                ListChanged(this, EventArgs.Empty);
        }
        #endregion

        #region IList 成员
        public bool Contains(ButtonItem item)
        {
            return m_controlCollection.Contains(item);
        }

        public void Add(ButtonItem item)
        {
            m_controlCollection.Add(item);

            // The item was appended, so its index is Count - 1; for example, adding a third button
            // to a list of 2 reports index 2.
            OnItemAdded(new ButtonItemChangedEventArgs(m_controlCollection.Count - 1, item));
            OnListChanged();
            this.parent.Invalidate();
        }

        public void Remove(ButtonItem item)
        {
            // The index is read before removal, because afterwards the item can no longer be found
            // in the collection.
            int index = m_controlCollection.IndexOf(item);
            m_controlCollection.Remove(item);

            OnItemRemoved(new ButtonItemChangedEventArgs(index, item));
            OnListChanged();
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            // One ItemCleared is raised instead of one ItemRemoved per button, so per-item
            // handlers such as ButtonControl's event unwiring do not run for cleared buttons.
            m_controlCollection.Clear();

            OnItemCleared();
            OnListChanged();
        }

        /// <summary>
        /// Count
        /// </summary>
        public int Count
        {
            get
            {
                return m_controlCollection.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            return m_controlCollection.GetEnumerator();
        }

        public int IndexOf(ButtonItem item)
        {
            return m_controlCollection.IndexOf(item);
        }

        public void RemoveAt(int index)
        {
            // The item is fetched before removal so the event can still report it; an out-of-range
            // index throws before any event is raised.
            ButtonItem removeItem = m_controlCollection[index] as ButtonItem;
            m_controlCollection.RemoveAt(index);

            OnItemRemoved(new ButtonItemChangedEventArgs(index, removeItem));
            OnListChanged();
        }

        /// <summary>
        /// The item is appended and then moved with SetChildIndex. Example with 3 buttons:
        /// Insert(1, x) adds x at 3, moves it to 1, and the former 1 and 2 shift to 2 and 3.
        /// Insert(9, x) leaves x at 3, and the event reports 3.
        /// </summary>
        public void Insert(int index, ButtonItem item)
        {
            if (item == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture,
                    "IDS_ArgumentException", typeof(ButtonItem).Name));
            }
            m_controlCollection.Add(item);
            // A negative index behaves like one past the end: the item stays appended at the last
            // position.
            if (index >= 0 && index < m_controlCollection.Count)
                m_controlCollection.SetChildIndex(item, index);

            // The index is read back after the move, so the event reports where the item actually
            // sits.
            OnItemAdded(new ButtonItemChangedEventArgs(m_controlCollection.IndexOf(item), item));
            OnListChanged();
        }

        public void CopyTo(ButtonItem[] items, int index)
        {
            m_controlCollection.CopyTo(items, index);
        }
        #endregion

        #region ICollection 成员
        int ICollection.Count
        {
            get { return this.Count; }
        }

        bool ICollection.IsSynchronized
        {
            get { return ((ICollection)m_controlCollection).IsSynchronized; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)m_controlCollection).SyncRoot; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)m_controlCollection).CopyTo(array, index);
        }
        #endregion

        #region IList 成员

        object IList.this[int index]
        {
            get
            {
                return m_controlCollection[index];
            }
            set
            {
            }
        }

        int IList.Add(object value)
        {
            // Null and non-ButtonItem values are rejected before the collection is touched; the
            // returned index is the item's position after the append.
            ButtonItem item = value as ButtonItem;
            if (item == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture,
                    "IDS_ArgumentException", typeof(ButtonItem).Name));
            }
            this.Add(item);
            return this.IndexOf(item);
        }

        bool IList.Contains(object value)
        {
            // Values of any other type are passed on as null.
            return this.Contains(value as ButtonItem);
        }

        int IList.IndexOf(object value)
        {
            return this.IndexOf(value as ButtonItem);
        }

        void IList.Insert(int index, object value)
        {
            if (!(value is ButtonItem))
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture,
                    "IDS_ArgumentException", typeof(ButtonItem).Name));
            }
            this.Insert(index, (ButtonItem)value);
        }

        void IList.Remove(object value)
        {
            // A value that is not a ButtonItem reaches Remove as null, and ItemRemoved is still
            // raised with a null item, which ButtonControl's handler skips.
            this.Remove(value as ButtonItem);
        }

        void IList.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        bool IList.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        bool IList.IsFixedSize
        {
            get { return ((IList)m_controlCollection).IsFixedSize; }
        }

        #endregion
    }
}
