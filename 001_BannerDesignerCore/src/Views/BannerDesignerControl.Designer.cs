namespace BannerDesigner.Core.Views {
    partial class BannerDesignerControl {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && (_parentForm != null)) {
                _parentForm.Deactivate -= this.OnFormDeactivated;
                _parentForm.Activated -= this.OnFromActivated;
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._hostElement = new System.Windows.Forms.Integration.ElementHost();
            this._view = new BannerDesignerView();
            this.SuspendLayout();
            // 
            // _hostElement
            // 
            this._hostElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this._hostElement.Location = new System.Drawing.Point(0, 0);
            this._hostElement.Name = "_hostElement";
            this._hostElement.Size = new System.Drawing.Size(800, 600);
            this._hostElement.TabIndex = 0;
            this._hostElement.Child = this._view;
            // 
            // BannerDesignerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._hostElement);
            this.Name = "BannerDesignerControl";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
        
        #endregion
        
        private System.Windows.Forms.Integration.ElementHost _hostElement;
        private BannerDesignerView _view;
    }
}
