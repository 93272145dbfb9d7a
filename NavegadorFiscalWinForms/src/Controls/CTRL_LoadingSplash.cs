/*
 * Lays a bordered panel, with a bold caption over a description, across the centre of its owner
 * control while work runs. The constructor builds the panel once and adds it to the owner hidden.
 * Show fills the texts, recentres the panel and raises it. Hide only hides it, so one instance is
 * reused for every message.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalWinForms.Controls
{
    /// <summary>
    /// The screens' loading notice: a panel with a caption and a description laid over the middle
    /// of its owner while work runs.
    /// </summary>
    public class CTRL_LoadingSplash
    {
        private readonly Control Owner;
        private readonly Panel panel = new Panel { Size = new Size(340, 64), BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Window, Anchor = AnchorStyles.None, Visible = false };
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font("Tahoma", 9.75F, FontStyle.Bold) };
        private readonly Label description = new Label { Dock = DockStyle.Fill };

        public CTRL_LoadingSplash(Control owner, HorzAlignment alignment, CLS_Enums_Info.TypeBrowser browser)
        {
            Owner = owner;
            // Far alignment right-aligns both labels; any other value centres them.
            caption.TextAlign = description.TextAlign = alignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            panel.Controls.Add(description);
            panel.Controls.Add(caption);
            owner.Controls.Add(panel);
        }

        public bool Visible => panel.Visible;

        public void Show(string Caption, string Description)
        {
            caption.Text = Caption;
            description.Text = Description;
            // Recomputed on every Show so a resized owner still gets the panel centred. With a
            // 1000x500 client area, the 340x64 panel lands at (330, 218).
            panel.Location = new Point((Owner.ClientSize.Width - panel.Width) / 2, (Owner.ClientSize.Height - panel.Height) / 2);
            panel.Visible = true;
            panel.BringToFront();
            // Refresh paints at once, so the texts appear even when the UI thread goes straight on
            // to other work.
            panel.Refresh();
        }

        public void Hide()
        {
            panel.Visible = false;
        }
    }
}
