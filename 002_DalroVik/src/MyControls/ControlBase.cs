using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// One value of the write tabs: its title, its inputs (stacked, the last one beside the button)
    /// and the button that raises SendClick.
    /// </summary>
    public class ControlBase : UserControl
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 16 };
        protected readonly Button button = new Button { Text = "Записать", Dock = DockStyle.Right, Width = 80 };

        /// <summary>The send button was pressed.</summary>
        public event EventHandler SendClick;

        protected ControlBase()
        {
            button.Click += (s, e) => SendClick?.Invoke(this, e);
        }

        /// <summary>Lays out the title, the inputs under it and the button beside the last input.</summary>
        protected void Add(params Control[] inputs)
        {
            var row = new Panel { Dock = DockStyle.Top, Height = 26 };
            inputs[inputs.Length - 1].Dock = DockStyle.Fill;
            row.Controls.Add(inputs[inputs.Length - 1]);
            row.Controls.Add(button);
            Controls.Add(row);
            for (int i = inputs.Length - 2; i >= 0; i--)
            {
                inputs[i].Dock = DockStyle.Top;
                Controls.Add(inputs[i]);
            }
            Controls.Add(title);
        }

        public string Title { get { return title.Text; } set { title.Text = value; } }
    }
}
