using System;
using System.Collections;
using System.ComponentModel;

namespace SOM.NET
{
    /// <summary>
    /// Basic (online) SOM trainer: each step presents the rows of sharedData.X one by one and moves
    /// the winner's neighbourhood toward each (Net.actualizaW).
    /// </summary>
    [Serializable]
    public class SOMTrainer
    {
        public SharedData sharedData;
        protected string algorithm = "Basic";
        /// <summary>
        /// Mean distance of the rows to their winners, one entry per step of the last training.
        /// </summary>
        protected ArrayList quantizatioError = new ArrayList();
        protected int t_step;
        protected int i_step;
        public bool doKmeans;
        public int doKameasIter;
        protected SOMEvaluation somEval = new SOMEvaluation();
        private bool allSamples = true;
        private int samples;

        public SOMTrainer()
        {
        }

        public ArrayList VQE
        {
            get { return quantizatioError; }
        }

        /// <summary>
        /// iter steps; each uses every row, or, when allSamples_ is false, samples_ rows at random.
        /// </summary>
        public void preparTraning(int iter, bool allSamples_, int samples_)
        {
            sharedData.net.iter = iter;
            allSamples = allSamples_;
            samples = samples_;
            sharedData.training = true;
        }

        public virtual void train(BackgroundWorker worker, DoWorkEventArgs e)
        {
            entrena(worker, e, false);
        }

        /// <summary>
        /// The steps are split evenly over the components: round c uses only the rows whose
        /// component c is not zero.
        /// </summary>
        public virtual void trainShowingProgessivelyComponents(BackgroundWorker worker, DoWorkEventArgs e)
        {
            entrena(worker, e, true);
        }

        public virtual void trainShowingProgessivelyComponents()
        {
            entrena(null, null, true);
        }

        /// <summary>
        /// Runs the steps from t_step, reporting each to the worker and stopping when it is
        /// cancelled; the last pass maps every row to its winner for the final weights.
        /// </summary>
        private void entrena(BackgroundWorker worker, DoWorkEventArgs e, bool progresivo)
        {
            quantizatioError = new ArrayList();
            int porComponente = (int)(sharedData.net.iter - 1) / sharedData.net.ne;
            int pasos = progresivo ? porComponente * sharedData.net.ne : (int)sharedData.net.iter - 1;
            ArrayList components = new ArrayList();
            for (int t = t_step; t < pasos; t++)
            {
                if (progresivo)
                {
                    while (components.Count <= t / porComponente)
                    {
                        components.Add(components.Count);
                    }
                    stepAllSamples(t, components);
                }
                else
                {
                    stepAllSamples(t);
                }
                calculateError();
                if (worker != null)
                {
                    worker.ReportProgress((int)((double)t / (double)sharedData.net.iter * 100), t + "");
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                }
            }
            sharedData.net.mapData(sharedData.X, sharedData.X_names);
            somEval.calculateIndividualsErrors(sharedData.net);
            t_step = 0;
            i_step = 0;
            sharedData.training = false;
        }

        public virtual void stepAllSamples(int t)
        {
            step(t, null);
        }

        /// <summary>
        /// Only the rows whose component components.Count - 1 is not zero take part.
        /// </summary>
        public virtual void stepAllSamples(int t, ArrayList components)
        {
            step(t, components);
        }

        public virtual void stepAllSamples()
        {
            step(t_step, null);
        }

        private void step(int t, ArrayList components)
        {
            sharedData.net.reSetVoronios();
            Random random = new Random();
            int rows = allSamples ? sharedData.X.Length : samples;
            for (i_step = 0; i_step < rows; i_step++)
            {
                int row = allSamples ? i_step : random.Next(sharedData.X.Length);
                double[] x = sharedData.X[row];
                if (components == null || x[components.Count - 1] != 0)
                {
                    Neuron win = sharedData.net.addToWinner(x, sharedData.X_names[row]);
                    sharedData.net.actualizaW(win, x, t);
                }
            }
            i_step = 0;
            t_step++;
        }

        /// <summary>
        /// Appends the mean distance of the rows of the last step to their winners.
        /// </summary>
        protected void calculateError()
        {
            double suma = 0;
            int n = 0;
            for (int i = 0; i < sharedData.net.height; i++)
            {
                for (int j = 0; j < sharedData.net.width; j++)
                {
                    foreach (double activacion in sharedData.net.neurons[i][j].voronoiActivations)
                    {
                        suma += activacion;
                        n++;
                    }
                }
            }
            quantizatioError.Add(suma / n);
        }
    }
}
