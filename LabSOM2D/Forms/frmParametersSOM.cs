/*
 * Copies the fields of a net's SOMParameters into the dialog's text boxes and check boxes. On OK
 * it parses them back and writes them onto that same object, so edits take effect on the net
 * itself. For a batch net, detected with an as cast, it also shows and saves sigmaDivRadio and
 * normalizeBatch. Bad input leaves the dialog open and the parameters untouched.
 */
using System;
using System.Windows.Forms;
using SOM.NET;
using SOM.NET.Batch;

namespace LabSOM2D.Forms
{
    /// <summary>
    /// Edits the schedule in net.somParameters that the trainers read; the batch fields only for a
    /// batch net.
    /// </summary>
    public partial class frmParametersSOM : Form
    {
        private readonly SOMParameters parametros;

        public frmParametersSOM(Net net)
        {
            InitializeComponent();
            parametros = net.somParameters;
            chkAlfaContinious.Checked = parametros.alfaContinious;
            txtAlfaMaxValue.Text = "" + parametros.alfaMaxValue;
            txtAlfaTimeToChange.Text = "" + parametros.alfaTimeToChange;
            txtAlfaValueToChange.Text = "" + parametros.alfaValueToChange;
            chkSigmaContinious.Checked = parametros.sigmaContinious;
            txtSigmaTimeToChange.Text = "" + parametros.sigmaTimeToChange;
            txtInitialRadius.Text = "" + parametros.initialRadius;
            txtRadiusAfterChange.Text = "" + parametros.radiusAfterChange;
            chkAllowSigmaMinorToOne.Checked = parametros.allowSigmaMinorToOne;
            txtMaxIter.Text = "" + parametros.MaxIter;
            var batch = parametros as BatchSOMParameters;
            // For a plain SOMParameters both batch controls stay disabled and empty, because they
            // are filled only when the cast succeeds.
            txtSigmaDivRadio.Enabled = chkNormalizeBatch.Enabled = batch != null;
            if (batch != null)
            {
                txtSigmaDivRadio.Text = "" + batch.sigmaDivRadio;
                chkNormalizeBatch.Checked = batch.normalizeBatch;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every text box is parsed before any field is written, so a FormatException or
            // OverflowException from one value leaves all of parametros unchanged. For example,
            // 3000000000 in the alfa time box overflows Int32 and nothing is saved.
            try
            {
                double alfaMaxValue = Convert.ToDouble(txtAlfaMaxValue.Text);
                int alfaTimeToChange = Convert.ToInt32(txtAlfaTimeToChange.Text);
                double alfaValueToChange = Convert.ToDouble(txtAlfaValueToChange.Text);
                int sigmaTimeToChange = Convert.ToInt32(txtSigmaTimeToChange.Text);
                double initialRadius = Convert.ToDouble(txtInitialRadius.Text);
                double radiusAfterChange = Convert.ToDouble(txtRadiusAfterChange.Text);
                long maxIter = Convert.ToInt64(txtMaxIter.Text);
                var batch = parametros as BatchSOMParameters;
                if (batch != null)
                {
                    batch.sigmaDivRadio = Convert.ToDouble(txtSigmaDivRadio.Text);
                    batch.normalizeBatch = chkNormalizeBatch.Checked;
                }
                parametros.alfaContinious = chkAlfaContinious.Checked;
                parametros.alfaMaxValue = alfaMaxValue;
                parametros.alfaTimeToChange = alfaTimeToChange;
                parametros.alfaValueToChange = alfaValueToChange;
                parametros.sigmaContinious = chkSigmaContinious.Checked;
                parametros.sigmaTimeToChange = sigmaTimeToChange;
                parametros.initialRadius = initialRadius;
                parametros.radiusAfterChange = radiusAfterChange;
                parametros.allowSigmaMinorToOne = chkAllowSigmaMinorToOne.Checked;
                parametros.MaxIter = maxIter;
                // Setting DialogResult closes the modal dialog with OK. On a parse error it is
                // never reached, so the dialog stays open for correction.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show(this, "Invalid value \n " + ex.Message, "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
