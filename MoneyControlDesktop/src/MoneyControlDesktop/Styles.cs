/*
 * Shared look helpers: flat, gray-bordered buttons with a hand cursor, and a solid border that
 * Paint handlers draw on a control, as ReportScreen's fill panel does.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MoneyControlDesktop
{
    public static class Styles
    {
        public static void ApplyButtonStyleOn(Button button)
        {
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderColor = Color.Gray;
            button.Cursor = Cursors.Hand;
        }

        public static void DrawBorderWith(Control control, Color color, int width, PaintEventArgs e)
        {
            // The same colour, width and solid style apply to all four sides, drawn inside
            // ClientRectangle so they cover the control's outermost pixels.
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle,
                color, width, ButtonBorderStyle.Solid, color, width, ButtonBorderStyle.Solid,
                color, width, ButtonBorderStyle.Solid, color, width, ButtonBorderStyle.Solid);
        }
    }
}
