/*
 * Builds a fixed dialog that shows the given message with up to three clickable links stacked
 * beneath it, in the order .NET, MFC, MFC 64. Each link passes its own text to Process.Start, and
 * any failure is reported in a message box. The lastLink reference is passed along so that each
 * new link is placed under the one before it. After the links are added, the icon is centred on
 * the message, and the OK button is moved below the last link, growing the window when needed.
 */
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;

namespace Dorrinex.EnterpriseManager.Host
{
    public partial class InstallErrorForm : Form
    {
        public InstallErrorForm(string text, string linkNet, string linkMfc, string linkMfc64)
        {
            InitializeComponent();
            this.labelText.Text = text;

            // Holds the lowest link added so far. It stays null when every link string is null or
            // empty.
            LinkLabel lastLink = null;

            if (!string.IsNullOrEmpty(linkNet))
            {
                LinkLabel linkNetLink = new LinkLabel
                {
                    Location = new System.Drawing.Point(this.labelText.Location.X, this.labelText.Location.Y + this.labelText.Size.Height + 13),
                    Text = linkNet
                };
                linkNetLink.LinkClicked += (sender, args) =>
                {
                    LinkLabel link = sender as LinkLabel;
                    if (link != null)
                    {
                        try
                        {
                            // The visible text is also the target that is started, so it must be a
                            // URL or path that Process.Start accepts.
                            System.Diagnostics.Process.Start(link.Text);
                        }
                        catch (System.Exception ex)
                        {
                            StandardMessageBox.Show(this, "Link kann nicht geöffnet werden: " + ex.Message, "EMT: Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                        }
                    }
                };
                this.Controls.Add(linkNetLink);
                linkNetLink.AutoSize = true;
                // Limits the link to the label's width and to twice the height read just after
                // AutoSize is switched on, so long text wraps to about two lines.
                linkNetLink.MaximumSize = new System.Drawing.Size(this.labelText.Width, linkNetLink.Height * 2);
                lastLink = linkNetLink;
            }

            if (!string.IsNullOrEmpty(linkMfc))
            {
                AddMfcLink(ref lastLink, linkMfc);
            }

            if (!string.IsNullOrEmpty(linkMfc64))
            {
                AddMfcLink(ref lastLink, linkMfc64);
            }

            // This centres the icon on the label. For example, a label at Y 24 with height 156 and
            // an icon 35 high gives 24 + 78 - 17 = 85.
            this.pictureBox1.Location = new System.Drawing.Point(this.pictureBox1.Location.X, this.labelText.Location.Y + this.labelText.Height / 2 - this.pictureBox1.Height / 2);
            if (lastLink != null)
            {
                int oldY = buttonOk.Location.Y;
                // The button sits 3 px below the last link. If that link ends at 230, the button
                // moves from 209 to 233, and the client height grows by 24, from 244 to 268.
                this.buttonOk.Location = new System.Drawing.Point(this.buttonOk.Location.X, lastLink.Location.Y + lastLink.Height + 3);
                int offsetClientHeight = this.buttonOk.Location.Y - oldY;
                // If the button moved up, the form keeps its height.
                if (offsetClientHeight > 0)
                {
                    this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + offsetClientHeight);
                }
            }
        }

        private void AddMfcLink(ref LinkLabel lastLink, string linkMfcText)
        {
            LinkLabel linkMfcLink = new LinkLabel();
            linkMfcLink.Text = linkMfcText;
            linkMfcLink.LinkClicked += (sender, args) =>
            {
                LinkLabel link = sender as LinkLabel;
                if (link != null)
                {
                    try
                    {
                        System.Diagnostics.Process.Start(link.Text);
                    }
                    catch (System.Exception ex)
                    {
                        StandardMessageBox.Show(this, "Link kann nicht geöffnet werden: " + ex.Message, "EMT: Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                    }
                }
            };
            this.Controls.Add(linkMfcLink);
            linkMfcLink.AutoSize = true;
            linkMfcLink.MaximumSize = new System.Drawing.Size(labelText.Width, linkMfcLink.Height * 2);
            // The first link starts 13 px below the message. Later links follow directly under the
            // previous one, with no gap.
            if (lastLink == null)
            {
                linkMfcLink.Location = new System.Drawing.Point(this.labelText.Location.X, this.labelText.Location.Y + this.labelText.Size.Height + 13);
            }
            else
            {
                linkMfcLink.Location = new System.Drawing.Point(lastLink.Location.X, lastLink.Location.Y + lastLink.Size.Height);
            }
            lastLink = linkMfcLink;
        }
    }
}
