/*
 * Shows one row per CharacteristicCalcPosition for a PRC valuation, in six fixed columns C1–C6,
 * and passes user edits back to that position. Each row keeps its position in Tag.
 * LoadCalcPosition adds rows and UpdateRows rewrites them, both with the ValueChanged handler
 * detached. When a cell is edited, EditorRequired chooses the editor, CellEditorInitialized fills
 * the mark lists, and EvaluationGrid_ValueChanged writes the new value to the position and raises
 * one of the three events. All three handlers work on CurrentCell, so the edited cell must be
 * current.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;

namespace ValmeNix.Views.Controls
{
    /// <summary>
    /// Tabela z cechami rynkowymi do wyceny metodą PRC
    /// </summary>
    public class PRCEvaluationGrid : RadGridView
    {
        private CharacteristicsSet characteristics { get; set; }

        /// <summary>
        /// Raised after a C5 mark is stored in A_mark.
        /// </summary>
        public event EventHandler RecalculateRequired;
        /// <summary>
        /// Raised after a C4 mark is stored in X_mark. It receives the characteristic and the mark,
        /// with no sender.
        /// </summary>
        public event CharacteristicMarkedEventHandler CharacteristicMarked;
        /// <summary>
        /// Raised with the weight read from an edited C2 cell.
        /// </summary>
        public event CharacteristicForceChangedEventHandler CharacteristicForceChanged;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PRCEvaluationGrid()
            : base()
        {
            
            // Columns are built first. The settings after it allow column resizing only: no
            // adding, deleting, reordering, grouping or filtering.
            InitializeGrid();
            this.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutoScroll = false;
            ShowRowHeaderColumn = false;
            AllowAddNewRow = false;
            AllowColumnChooser = false;
            AllowColumnReorder = false;
            AllowColumnResize = true;
            AllowDeleteRow = false;
            AllowRowResize = false;
            EnableGrouping = false;
            ShowGroupPanel = false;
            EnableFiltering = false;

            // The handlers are attached last, so grid setup in this constructor does not reach
            // them.
            EditorRequired += EvaluationGrid_EditorRequired;
            ValueChanged += EvaluationGrid_ValueChanged;
            CellEditorInitialized += EvaluationGrid_CellEditorInitialized;
            CellClick += EvaluationGrid_CellClick;
            
        }

        protected void OnRecalculateRequired()
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - OnRecalculateRequired");
            if (RecalculateRequired == null) return;
            RecalculateRequired(this, new EventArgs());
        }

        protected void OnCharacteristicMarked(Characteristic c, Mark m)
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - OnCharacteristicMarked");
            if (CharacteristicMarked == null) return;
            // Subscribers get the mark as the cell holds it, not the clone stored in X_mark.
            CharacteristicMarked(c, m);
        }

        protected void OnCharacteristicForceChanged(Characteristic c, double force)
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - OnCharacteristicForceChanged");
            if (CharacteristicForceChanged == null) return;
            CharacteristicForceChanged(c, force);
        }

        void EvaluationGrid_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("PRCEvaluationGrid - EvaluationGrid_CellClick");
                // Only the two mark columns start editing on a single click; clicks elsewhere
                // return here.
                if (e.Column.Name != "C4" && e.Column.Name != "C5") return;
                // The clicked cell is made current before BeginEdit, because EditorRequired and
                // ValueChanged read the column name from CurrentCell.
                CurrentColumn = e.Column;
                CurrentRow = e.Row;
                BeginEdit();
            }
            catch (Exception exc)
            {
                Logger.GetLogger().Error("PRCEvaluationGrid - EvaluationGrid_CellClick", exc);
                RadMessageBox.Show(exc.Message, "Błąd");
            }
        }

        /// <summary>
        /// Automatyczna wysokość
        /// </summary>
        public void AutoHeight()
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - AutoHeight");
            // The header height is a fixed 45. For example, with a row height of 24 and 5 rows the
            // height is 120 + 45 = 165. This assumes every row has the same height, which the
            // disabled row resizing keeps true.
            int headerheight = 45;
            int rowheight = TableElement.RowHeight * RowCount;
            int height = rowheight + headerheight;
            // Setting MinimumSize as well keeps docking from shrinking the grid below the rows it
            // shows.
            MinimumSize = new System.Drawing.Size(0, height);
            Size = new System.Drawing.Size(Width, height);

        }

        /// <summary>
        /// Event dla edycji komórek
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EvaluationGrid_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("PRCEvaluationGrid - EvaluationGrid_CellEditorInitialized");
                // Rows without a position in Tag get no items in their list.
                if (e.Row.Tag == null) return;
                CharacteristicCalcPosition p = (CharacteristicCalcPosition)e.Row.Tag;
                if (e.Column.Name == "C4")
                {
                    if (e.ActiveEditor is CustomComboEditor)
                    {
                        CustomComboEditor editor = (CustomComboEditor)e.ActiveEditor;
                        // The list is cleared first, so marks from another row's characteristic do
                        // not remain when the editor is reused.
                        editor.ClearRadItems();
                        foreach (Mark m in p.characteristic.Marks.Marks)
                        {
                            // The text shown is the mark's Name, and the item value is the Mark
                            // object itself. CustomComboEditor casts the selected value back to
                            // Mark.
                            editor.AddRadItem(new RadListDataItem(m.Name, m));
                        }
                    }
                }
                else if (e.Column.Name == "C5")
                {
                    // C5 gets the same marks as C4, so both properties are rated on the same
                    // characteristic's scale.
                    if (e.ActiveEditor is CustomComboEditor)
                    {
                        CustomComboEditor editor = (CustomComboEditor)e.ActiveEditor;
                        editor.ClearRadItems();
                        foreach (Mark m in p.characteristic.Marks.Marks)
                        {
                            editor.AddRadItem(new RadListDataItem(m.Name, m));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.GetLogger().Error("PRCEvaluationGrid - EvaluationGrid_CellEditorInitialized", exc);
                RadMessageBox.Show(exc.Message, "Błąd - EvaluationGrid_CellEditorInitialized");
            }
        }
        void EvaluationGrid_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("PRCEvaluationGrid - EvaluationGrid_ValueChanged");
                // Rows without a position in Tag are ignored, so their edits update only the cell.
                if (CurrentCell.RowInfo.Tag == null) return;
                CharacteristicCalcPosition cp = (CharacteristicCalcPosition)CurrentCell.RowInfo.Tag;
                if (CurrentCell.ColumnInfo.Name == "C2")
                {
                    // The C2 cell must hold a ValueBase (LoadCalcPosition writes a ValueP). Its
                    // value field becomes the new weight.
                    double force = ((ValueBase)CurrentCell.Value).value;
                    OnCharacteristicForceChanged(cp.characteristic, force);
                }
                else if (CurrentCell.ColumnInfo.Name == "C4")
                {
                    Mark mark = (Mark)CurrentCell.Value;
                    // X_mark gets a clone, so later edits of the cell's object do not reach the
                    // position.
                    cp.X_mark = (Mark)mark.Clone();
                    OnCharacteristicMarked(cp.characteristic, mark);
                }
                else if (CurrentCell.ColumnInfo.Name == "C5")
                {
                    // Unlike C4, a C5 change raises no CharacteristicMarked. It only asks for a
                    // recalculation.
                    cp.A_mark = (Mark)((Mark)CurrentCell.Value).Clone();
                    OnRecalculateRequired();
                }
            }
            catch (Exception exc)
            {
                Logger.GetLogger().Error("PRCEvaluationGrid - EvaluationGrid_ValueChanged", exc);
                RadMessageBox.Show(exc.Message, "Błąd - EvaluationGrid_ValueChanged");
            }
        }

        /// <summary>
        /// Event dla edycji komórek
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EvaluationGrid_EditorRequired(object sender, EditorRequiredEventArgs e)
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - EvaluationGrid_EditorRequired");
            // An editor is replaced only when the grid offers its default type for that column. C2
            // gets CustomPercentEditor, and C4 and C5 get CustomComboEditor, which
            // CellEditorInitialized then checks for.
            if (CurrentCell.ColumnInfo.Name == "C2" && e.EditorType == typeof(RadTextBoxEditor)) 
                e.EditorType = typeof(CustomPercentEditor);
            else if (CurrentCell.ColumnInfo.Name == "C4" && e.EditorType == typeof(RadDropDownListEditor))
                e.EditorType = typeof(CustomComboEditor);
            else if (CurrentCell.ColumnInfo.Name == "C5" && e.EditorType == typeof(RadDropDownListEditor))
                e.EditorType = typeof(CustomComboEditor);
        }


        /// <summary>
        /// Inicjalizacja tabeli
        /// </summary>
        private void InitializeGrid()
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - InitializeGrid");
            // C1 holds the characteristic name and cannot be edited.
            GridViewTextBoxColumn column = new GridViewTextBoxColumn();
            column.HeaderText = "Cecha rynkowa";
            column.Name = "C1";
            column.FieldName = "C1";
            column.ReadOnly = true;
            column.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            column.ReadOnly = true;
            Columns.Add(column);

            column = new GridViewTextBoxColumn();
            column.HeaderText = "Waga cechy";
            column.Name = "C2";
            column.FieldName = "C2";
            column.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // The data type matches the ValueP that LoadCalcPosition writes into C2.
            column.DataType = typeof(ValueP);
            column.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            
            Columns.Add(column);

            column = new GridViewTextBoxColumn();
            column.HeaderText = "Zakres kwotowy";
            column.Name = "C3";
            column.FieldName = "C3";
            column.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            column.ReadOnly = true;
            Columns.Add(column);

            GridViewComboBoxColumn cm;
            cm = new GridViewComboBoxColumn();
            cm.HeaderText = "Nieruchomość wyceniana";
            cm.Name = "C4";
            cm.FieldName = "C4";
            cm.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // DropDownList style allows only listed marks to be chosen, with no free text.
            cm.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            cm.DataType = typeof(Mark);
            Columns.Add(cm);

            cm = new GridViewComboBoxColumn();
            cm.HeaderText = "Nieruchomość porównywana";
            cm.Name = "C5";
            cm.FieldName = "C5";
            cm.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            cm.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            cm.DataType = typeof(Mark);
            Columns.Add(cm);
            // This runs while there are no rows yet and before C6 is added.
            BestFitColumns();

            GridViewTextBoxColumn column2 = new GridViewTextBoxColumn();
            column2.HeaderText = "Wielkość poprawki";
            column2.Name = "C6";
            column2.FieldName = "C6";
            column2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            column2.DataType = typeof(double);
            // N2 shows two decimals with group separators. For example, 1234.5 appears as 1,234.50
            // under an English culture.
            column2.FormatString = "{0:N2}";
            column2.ReadOnly = true;
            Columns.Add(column2);
        }

        /// <summary>
        /// Dodanie kopnentu wyceny
        /// </summary>
        /// <param name="cp"></param>
        public void LoadCalcPosition(CharacteristicCalcPosition cp)
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - LoadCalcPosition");
            // Detached so that writing the new row's cells does not reach the handler and raise
            // events for values that came from the position.
            ValueChanged -= EvaluationGrid_ValueChanged;
            GridViewRowInfo rinf = Rows.AddNew();
            // Tag is set before the cells are filled, because the edit handlers read the position
            // from it.
            rinf.Tag = cp;
            rinf.Cells["C1"].Value = cp.characteristic.Name;
            rinf.Cells["C2"].Value = new ValueP(cp.characteristicForce, 1u);
            rinf.Cells["C3"].Value = cp.PriceRange;

            // The cells hold the position's own Mark objects. Later edits replace X_mark and
            // A_mark with clones.
            rinf.Cells["C4"].Value = cp.X_mark;
            rinf.Cells["C5"].Value = cp.A_mark;

           
            rinf.Cells["C6"].Value = cp.PriceCorrection;
            
            ValueChanged += EvaluationGrid_ValueChanged;
        }

        /// <summary>
        /// Aktualizowanie tabeli
        /// </summary>
        public void UpdateRows()
        {
            Logger.GetLogger().Debug("PRCEvaluationGrid - UpdateRows");
            // Every row with a position is rewritten from it, so values changed in the positions,
            // such as PriceCorrection, appear in the grid.
            foreach (GridViewRowInfo rinf in Rows)
            {
                if (rinf.Tag != null)
                {
                    CharacteristicCalcPosition cp = (CharacteristicCalcPosition)rinf.Tag;
                    // The handler is detached and attached again around each row's writes, keeping
                    // these writes out of EvaluationGrid_ValueChanged.
                    ValueChanged -= EvaluationGrid_ValueChanged;
                    rinf.Cells["C1"].Value = cp.characteristic.Name;
                    rinf.Cells["C2"].Value = new ValueP(cp.characteristicForce, 1u);
                    rinf.Cells["C3"].Value = cp.PriceRange;
                    rinf.Cells["C4"].Value = cp.X_mark;
                    rinf.Cells["C5"].Value = cp.A_mark;
                    rinf.Cells["C6"].Value = cp.PriceCorrection;
                    ValueChanged += EvaluationGrid_ValueChanged;
                }
            }
        }
    }
}
