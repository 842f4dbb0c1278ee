/*
 * Builds the panel shown for an empty visit list: a description line and two links, whose clicks
 * are passed on as the panel's own events for the owning view to handle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.InfoPanel
{
	/// <summary>
	/// Panel pustej listy wizyt: informacja o braku wizyt w okresie i odnośniki "nowa wizyta" oraz
	/// "terminarz", których procedury podaje widok listy.
	/// </summary>
	public class InfoPanelVisits : InfoPanel
	{
		private readonly LinkLabel nowaWizytaLinkLabel;
		private readonly LinkLabel terminarzLinkLabel;

		/// <summary>
		/// Raised with the panel as sender and empty arguments; with no subscriber a click does
		/// nothing.
		/// </summary>
		public event RunProcedureEventHandler OnNewVisitLabelClick;
		public event RunProcedureEventHandler OnSchedulerLabelClick;

		public InfoPanelVisits()
		{
			Title = "Brak wizyt";
			Height = 70;

			var opisLabel = new Label
			{
				AutoSize = true,
				BackColor = Color.Transparent,
				Location = new Point(40, 5),
				Text = "W wybranym okresie nie ma wizyt."
			};
			nowaWizytaLinkLabel = new LinkLabel
			{
				AutoSize = true,
				BackColor = Color.Transparent,
				Location = new Point(40, 25),
				Text = "Zarejestruj nową wizytę"
			};
			// Sits on the same row as the first link, starting at x 220 to its right.
			terminarzLinkLabel = new LinkLabel
			{
				AutoSize = true,
				BackColor = Color.Transparent,
				Location = new Point(220, 25),
				Text = "Otwórz terminarz"
			};
			// The panel, not the link label, is passed as sender.
			nowaWizytaLinkLabel.LinkClicked += (s, e) => OnNewVisitLabelClick?.Invoke(this, EventArgs.Empty);
			terminarzLinkLabel.LinkClicked += (s, e) => OnSchedulerLabelClick?.Invoke(this, EventArgs.Empty);

			ContentPanelControl.Controls.Add(opisLabel);
			ContentPanelControl.Controls.Add(nowaWizytaLinkLabel);
			ContentPanelControl.Controls.Add(terminarzLinkLabel);
		}
	}
}
