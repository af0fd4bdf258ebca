using System.Windows.Forms;

namespace CyriVia
{
    /// <summary>
    /// ListView em modo de detalhe cujas colunas e linhas se acedem por chave. Cada célula guarda
    /// o valor original na Tag e o texto mostrado em Text.
    /// </summary>
    public class eListView : ListView
    {
        public void AppendColumn(string key, string text, int width, HorizontalAlignment align, ColumnType type = ColumnType.colString, int decimals = 0, string format = "", bool hidden = false)
        {
            ColumnHeader col = Columns.Add(key, text, hidden ? 0 : width, align, -1);
            col.Tag = type;
        }

        public ListViewItem AddNewItem(string key)
        {
            ListViewItem item = Items.Add(key, "", -1);
            for (int i = 1; i < Columns.Count; i++)
            {
                item.SubItems.Add("");
            }
            return item;
        }

        public void setColumnValue(string itemKey, string colKey, object value)
        {
            setColumnValue(Items.IndexOfKey(itemKey), colKey, value);
        }

        public void setColumnValue(int index, string colKey, object value)
        {
            ListViewItem.ListViewSubItem cell = Items[index].SubItems[Columns.IndexOfKey(colKey)];
            cell.Tag = value;
            cell.Text = value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Valor da coluna na linha seleccionada: o original com original a true, senão o texto.
        /// </summary>
        public object getColumnValue(string colKey, bool original)
        {
            return getColumnValue(SelectedItems[0].Index, colKey, original);
        }

        public object getColumnValue(int index, string colKey, bool original)
        {
            ListViewItem.ListViewSubItem cell = Items[index].SubItems[Columns.IndexOfKey(colKey)];
            return original && cell.Tag != null ? cell.Tag : cell.Text;
        }

        public void setSelectedItem(int index)
        {
            Items[index].Selected = true;
            Items[index].Focused = true;
            Items[index].EnsureVisible();
        }
    }
}
