#if ADDIN_CODE
using System;
using System.Drawing;
using System.Windows.Forms;

using AddInJournalEngine;
using Forms = System.Windows.Forms;

namespace AddInJournalClient
{
	internal class WinformJournalDataGridView : WinformJournalControl
	{
		#region JournalRecord
		// Specific EventHandler
		public override void AddEventHandlers()
		{
			// Normal EventHandler to get data grid view events
			AddEventHandler("CellMouseDown", "OnCellMouseDown");
			AddEventHandler("CellMouseUp", "OnCellMouseUp");
			AddEventHandler("CellValueChanged", "OnCellValueChanged");
			AddEventHandler("CellMouseClick", "OnCellMouseClick");
			AddEventHandler("CurrentCellChanged", "OnCurrentCellChanged");

		}

		// Windows Forms data grid view
		private void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (!IsControlFocused(true))
					return;

				// Get data grid view
				DataGridView dgv = Get<DataGridView>();

				// Mouse down cell on TopLeftHeaderCell (the (-1, -1) cell)
				if (e.ColumnIndex == -1 && e.RowIndex == -1)
				{
					DataGridViewCell cell = dgv.TopLeftHeaderCell;
					Record("TopLeftHeaderCellMouseDown", e.Button, e.Clicks);
				}
				// Mouse down cell on RowHeaderCell
				else if (e.ColumnIndex == -1)
				{
					Record("RowHeaderCellMouseDown", e.RowIndex, e.Button, e.Clicks);
				}
				// Mouse down cell on ColumnHeaderCell
				else if (e.RowIndex == -1)
				{
					DataGridViewColumn column = Get<DataGridView>().Columns[e.ColumnIndex];
					Record("ColumnHeaderCellMouseDown", column.HeaderText, e.ColumnIndex, e.Button, e.Clicks);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms data grid view
		private void OnCellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (!IsControlFocused(true))
					return;

				// Get data grid view
				DataGridView dgv = Get<DataGridView>();

				// Mouse up cell on TopLeftHeaderCell (the (-1, -1) cell)
				if (e.ColumnIndex == -1 && e.RowIndex == -1)
				{
					DataGridViewCell cell = dgv.TopLeftHeaderCell;
					Record("TopLeftHeaderCellMouseUp", e.Button);
				}
				// Mouse up cell on RowHeaderCell
				else if (e.ColumnIndex == -1)
				{
					Record("RowHeaderCellMouseUp", e.RowIndex, e.Button);
				}
				// Mouse up cell on ColumnHeaderCell
				else if (e.RowIndex == -1)
				{
					DataGridViewColumn column = Get<DataGridView>().Columns[e.ColumnIndex];
					Record("ColumnHeaderCellMouseUp", column.HeaderText, e.ColumnIndex, e.Button);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms data grid view
		private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (!IsControlFocused(true))
					return;

				// Identify only the cell
				if (e.RowIndex == -1 || e.ColumnIndex == -1)
					return;

				DataGridViewColumn column = Get<DataGridView>().Columns[e.ColumnIndex];
				if (typeof(DataGridViewButtonCell).IsAssignableFrom(column.CellType))
				{
					Record("ButtonCellMouseClick", column.HeaderText, e.ColumnIndex, e.RowIndex, e.Button);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms datagridview
		private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (!IsControlFocused(true))
					return;

				// Identify only the cell
				if (e.RowIndex == -1 || e.ColumnIndex == -1)
					return;

				// Get data grid view
				DataGridView dgv = Get<DataGridView>();
				if (dgv.CurrentCell == null || dgv.CurrentRow == null)
					return;

				// Get the specific column and cell
				DataGridViewColumn column = dgv.Columns[e.ColumnIndex];
				DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
				if (cell == null || cell.ReadOnly || !cell.Visible)
					return;

				// Record the journal
				AccessibleObject accessibleObject = cell.AccessibilityObject;
				string value = accessibleObject.Value;

				Record("ChangeCellValue", column.HeaderText, e.ColumnIndex, e.RowIndex, value);
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms data grid view
		private void OnCurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (!IsControlFocused(true))
					return;

				// Get data grid view
				DataGridView dgv = Get<DataGridView>();
				if (dgv.CurrentCell == null)
					return;

				// Identify the Current Cell
				DataGridViewCell cell = dgv.CurrentCell;
				DataGridViewColumn column = cell.OwningColumn;
				Record("SelectCell", column.HeaderText, cell.ColumnIndex, cell.RowIndex);
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}

		}
		#endregion
		#region JournalPlayback
		System.Drawing.Point ComputeCellCenterLocal(DataGridViewCell cell)
		{
			DataGridView dgv = Get<DataGridView>();
			Rectangle displayRectangle = dgv.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
			int x = (displayRectangle.Left + displayRectangle.Right) / 2;
			int y = (displayRectangle.Top + displayRectangle.Bottom) / 2;
			var hit = dgv.HitTest(x, y);
			if (hit.ColumnIndex != cell.ColumnIndex || hit.RowIndex != cell.RowIndex)
				JournalWriter.WriteFatalError("Fail to compute DataGridView Cell Center.");
			return new System.Drawing.Point(x, y);
		}

		System.Drawing.Point ComputeCellMouseBestLocal(DataGridViewCell cell)
		{
			DataGridView dgv = Get<DataGridView>();
			Rectangle displayRectangle = dgv.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
			int x = displayRectangle.Left + displayRectangle.Width / 4;
			int y = displayRectangle.Top + displayRectangle.Height / 2;
			var hit = dgv.HitTest(x, y);
			if (hit.ColumnIndex != cell.ColumnIndex || hit.RowIndex != cell.RowIndex)
				JournalWriter.WriteFatalError("Fail to compute DataGridView Cell Center.");
			return new System.Drawing.Point(x, y);
		}

		// Mouse Down DataGridView Cell
		void CellMouseDownLocal(DataGridViewCell cell, string button, string clicks)
		{
			DataGridView dgv = Get<DataGridView>();
			var buttonEnum = (Forms.MouseButtons)Enum.Parse(typeof(Forms.MouseButtons), button);
			var clickCount = int.Parse(clicks);
			bool doubleClick = (clickCount == 1);

			CellScrollIntoViewLocal(cell);
			var pt = ComputeCellCenterLocal(cell);
			ControlMouse.MouseDown(dgv, buttonEnum, doubleClick, pt.X, pt.Y);
		}

		// Mouse Up DataGridView Cell
		void CellMouseUpLocal(DataGridViewCell cell, string button)
		{
			DataGridView dgv = Get<DataGridView>();
			var buttonEnum = (Forms.MouseButtons)Enum.Parse(typeof(Forms.MouseButtons), button);

			CellScrollIntoViewLocal(cell);
			var pt = ComputeCellCenterLocal(cell);
			ControlMouse.MouseUp(dgv, buttonEnum, pt.X, pt.Y);
		}

		void CellScrollIntoViewLocal(DataGridViewCell cell)
		{
			DataGridView dgv = Get<DataGridView>();
			var colum = cell.ColumnIndex == -1 ? 0 : cell.ColumnIndex;
			var row = cell.RowIndex == -1 ? 0 : cell.RowIndex;
			ReflectionUtil.Invoke<DataGridView>(dgv, "ScrollIntoView", colum, row, false);
		}
		#region Mouse CellHeader

		// Mouse down TopLeftHeaderCell
		void TopLeftHeaderCellMouseDown(string button, string clicks)
		{
			DataGridView dgv = Get<DataGridView>();
			DataGridViewCell cell = dgv.TopLeftHeaderCell;
			CellMouseDownLocal(cell, button, clicks);
		}

		// Mouse down RowHeaderCell
		void RowHeaderCellMouseDown(string rowIndex, string button, string clicks)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			DataGridViewCell cell = dgv.Rows[row].HeaderCell;
			CellMouseDownLocal(cell, button, clicks);
		}

		// Mouse down ColumnHeaderCell
		void ColumnHeaderCellMouseDown(string columnText, string columnIndex, string button, string clicks)
		{
			DataGridView dgv = Get<DataGridView>();
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv.Columns[column].HeaderCell;
			CellMouseDownLocal(cell, button, clicks);
		}

		// Mouse up TopLeftHeaderCell
		void TopLeftHeaderCellMouseUp(string button)
		{
			DataGridView dgv = Get<DataGridView>();
			DataGridViewCell cell = dgv.TopLeftHeaderCell;
			CellMouseUpLocal(cell, button);
		}

		// Mouse up RowHeaderCell
		void RowHeaderCellMouseUp(string rowIndex, string button)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			DataGridViewCell cell = dgv.Rows[row].HeaderCell;
			CellMouseUpLocal(cell, button);
		}

		// Mouse up ColumnHeaderCell
		void ColumnHeaderCellMouseUp( string columnText, string columnIndex, string button)
		{
			DataGridView dgv = Get<DataGridView>();
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv.Columns[column].HeaderCell;
			CellMouseUpLocal(cell, button);
		}
		#endregion

		#region Mouse Cell

		// Mouse Down Cell
		void CellMouseDown(string columnText, string columnIndex, string rowIndex, string button, string clicks)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv[column, row];
			CellMouseDownLocal(cell, button, clicks);
		}

		// Mouse Up Cell
		void CellMouseUp(string columnText, string columnIndex, string rowIndex, string button)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv[column, row];
			CellMouseUpLocal(cell, button);
		}

		void ButtonCellMouseClick(string columnText, string columnIndex, string rowIndex, string button)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv[column, row];
			var buttonEnum = (Forms.MouseButtons)Enum.Parse(typeof(Forms.MouseButtons), button);

			CellScrollIntoViewLocal(cell);
			var pt = ComputeCellCenterLocal(cell);
			ControlMouse.MouseClick(dgv, buttonEnum, pt.X, pt.Y);
		}

		void SelectCell(string columnText, string columnIndex, string rowIndex)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv[column, row];

			CellScrollIntoViewLocal(cell);
			var pt = ComputeCellMouseBestLocal(cell);
			ControlMouse.MouseClick(dgv, MouseButtons.Left, pt.X, pt.Y);
		}

		void ChangeCellValue(string columnText, string columnIndex, string rowIndex, string value)
		{
			DataGridView dgv = Get<DataGridView>();
			int row = Convert.ToInt32(rowIndex);
			int column = Convert.ToInt32(columnIndex);
			DataGridViewCell cell = dgv[column, row];

			// Select Current Cell
			dgv.CurrentCell = cell;
			cell.Selected = true;

			// Begin Edit
			dgv.BeginEdit(true);

			// Set Cell Value
			var comboBox = dgv.EditingControl as ComboBox;
			if (comboBox != null)
			{
				comboBox.Text = value;
			}
			else if (dgv.EditingControl is TextBox)
			{
				var textBox = dgv.EditingControl as TextBox;
				if (textBox != null)
					textBox.Text = value;
			}
			else
			{
				var accessibleObject = cell.AccessibilityObject;
				accessibleObject.Value = value;
				dgv.NotifyCurrentCellDirty(true);
			}

			// Finish Edit
			dgv.EndEdit();
			dgv.InvalidateCell(cell);
		}
		#endregion
		#endregion
	}
}
#endif
