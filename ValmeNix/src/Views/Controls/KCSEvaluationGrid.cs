/*
 * Shows one row per characteristic calculation position in a five-column Telerik grid, where the
 * user edits the weight in C2 and picks a mark from a drop-down in C4, and either edit raises
 * RecalculateRequired. LoadCalcPosition adds a row, stores the position in the row's Tag and fills
 * the cells from it; UpdateRows rewrites every tagged row from its position. User edits flow back
 * through the ValueChanged handler, which reads the Tag and writes the new force or a cloned mark
 * into the model. EditorRequired swaps in the custom editors, and CellEditorInitialized fills the
 * C4 combo with the marks of that row's characteristic. ValueChanged is detached while cells are
 * filled from code, so loading and refreshing write nothing back and trigger no recalculation.
 */
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ValmeNix.Views.ToolWindows;
using ValmeNix.Core.DataModel.CalcModel;

namespace ValmeNix.Views.Controls
{
    public class KCSEvaluationGrid : RadGridView
    {
        private CharacteristicsSet characteristics { get; set; }

        public KCSEvaluationGrid()
		{						
			// Builds the columns and the summary row first, so the flags below apply to a grid
			// that already has its columns.
			InitializeGrid();		
			this.Dock = DockStyle.Top;

			this.ShowRowHeaderColumn = false;	
			this.AllowAddNewRow = false;

			this.AllowColumnChooser = false;
			this.AllowColumnReorder = false;
			this.AllowColumnResize = true;

			this.AllowDeleteRow = false;
			this.AllowRowResize = false;

			this.EnableGrouping = false;
			this.ShowGroupPanel = false;
			this.EnableFiltering = false;
     
            
            // ValueChanged is the handler that LoadCalcPosition and UpdateRows detach while they
            // fill cells.
            this.EditorRequired += new EditorRequiredEventHandler(EvaluationGrid_EditorRequired);
            this.ValueChanged += new EventHandler(EvaluationGrid_ValueChanged);
            this.CellEditorInitialized += new GridViewCellEventHandler(EvaluationGrid_CellEditorInitialized);
            this.CellClick+= new GridViewCellEventHandler(EvaluationGrid_CellClick);
        }

        /// <summary>
        /// A single click on C4 makes that cell current and opens its editor at once, so the mark
        /// list opens without a second click. Errors are shown in a message box and are not passed
        /// on.
        /// </summary>
        private void EvaluationGrid_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("KCSEvaluationGrid - EvaluationGrid_CellClick");
                if (e.Column.Name == "C4")
                {
                    this.CurrentColumn = e.Column;
                    this.CurrentRow = e.Row;
                    this.BeginEdit();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Błąd");
            }
        }

       

        /// <summary>
        /// Height is RowHeight × RowCount + TableHeaderHeight; for example, 25 px rows, 4 rows and
        /// a 30 px header give 130 px. With no rows the height equals the header height.
        /// </summary>
        public void AutoHeight()
        {
            Logger.GetLogger().Debug("KCSEvaluationGrid - AutoHeight");
            this.Size = new System.Drawing.Size(
                        this.Width,
                       this.TableElement.RowHeight * this.RowCount
                        + this.TableElement.TableHeaderHeight);
        }

        void EvaluationGrid_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("KCSEvaluationGrid - EvaluationGrid_CellEditorInitialized");
                // Rows without a position in Tag get no items in their editor.
                if (e.Row.Tag == null) return;

                CharacteristicCalcPosition cp = (CharacteristicCalcPosition)e.Row.Tag;

                if (e.Column.Name == "C4")
                {
                    // The items are filled only when EditorRequired has swapped in
                    // CustomComboEditor. Clearing first keeps only this row's marks in the list.
                    // Each item shows Mark.Name and carries the Mark itself, which ValueChanged
                    // later reads as the cell value.
                    if (e.ActiveEditor is CustomComboEditor)
                    {
                        CustomComboEditor ce = (CustomComboEditor)e.ActiveEditor;
                        ce.ClearRadItems();
                        foreach (Mark m in cp.characteristic.Marks.Marks)
                        {
                            ce.AddRadItem(new RadListDataItem(m.Name, m));
                        }                        
                    }
                    
                }
                
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("KCSEvaluationGrid - EvaluationGrid_CellEditorInitialized", ex);
                RadMessageBox.Show(ex.Message, "Błąd - EvaluationGrid_CellEditorInitialized");
            }
        }

        /// <summary>
        /// Acts only on the current cell's column. C2 expects a ValueBase and C4 expects a Mark,
        /// and any other column is ignored. A failed cast is logged and shown rather than thrown.
        /// </summary>
        void EvaluationGrid_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("KCSEvaluationGrid - EvaluationGrid_ValueChanged");
                if (this.CurrentCell.RowInfo.Tag == null) return;
                CharacteristicCalcPosition cp = (CharacteristicCalcPosition)this.CurrentCell.RowInfo.Tag;

                if (this.CurrentCell.ColumnInfo.Name == "C2")
                {
                    // The weight is written to the characteristic that the position refers to, not
                    // to a field of the position.
                    cp.characteristic.Force = ((ValueBase)this.CurrentCell.Value).value;
                    OnRecalculateRequired();
                }
                else if (this.CurrentCell.ColumnInfo.Name == "C4")
                {
                    // Stores a clone of the chosen Mark, not the instance held in the
                    // characteristic's Marks list.
                    cp.mark = ((Mark)((Mark)this.CurrentCell.Value).Clone());
                    OnRecalculateRequired();
                }               
                
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("KCSEvaluationGrid - EvaluationGrid_ValueChanged", ex);
                RadMessageBox.Show(ex.Message, "Błąd - EvaluationGrid_ValueChanged");
            }
        }

        /// <summary>
        /// Replaces the default editor only when its type matches: text box to CustomPercentEditor
        /// for C2, drop-down to CustomComboEditor for C4. Any other editor type is kept.
        /// </summary>
        void EvaluationGrid_EditorRequired(object sender, EditorRequiredEventArgs e)
        {
            Logger.GetLogger().Debug("KCSEvaluationGrid - EvaluationGrid_EditorRequired");
            if ((this.CurrentCell.ColumnInfo.Name == "C2"))
            {
                if (e.EditorType == typeof(RadTextBoxEditor))
                    e.EditorType = typeof(CustomPercentEditor);                
            }
            else if ((this.CurrentCell.ColumnInfo.Name == "C4"))
            {
                if (e.EditorType == typeof(RadDropDownListEditor))
                    e.EditorType = typeof(CustomComboEditor);
            }
        }

        /// <summary>
		/// Inicjalizacja tabeli
		/// </summary>
        private void InitializeGrid()
		{
            Logger.GetLogger().Debug("KCSEvaluationGrid - InitializeGrid");
			// Column Names C1–C5 are the keys that the handlers and the Cells[...] lookups use, so
			// renaming a column breaks those lookups. Only C2 and C4 can be edited.
			GridViewTextBoxColumn col1 = new GridViewTextBoxColumn();
			col1.HeaderText = "Cecha rynkowa";
            col1.Name = "C1";
            col1.FieldName = "C1";			
			col1.ReadOnly = true;
            col1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            col1.ReadOnly = true;
			this.Columns.Add(col1);			

			GridViewTextBoxColumn col2 = new GridViewTextBoxColumn();
            col2.HeaderText = "Waga cechy";
            col2.Name = "C2";
            col2.FieldName = "C2";
			col2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // ValueP matches the objects that LoadCalcPosition and UpdateRows put into C2.
            col2.DataType = typeof(ValueP);			
			col2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Columns.Add(col2);		

			
			///// ZAKRES                                    
            GridViewTextBoxColumn col3 = new GridViewTextBoxColumn();
            col3.HeaderText = "Zakres wsp. korygujących";
            col3.Name = "C3";
            col3.FieldName = "C3";
			col3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			col3.ReadOnly = true;		
            this.Columns.Add(col3);
			
			
            GridViewComboBoxColumn col4 = new GridViewComboBoxColumn();
			col4.HeaderText = "Ocena";
            col4.Name = "C4";
            col4.FieldName = "C4";            
			col4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			// DropDownList style limits the choice to the listed marks, with no free text.
			col4.DropDownStyle = RadDropDownStyle.DropDownList;
            col4.DataType = typeof(Mark);
            this.Columns.Add(col4);

            GridViewTextBoxColumn col5 = new GridViewTextBoxColumn();
            col5.Name = "C5";
            col5.FieldName = "C5";
            col5.HeaderText = "Wartości współczynników";
            col5.ReadOnly = true;
            col5.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col5.DataType = typeof(double);
            // Shows four decimals; for example, 0.12345 is shown as 0.1235.
            col5.FormatString = "{0:N4}";
            this.Columns.Add(col5);
            
			
			this.AllowAutoSizeColumns = true;			
			// Fill stretches the columns to share the full width of the grid.
			this.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            		
            InitializeSummaryRow();
		}

        private void InitializeSummaryRow()
        {
            try
            {
                Logger.GetLogger().Debug("KCSEvaluationGrid - InitializeSummaryRow");
                // Clearing first means a repeated call leaves one summary row, not two.
                this.SummaryRowsBottom.Clear();

                GridViewSummaryRowItem r1 = new GridViewSummaryRowItem();
                // Sums C5 over all rows; for example, 0.1000, 0.0500 and -0.0250 are shown as "Σ =
                // 0.1250".
                r1.Add(new GridViewSummaryItem() 
                    { Name = "C5", FieldName = "C5", Aggregate = GridAggregateFunction.Sum, FormatString = "Σ = {0:N4}" }); 
                              
                this.SummaryRowsBottom.Add(r1);
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("KCSEvaluationGrid - InitializeSummaryRow", ex);
                RadMessageBox.Show("Błąd inicjalizacji wiersza podsumowań - tabela KCS", "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        public void LoadCalcPosition(CharacteristicCalcPosition cp)
        {
            Logger.GetLogger().Debug("KCSEvaluationGrid - LoadCalcPosition");
            // Handler is detached while cells are filled so that setting values programmatically
            // does not write back into the position or raise RecalculateRequired; it is
            // reattached at the end, also after an exception.
            this.ValueChanged -= EvaluationGrid_ValueChanged;
            try
            {
                // Each call appends a new row, so loading the same position twice gives two rows
                // that share one Tag.
                GridViewRowInfo row = this.Rows.AddNew();
                row.Tag = cp;
                row.Cells["C1"].Value = cp.characteristic.Name;
                row.Cells["C2"].Value = new ValueP(cp.characteristicForce, 1u);
                row.Cells["C3"].Value = cp.CoefficientRange;

                // A position with no mark gets a clone of its characteristic's first mark, which
                // changes the position itself. First() throws on an empty Marks list, and only the
                // finally block runs before the exception leaves the method.
                if (cp.mark == null) cp.mark = (Mark)cp.characteristic.Marks.Marks.First().Clone();

                row.Cells["C4"].Value = cp.mark;
                row.Cells["C5"].Value = cp.Coefficient;
            }
            finally
            {
                this.ValueChanged += EvaluationGrid_ValueChanged;
            }
        }

        public void UpdateRows()
        {
            Logger.GetLogger().Debug("KCSEvaluationGrid - UpdateRows");
            // Untagged rows are skipped. The handler is detached and reattached around each row,
            // so these writes neither update the model nor raise RecalculateRequired.
            foreach (GridViewRowInfo r in this.Rows)
            {
                if (r.Tag != null)
                {
                    CharacteristicCalcPosition cp = (CharacteristicCalcPosition)r.Tag;
                    this.ValueChanged -= EvaluationGrid_ValueChanged;
                    r.Cells["C1"].Value = cp.characteristic.Name;
                    r.Cells["C2"].Value = new ValueP(cp.characteristicForce, 1u);
                    r.Cells["C3"].Value = cp.CoefficientRange;
                    r.Cells["C4"].Value = cp.mark;
                    r.Cells["C5"].Value = cp.Coefficient;
                    this.ValueChanged += EvaluationGrid_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Raises the event with this grid as sender. When nothing is subscribed, nothing happens.
        /// </summary>
        protected void OnRecalculateRequired()
        {
            Logger.GetLogger().Debug("KCSEvaluationGrid - OnRecalculateRequired");
            if (this.RecalculateRequired != null) this.RecalculateRequired(this, new EventArgs());
        }

        public event EventHandler RecalculateRequired;
    } 
}
