using System;
using System.Collections;
using ControlLibs.MultiColumnCombo;

namespace ControlLibs.Grid
{
    /// <summary>
    /// One column of a ColumnComboBox drop-down: the data column it shows, whether it is shown,
    /// and its width.
    /// </summary>
    public class CCBColumn
    {
        private string _Name;
        private bool _Display = true;
        private int _Width;

        public CCBColumn(string name, int width)
        {
            _Name = name;
            _Width = width;
        }

        /// <summary>
        /// Raised when Display changes; the combo box then lays out its drop-down again.
        /// </summary>
        public event ChangeColumnDisplayHandler DisplayChanged;

        public string Name
        {
            get { return _Name; }
        }

        public bool Display
        {
            get { return _Display; }
            set
            {
                if (_Display == value)
                    return;
                _Display = value;
                if (DisplayChanged != null)
                    DisplayChanged(this, new CCBColumnEventArgs(this));
            }
        }

        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
    }

    /// <summary>
    /// The columns of a ColumnComboBox, in data-table order.
    /// </summary>
    public class CCBColumnCollection : IEnumerable
    {
        private ArrayList list = new ArrayList();

        public event AddCCBColumnHandler ColumnAdded;
        public event RemoveCCBColumnHandler ColumnRemoved;

        public CCBColumn this[int index]
        {
            get { return (CCBColumn)list[index]; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public void Add(CCBColumn column)
        {
            list.Add(column);
            if (ColumnAdded != null)
                ColumnAdded(this, new CCBColumnCollectionEventArgs(column));
        }

        public void Clear()
        {
            while (list.Count > 0)
            {
                CCBColumn column = (CCBColumn)list[list.Count - 1];
                list.RemoveAt(list.Count - 1);
                if (ColumnRemoved != null)
                    ColumnRemoved(this, new CCBColumnCollectionEventArgs(column));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class CCBColumnCollectionEventArgs : EventArgs
    {
        private CCBColumn _Column;
        public CCBColumnCollectionEventArgs(CCBColumn column)
        {
            _Column = column;
        }
        public CCBColumn Column
        {
            get { return _Column; }
        }
    }

    public class CCBColumnEventArgs : EventArgs
    {
        private CCBColumn _Column;
        public CCBColumnEventArgs(CCBColumn column)
        {
            _Column = column;
        }
        public CCBColumn Column
        {
            get { return _Column; }
        }
    }
}
