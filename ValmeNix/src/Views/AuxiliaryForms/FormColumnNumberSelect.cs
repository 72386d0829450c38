/*
 * Asks how many columns, counted from the left, to export. The constructor stores the total and
 * sets the spin editor's maximum and value to it. While "All" is checked (the designer default),
 * the editor stays disabled at the total; "Manual" enables it. SelectedColumnNumber always reads
 * the spin editor, so it returns the total unless the user changed it manually.
 */
using System;
using System.Windows.Forms;
using ValmeNix.Core.Logging;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.AuxiliaryForms
{
	public partial class FormColumnNumberSelect : ShapedForm
	{
		private int TotalColumnsCount;

		public FormColumnNumberSelect(int columnsCount)
		{
			InitializeComponent();

			TotalColumnsCount = columnsCount;
			// Maximum is set before Value so the value can reach the total even when it exceeds
			// the designer's limit of 65000.
			tbColumnsNumber.Maximum = Convert.ToDecimal(columnsCount);
			tbColumnsNumber.Value = tbColumnsNumber.Maximum;
		}

		public int SelectedColumnNumber 
		{
			get { return Convert.ToInt32(this.tbColumnsNumber.Value); }
		}

		/// <summary>
		/// Both toggle handlers branch on the current state of both buttons rather than on the
		/// sender. Whichever one fires during a switch leaves the editor in the same state, and
		/// switching back to All resets the value to the total.
		/// </summary>
		private void rbManual_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			Logger.GetLogger().Debug("FormColumnNumberSelect - rbManual_ToggleStateChanged");

			if (rbAll.IsChecked)
			{
				this.tbColumnsNumber.Value = Convert.ToDecimal(this.TotalColumnsCount);
				this.tbColumnsNumber.Enabled = false;
				return;
			}
			else if (rbManual.IsChecked)
			{
				this.tbColumnsNumber.Enabled = true;
				return;
			}
		}

		private void rbAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			Logger.GetLogger().Debug("FormColumnNumberSelect - rbAll_ToggleStateChanged");

			if (rbAll.IsChecked)
			{
				this.tbColumnsNumber.Value = Convert.ToDecimal(this.TotalColumnsCount);
				this.tbColumnsNumber.Enabled = false;
				return;
			}
			else if (rbManual.IsChecked)
			{
				this.tbColumnsNumber.Enabled = true;
				return;
			}
		}
	}
}
