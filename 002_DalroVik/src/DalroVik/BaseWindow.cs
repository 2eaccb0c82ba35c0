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
					// Runs from the last owned form down to the first; closing one drops it from
					// OwnedForms and leaves the ones before it in place.
					for (int index = this.OwnedForms.Length - 1; index >= 0; index--)
					{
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
