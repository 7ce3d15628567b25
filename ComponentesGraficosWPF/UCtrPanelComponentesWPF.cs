/*
 * Hosts one component map control per named component in a scrolling flow panel and passes
 * panel-wide actions on to each of them. drawComponents builds the maps only while the panel is
 * empty, so callers clear it with clearComponents before redrawing. Label toggles, resizing and
 * PNG export loop over every child and cast it to UCtrlMapaComponenteH, so the panel must hold
 * only that type. Clearing is marshalled onto the control's thread when it is requested from
 * another thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Windows;
using System.Windows.Media;

namespace ComponentesGraficosWPF {
    public partial class UCtrPanelComponentesWPF : UserControl {

        /// <summary>
        /// Holds the Ctrl state of the latest key event handled below; the click handler reads it.
        /// </summary>
        bool ctrlActive;

        public UCtrPanelComponentesWPF() {
            InitializeComponent();
        }

        /// <summary>
        /// Each compData[i] must be a double[][] for compNames[i], and compData needs at least as
        /// many entries as compNames. A call made while maps are already shown does nothing.
        /// </summary>
        public void drawComponents(int numeroDeCuadradosH, int numeroDeCuadradosV, String[] compNames, ArrayList compData) {
            if (flowLayoutPanel.Controls.Count < 1) {
                for (int i = 0; i < compNames.Length; i++) {
                    AddComponentWPFMap(compNames[i], numeroDeCuadradosH, numeroDeCuadradosV, (double[][])compData[i]);
                }
            }
        }

        /// <summary>
        /// compData is a grid whose cells each hold one value per component. Valores slices out
        /// component i as a jagged array before the map is built.
        /// </summary>
        public void drawComponents(int numeroDeCuadradosH, int numeroDeCuadradosV, String[] compNames, double[,][] compData) {
            if (flowLayoutPanel.Controls.Count < 1) {
                for (int i = 0; i < compNames.Length; i++) {
                    AddComponentWPFMap(compNames[i], numeroDeCuadradosH, numeroDeCuadradosV, Valores(compData, i));                    
                }
            }
        }

        /// <summary>
        /// Output row h, column k is datosEntrada[h, k][comp], so the first dimension becomes the
        /// outer array. Example: a 3 by 4 grid gives 3 arrays of 4 values. Every cell array must be
        /// longer than comp, or the indexing throws.
        /// </summary>
        private double[][] Valores(double[,][] datosEntrada, int comp) {
            int i = datosEntrada.GetLength(1);
            int j = datosEntrada.GetLength(0);            
            double[][] valoresComponente = new double[j][];                        
            for (int h = 0; h < j; h++) {
                valoresComponente[h] = new double[i];                            
                for (int k = 0; k < i; k++) {
                    valoresComponente[h][k] = datosEntrada[h, k][comp];
                }                
            }
            return valoresComponente;
        }

        public void drawLabels(bool drawC) {
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++) {
                ((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).drawLabels(drawC);
            }
        }

        public void updateLabelProperties() {
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++) {
                ((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).updateLabelProperties();
            }
        }

        public void drawYearsLabels(bool drawC) {            
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++) {
                ((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).drawYearsLabels(drawC);
            }            
        }

        /// <summary>
        /// Each map gets a fixed 419 by 552 size. It is added to the panel and refreshed before its
        /// mesh is drawn with the grid width, height and values.
        /// </summary>
        private void AddComponentWPFMap(string nombreComponente, int ancho, int alto, double[][] valores) {
            UCtrlMapaComponenteH c = new UCtrlMapaComponenteH();            
            c.NombreComponente = nombreComponente;
            c.Size = new System.Drawing.Size(419, 552);
            this.flowLayoutPanel.Controls.Add(c);            
            c.Refresh();            
            c.dibujaMalla(ancho, alto, valores);            
        }

        //metodo para cuando se llama desde un consumidor
        public void clearComponents() {
            // From another thread, Invoke runs clearCrossThreadComponents on the control's thread
            // and waits for it. That method calls back here, where InvokeRequired is now false, so
            // the removal runs on the control's thread.
            if (this.flowLayoutPanel.InvokeRequired) {
                RemoveControlsCallback d = new RemoveControlsCallback(clearCrossThreadComponents);
                this.Invoke(d);
            }
            else {
                // The loop runs backwards because disposing a WinForms control removes it from its
                // parent's collection, which would shift the later indexes in a forward loop.
                // Clear then empties whatever remains.
                for (int i = this.flowLayoutPanel.Controls.Count - 1; i >= 0; i--) {
                    this.flowLayoutPanel.Controls[i].Dispose();
                }
                this.flowLayoutPanel.Controls.Clear();
            }
        }

        private delegate void RemoveControlsCallback();

        public void clearCrossThreadComponents() {
            clearComponents();
        }

        /// <summary>
        /// Update only removes the maps; they reappear on the next drawComponents call.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e) {
            clearCrossThreadComponents();
        }

        private void flowLayoutPanel_Scroll(object sender, ScrollEventArgs e) {

        }

        /// <summary>
        /// Adds incremento to both the width and the height of every map, and a negative value
        /// shrinks them. Example: a 419 by 552 map with 10 becomes 429 by 562.
        /// </summary>
        public void modificaTamaño(int incremento) {
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++) {
                flowLayoutPanel.Controls[i].Size = new System.Drawing.Size(flowLayoutPanel.Controls[i].Size.Width + incremento,
                    flowLayoutPanel.Controls[i].Size.Height + incremento);                
            }
        }

        private void flowLayoutPanel_MouseEnter(object sender, EventArgs e) {
            this.Focus();
        }

        private void flowLayoutPanel_MouseClick(object sender, MouseEventArgs e) {
            if (ctrlActive) {
                switch (e.Delta) {
                    case -1:
                        break;
                    case 1:
                        break;
                }
            }
        }

        private void flowLayoutPanel_MouseWheel(object sender, MouseEventArgs e) {
        }

        private void flowLayoutPanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            ctrlActive = e.Control;
        }

        private void UCtrPanelComponentesWPF_KeyDown(object sender, KeyEventArgs e) {
            ctrlActive = e.Control;
        }

        private void UCtrPanelComponentesWPF_KeyUp(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Asks once for a base file name, then saveMap writes one PNG per map with the map's index
        /// inserted into the name. Cancelling the dialog writes nothing.
        /// </summary>
        private void saveAllToolStripMenuItem_Click(object sender, EventArgs e) {
            if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK)) {
                string fileName = saveFileDialog1.FileName;                
                for (int i = 0; i < flowLayoutPanel.Controls.Count; i++) {
                    saveMap(fileName, i);
                }
            }            
        }

        private void saveMap(string fileName, int i) {
            // The map index goes before the file name's extension. Example: "Comp.png" gives
            // "Comp0.png", "Comp1.png", and so on. A name without an extension gets the index plus
            // ".png"; dots in folder names are kept.
            string[] nombreCompleto = { System.IO.Path.ChangeExtension(fileName, null), System.IO.Path.GetExtension(fileName).TrimStart('.') };
            if (nombreCompleto[1] != "") {
                ((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).ExportToPng(nombreCompleto[0] + i + "." + nombreCompleto[1]);
            }
            else
                ((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).ExportToPng(nombreCompleto[0] + i + ".png");
        }

        /// <summary>
        /// Public counterpart of the Save All menu action, for callers outside the control.
        /// </summary>
        public void saveAllWithShowing() {
            if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK)) {
                string fileName = saveFileDialog1.FileName;
                for (int i = 0; i < flowLayoutPanel.Controls.Count; i++) {
                    saveMap(fileName, i);
                }
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e) {

        }
    }
}
