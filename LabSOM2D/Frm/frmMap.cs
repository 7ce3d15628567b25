/*
 * Shows a net and its data in a GSLUserControlUM, with a toolbar button that saves the rendered
 * image and a context menu that toggles the control's Surface mode. Each constructor calls
 * InitializeComponent first because that call creates the control they configure.
 */
using System;
using System.Windows.Forms;
using SOMComponets.gsl;
using SOMComponets.Templates;
using Generic;


namespace LabSOM2D.Frm
{
    public partial class frmMap : Form
    {
        public frmMap()
        {
            InitializeComponent();
        }
        

        public frmMap(mapsType mType, double[][] x, SOMComponets.NET.Net net)
        {
            InitializeComponent();
            gslUserControl1.X = x;
            gslUserControl1.net = net;
            // The map type, and the component in the other constructor, are set only after both
            // the data and the net are assigned.
            gslUserControl1.setMapType(mType);
        }

        public frmMap(mapsType mType, double[][] x, SOMComponets.NET.Net net, int compType)
        {
            InitializeComponent();
            gslUserControl1.net = net;
            gslUserControl1.X = x;
            gslUserControl1.setMapType(mType);
            gslUserControl1.setComponentMap(compType);
        }




        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {

        }

        private void toolStripButtonSavaImage_Click(object sender, EventArgs e)
        {
            if (sFileDImage.ShowDialog().Equals(DialogResult.OK))
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // The finally block restores the cursor even if saving throws.
                    gslUserControl1.saveImagUM1(sFileDImage.FileName);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void depthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked when Click fires, so Surface follows the
            // new state. Both the item and Surface start unchecked.
            gslUserControl1.Surface = depthToolStripMenuItem.Checked;            
        }

        
    }
}
