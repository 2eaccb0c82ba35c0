using System.Windows.Forms;

namespace MyControls
{
    /// <summary>Change of a password or address: the meter's current one (shown) and the new one (typed through the mask).</summary>
    public class ControlPassword : ControlBase
    {
        readonly Label captionOld = new Label { Height = 16 }, captionNew = new Label { Height = 16 }, comments = new Label { Height = 16 };
        readonly TextBox boxOld = new TextBox { ReadOnly = true };
        readonly MaskedTextBox boxNew = new MaskedTextBox();
        string target;

        public ControlPassword() { Add(captionOld, boxOld, captionNew, comments, boxNew); }

        public string PasswordOld { get { return boxOld.Text; } set { boxOld.Text = value; } }
        public string PasswordNew { get { return boxNew.Text; } set { boxNew.Text = value; } }
        public string Mask { get { return boxNew.Mask; } set { string text = boxNew.Text; boxNew.Mask = value; boxNew.Text = text; } }
        public string Comments { get { return comments.Text; } set { comments.Text = value; } }
        /// <summary>What is changed ("пароль", "адрес"): names the two boxes.</summary>
        public string Target
        {
            get { return target; }
            set { target = value; captionOld.Text = "Текущий " + value + ":"; captionNew.Text = "Новый " + value + ":"; }
        }
        public HorizontalAlignment TextAlign
        {
            get { return boxNew.TextAlign; }
            set { boxNew.TextAlign = value; boxOld.TextAlign = value; }
        }
    }
}
