using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Powder.Utilities
{
    public static partial class Utilities
    {
        /// <summary>
        /// Binds the editor's value to the column of its table's current row, written back as the
        /// value changes.
        /// </summary>
        public static void Bind(DataColumn column, BaseEdit edit)
        {
            edit.DataBindings.Clear();
            edit.DataBindings.Add("EditValue", column.Table, column.ColumnName, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// The data row of the view's focused row, or null when no row is focused.
        /// </summary>
        public static DataRow GetSelectedRow(GridView view)
        {
            return view.GetDataRow(view.FocusedRowHandle);
        }

        public static DataRow[] GetSelectedRows(GridView view)
        {
            return view.GetSelectedRows().Select(handle => view.GetDataRow(handle)).Where(row => row != null).ToArray();
        }

        /// <summary>
        /// Shows the menu at the mouse when the right button was clicked.
        /// </summary>
        public static void RightMouseMenu(PopupMenu menu, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                menu.ShowPopup(Control.MousePosition);
        }
    }

    public static partial class Extensions
    {
        /// <summary>
        /// The index of the checked editor of a group used as radio buttons, -1 when none is.
        /// </summary>
        public static int GetSelection(this CheckEdit[] group)
        {
            return Array.FindIndex(group, edit => edit.Checked);
        }

        public static void SetSelection(this CheckEdit[] group, int index)
        {
            for (int i = 0; i < group.Length; i++)
                group[i].Checked = i == index;
        }
    }
}
