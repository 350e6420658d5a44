/*
 * Hosts a WPF BannerDesignerView in a WinForms user control through an ElementHost, and forwards
 * opening and saving of files to that view. Once loaded, it follows its parent form's activation
 * and calls the view's FixFocus with true when the form is deactivated and false when it is
 * activated again.
 */
namespace BannerDesigner.Core.Views {
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.Integration;
    
    public partial class BannerDesignerControl : UserControl {
        public BannerDesignerControl() {
            InitializeComponent();
        }

        public BannerDesignerView View {
            get { return this._view; }
        }

        /// <summary>
        /// The parent form is only known once the control has been placed on it, so the handlers
        /// are attached here rather than in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            this._parentForm = this.ParentForm;
            this._parentForm.Deactivate += this.OnFormDeactivated;
            this._parentForm.Activated += this.OnFromActivated;
        }

        // Kept so that Dispose can unhook the form's events after the control has left it.
        private Form _parentForm;

        private void OnFromActivated(object sender, EventArgs e) {
            this._view.FixFocus(false);
        }

        private void OnFormDeactivated(object sender, EventArgs e) {
            this._view.FixFocus(true);
        }

        /// <summary>
        /// Opening and saving both go to the same view instance that the designer set as the host's
        /// child.
        /// </summary>
        public void Open(string filePath) {
            this.View.Open(filePath);
        }

        public void Save(string filePath) {
            this.View.Save(filePath);
        }
    }
}
