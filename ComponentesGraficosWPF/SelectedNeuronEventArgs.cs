using System;

namespace ComponentesGraficosWPF
{
    /// <summary>
    /// Carries a selected neuron's grid position I, J and its click count. All values are fixed at
    /// construction.
    /// </summary>
    public class SelectedNeuronEventArgs : EventArgs
    {
        private int i;
        private int j;
        private int clickcount;

        public SelectedNeuronEventArgs(int i_, int j_, int clickcount_)
        {
            i = i_;
            j = j_;
            clickcount = clickcount_;

        }

        public int I
        {
            get
            {
                return i;
            }
        }
        public int J
        {
            get
            {
                return j;
            }
        }
        /// <summary>
        /// Indicates whether it is just a single click, a double click or three click!
        /// </summary>
        public int ClickCount
        {
            get
            {
                return clickcount;
            }
        }

    }
}
