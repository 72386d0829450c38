/*
 * Lets the user edit the characteristic sets held by the shared manager, and the characteristics
 * inside the selected set. All edits change the manager's objects directly. A copy taken when the
 * form opens is the rollback point: closing without saving puts that copy back, while saving
 * writes the manager's current state. The left list shows the sets. Choosing one fills the right
 * side, where characteristics with Index 0 appear in the available list and the rest appear as
 * rows of the active grid, ordered by Index. The menu can export the saved file, or import a file
 * by replacing the database or merging into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Views.AuxiliaryForms;
using Telerik.WinControls;
using ValmeNix.Core.Logging;
using System.IO;

namespace ValmeNix.Views.ToolWindows
{
    public partial class FormCharacteristicsManager : RadForm
    {
        const string NewCharacteristicSetFormat = "Zestaw cech {0}";
        const string NewCharacteristicFormat = "Nowa cech";
        /// <summary>
        /// Joined with the settings directory to give the on-disk database path used by Export and
        /// by both import paths.
        /// </summary>
        const string CharacteristicsFileName = "BazaCech.qalcd";
        /// <summary>
        /// Filter shared by the export save dialog and the two import open dialogs.
        /// </summary>
        const string CharacteristicsFileFilter = "Plik bazy cech programu Torretor (*.qalcd)|*.qalcd";
        Dictionary<GridViewSummaryItem, double> values = new Dictionary<GridViewSummaryItem, double>();

        /// <summary>
        /// Every set and characteristic shown here belongs to this manager's collections, so list
        /// and grid actions edit live data rather than a local copy.
        /// </summary>
        Manager chManager = Manager.GetManager();
        public FormCharacteristicsManager()
        {
            InitializeComponent();
            // The snapshot taken before any edit lets ExitWithoutSaving restore the state as it
            // was on opening.
            CharacteristicsSetCopy = chManager.GetCharacteristicsSetsCopy();
            // Subscribed in code so SaveAndExit and ExitWithoutSaving can unsubscribe it before
            // they close the form.
            FormClosing += FormCharacteristicsManager_FormClosing;
        }

        /// <summary>
        /// Rebuilds the set list from the manager and clears the current selection, which leaves
        /// the right-hand side empty.
        /// </summary>
        private void ReloadCharacteristicsSet()
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - ReloadCharacteristicsSet");

            // Clearing this first means ReloadCharacteristic returns through its null branch, so
            // no stale set stays on screen after the list is rebuilt.
            selectedCharacteristicSet = null;
            lvSets.Items.Clear();

                foreach (CharacteristicsSet characteristicsSet in chManager.CharacteristicsSets)
                    lvSets.Items.Add(characteristicsSet);

            ReloadCharacteristic();
        }

        /// <summary>
        /// Splits the selected set's characteristics by Index. Index 0 goes to the available list;
        /// any other value becomes an active grid row. For example, Indexes 0, 2 and 1 give one
        /// available item and grid rows in the order Index 1, then Index 2.
        /// </summary>
        private void ReloadCharacteristic()
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - ReloadCharacteristic");

            lvCharacteristics.BeginEdit();
            dgvActiveCharacteristics.BeginEdit();

            lvCharacteristics.Items.Clear();
            dgvActiveCharacteristics.Rows.Clear();
            // With no set selected both views stay empty, and EndEdit is still called so each
            // BeginEdit above is matched.
            if (selectedCharacteristicSet == null)
            {
                lvCharacteristics.EndEdit();
                dgvActiveCharacteristics.EndEdit();
                return;
            }

            foreach (Characteristic ch in selectedCharacteristicSet.Characteristics.OrderBy(x => x.Index))
            {
                if (ch.Index == 0)
                    lvCharacteristics.Items.Add(ch);
                else
                {
                    GridViewRowInfo rowInfo = dgvActiveCharacteristics.Rows.NewRow();
                    // The Tag carries the characteristic itself, so the grid handlers can reach it
                    // from the row without searching by name.
                    rowInfo.Tag = ch;

                    // The columns C1 and C2 exist only after InitializeDataGridColumns has run,
                    // which Load does before the first reload.
                    rowInfo.Cells["C1"].Value = ch.Name;
                    rowInfo.Cells["C2"].Value = ch.Force;
                    dgvActiveCharacteristics.Rows.Add(rowInfo);
                }
            }

            lvCharacteristics.EndEdit();
            dgvActiveCharacteristics.EndEdit();
        }

        #region CharacteristicSet
        /// <summary>
        /// Shared state for every characteristic handler. Most of them return early while it is
        /// null, and lvSets_SelectedItemChanged and ReloadCharacteristicsSet are what change it.
        /// </summary>
        CharacteristicsSet selectedCharacteristicSet = null;
        /// <summary>
        /// Rollback snapshot. It is replaced after each import, dropped by SaveAndExit, and applied
        /// by ExitWithoutSaving.
        /// </summary>
        List<CharacteristicsSet> CharacteristicsSetCopy;

        private void btAddSet_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btAddSet_Click");

            // The same number goes into both the default name and the Index; for example, 4 gives
            // the name "Zestaw cech 4" with Index 4.
            int nextIndex = chManager.GetNextAvailableIndex();
            CharacteristicsSet cs = new CharacteristicsSet(string.Format(NewCharacteristicSetFormat, nextIndex), nextIndex);
            // The new set is added to the manager and appended to the list directly, without a
            // reload, so the current selection is kept.
            chManager.CharacteristicsSets.Add(cs);
            lvSets.Items.Add(cs);
        }

        private void btDeleteSet_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btDeleteSet_Click");

            if (this.lvSets.SelectedItem == null)
                return;
            // The set is removed from the manager as well as from the list; it comes back only if
            // the user leaves without saving.
            chManager.CharacteristicsSets.Remove((CharacteristicsSet)this.lvSets.SelectedItem.Value);
            this.lvSets.Items.Remove(this.lvSets.SelectedItem);
        }

        private void btSetUp_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btSetUp_Click");

            // An index below 1 means the top item is selected, which has nothing above it to swap
            // with.
            if (this.lvSets.SelectedItem == null || this.lvSets.SelectedIndex < 1)
                return;

            lvSets.BeginEdit();
            int current = this.lvSets.SelectedIndex;
            CharacteristicsSet up = (CharacteristicsSet)this.lvSets.Items[lvSets.SelectedIndex - 1].Value;
            CharacteristicsSet selected = (CharacteristicsSet)this.lvSets.SelectedItem.Value;
            // Swaps the two Index values, whatever gap lies between them. Resort reorders the
            // manager's collection, and the reload rebuilds the list from it.
            int tempIndex = up.Index;
            up.Index = selected.Index;
            selected.Index = tempIndex;
            chManager.Resort();
            this.ReloadCharacteristicsSet();
            // The reload clears the selection, so it is set again one place higher to keep the
            // moved set selected. For example, an item at position 2 ends up selected at position
            // 1.
            lvSets.SelectedIndex = current - 1;
            lvSets.EndEdit();
        }

        private void btSetDown_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btSetDown_Click");

            // For three items Count - 2 is 1, so only position 2, the last item, is refused
            // because nothing lies below it.
            if (this.lvSets.SelectedItem == null || this.lvSets.SelectedIndex > lvSets.Items.Count - 2)
                return;


            lvSets.BeginEdit();
            int current = this.lvSets.SelectedIndex;
            CharacteristicsSet down = (CharacteristicsSet)this.lvSets.Items[lvSets.SelectedIndex + 1].Value;
            CharacteristicsSet selected = (CharacteristicsSet)this.lvSets.SelectedItem.Value;
            int tempIndex = down.Index;
            down.Index = selected.Index;
            selected.Index = tempIndex;
            chManager.Resort();
            this.ReloadCharacteristicsSet();
            // The selection is put back one place lower after the reload, so the set the user
            // moved stays selected.
            lvSets.SelectedIndex = current + 1;
            lvSets.EndEdit();
        }

        /// <summary>
        /// Returns the selected item's location relative to the control. It returns Point.Empty
        /// when nothing is selected or when the view has no visual element for that item.
        /// </summary>
        private Point GetSelectedItemLocation(RadListView listView)
    {
            Logger.GetLogger().Debug("FormCharacteristicsManager - GetSelectedItemLocation");

            if (listView.SelectedItem == null)
            return Point.Empty;

        var selectedElement = listView.ListViewElement.ViewElement.GetElement(listView.SelectedItem);
        if (selectedElement == null)
            return Point.Empty;


        return selectedElement.ControlBoundingRectangle.Location;
    }


        /// <summary>
        /// Records the list position of the item last double-clicked for renaming, in either list.
        /// </summary>
        int lvRenamingItemIndex = 0;
        private void lvSets_ItemMouseDoubleClick(object sender, ListViewItemEventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - lvSets_ItemMouseDoubleClick");

            lvRenamingItemIndex = lvSets.SelectedIndex;
            CharacteristicsSet cs = (CharacteristicsSet)e.Item.Value;
            FormNewName rename = new FormNewName(cs.Name);
            // Cancelling the rename dialog leaves the name untouched and skips the reload.
            if (rename.ShowDialog() != DialogResult.OK)
                return;
            cs.Name = rename.NameEntered;
            // The whole list is rebuilt so the new name shows. Because the reload clears the
            // selection, the right-hand side empties until a set is chosen again.
            ReloadCharacteristicsSet();
        }

        #endregion

        #region DataGrid

        /// <summary>
        /// Percent format, so a stored fraction of 0.25 is displayed as 25.00 %, with
        /// culture-dependent spacing and separators.
        /// </summary>
        const string dgWeightFormat = "{0:P2}";

        GridViewSummaryItem countItem;
        GridViewSummaryItem weightSumItem;

        /// <summary>
        /// Creates the two grid columns and a bottom summary row. Load calls it once, before any
        /// rows are built.
        /// </summary>
        private void InitializeDataGridColumns()
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - InitializeDataGridColumns");

            GridViewTextBoxColumn nameColumn = new GridViewTextBoxColumn();
            nameColumn.Name = "C1";
            nameColumn.HeaderText = "Nazwa cechy";
            nameColumn.Width = 160;
            nameColumn.ReadOnly = true;

            // The weight is held as a double fraction. The percent mask and format show it scaled
            // by 100 without changing the stored value.
            GridViewMaskBoxColumn weightColumn = new GridViewMaskBoxColumn();
            weightColumn.Name = "C2";
            weightColumn.HeaderText = "Waga [%]";
            weightColumn.Width = 72;
            weightColumn.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            weightColumn.DataType = typeof(double);
            weightColumn.Mask = "P2";
            weightColumn.TextAlignment = ContentAlignment.MiddleRight;
            weightColumn.FormatString = dgWeightFormat;
            weightColumn.DataEditFormatString = dgWeightFormat;

            this.dgvActiveCharacteristics.MasterTemplate.Columns.Add(nameColumn);
            this.dgvActiveCharacteristics.MasterTemplate.Columns.Add(weightColumn);

            this.dgvActiveCharacteristics.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.dgvActiveCharacteristics.CellBeginEdit += DgvActiveCharacteristics_CellBeginEdit;
            this.dgvActiveCharacteristics.CellValueChanged += DgvActiveCharacteristics_CellValueChanged;
            this.dgvActiveCharacteristics.CellEditorInitialized += dgvActiveCharacteristics_CellEditorInitialized;


            GridViewSummaryRowItem summaryRowItem = new GridViewSummaryRowItem();
            this.countItem = new Telerik.WinControls.UI.GridViewSummaryItem();
            this.weightSumItem = new Telerik.WinControls.UI.GridViewSummaryItem();
            // These summary item names are what GroupSummaryEvaluate and the formatting handler
            // use to recognise the count cell and the sum cell.
            countItem.Name = "C1_Count";
            countItem.FieldName = "C1";
            countItem.FormatString = "Ilość cech={0:N0}";
            countItem.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;

            weightSumItem.Name = "C2_Sum";
            weightSumItem.FieldName = "C2";
            weightSumItem.FormatString = "Sum={0:P2}";
            weightSumItem.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;


            summaryRowItem.Add(countItem);
            summaryRowItem.Add(weightSumItem);


            this.dgvActiveCharacteristics.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem);

            this.dgvActiveCharacteristics.GroupSummaryEvaluate += dgvActiveCharacteristics_GroupSummaryEvaluate;
            this.dgvActiveCharacteristics.ViewCellFormatting += dgvActiveCharacteristics_ViewCellFormatting;

        }

        /// <summary>
        /// Scales the editor's value by 100 so the user types a percent figure: a stored 0.25 opens
        /// as 25.
        /// </summary>
        private void dgvActiveCharacteristics_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Only the masked weight editor is adjusted; the name column is read-only and uses
                // a different editor.
                if (!(e.ActiveEditor is RadMaskedEditBoxEditor))
                    return;

                RadMaskedEditBoxEditor editor = (RadMaskedEditBoxEditor)e.ActiveEditor;
                editor.MaskTextBox.Value = double.Parse(editor.Value.ToString()) * 100;
            }
            catch(Exception ex)
            {
                Logger.GetLogger().Error("FormCharacteristicsManager - dgvActiveCharacteristics_CellEditorInitialized", ex);
            }
        }

        /// <summary>
        /// The last total of the weight column, as stored by GroupSummaryEvaluate and read when
        /// summary cells are formatted.
        /// </summary>
        double characteristicsWeightSum = 0;
        private void dgvActiveCharacteristics_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
            if (e.SummaryItem.Name == "C2_Sum" && e.Value != null)
            {
                characteristicsWeightSum = Convert.ToDouble(e.Value);
            }
    }
    
    
    
    /// <summary>
    /// Colours the summary row: text is right-aligned and green. The weight-sum cell turns red when
    /// the stored total, written with the invariant culture, is not exactly "1".
    /// </summary>
    private void dgvActiveCharacteristics_ViewCellFormatting(object sender, CellFormattingEventArgs e)
    {
            Logger.GetLogger().Debug("FormCharacteristicsManager - dgvActiveCharacteristics_ViewCellFormatting");

            if (!(e.CellElement is GridSummaryCellElement))
            return;

        e.CellElement.TextAlignment = ContentAlignment.MiddleRight;
        e.CellElement.ForeColor = Color.Green;
        // For example, weights 0.5 and 0.5 add up to 1, which writes as "1" and stays green; 0.5
        // and 0.25 add up to 0.75, which writes as "0.75" and turns red.
        if (e.Column.Equals(dgvActiveCharacteristics.Columns["C2"]) && characteristicsWeightSum.ToString(System.Globalization.CultureInfo.InvariantCulture) != "1")
                e.CellElement.ForeColor = Color.Red;
        }


        #endregion

        #region Events

        private void FormCharacteristicsManager_Load(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - FormCharacteristicsManager_Load");

            // Columns are created before the reload because the rows are filled by the column
            // names C1 and C2.
            InitializeDataGridColumns();
            ReloadCharacteristicsSet();
        }

        //Kiedy zmienia się wartość komórki => zmień też wartość cechy XD
        private void DgvActiveCharacteristics_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - dgvActiveCharacteristics_CellValueChanged");

            // The Tag was set to the characteristic when the row was built by ReloadCharacteristic
            // or btMakeActive.
            Characteristic ch = (Characteristic)e.Row.Tag;
            if (!e.Column.Equals(dgvActiveCharacteristics.Columns["C2"]))
                return;
            // The weight is converted into Force whatever number type the editor commits; a
            // cleared cell gives 0. Changes to the name column are ignored.
            ch.Force = Convert.ToDouble(e.Value);
        }

        private void DgvActiveCharacteristics_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
        }

        private void lvSets_SelectedItemChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - lvSets_SelectedItemChanged");

            // With no selection the labels go back to their plain captions and the right-hand side
            // is cleared.
            if (this.lvSets.SelectedItem == null)
            {
                selectedCharacteristicSet = null;
                lbSelectedSet.Text = string.Empty;
                lbAvailableCharacteristics.Text = "Cechy dostępne";
                lbActiveCharacteristics.Text = "Cechy aktywne";
                ReloadCharacteristic();
                return;
            }

            // Every later characteristic action works on this set until the selection changes
            // again.
            selectedCharacteristicSet = (CharacteristicsSet)lvSets.SelectedItem.Value;
            string setName = selectedCharacteristicSet.Name;

            lbAvailableCharacteristics.Text = string.Format("Cechy dostępne w ramach:\r\n{0}", setName);
            lbActiveCharacteristics.Text = string.Format("Cechy aktywne w ramach:\r\n{0}", setName);
            lbSelectedSet.Text = string.Format("Wybrany zestaw cech:   {0}", setName);
            ReloadCharacteristic();
        }

        private void btAddCharacteristic_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btAddCharacteristic_Click");

            if (selectedCharacteristicSet == null)
                return;
            // The new characteristic goes straight into the available list, next to the set it was
            // added to.
            Characteristic ch = new Characteristic(NewCharacteristicFormat, 0);
            selectedCharacteristicSet.Characteristics.Add(ch);
            lvCharacteristics.Items.Add(ch);
        }

        private void btDeleteCharacteristic_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btDeleteCharacteristic_Click");

            // Only items in the available list can be deleted here; an active characteristic has
            // to be moved back first.
            if (this.lvCharacteristics.SelectedItem == null || selectedCharacteristicSet == null)
                return;
            selectedCharacteristicSet.Characteristics.Remove((Characteristic)this.lvCharacteristics.SelectedItem.Value);
            this.lvCharacteristics.Items.Remove(this.lvCharacteristics.SelectedItem);
        }

        private void lvCharacteristics_ItemMouseDoubleClick(object sender, ListViewItemEventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - lvCharacteristics_ItemMouseDoubleClick");

            lvRenamingItemIndex = lvCharacteristics.SelectedIndex;
            Characteristic ch = (Characteristic)e.Item.Value;
            FormNewName dlg = new FormNewName(ch.Name);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            ch.Name = dlg.NameEntered;
            // Both views are rebuilt, so a renamed characteristic shows its new name in the list
            // or the grid, whichever it belongs to.
            ReloadCharacteristic();
        }

        private void btMakeActive_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btMakeActive_Click");

            if (lvCharacteristics.Items.Count == 0 || lvCharacteristics.SelectedItem == null || selectedCharacteristicSet == null)
                return;
            ListViewDataItem lvdi = lvCharacteristics.SelectedItem;
            Characteristic ch = (Characteristic)lvdi.Value;
            lvCharacteristics.Items.Remove(lvdi);
            // The characteristic takes a fresh Index from its set, so on the next reload it sorts
            // into the active grid after the existing rows.
            ch.Index = selectedCharacteristicSet.GetNextAvailableIndex();

            GridViewRowInfo rowInfo = dgvActiveCharacteristics.Rows.NewRow();
            rowInfo.Tag = ch;

            rowInfo.Cells["C1"].Value = ch.Name;
            rowInfo.Cells["C2"].Value = ch.Force;
            dgvActiveCharacteristics.Rows.Add(rowInfo);

            // Selecting the first remaining item lets repeated clicks move the available
            // characteristics across one after another.
            if (lvCharacteristics.Items.Count > 0)
                lvCharacteristics.SelectedIndex = 0;
        }

        private void btMakeAvailable_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btMakeAvailable_Click");

            if (dgvActiveCharacteristics.Rows.Count == 0 || dgvActiveCharacteristics.SelectedRows.Count == 0 || selectedCharacteristicSet == null)
                return;
            GridViewRowInfo rowInfo = dgvActiveCharacteristics.SelectedRows[0];
            Characteristic ch = (Characteristic)rowInfo.Tag;
            dgvActiveCharacteristics.Rows.Remove(rowInfo);
            // Setting Index to 0 is what classifies it as available. The full reload then puts it
            // into the list, and the other active rows keep their own Index values.
            ch.Index = 0;

            ReloadCharacteristic();
        }

        private void btActiveCharacteristicUp_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btActiveCharacteristicUp_Click");

            // Row 0 is already at the top, so there is nothing to swap with.
            if (dgvActiveCharacteristics.SelectedRows.Count == 0 || dgvActiveCharacteristics.SelectedRows[0].Index == 0)
                return;

            GridViewRowInfo current = dgvActiveCharacteristics.SelectedRows[0];
            Characteristic ch1 = (Characteristic)current.Tag;
            GridViewRowInfo up = dgvActiveCharacteristics.Rows[current.Index - 1];
            Characteristic ch2 = (Characteristic)up.Tag;

            // Swapping the Index values keeps the data in the same order as the moved grid row, so
            // a later reload shows the same order.
            int tempIndex = ch1.Index;
            ch1.Index = ch2.Index;
            ch2.Index = tempIndex;

            dgvActiveCharacteristics.Rows.Move(current.Index,up.Index);
        }

        private void btActiveCharacteristicDown_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btActiveCharacteristicDown_Click");

            // The last row has no row below it to swap with.
            if (dgvActiveCharacteristics.SelectedRows.Count == 0 || dgvActiveCharacteristics.SelectedRows[0].Index == dgvActiveCharacteristics.Rows.Count - 1)
                return;

            GridViewRowInfo current = dgvActiveCharacteristics.SelectedRows[0];
            Characteristic ch1 = (Characteristic)current.Tag;
            GridViewRowInfo down = dgvActiveCharacteristics.Rows[current.Index + 1];
            Characteristic ch2 = (Characteristic)down.Tag;

            int tempIndex = ch1.Index;
            ch1.Index = ch2.Index;
            ch2.Index = tempIndex;

            dgvActiveCharacteristics.Rows.Move(current.Index,down.Index);
        }

        #endregion

        #region MarksEditor

        private void btEditMarks_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btEditMarks_Click");

            // Only a characteristic selected in the available list is passed to the marks editor;
            // grid rows are not used here.
            if (lvCharacteristics.SelectedItem == null || selectedCharacteristicSet == null)
                return;
            FormMarksEdit dlg = new FormMarksEdit((Characteristic)lvCharacteristics.SelectedItem.Value);
            dlg.ShowDialog();
        }
        #endregion

        #region Menu

        private void btCancel_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btCancel_Click");

            // Only Yes leaves. No and Cancel both keep the form open with the edits intact.
            if (RadMessageBox.Show("Czy chcesz wyjść bez zapisywania zmian?\r\nWszystkie wprowadzone zmiany zostaną utracone!","",MessageBoxButtons.YesNoCancel,RadMessageIcon.Question ) != DialogResult.Yes)
                return;

            ExitWithoutSaving();
        }

        /// <summary>
        /// Removing the closing handler first stops the close caused by setting DialogResult from
        /// asking again. Clearing the snapshot means nothing is rolled back afterwards.
        /// </summary>
        private void SaveAndExit()
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - SaveAndExit");

            FormClosing -= FormCharacteristicsManager_FormClosing;
            CharacteristicsSetCopy = null;
            chManager.Save();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the database file as it is saved on disk, overwriting the chosen target. Edits
        /// not yet saved in this window are not included.
        /// </summary>
        private void Export()
        {
            string settingsFile = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), CharacteristicsFileName);

            if (!File.Exists(settingsFile))
            {
                RadMessageBox.Show("Nie odnaleziono pliku bazy cech. Sprawdź czy plik został utworzony.", "Eksport", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = CharacteristicsFileFilter;
            dlg.Title = "Eksport bazy cech";

            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // The third argument allows an existing file at the chosen path to be overwritten.
            File.Copy(settingsFile, dlg.FileName, true);
        }

        private void ImportAndReplace()
        {
            string settingsFile = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), CharacteristicsFileName);
            string backupFile = null;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = CharacteristicsFileFilter;
            dlg.Title = "Import bazy cech";
            dlg.CheckFileExists = true;
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // When a database already exists, the user must confirm, and the current file is
            // backed up under a name suffixed with the time in yyyy-MM-dd_HH-mm-ss form.
            if (File.Exists(settingsFile))
            {
                if (RadMessageBox.Show("Czy chesz zastąpić istniejącą bazę cech?", "Import", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question) != DialogResult.Yes)
                    return;
                backupFile = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), CharacteristicsFileName + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
            }

            if (string.IsNullOrEmpty(backupFile))
            {
                // No database existed yet, so a plain copy without overwriting is enough.
                File.Copy(dlg.FileName, settingsFile);
            }
            else
            {
                File.Copy(settingsFile, backupFile, true);
                File.Copy(dlg.FileName, settingsFile, true);
            }

            // After the file is replaced, the manager reloads from disk and the snapshot is
            // retaken. Cancelling later therefore returns to the imported data, and the file on
            // disk stays replaced either way.
            chManager.Load();
            CharacteristicsSetCopy = chManager.GetCharacteristicsSetsCopy();
            ReloadCharacteristicsSet();
        }

        private void ImportAndUnion()
        {
            string settingsFile = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), CharacteristicsFileName);
            string backupFile = null;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = CharacteristicsFileFilter;
            dlg.Title = "Import bazy cech";
            dlg.CheckFileExists = true;
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // The existing file is backed up before the merge, using the same confirmation and
            // timestamped name as the replace path.
            if (File.Exists(settingsFile))
            {
                if (RadMessageBox.Show("Czy chesz połączyć bazy cech?", "Import", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question) != DialogResult.Yes)
                    return;
                backupFile = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), CharacteristicsFileName + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
            }

            if (!string.IsNullOrEmpty(backupFile))
                File.Copy(settingsFile, backupFile, true);

            // After the manager imports, the snapshot is retaken, so leaving without saving keeps
            // the merged sets rather than the state from before the import.
            chManager.Import(dlg.FileName);
            CharacteristicsSetCopy = chManager.GetCharacteristicsSetsCopy();
            ReloadCharacteristicsSet();
        }

        /// <summary>
        /// Puts the opening or post-import snapshot back into the manager, undoing every in-memory
        /// edit made since then. The handler is unsubscribed so the resulting close does not prompt
        /// again.
        /// </summary>
        private void ExitWithoutSaving()
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - ExitWithoutSaving");

            FormClosing -= FormCharacteristicsManager_FormClosing;
            chManager.SetCharacteristicsSets(CharacteristicsSetCopy);
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region FormClosing

        /// <summary>
        /// Runs for any close not started by SaveAndExit or ExitWithoutSaving, such as the window's
        /// close box. Yes saves, No discards, and Cancel or dismissing the box keeps the form open.
        /// </summary>
        private void FormCharacteristicsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - FormCharacteristicsManager_FormClosing");

            switch (RadMessageBox.Show("Czy chcesz zapisać zmiany w bazie cech?\r\nZmiany będą nieodwracalne!", "Zamykanie okna", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question))
            {
                case DialogResult.Yes:
                    SaveAndExit();
                    break;
                case DialogResult.No:
                    ExitWithoutSaving();
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }

        #endregion

        private void btSaveAndExit_Click(object sender, EventArgs e)
        {

            Logger.GetLogger().Debug("FormCharacteristicsManager - btSaveAndExit_Click");

            SaveAndExit();
        }

        private void btImportAndReplace_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btImportAndReplace_Click");

            ImportAndReplace();
        }

        private void btImportAndUnion_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btImportAndUnion_Click");

            ImportAndUnion();
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btExport_Click");

            Export();
        }

        private void btCopySet_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btCopySet_Click");

            if (this.lvSets.SelectedItem == null)
                return;
            CharacteristicsSet cs = (CharacteristicsSet)this.lvSets.SelectedItem.Value;
            int nextIndex = chManager.GetNextAvailableIndex();
            // The clone gets a fresh name and Index from the manager, so it sorts and is named
            // like a newly added set.
            CharacteristicsSet copy = (CharacteristicsSet)cs.Clone();
            copy.Name = string.Format(NewCharacteristicSetFormat, nextIndex);
            copy.Index = nextIndex;
            chManager.CharacteristicsSets.Add(copy);
            lvSets.Items.Add(copy);
        }

        private void btCopyCharacteristic_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormCharacteristicsManager - btCopyCharacteristic_Click");

            if (this.lvCharacteristics.SelectedItem == null || selectedCharacteristicSet == null)
                return;
            Characteristic ch = (Characteristic)this.lvCharacteristics.SelectedItem.Value;
            // The copy is renamed to the default name and its weight reset to 0. It is added to
            // the current set and shown in the available list.
            Characteristic ch2 = (Characteristic)ch.Clone();
            ch2.Name = NewCharacteristicFormat;
            ch2.Force = 0;
            selectedCharacteristicSet.Characteristics.Add(ch2);
            this.lvCharacteristics.Items.Add(ch2);
        }
    }
}
