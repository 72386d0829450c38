/*
 * Lets the user pick one characteristics set from a list. The constructor fills a single-select,
 * read-only list view with the given sets. The Select button copies the chosen item's value into
 * SelectedCharacteristicsSet and closes with OK, while Cancel, an empty list or no selection
 * closes with Cancel and leaves the property unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.AuxiliaryForms
{
	public partial class FormCharacteristicSetSelect : ShapedForm
	{
		public CharacteristicsSet SelectedCharacteristicsSet { get; private set; }

		public FormCharacteristicSetSelect(List<CharacteristicsSet> arg)
		{
			InitializeComponent();

			this.lv.MultiSelect = false;
			this.lv.EnableFiltering = false;
			this.lv.AllowDrop = false;
			this.lv.AllowEdit = false;
			this.lv.AllowRemove = false;
			
			foreach (CharacteristicsSet item in arg)
			{
				// Each set becomes an item whose Value the Select handler later casts back to
				// CharacteristicsSet.
				this.lv.Items.Add(item);
			}
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			Logger.GetLogger().Debug("FormCharacteristicSetSelect - btCancel_Click");

			DialogResult = DialogResult.Cancel;
		}

		private void btSelect_Click(object sender, EventArgs e)
		{
			Logger.GetLogger().Debug("FormCharacteristicSetSelect - btSelect_Click");

			// An empty list and a missing selection both count as a cancel, so callers must check
			// for OK before reading SelectedCharacteristicsSet.
			if (this.lv.Items.Count == 0 || this.lv.SelectedItem == null)
			{
				DialogResult = DialogResult.Cancel;
				return;
			}

			this.SelectedCharacteristicsSet = (CharacteristicsSet)this.lv.SelectedItem.Value;

			DialogResult = DialogResult.OK;
		}
	}
}
