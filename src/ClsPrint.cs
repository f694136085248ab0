using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace ReportUtility
{
	internal class ClsPrint
	{
		private int gridManaged = -1;
		private int[] iTotalsWidth = new int[3];
		private int iCellHeight;
		private int iRow;
		private bool bFirstPage;
		private bool bFirstColumnSection;
		private bool bNewPage;
		private int iHeaderHeightTemp;
		private int iHeaderHeight;
		private int iRowHeightTemp;
		private int iRowHeight;
		private StringFormat strFormat;
		private bool AllColumnPrinted;
		private ArrayList arrColumnLefts = new ArrayList();
		private ArrayList arrColumnWidths = new ArrayList();
		private PrintPreviewDialog _printPreview = new PrintPreviewDialog();
		private ToolStripButton tSBPrintPreview = new ToolStripButton();
		private PrintDialog _printDialog = new PrintDialog();
		private PrintDocument _printDocument = new PrintDocument();

		DataGridView[] gw = new DataGridView[3];
		string[] _ReportHeader = new string[3];
		bool[] _opt = new bool[3];

		int[] cAStart = new[] { 3, 3, 4 };
		int[] cAEnd = new[] { 3, 3, 4 };
		int[] Aoffset = new[] { 3, 3, 4 };
		int cStart = 3;
		int cEnd = 3;
		int offset = 3;

		List<int> LarghezzaColonna = new List<int>();

		int _typeChart = -1;

		public ClsPrint(DataGridView[] gridview, string[] ReportHeader, bool[] opt, PrintDialog printDialog, int TypeChart)
		{
			// init print document end event
			_printDocument.BeginPrint += new PrintEventHandler(_printDocument_BeginPrint);
			_printDocument.PrintPage += new PrintPageEventHandler(_printDocument_PrintPage);

			_typeChart = TypeChart;

			// get all toolStrip from print preview dialog
			foreach (Control c in _printPreview.Controls)
			{
				if (c is ToolStrip)
				{
					foreach (ToolStripItem tsi in ((ToolStrip)c).Items)
					{
						// The built-in print button is hidden and replaced by tSBPrintPreview,
						// which prints and then closes the preview.
						if (tsi.Name == "printToolStripButton")
						{
							tsi.Visible = false;
						}
					}
					((ToolStrip)c).Items.Insert(0, tSBPrintPreview);
					tSBPrintPreview.Image = Properties.Resources.ico_20_printchart;
					tSBPrintPreview.Click += new EventHandler(_printPreview_Printing);
					// Only the first ToolStrip of the preview is changed.
					break;
				}
			}

			// The preview prints with the printer settings of the dialog given by the caller.
			_printDocument.PrinterSettings = printDialog.PrinterSettings;

			gw = gridview;
			_ReportHeader = ReportHeader;
			_opt = opt;
		}

		private void _printDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			try
			{
				strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Center;
				strFormat.LineAlignment = StringAlignment.Center;
				strFormat.Trimming = StringTrimming.EllipsisCharacter;

				BeginPrintInit();

				SelectGrid();

				// offset is 3 here before the first page is set up, so the widths of all three
				// grids are summed.
				for (int i = 0; i < offset; i++)
				{
					iTotalsWidth[i] = 0;

					// For each DataGridViewColumn in the DataGridView, add the width of the column to the total width of the DataGridView.
					if (i < gw.Length && gw[i] != null)
					{
						foreach (DataGridViewColumn GridViewCol in gw[i].Columns)
							iTotalsWidth[i] += GridViewCol.Width;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Resets the per-table layout state; it runs at print start and again between tables.
		/// </summary>
		private void BeginPrintInit()
		{
			// Clear sti arraylist e impotazioni di inizializzazioen dei principali parametri
			arrColumnLefts.Clear();
			arrColumnWidths.Clear();

			iCellHeight = 0;
			iRow = 0;

			//impostazioni iniziali
			bFirstPage = true;
			bFirstColumnSection = true;
			bNewPage = true;
			// The history view uses two key columns in the first table; the other tables get zero
			// key columns.
			if (_typeChart == 2)
			{ //Storico
				cAStart = new[] { 2, 0, 0 };
				cAEnd = new[] { 2, 0, 0 };
				Aoffset = new[] { 2, 0, 0 };
			}
			else
			{
				cAStart = new[] { 3, 3, 4 };
				cAEnd = new[] { 3, 3, 4 };
				Aoffset = new[] { 3, 3, 4 };
			}
		}

		/// <summary>
		/// Advances gridManaged to the next printable table after the current one, or -1 when none
		/// remains.
		/// </summary>
		private void SelectGrid()
		{
			switch (gridManaged)
			{
				case -1:
					// A table is printed only if selected, wider than its key columns and holding
					// more than one row; the checks run in order 0, 1, 2.
					if (_opt[0] && gw[0].ColumnCount > Aoffset[0] && gw[0].RowCount > 1)
					{
						gridManaged = 0;
					}
					else if (_opt[1] && gw[1].ColumnCount > Aoffset[1] && gw[1].RowCount > 1)
					{
						gridManaged = 1;
					}
					else if (_opt[2] && gw[2].ColumnCount > Aoffset[2] && gw[2].RowCount > 1)
					{
						gridManaged = 2;
					}
					else
					{ // error
						gridManaged = -1;
					}
					break;
				// After table 0, only later tables are considered, so each table prints at most
				// once per print run.
				case 0:
					if (_opt[1] && gw[1].ColumnCount > Aoffset[1] && gw[1].RowCount > 1)
					{
						gridManaged = 1;
					}
					else if (_opt[2] && gw[2].ColumnCount > Aoffset[2] && gw[2].RowCount > 1)
					{
						gridManaged = 2;
					}
					else
					{ // il terzo controllo non serve a nulla
						gridManaged = -1;
					}
					break;
				case 1:
					if (_opt[2] && gw[2].ColumnCount > Aoffset[2] && gw[2].RowCount > 1)
					{
						gridManaged = 2;
					}
					else
					{ // il terzo controllo non serve a nulla
						gridManaged = -1;
					}
					break;
				default:
					gridManaged = -1;
					break;
			}
		}

		/// <summary>
		/// Each call prints one page: a column section of the current table, continued over pages
		/// by rows, then further column sections, then the next table.
		/// </summary>
		private void _printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			int iLeftMargin = 0;
			int iRightMargin = 0;
			int iTotalWidth = 0;
			int iTopMargin = 0;
			int iColumnWidth = 0;
			bool hasMorePage = false;
			string[] ColumnNames;

			if (gridManaged >= 0)
			{
				if (bFirstPage)
				{
					cStart = cAStart[gridManaged];
					cEnd = cAEnd[gridManaged];
					offset = Aoffset[gridManaged];
					LarghezzaColonna.Clear();
					iHeaderHeight = 0;
					AllColumnPrinted = false;

					// For each data column, get it's width in the output.
					foreach (DataGridViewColumn dc in gw[gridManaged].Columns)
					{
						// Each column is scaled from screen width to page width. Example: a 100 px
						// column in a 1000 px grid on a 700 wide margin area gets 70.
						iLeftMargin = (int)Math.Floor((double)dc.Width * e.MarginBounds.Width / gw[gridManaged].Width);

						iHeaderHeightTemp = (int)(e.Graphics.MeasureString(dc.HeaderText, dc.InheritedStyle.Font, iLeftMargin).Height) + 11;

						// The time column keeps zero width in the history view, so it takes no
						// page space and its header and cells are skipped when drawing.
						if (_typeChart == 2 && dc.Name == "Time")
						{
							iLeftMargin = 0;

						}

						// dimensioni colonne
						LarghezzaColonna.Add(iLeftMargin);

						// se le colonne dovessere essere troppo grandi, calcolo il massimo possibile
						if (iHeaderHeightTemp > iHeaderHeight)
							iHeaderHeight = iHeaderHeightTemp;
					}
				}

				if (bFirstColumnSection)
				{
					AllColumnPrinted = true;
					arrColumnLefts.Clear();
					arrColumnWidths.Clear();

					if (_typeChart == 2)
					{ // Storico
						// In the history view only the first two columns of the first table are
						// key columns (none in the others); otherwise three, or four for the third
						// table, matching Aoffset.
						iTotalWidth = offset == 0 ? 0 : LarghezzaColonna[0] + LarghezzaColonna[1]; ;
					}
					else
					{
						iTotalWidth = LarghezzaColonna[0] + LarghezzaColonna[1] + LarghezzaColonna[2];
						if (gridManaged == 2)
						{
							iTotalWidth = iTotalWidth + LarghezzaColonna[3];
						}
					}
					
					
					// Pass thru the columns of the gridview, and get the width of the column.
					for (int i = cStart; i < gw[gridManaged].ColumnCount; i++)
					{
						iRightMargin = iTotalWidth + LarghezzaColonna[i];

						// If PrintWidth is greater than the width of the Margin, we stop and set the last column to print (cellWidths).
						// The first column of a section is always taken, even when too wide, so every section moves on.
						if (iRightMargin > e.MarginBounds.Width && i > cStart)
						{
							AllColumnPrinted = false;
							cEnd = i;
							break;
						}
						else
						{
							// Set the totalwidth to iPrintWidth.
							iTotalWidth = iRightMargin;
							cEnd = i + 1;
						}
					}
					// QUesto dirà a che riga parte quando viene ristampata la pagina.
					iRow = 0;

					// Set the top margin.
					iTopMargin = e.MarginBounds.Top;
					bFirstColumnSection = false;
				}

				// One slot per key column plus one per column of the current section.
				ColumnNames = new string[offset + (cEnd - cStart)];
				while (iRow <= gw[gridManaged].Rows.Count - 1)
				{

					DataGridViewRow GridRow = gw[gridManaged].Rows[iRow];
					// Set the cell height.
					iCellHeight = GridRow.Height + 5;

					// iTopMargin + iCellHeight è l'ultimo pixel in basso che si troverà a disposizione per la stampa delle celle dalla colonna alla riga uno,
					// appena inizio la riga 2 (restituendo la variabile iTopMargin maggiorata attraverso la stampa della riga 1 di fatto viene
					// restresintuito il bottom delle aree di stampa di colonna e riga. Se il nuovo bottom è maggiore del bottom effettivo di stampa
					// chiedo la nuova pagina.
					int temp = 0; //Conta il numero di Celle necessarie alla lettura dei dati corretti della griglia da stampare.
					// A row that would reach the bottom of the margin area ends the page; iRow is
					// kept so the next page resumes at this same row and reprints the header.
					if (iTopMargin + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
					{
						bNewPage = true;
						bFirstPage = false;
						hasMorePage = true;
						break;
					}
					else
					{
						// Write the headers.
						if (bNewPage)
						{
							if (_typeChart == 2)
							{
								//--------------------------------------------------
								// nuovo. Doppio Header per StoricoAvanzato
								//--------------------------------------------------
								float x = e.MarginBounds.Left;
								float y = e.MarginBounds.Top;
								y = y - e.Graphics.MeasureString(_ReportHeader[0], new Font(gw[gridManaged].Font, FontStyle.Bold), e.MarginBounds.Width).Height - 13;
								y = y - e.Graphics.MeasureString(_ReportHeader[1], new Font(gw[gridManaged].Font, FontStyle.Bold), e.MarginBounds.Width).Height - 13;
								Console.WriteLine("X,Y = " + x.ToString() + " | " + y.ToString() + "  >> " + _ReportHeader[0]);
								e.Graphics.DrawString(_ReportHeader[0], new Font(gw[gridManaged].Font, FontStyle.Bold), Brushes.Black, x, y);

								x = e.MarginBounds.Left;
								// The second title is drawn one title height plus 13 above the top
								// margin; the first title goes above it, so the two stack without
								// overlapping.
								y = e.MarginBounds.Top;
								y = y - e.Graphics.MeasureString(_ReportHeader[1], new Font(gw[gridManaged].Font, FontStyle.Bold), e.MarginBounds.Width).Height - 13;
								Console.WriteLine("X,Y = " + x.ToString() + " | " + y.ToString() + "  >> " + _ReportHeader[1]);
								e.Graphics.DrawString(_ReportHeader[1], new Font(gw[gridManaged].Font, FontStyle.Bold), Brushes.Black, x, y);

							}
							else
							{
								// Draw page header
								e.Graphics.DrawString(
									_ReportHeader[gridManaged],
									new Font(
										gw[gridManaged].Font,
										FontStyle.Bold),
									Brushes.Black,
									e.MarginBounds.Left,
									e.MarginBounds.Top - e.Graphics.MeasureString(_ReportHeader[gridManaged],
									new Font(gw[gridManaged].Font, FontStyle.Bold),
									e.MarginBounds.Width).Height - 13
								);
							}

							// Draw page number
							string PageNo = "";

							e.Graphics.DrawString(PageNo,
								new Font(
									gw[gridManaged].Font,
									FontStyle.Bold),
								Brushes.Black,
								e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(PageNo, new Font(gw[gridManaged].Font, FontStyle.Bold), e.MarginBounds.Width).Width),
								e.MarginBounds.Top - e.Graphics.MeasureString(
									_ReportHeader[gridManaged],
									new Font(
										new Font(
											gw[gridManaged].Font,
											FontStyle.Bold),
										FontStyle.Bold),
									e.MarginBounds.Width).Height - 13);

							// Draw columns.
							iTopMargin = e.MarginBounds.Top;
							DataGridViewColumn[] GridCols = new DataGridViewColumn[offset + (cEnd - cStart)];
							iLeftMargin = e.MarginBounds.Left;


							for (int i = 0; i < offset; i++)
							{
								GridCols[i] = gw[gridManaged].Columns[i];
								ColumnNames[i] = GridCols[i].Name;
								iColumnWidth = LarghezzaColonna[i];
								arrColumnLefts.Add(iLeftMargin);
								arrColumnWidths.Add(iColumnWidth);
								iLeftMargin += iColumnWidth;
							}

							for (int i = cStart; i < cEnd; i++)
							{
								GridCols[i - cStart + offset] = gw[gridManaged].Columns[i];
								ColumnNames[i - cStart + offset] = GridCols[i - cStart + offset].Name;

								iColumnWidth = LarghezzaColonna[i];
								// Save width and height of headers
								arrColumnLefts.Add(iLeftMargin);
								arrColumnWidths.Add(iColumnWidth);
								iLeftMargin += iColumnWidth;
							}

							for (int i = 0; i < GridCols.Count(); i++)
							{
								// Print Column background
								if (_typeChart != 2 || (_typeChart == 2 && GridCols[i].Name != "Time"))
								{
									// temp indexes arrColumnLefts and arrColumnWidths in step with
									// GridCols, so it advances even for skipped columns.
									e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), new Rectangle((int)arrColumnLefts[temp], iTopMargin, (int)arrColumnWidths[temp], iHeaderHeight));

									// Print Column border
									e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[temp], iTopMargin, (int)arrColumnWidths[temp], iHeaderHeight));

									// Print Column Text.
									e.Graphics.DrawString(GridCols[i].HeaderText, GridCols[i].InheritedStyle.Font, new SolidBrush(GridCols[i].InheritedStyle.ForeColor), new RectangleF((int)arrColumnLefts[temp], iTopMargin, (int)arrColumnWidths[temp], iHeaderHeight), strFormat);
								}
								// Incremented outside the check so positions stay aligned with the
								// column arrays.
								temp++;
							}
							bNewPage = false;
							iTopMargin += iHeaderHeight;
						}

						// Print Rows.
						DataGridViewCell[] GridCells = new DataGridViewCell[offset + (cEnd - cStart)];
						for (int i = 0; i < offset; i++)
						{
							GridCells[i] = GridRow.Cells[i];
						}
						for (int i = cStart; i < cEnd; i++)
						{
							GridCells[i - cStart + offset] = GridRow.Cells[i];
						}

						// Print cells of the current row.
						temp = 0;
						iRowHeight = 0;

						// The row height is the tallest wrapped cell text across the printed
						// columns, so all borders in the row share one height.
						for (int i = 0; i < GridCells.Count(); i++)
						{
							if (_typeChart != 2 || (_typeChart == 2 && ColumnNames[i] != "Time"))
							{
								// Set the iCellheight of the cells with text in them.
								iRowHeightTemp = (int)(e.Graphics.MeasureString(GridCells[i].FormattedValue.ToString(), GridCells[i].InheritedStyle.Font, (int)arrColumnWidths[temp]).Height) + 5;

								// define row height
								if (iRowHeightTemp > iRowHeight)
									iRowHeight = iRowHeightTemp;
							}
							temp++;


						}

						temp = 0;
						// Print Row cells.
						for (int i = 0; i < GridCells.Count(); i++)
						{

							if (_typeChart != 2 || (_typeChart == 2 && ColumnNames[i] != "Time"))
							{

								// Cells with no value get only their border.
								if (GridCells[i].Value != null)
								{
									e.Graphics.DrawString(GridCells[i].FormattedValue.ToString(), GridCells[i].InheritedStyle.Font, new SolidBrush(GridCells[i].InheritedStyle.ForeColor), new RectangleF((int)arrColumnLefts[temp], iTopMargin, (int)arrColumnWidths[temp], iRowHeight), strFormat);
								}


								// Print Cell border.
								e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[temp], iTopMargin, (int)arrColumnWidths[temp], iRowHeight));
							}

							temp++;
						}

						iRow++;

						// Increment the topmargin by the height of a cell so it wont be printed over and over.
						iTopMargin += iRowHeight;
					}
				}

				// Check wether more pages should be printed.
				if (hasMorePage)
				{
					e.HasMorePages = true;
					return;
				}

				// If all Columns isnt printed, we print the rest, and give the boolean AllColumnPrinted the value true to signify that all columns are printed.
				if (!AllColumnPrinted)
				{
					bNewPage = true;
					bFirstPage = false;
					bFirstColumnSection = true;
					// The next section starts at the first column that did not fit; the leading
					// offset columns are always reprinted on its left.
					cStart = cEnd;
					e.HasMorePages = true;
					return;

				}
				else
				{
					// After the last column section of a table, the state is reset and the next
					// selectable table is chosen; when none is left gridManaged becomes -1 and
					// printing ends with this page.
					BeginPrintInit();
					SelectGrid();
					e.HasMorePages = gridManaged != -1;
					return;
				}

			}
			e.HasMorePages = false;
		}

		/// <summary>
		/// Prints the document directly and closes the preview.
		/// </summary>
		private void _printPreview_Printing(object sender, EventArgs e)
		{
			_printPreview.Document = _printDocument;
			_printPreview.Document.Print();
			_printPreview.Close();
		}

		public void PrintForm()
		{
			//show print priview
			_printPreview.Document = _printDocument;
			_printPreview.ShowDialog();
		}
	}
}
