/*
 * A 16×16 transparent picture box that shows one of two bundled green LED images, chosen by a
 * boolean Status, and owns a component container that is disposed with it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CDCE62002_GUI.Properties;

namespace CDCE62002_GUI.MainGUI.Classes
{
	public class Green_LED : PictureBox
	{
		
		#region Private Field(s)

		private Image led_on;
		private Image led_off;
		private bool _status;

		#endregion

		#region Form Integration

		public Green_LED()
		{
			Size = new Size(16, 16);
			BackColor = Color.Transparent;

			// Transfer images

			led_on = Resources.GreenOn16;
			led_off = Resources.GreenOff16;

			// The images must be loaded before this line, because setting Status copies one of
			// them into Image.
			Status = false;

			this.InitializeComponent();
		}
		public Green_LED(IContainer container)
		{
			Size = new Size(16, 16);
			BackColor = Color.Transparent;

			// Transfer images

			led_on = Resources.GreenOn16;
			led_off = Resources.GreenOff16;

			Status = false;

			// The container must not be null, since Add is called on it directly.
			container.Add(this);


			this.InitializeComponent();
		}

		#endregion

		#region Public Properties

		public bool Status
		{
			get
			{
				return _status;
			}
			// Every assignment reassigns Image, even when the value is unchanged.
			set
			{
				if (value)
				{
					Image = led_on;
				}
				else
				{
					Image = led_off;
				}

				_status = value;
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// The components container, created in InitializeComponent, is released only when
		/// disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		#endregion

		#region Object

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

		}

		#endregion

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		#endregion
	}
}
