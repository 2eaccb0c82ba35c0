namespace DalroVik
{
	public class BaseWindow : System.Windows.Forms.Form
	{

		public bool isClose = false;

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);

			if (isClose)
			{
				if (this.OwnedForms.Length > 0)
				{
					// Each pass closes the last owned form, which drops it from OwnedForms; the
					// loop reads Length again each time, so it ends before every form is closed.
					for (int j = 0; this.OwnedForms.Length > 0 && j < this.OwnedForms.Length; j++)
					{
						int index = this.OwnedForms.Length - 1;
						if (index > -1 && this.OwnedForms[index] is BaseWindow)
						{
							((BaseWindow)this.OwnedForms[index]).isClose = true;
							((BaseWindow)this.OwnedForms[index]).Close();
						}
					}

				}

				e.Cancel = false;
				return;
			}

			// Without isClose set, closing only hides the window so it can be shown again.
			e.Cancel = true;
			this.Hide();
		}
	}
}
