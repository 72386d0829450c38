/*
 * Shows a drop-down list inside a grid cell and writes the picked item's value back to the cell
 * that owns the editor. Items are added or cleared while the selection-changed handler is
 * detached, and the handler is attached again afterwards. When the user picks an item, the handler
 * casts its value to Mark, stores the result of Clone() in the cell, asks the grid to end the edit
 * and raises the value-changed notification. Value keeps no copy of its own; it reads and writes
 * the owner cell's Value.
 */
using System;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using ValmeNix.Core.Logging;

namespace ValmeNix.Views.Controls
{
    public class CustomComboEditor : BaseGridEditor
    {
        public void AddRadItem(RadListDataItem arg)
        {
            Logger.GetLogger().Debug("CustomComboEditor - AddRadItem");
            // Detach first so that any selection change caused by adding the item does not run the
            // handler and end the edit.
            SuspendLogic();
            ((RadDropDownListElement)EditorElement).Items.Add(arg);
            ResumeLogic();
        }

        /// <summary>
        /// SuspendLogic and ResumeLogic must be called in pairs, because each ResumeLogic adds the
        /// handler once more and a doubly attached handler would run twice for one pick.
        /// </summary>
        private void SuspendLogic()
        {
            Logger.GetLogger().Debug("CustomComboEditor - SuspendLogic");
            ((RadDropDownListElement)EditorElement).SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(CustomComboEditor_SelectedIndexChanged);
        }

        private void ResumeLogic()
        {
            Logger.GetLogger().Debug("CustomComboEditor - ResumeLogic");
            ((RadDropDownListElement)EditorElement).SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(CustomComboEditor_SelectedIndexChanged);
        }

        public void ClearRadItems()
        {
            Logger.GetLogger().Debug("CustomComboEditor - ClearRadItems");
            SuspendLogic();
            ((RadDropDownListElement)EditorElement).Items.Clear();
            ResumeLogic();
        }

        public void ShowPopup()
        {

            Logger.GetLogger().Debug("CustomComboEditor - ShowPopup");
            // Only this method checks for a missing editor element; the other members cast
            // EditorElement directly.
            if (EditorElement == null) return;
            ((PopupEditorBaseElement)EditorElement).ShowPopup();
        }
        public void SelectValue(object value)
        {
            Logger.GetLogger().Debug("CustomComboEditor - SelectValue");
            // Items are compared with Equals on their Value, and the first match wins. If nothing
            // matches, the selection is left as it was.
            foreach (RadListDataItem item in ((RadDropDownListElement)EditorElement).Items)
            {
                if (item.Value.Equals(value))
                {
                    ((RadDropDownListElement)EditorElement).SelectedItem = item;
                    return;
                }
            }
        }



        public override void BeginEdit()
        {
            try
            {
                Logger.GetLogger().Debug("CustomComboEditor - BeginEdit");
                // Opening the editor and setting its text may move the selection; with the handler
                // detached this does not end the edit at once. An empty cell shows no text.
                SuspendLogic();
                // The finally block below attaches the handler again whichever way this block
                // exits. That includes after EndEdit has detached it.
                base.BeginEdit();
                ((RadItem)EditorElement).Text = Convert.ToString(Value);
                ((PopupEditorBaseElement)EditorElement).ShowPopup();
            }
            catch (ArgumentOutOfRangeException exc)
            {
                // An out-of-range error is only logged. Any other error is also shown to the user.
                Logger.GetLogger().Error("CustomComboEditor - BeginEdit", exc);
            }
            catch (Exception exc)
            {
                Logger.GetLogger().Error("CustomComboEditor - BeginEdit", exc);
                RadMessageBox.Show(exc.Message);
            }
            finally
            {
                ResumeLogic();
            }
        }


        void CustomComboEditor_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Logger.GetLogger().Debug("CustomComboEditor - CustomComboEditor_SelectedIndexChanged");
            // Every item's Value must be a Mark, or this cast throws. The cell gets the result of
            // Clone(), not the list item's own object.
            Value = ((ValmeNix.Core.DataModel.Project.Mark)((RadDropDownListElement)EditorElement).SelectedItem.Value).Clone();
            ((GridVisualElement)OwnerElement).GridControl.EndEdit();
            OnValueChanged();
        }
        
        public override bool EndEdit()
        {
            Logger.GetLogger().Debug("CustomComboEditor - EndEdit");
            ((RadDropDownListElement)EditorElement).SelectedIndexChanged -= CustomComboEditor_SelectedIndexChanged;
            // The selection handler also calls OnValueChanged, so this notification is raised here
            // as well.
            OnValueChanged();
            return base.EndEdit();
        }

        /// <summary>
        /// Przchowywanie wartości
        /// </summary>
        public override object Value
        {
            get
            {
                Logger.GetLogger().Debug("CustomComboEditor - get Value");
                // OwnerElement must be a GridCellElement; any other owner makes this cast throw.
                return ((GridCellElement)OwnerElement).Value;
            }
            set
            {
                Logger.GetLogger().Debug("CustomComboEditor - set Value");
                ((GridCellElement)OwnerElement).Value = value;
            }
        }



        protected override RadElement CreateEditorElement()
        {
            Logger.GetLogger().Debug("CustomComboEditor - CreateEditorElement");
            // Every cast of EditorElement in this class relies on the element created here.
            return new CustomComboEditorElement();
        }
    }
}
