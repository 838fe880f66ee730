using System;
using System.Drawing;
using System.Windows.Forms;

namespace BajkaOkienkowa
{
    /// <summary>
    /// The story's pages. The tab headers lie under the pages, so the reader moves only with the
    /// form's buttons and the story's links; the title label shows the page's Text.
    /// </summary>
    public class Wizard : TabControl
    {
        public Button NextButton { get; set; }

        public Button BackButton { get; set; }

        public Label TitleLabel { get; set; }

        public bool EnableNext
        {
            get { return NextButton.Enabled; }
            set { NextButton.Enabled = value; }
        }

        public bool EnableBack
        {
            get { return BackButton.Enabled; }
            set { BackButton.Enabled = value; }
        }

        /// <summary>
        /// The pages cover the whole control, headers included.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get { return ClientRectangle; }
        }

        public void Next()
        {
            if (SelectedIndex < TabCount - 1)
                SelectedIndex++;
        }

        public void Back()
        {
            if (SelectedIndex > 0)
                SelectedIndex--;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.TextChanged += delegate(object sender, EventArgs args)
            {
                if (sender == SelectedTab)
                    ShowTitle();
            };
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            ShowTitle();
            base.OnSelectedIndexChanged(e);
        }

        void ShowTitle()
        {
            if (TitleLabel != null && SelectedTab != null)
                TitleLabel.Text = SelectedTab.Text;
        }
    }
}
