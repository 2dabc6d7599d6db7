using System;
using System.Windows.Forms;

internal class ThemedControl : UserControl
	{
        /// <summary>
        /// Never assigned here, so the base reports inactive unless a subclass overrides IsActive.
        /// </summary>
        private readonly bool isActive;
        private readonly string displayTitle = null;
        internal AppHub AppHost = AppHub.xc;
        internal NLog.Logger Log = NLog.LogManager.GetLogger(typeof(ThemedControl).FullName);
        public ThemedControl()
        {
            // Subscribes at construction so every screen repaints on theme change; nothing here
            // unsubscribes.
            AppHost.CdC.AfA += new Action(ApplyTheme);
        }
        private void ApplyTheme()
        {
            // Indexes the theme palette by name, so a missing key fails at repaint time.
            this.BackColor = AppHost.JHA.PO.j5["MainMenu"];
            this.ForeColor = AppHost.JHA.PO.j5["Menu"];
        }
        public virtual bool IsActive
        {
            get
            {
                return this.isActive;
            }
        }
        public virtual string DisplayTitle
        {
            get
            {
                return this.displayTitle;
            }
        }
        /// <summary>
        /// Empty hooks; subclasses override only what they need.
        /// </summary>
        public virtual void PrepareView()
        {
        }
        public virtual void ReleaseView()
        {
        }
        public virtual void HandleKeyInput(KeyEventArgs b)
        {
        }
	}
