using System;
using System.Collections;
using System.Windows.Forms;

namespace OutFit
{
    /// <summary>
    /// Сравнение строк списка по тексту выбранной колонки
    /// </summary>
    public class ItemComparer : IComparer
    {
        private int _ColumnIndex = 0;
        public bool sortAscending = true;

        /// <summary>
        /// Колонка сортировки; повторный выбор той же колонки меняет направление
        /// </summary>
        public int ColumnIndex
        {
            get { return _ColumnIndex; }
            set
            {
                if (_ColumnIndex == value)
                    sortAscending = !sortAscending;
                else
                {
                    _ColumnIndex = value;
                    sortAscending = true;
                }
            }
        }

        public int Compare(object x, object y)
        {
            ListViewItem a = (ListViewItem)x;
            ListViewItem b = (ListViewItem)y;
            string ta = _ColumnIndex < a.SubItems.Count ? a.SubItems[_ColumnIndex].Text : "";
            string tb = _ColumnIndex < b.SubItems.Count ? b.SubItems[_ColumnIndex].Text : "";
            int result = String.Compare(ta, tb);
            return sortAscending ? result : -result;
        }
    }
}
