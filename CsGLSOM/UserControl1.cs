using System.Drawing;
using System.Windows.Forms;

namespace CsGLSOM
{
	/// <summary>
	/// Summary description for UserControl1.
	/// </summary>
	public class UserControl1 : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#region Clean up any resources being used.
		/// <summary>
		/// Only the designer container is released here; the base class frees the control's own
		/// handle.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Cosas de Diseño
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion


			
		/// <summary>
		/// InitializeComponent must run first because it creates the components container that
		/// Dispose later releases.
		/// </summary>
		public UserControl1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	}
}
