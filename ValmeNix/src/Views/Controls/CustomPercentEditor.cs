/*
 * Provides a grid cell editor for percentages stored as ValueP fractions. BeginEdit shows the
 * value times 100 in a numeric masked box and selects it. It also hooks Enter to end the grid
 * edit. Unless CancelEdit is set, EndEdit unhooks the handler, parses the text back into a ValueP
 * divided by 100, writes it to the cell and raises the value change. For example, 0.125 shows as
 * 12.5, and entering 12.50 stores 0.125. A drop-down editor element is also defined, which fills
 * its available size and focuses its popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValmeNix.Core.Logging;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.Controls
{
	#region PercentEditor

	/// <summary>
	/// A custom editor for working with percent values. 
	/// </summary>
	public class CustomPercentEditor : BaseGridEditor
	{
		public bool CancelEdit { get; set; }

		private ValueP PValue { get; set; }

		public override void BeginEdit()
		{
			Logger.GetLogger().Debug("CustomPercentEditor - BeginEdit");

			// Reset on every edit so that a cancel left over from an earlier edit does not discard
			// this one.
			CancelEdit = false;

			base.BeginEdit();

			((RadTextBoxElement)(this.EditorElement)).TextBoxItem.KeyDown += new KeyEventHandler(this.TextBoxItem_KeyDown);

			this.EditorElement.Focus();

			((RadItem)(this.EditorElement)).Text = (this.PValue.value * 100).ToString();
			((RadTextBoxElement)(this.EditorElement)).TextBoxItem.SelectAll();

		}

		private void TextBoxItem_KeyDown(object sender, KeyEventArgs e)
		{
			Logger.GetLogger().Debug("CustomPercentEditor - TextBoxItem_KeyDown");

			if (e.KeyCode == Keys.Enter)
			{
				((GridVisualElement)this.OwnerElement).GridControl.EndEdit();
			}
		}

		public override Object Value
		{
			get
			{
				Logger.GetLogger().Debug("CustomPercentEditor - get Value");

				return PValue;
			}

			set
			{
				Logger.GetLogger().Debug("CustomPercentEditor - set Value");

				PValue = (ValueP)value;
			}
		}

		public override bool EndEdit()
		{
			Logger.GetLogger().Debug("CustomPercentEditor - EndEdit");

			((RadTextBoxElement)(this.EditorElement)).TextBoxItem.KeyDown -= new KeyEventHandler(this.TextBoxItem_KeyDown);

			//if cancel requested, abort immediately
			if (CancelEdit)
				return false;

			// The new value always gets display precision 1, whatever precision the previous value
			// had.
			this.PValue = new ValueP(((RadMaskedEditBoxElement)(this.EditorElement)).Value.ToString(), 1);

			((GridCellElement)(this.OwnerElement)).Value = this.Value;

			OnValueChanged();

			return base.EndEdit();
		}

		protected override RadElement CreateEditorElement()
		{
			Logger.GetLogger().Debug("CustomPercentEditor - CreateEditorElement");

			return new RadMaskedEditBoxElement() { MaskType = Telerik.WinControls.UI.MaskType.Numeric, Mask = "N2" };
		}
	}

	#endregion PercentEditor

	#region CustomComboEditorElement

	public class CustomComboEditorElement : RadDropDownListEditorElement
	{
		public CustomComboEditorElement()
		{
			this.CanFocus = true;
			this.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
		}

		/// <summary>
		/// Measures every child at the full available size and claims all of it, so the element
		/// fills its cell regardless of its content.
		/// </summary>
		protected override SizeF MeasureOverride(SizeF availableSize)
		{
			Logger.GetLogger().Debug("CustomComboEditorElement - MeasureOverride");

			foreach (RadElement item in this.Children)
			{
				item.Measure(new SizeF(availableSize.Width, availableSize.Height));
			}

			return availableSize;
		}

		public override void ShowPopup()
		{
			Logger.GetLogger().Debug("CustomComboEditorElement - ShowPopup");

			base.ShowPopup();
			// Selecting the popup right after it opens moves keyboard focus into the list.
			this.Popup.Select();
		}
	}

	#endregion CustomComboEditorElement
}
