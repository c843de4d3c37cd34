using System;
using System.Web.UI;
using Com.SelveDex.Common.Controls.Buttons;

namespace Com.SelveDex.Common.Scripts
{
	/// <summary>
	/// Toolbar manager of a page script (Form.Toolbar): adds buttons to the page's toolbar. A click
	/// on a button raises RunEvent with the event name "&lt;buttonId&gt;_Click", which runs the script
	/// function of that name when the script has one.
	/// </summary>
	public sealed class JSFormToolbar
	{
		Page _page;
		ControlCollection _controls;
		ScriptEventHandler _runEvent;

		/// <summary>
		/// Set up object
		/// </summary>
		/// <param name="page">Current page</param>
		/// <param name="toolbarControls">Controls of the page's toolbar</param>
		public JSFormToolbar(Page page, ControlCollection toolbarControls)
		{
			_page = page;
			_controls = toolbarControls;
		}

		/// <summary>
		/// Regist Script Event
		/// </summary>
		public event ScriptEventHandler RunEvent
		{
			add { _runEvent += value; }
			remove { _runEvent -= value; }
		}

		/// <summary>
		/// Adds a button to the toolbar. The script adds it on every request, so that its click
		/// is raised after a postback.
		/// </summary>
		/// <param name="id">Button id, the first part of the event name</param>
		/// <param name="text">Button text</param>
		/// <param name="imageUrl">Button image</param>
		public ToolbarButton AddButton(string id, string text, string imageUrl)
		{
			ToolbarButton button = new ToolbarButton();
			button.ID = id;
			button.Text = text;
			button.ImageUrl = imageUrl;
			button.Click += new EventHandler(OnButtonClick);
			_controls.Add(button);
			return button;
		}

		void OnButtonClick(object sender, EventArgs e)
		{
			// With no RunEvent subscriber, clicks are dropped and nothing is raised.
			if (_runEvent != null)
			{
				_runEvent.Invoke(this, new ScriptEventArgs(((Control)sender).ID + "_Click", true, null));
			}
		}
	}
}
