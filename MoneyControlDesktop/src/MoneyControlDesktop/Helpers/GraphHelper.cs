/*
 * Turns a DataTable into a chart image: each non-footer row becomes one pie slice or one vertical
 * bar, with its value and label supplied by the caller's two delegates. The filled graph object is
 * then handed to GraphRenderer.DrawGraph to produce the Image. Footer rows are detected by passing
 * the row's nameColumn cell to Utilities.IsFooterRow, so the totals rows added for the grid are
 * left out of the chart. Colours are picked at random per row, so two renderings of the same data
 * look different.
 */
using System;
using System.Data;
using System.Drawing;
using Microsoft.Tools.Graphs;
using Microsoft.Tools.Graphs.Bars;
using Microsoft.Tools.Graphs.Legends;
using Microsoft.Tools.Graphs.Pies;
using MoneyControl.Domain;

namespace MoneyControlDesktop {
    // ********************************************
    // *** Used to graph categories and monthly ***
    // ********************************************
    public static class MoneyGraphs {
        public static Image PieChartImageWith(Size size, DataTable source,
                PieSliceTextForHandler pieSliceTextFor, 
                PieSliceValueForHandler pieSliceDataFor, string nameColumn) {

            Legend legend = new Legend( size.Width, 50 );
            var sliceEntries = new LegendEntryCollection();
            var graph = new PieGraph( size );
           
            graph.Color = Color.White;
            graph.ColorGradient = Color.RosyBrown;

			decimal total = TotalPriceFrom(source);
			var random = new Random();
			
			foreach (DataRow row in source.Rows) {
				if (!Utilities.IsFooterRow(row[nameColumn].ToString())) {
					// Each channel comes from random.Next(255), so it ranges from 0 to 254. The
					// same colour goes to the slice and to its legend entry.
					var color = Color.FromArgb(random.Next(255), random.Next(255), random.Next(255));
				
					// pieSliceTextFor runs twice for each row, once for the slice label and once
					// for the legend entry, and both calls describe the same row.
					graph.Slices.Add(new PieSlice(pieSliceDataFor(row), 
						color, pieSliceTextFor(row)));

					sliceEntries.Add(new LegendEntry(color, pieSliceTextFor(row)));
				}
			}

            legend.LegendEntryCollection = sliceEntries;

            return GraphRenderer.DrawGraph( graph );
        }

		public static Image BarGraphImageWith(Size size, DataTable source,
				PieSliceTextForHandler pieSliceTextFor, PieSliceValueForHandler pieSliceDataFor, string nameColumn) {

			var graph = new BarGraph( size );
			graph.MarginForTextOnAxis = 30;
			graph.Color = Color.White;
			graph.ColorGradient = Color.Olive;

			var random = new Random();
		    var barSlices = new BarSliceCollection();
			
			foreach (DataRow row in source.Rows) {
				if (!Utilities.IsFooterRow(row[nameColumn].ToString())) {
				    var color = Color.FromArgb(random.Next(255), random.Next(255), random.Next(255));
					// Rows are filtered and coloured the same way as in the pie chart. The
					// pie-slice delegate types are reused here, so the value handler gives the bar
					// height and the text handler gives the bar label.
					barSlices.Add(new BarSlice(pieSliceDataFor(row), color, pieSliceTextFor(row)));
				}
			}

		    graph.BarSliceCollection = barSlices;
		    graph.Alignment = Microsoft.Tools.Graphs.Alignment.Vertical;

			return GraphRenderer.DrawGraph( graph );
		}

		/// <summary>
		/// Adds RowTotalFrom for every row with no footer check, so any totals rows still in the
		/// table are counted as well.
		/// </summary>
		private static decimal TotalPriceFrom(DataTable source) {
			var total = 0m;

			foreach (DataRow row in source.Rows) {
				total += RowTotalFrom(row);
			}

			return total;
		}

        private static decimal RowTotalFrom(DataRow row) {
            return Extensions.SafeParseToDecimal(row["Income"].ToString()) + Extensions.SafeParseToDecimal(row["Expense"].ToString());
        }
    }
}
