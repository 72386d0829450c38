/*
 * Shows a copy of a caller's transaction grid with a leading checkbox column, so the user can tick
 * transactions and get back their IDs. The constructor stores the incoming ID list and both column
 * names before calling InitializeGrid, which needs them to build the columns, tag each row with
 * its ID and pre-check rows whose ID is in the list. Each tick recounts all rows into a counter
 * label. OK rebuilds SelectedTransactionIDs from the checked rows, while Cancel leaves the passed
 * list in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ValmeNix.Core.Logging;

namespace ValmeNix.Views.AuxiliaryForms
{
    public partial class FormTransactionSelect : RadForm
    {
        /// <summary>
        /// Name of the checkbox column in this grid; a template column with the same name is
        /// skipped when copying.
        /// </summary>
        private String CK_ColumnName { get; set; }
        /// <summary>
        /// Name of the template column whose cell value becomes each new row's Tag; that value must
        /// be a boxed Int32 for the later unboxing casts.
        /// </summary>
        private String ID_ColumnName { get; set; }

        public FormTransactionSelect(RadGridView grid, List<Int32> selectedTransactionIDs, String ck_ColumnName, String id_ColumnName)
        {
            InitializeComponent();

            this.SelectedTransactionIDs = selectedTransactionIDs;
            this.CK_ColumnName = ck_ColumnName;
            this.ID_ColumnName = id_ColumnName;

            InitializeGrid(grid);
        }


        /// <summary>
        /// Holds the caller's list for pre-checking until OK replaces it with a new list, so the
        /// caller's own list object is never modified here.
        /// </summary>
        public List<Int32> SelectedTransactionIDs { get; private set; }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormTransactionSelect - btCancel_Click");
            // Selected IDs stay as passed in, so a cancelled dialog reports the original
            // selection.
            this.DialogResult = DialogResult.Cancel;
        }


        private void InitializeGrid(RadGridView template)
        {
            try
            {
                Logger.GetLogger().Debug("FormTransactionSelect - InitializeGrid");
                dgv.AllowAddNewRow = false;
                dgv.AllowDeleteRow = false;
                dgv.AllowEditRow = true;
                dgv.ShowFilteringRow = false;
                dgv.EnableFiltering = false;
                dgv.EnableGrouping = false;
                dgv.ShowRowHeaderColumn = false;
                dgv.Rows.Clear();
                dgv.Columns.Clear();

                // Added first, so it sits at index 0 and the copied columns follow in template
                // order.
                GridViewCheckBoxColumn ckCol = new GridViewCheckBoxColumn();
                ckCol.Name = CK_ColumnName;
                ckCol.FieldName = CK_ColumnName;
                ckCol.HeaderText = "";
                ckCol.Width = 25;
                ckCol.AllowResize = false;
                ckCol.ReadOnly = false;
                dgv.Columns.Add(ckCol);

                foreach (GridViewDataColumn col in template.Columns)
                {
                    if (col.Name == CK_ColumnName)
                        continue;
                    GridViewTextBoxColumn newCol = new GridViewTextBoxColumn();
                    newCol.Name = col.Name;
                    newCol.FieldName = col.FieldName;
                    newCol.Width = col.Width;
                    newCol.WrapText = col.WrapText;
                    newCol.HeaderText = col.HeaderText;
                    newCol.HeaderTextAlignment = col.HeaderTextAlignment;
                    // Only the checkbox column is editable; the copied data is display only.
                    newCol.ReadOnly = true;
                    newCol.DataType = col.DataType;
                    Logger.GetLogger().Debug("FormTransactionSelect - InitializeGrid - adding column " + newCol.HeaderText);
                    dgv.Columns.Add(newCol);                   
                }

                Logger.GetLogger().Debug("FormTransactionSelect - InitializeGrid - bestfit columns");
                dgv.BestFitColumns();
                Logger.GetLogger().Debug("FormTransactionSelect - InitializeGrid - adding rows");

                foreach (GridViewRowInfo row in template.ChildRows)
                {
                    // Values are copied by column name, so each lands in this grid's column of the
                    // same name whatever the template's column order; the checkbox column is set
                    // below.
                    Object[] rowObj = new Object[row.Cells.Count];
                    for (Int32 i = 0; i < row.Cells.Count; i++)
                    {
                        rowObj[i] = row.Cells[dgv.Columns[i].Name].Value;
                    }

                    GridViewRowInfo newRow = dgv.Rows[dgv.Rows.Add(rowObj)];
                    // The ID is kept on the row rather than read from a column, because the ID
                    // column may carry any name.
                    newRow.Tag = row.Cells[ID_ColumnName].Value;
                }

                Logger.GetLogger().Debug("FormTransactionSelect - InitializeGrid - setting selected transactions");

                foreach (GridViewRowInfo row in dgv.Rows)
                {
                    // A null list leaves every row unchecked, and each row gets a non-null
                    // Boolean, which the casts in the handlers below rely on.
                    row.Cells[CK_ColumnName].Value = SelectedTransactionIDs != null && SelectedTransactionIDs.Contains((Int32)row.Tag);
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown, and the form stays open with
                // whatever columns and rows were built.
                Logger.GetLogger().Error("FormTransactionSelect", ex);
                RadMessageBox.Show("Błąd ładowania danych do tabeli pomocniczej", "Błąd - wybór transakcji", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }


        private void dgv_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            Logger.GetLogger().Debug("FormTransactionSelect - dgv_CellValueChanged");
            // Edits to any other column do not affect the count.
            if (e.Column.Name != CK_ColumnName || !(e.Column is GridViewCheckBoxColumn))
                return;

            Int32 itemsSelectedCount = 0;

            // The count is rebuilt from all rows on each change instead of being incremented, e.g.
            // ticking a third box with two already ticked shows 3.
            foreach (GridViewRowInfo row in dgv.Rows)
            {
                if ((Boolean)row.Cells[CK_ColumnName].Value)
                    itemsSelectedCount++;
            }

            lbSelectedCount.Text = itemsSelectedCount.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormTransactionSelect - btOK_Click");
            // Replaced rather than cleared, so IDs come out in grid row order and the list passed
            // to the constructor is untouched.
            SelectedTransactionIDs = new List<int>();

            foreach (GridViewRowInfo row in dgv.Rows)
            {
                if ((Boolean)row.Cells[CK_ColumnName].Value)
                    SelectedTransactionIDs.Add((Int32)row.Tag);
            }

            this.DialogResult = DialogResult.OK;

        }

        private void FormTransactionSelect_Load(object sender, EventArgs e)
        {

        }      

    }
}
