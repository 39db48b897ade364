/*
 * Scales a form laid out for a 240-pixel width to its real width, moving and resizing controls at
 * every depth by the same factor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDA_Controls
{
    public static class ChangeControls_Size
    {
        /// <summary>
        /// 界面按240宽设计，按窗体实际宽度缩放所有控件的位置和大小
        /// </summary>
        public static void SetControl_Point_Size(Form form)
        {
            SetControl_Point_Size(form.Controls, form.ClientSize.Width / 240f);
        }

        private static void SetControl_Point_Size(Control.ControlCollection controls, float scale)
        {
            foreach (Control control in controls)
            {
                // Truncation to int can lose a pixel: at scale 1.5, a width of 15 becomes 22.
                control.Location = new Point((int)(control.Left * scale), (int)(control.Top * scale));
                control.Size = new Size((int)(control.Width * scale), (int)(control.Height * scale));
                SetControl_Point_Size(control.Controls, scale);
            }
        }
    }
}
