using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalroVik.Forms
{
    /// <summary>
    /// The plain controls the small windows are built from: a read-only grid, and a dialog of
    /// labelled inputs (each input is named after its label) with OK and Cancel.
    /// </summary>
    static class WindowLayout
    {
        public static DataGridView Grid(Form form, string title)
        {
            form.Text = title;
            form.ClientSize = new Size(640, 360);
            DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersWidth = 150, BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            form.Controls.Add(grid);
            return grid;
        }

        /// <summary>
        /// load fills the inputs each time the window is shown. OK runs apply; when it returns true
        /// a modal dialog ends with OK and a modeless window closes (a BaseWindow only hides).
        /// Cancel just closes.
        /// </summary>
        public static TableLayoutPanel Dialog(Form form, string title, Action load, Func<bool> apply)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            form.Controls.Add(table);
            Button ok = new Button { Text = "OK", Name = "OK" };
            Button cancel = new Button { Text = "Отмена" };
            ok.Click += (s, e) =>
            {
                if (apply())
                {
                    form.DialogResult = DialogResult.OK;
                    if (!form.Modal) form.Close();
                }
            };
            cancel.Click += (s, e) => form.Close();
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            // The buttons go in after the inputs, whatever order the rows are added in.
            form.Load += (s, e) => { table.Controls.Add(ok); table.Controls.Add(cancel); };
            form.VisibleChanged += (s, e) => { if (form.Visible && load != null) load(); };
            return table;
        }

        public static T Row<T>(TableLayoutPanel table, string label, T input) where T : Control
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            input.Name = label;
            input.Width = 180;
            table.Controls.Add(input);
            return input;
        }

        public static ComboBox Choice(params object[] items)
        {
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            box.Items.AddRange(items);
            return box;
        }
    }
}
