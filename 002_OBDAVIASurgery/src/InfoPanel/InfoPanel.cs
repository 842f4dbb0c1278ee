/*
 * A closable panel control with a title bar and a content area. Title and ShowCloseButton write to
 * the designer-built label and button only when the value changes. The close button and a direct
 * Close call both raise OnBeforeCloseInfoPanel, hide and dispose the control, then raise
 * OnAfterCloseInfoPanel.
 */
using System;

namespace OBDAVIA.Surgery.InfoPanel {
	public partial class InfoPanel : DevExpress.XtraEditors.XtraUserControl {

		#region Constructor

		public InfoPanel() {
			InitializeComponent();
			// The field starts false, so this assignment passes the change check and sets the
			// button's visibility.
			ShowCloseButton = true;
		}

		#endregion

		#region Events

		#region Delegates

		public delegate void RunProcedureEventHandler(Object sender, EventArgs e);
		public delegate void CloseInfoPanelEventHandler(Object sender, EventArgs e);

		#endregion

		#region Events description

		public event CloseInfoPanelEventHandler OnBeforeCloseInfoPanel;
		public event CloseInfoPanelEventHandler OnAfterCloseInfoPanel;

		#endregion

		#endregion

		#region Private class members

		private string _title = null;
		private bool _showCloseButton = false;

		#endregion

		#region Public Properties

		public string Title {
			get {
				return _title;
			}
			set {
				if (_title != value) {
					_title = value;
					titleLabelControl.Text = _title;
				}
			}
		}

		public bool ShowCloseButton {
			get {
				return _showCloseButton;
			}
			set {
				if (_showCloseButton != value) {
					_showCloseButton = value;
					closeSimpleButton.Visible = _showCloseButton;
				}
			}
		}

		#endregion

		private void closeSimpleButton_Click(object sender, EventArgs e) {
			Close();
		}

		public void Close() {
			if (OnBeforeCloseInfoPanel != null) {
				OnBeforeCloseInfoPanel(this, new EventArgs());
			}
			// Handlers of OnAfterCloseInfoPanel receive a sender that has already been disposed.
			Visible = false;
			Dispose();
			if (OnAfterCloseInfoPanel != null) {
				OnAfterCloseInfoPanel(this, new EventArgs());
			}
		}

	}
}
