/*
 * Trains a self-organizing map with the batch rule. Each epoch clears every neuron's Voronoi
 * lists, assigns each sample of sharedData.X to the neuron with the lowest getActiva value, and
 * turns each cell into a centroid. It then recomputes all weights at once as Gaussian-weighted
 * means of those centroids. The train methods run this loop from t_step, may add k-means passes
 * that copy centroids into weights, and end with a labelling pass that records sample names
 * without moving weights. After that pass, somEval scores the samples. State flows through
 * sharedData and the t_step/i_step counters, which the train methods reset to 0 when they finish.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading.Tasks;
using MineriaDatos.DistanciaMultidimensional;
using SOM.NET;

namespace SOM.NET.Batch
{
    [Serializable]
    public class BatchSOMTrainer : SOMTrainer
    {
      public BatchSOMTrainer() : base()
      {
          algorithm = "Batch";
      }

      private void drawNet(int t, int i)
     {

     }
      /// <summary>
      /// paso sin actualizar la interfaz
      /// </summary>
      /// <param name="t"></param>
      public void stepAllSamplesWithOutDrawLastTime(int t)
      {
          // This labelling pass also moves the weights, unlike stepAllSamplesLastTime, and it
          // leaves t_step and i_step unchanged.
          cleanVoronois();

          for (int i = 0; i < sharedData.X.Length; i++)
          {
              // addToWinnerLastTime also stores sharedData.X_names[i] in the winner's label list,
              // so X_names needs at least as many entries as X.
              this.addToWinnerLastTime(sharedData.X[i], i);
          }
          calculateXVoronoi();
          // The weights move with the neighbourhood width for epoch t, as in a regular training
          // step.
          actualizaRed(t);
      }
      

    #region trainers
     /// <summary>
      /// entremaniento, mostrando progreso y permitiendo cancelar el entrenamiento
      /// </summary>
      /// <param name="worker"></param>
      /// <param name="e"></param>
      public override void train(BackgroundWorker worker, DoWorkEventArgs e)
      {

          // A new list is created for each run, so errors from an earlier run are dropped.
          quantizatioError = new ArrayList();
          // The loop starts at t_step so a schedule already advanced by earlier steps continues
          // from there. It stops at iter - 2, leaving epoch iter - 1 for the labelling pass; with
          // iter = 100 and t_step = 0, epochs 0 to 98 update the weights.
          for (int t = t_step; t < sharedData.net.iter - 1; t++)
          {
              stepAllSamples(t);
              calculateError();
              // Progress is the epoch's share of iter, truncated: t = 49 with iter = 100 reports
              // 49 and passes "49" as user state.
              worker.ReportProgress((int)((double)t / (double)sharedData.net.iter * 100), t + "");
              // Cancellation is checked only after a whole epoch. Breaking out still runs the
              // k-means passes and the labelling pass below, so the net is left labelled and
              // evaluated.
              if (worker.CancellationPending)
              {
                  e.Cancel = true;
                  break;
              }
          }
          // Each k-means pass reassigns the samples and sets every non-empty neuron's weight to
          // its centroid, with no neighbourhood smoothing.
          if (doKmeans)
          {
              for (int i = 0; i < doKameasIter; i++)
                  stepAllSamplesAsKMeans();
          }
          // This final assignment at the last epoch index fills labels, activations and centroids
          // but does not change any weight.
          stepAllSamplesLastTime((int)sharedData.net.iter - 1);
          // The evaluation uses the cell contents just built, so it has to follow the labelling
          // pass.
          somEval.calculateIndividualsErrors(sharedData.net);
          // The counters return to 0 so the next run starts a fresh schedule; the labelling pass
          // had just incremented t_step.
          t_step = 0;
          i_step = 0;
          sharedData.training = false;
      }
       /// <summary>
      /// CONTROLAR EL ENTRENAMIENTO componente por componente en un mismo proceso
      /// </summary>
      /// <param name="worker"></param>
      /// <param name="e"></param>
      public override void trainShowingProgessivelyComponents(BackgroundWorker worker, DoWorkEventArgs e)
      {
          quantizatioError = new ArrayList();
          // componenteAspirante carries the global epoch index across blocks, so the sigma
          // schedule continues from block to block instead of restarting.
          int componenteAspirante = t_step;
          ArrayList componentsToIter = new ArrayList();

          // Integer division spreads the iter - 1 epochs over ne blocks and drops the remainder:
          // iter = 100 and ne = 4 give 24 epochs per block, 96 in all.
          int interacionesComponentes = (int)(sharedData.net.iter - 1) / sharedData.net.ne;

          // The list's Count selects the component being trained: block b runs with Count = b + 1,
          // so stepAllSamples filters on component b. The filter reads only Count, not the stored
          // values.
          componentsToIter.Add(0);
          //iteraciones con validacion de componentes
          for (int i = 0; i < sharedData.net.ne; i++)
          {
              componenteAspirante = stepAllSamplesWithThisComponents(interacionesComponentes, componenteAspirante, componentsToIter);
              // Appending makes the next block filter on the next component.
              componentsToIter.Add(componentsToIter.Count);
              // Progress is measured by epochs done, e.g. 48 epochs with iter = 100 reports 48.
              worker.ReportProgress((int)((double)componenteAspirante / (double)sharedData.net.iter * 100), componenteAspirante + "");
              if (worker.CancellationPending)
              {
                  e.Cancel = true;
                  break;
              }
          }

          if (doKmeans)
          {
              for (int i = 0; i < doKameasIter; i++)
              {
                  stepAllSamplesAsKMeans();
                  // A cancellation request here sets e.Cancel but does not leave the loop, so all
                  // doKameasIter passes still run.
                  if (worker.CancellationPending)
                  {
                      e.Cancel = true;
                  }
              }
          }
          // As in train, the labelling pass follows the k-means refinement, so the cells match
          // the final weights used by the evaluation below.
          stepAllSamplesLastTime((int)sharedData.net.iter - 1);
          somEval.calculateIndividualsErrors(sharedData.net);
          t_step = 0;
          i_step = 0;
          sharedData.training = false;
      }

      /// <summary>
      /// CONTROLAR EL ENTRENAMIENTO componente por componente en un mismo proceso
      /// </summary>
      public override void trainShowingProgessivelyComponents()
      {
          // This follows the same component-by-component schedule as the overload above, but
          // without progress reporting or cancellation.
          quantizatioError = new ArrayList();

          int componenteAspirante = t_step;
          ArrayList componentsToIter = new ArrayList();

          int interacionesComponentes = (int)(sharedData.net.iter - 1) / sharedData.net.ne;

          componentsToIter.Add(0);
          //iteraciones con validacion de componentes
          for (int i = 0; i < sharedData.net.ne; i++)
          {
              componenteAspirante = stepAllSamplesWithThisComponents(interacionesComponentes, componenteAspirante, componentsToIter);
              componentsToIter.Add(componentsToIter.Count);

          }

          if (doKmeans)
          {
              for (int i = 0; i < doKameasIter; i++)
              {
                  stepAllSamplesAsKMeans();
              }
          }
          stepAllSamplesLastTime((int)sharedData.net.iter - 1);
          somEval.calculateIndividualsErrors(sharedData.net);
          t_step = 0;
          i_step = 0;
          sharedData.training = false;
      }
      /// <summary>
      /// Runs stepsToDo full epochs from index t and returns the next index, e.g. t = 24 with 24
      /// steps returns 48. With stepsToDo = 0 it returns t unchanged.
      /// </summary>
      private int stepAllSamplesWithThisComponents(int stepsToDo, int t, ArrayList components)
      {

          for (int i = 0; i < stepsToDo; i++)
          {
              stepAllSamples(t, components);
              t++;
          }
          return t;
      }
      #endregion


    #region drawStep

      /// <summary>
      /// STEP DE ENTRENAMIENTO
      /// </summary>
      public override void stepAllSamples(int t)
      {
          // Cells have to be emptied first, otherwise this epoch's samples would be added to the
          // previous epoch's members.
          cleanVoronois();
          if (sharedData.ParallelFor)
          {
              // Samples are processed concurrently. Each iteration creates its own distance object
              // with newInstance, and addToWinnerForParallel locks the winner's lists when
              // appending.
              Parallel.For(0, sharedData.X.Length,
                  (int i) =>
                  {
                      DistanciaMD distanciaMD = sharedData.net.somParameters.distanciaMD.newInstance();
                      addToWinnerForParallel(sharedData.X[i], i, distanciaMD);
                  });
          }
          else
          {
              for (int i = 0; i < sharedData.X.Length; i++)
              {
                  addToWinner(sharedData.X[i], i);
              }
          }
          // Centroids have to exist before actualizaRed, which reads Xvoronoi and the cell sizes.
          calculateXVoronoi();
          actualizaRed(t);
          i_step = 0;
          // t_step tracks the epoch count, so stepAllSamples() can continue the schedule later.
          t_step++;
      }

      /// <summary>
      /// poresenta de entrenamientoo con componentes evaluados cada cierta cantidad de pasos
      /// </summary>
      /// <param name="t"></param>
      /// <param name="components"></param>
      public override void stepAllSamples(int t, ArrayList components)
      {
          cleanVoronois();
          for (int i = 0; i < sharedData.X.Length; i++)
          {
              // Component components.Count - 1 acts as a filter: a sample with 0 there joins no
              // cell this epoch and has no pull on the weights. The winner search still compares
              // all of the sample's components.
              if (sharedData.X[i][components.Count - 1] != 0)
              {
                  this.addToWinner(sharedData.X[i], i, components);
              }
          }
          calculateXVoronoi();
          actualizaRed(t);
          i_step = 0;
          t_step++;
      }

      /// <summary>
      /// paso sin actualizar la interfaz
      /// </summary>
      /// <param name="t"></param>
      public void stepAllSamplesLastTime(int t)
      {
          // This labelling pass rebuilds cells and centroids with names but never calls
          // actualizaRed, so the weights stay as trained.
          cleanVoronois();

          for (int i = 0; i < sharedData.X.Length; i++)
          {
              this.addToWinnerLastTime(sharedData.X[i], i);
          }
          calculateXVoronoi();
          i_step = 0;
          t_step++;
      }
      public override void stepAllSamples()
      {
          // This epoch takes its index from t_step, so successive calls walk through the schedule
          // one epoch at a time.
          cleanVoronois();

          for (int i = 0; i < sharedData.X.Length; i++)
          {
              this.addToWinner(sharedData.X[i], i);
          }
          calculateXVoronoi();
          actualizaRed(t_step);
          i_step = 0;
          t_step++;
      }
      protected void stepAllSamplesAsKMeans()
      {
          // In this k-means epoch, cells and labels are rebuilt with the current weights, then
          // each non-empty neuron takes its centroid as its new weight.
          cleanVoronois();

          for (int i = 0; i < sharedData.X.Length; i++)
          {
              this.addToWinnerLastTime(sharedData.X[i], i);
          }
          calculateXVoronoi();
          upDateRedAsKMeans();
          i_step = 0;
          t_step++;
      }
      protected void stepAllSamplesAsKMeansWithOutDraw()
      {
          // Same steps as stepAllSamplesAsKMeans.
          cleanVoronois();

          for (int i = 0; i < sharedData.X.Length; i++)
          {
              this.addToWinnerLastTime(sharedData.X[i], i);
          }
          calculateXVoronoi();
          upDateRedAsKMeans();
          i_step = 0;
          t_step++;
      }
      protected void calculateXVoronoi()
      {

          // Rows are spread across threads when ParallelFor is set; each neuron is visited exactly
          // once.
          if (sharedData.ParallelFor)
          {
              Parallel.For(0, sharedData.net.height,
              (int i) =>
              {
                  for (int j = 0; j < sharedData.net.width; j++)
                  {
                      BatchNeuron neurona = (BatchNeuron)sharedData.net.neurons[i][j];
                      neurona.calculaCentroideVoronoi();
                  }
              });
          }
          else
          {
              for (int i = 0; i < sharedData.net.height; i++)
              {
                  for (int j = 0; j < sharedData.net.width; j++)
                  {
                      BatchNeuron neurona = (BatchNeuron)sharedData.net.neurons[i][j];
                      neurona.calculaCentroideVoronoi();
                  }
              }
          }

      }
      private void distanciaDiscreta(int i, int j)
      {
      }

      protected void cleanVoronois()
      {
          // Clears the members, activations and labels of every cell; voronoiChanged flags are
          // left as they are.
          for (int i = 0; i < sharedData.net.height; i++)
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  sharedData.net.neurons[i][j].voronoiVectors.Clear();
                  sharedData.net.neurons[i][j].voronoiActivations.Clear();
                  sharedData.net.neurons[i][j].voronoiLabels.Clear();
              }
      }
      public void actualizaRed(int t)
      {
          // The second argument is the integer mean of the grid sides, e.g. a 10 × 15 grid passes
          // 12. Sigma is computed once per epoch and shared by all neurons.
          double sigma = sharedData.net.somParameters.getSigma(t, (sharedData.net.height + sharedData.net.width) / 2);

          // Rows can run in parallel because each update writes only its own neuron's w. It reads
          // cell sizes, Xvoronoi and graphicalPos, which this phase does not change.
          if (sharedData.ParallelFor)
          {
              Parallel.For(0, sharedData.net.height,
              (int i) =>
              {
                  for (int j = 0; j < sharedData.net.width; j++)
                  {
                      actualizaBatchNeurona((BatchNeuron)sharedData.net.neurons[i][j], sigma);
                  }
              });
          }
          else
          {
              for (int i = 0; i < sharedData.net.height; i++)
              {
                  for (int j = 0; j < sharedData.net.width; j++)
                  {
                      actualizaBatchNeurona((BatchNeuron)sharedData.net.neurons[i][j], sigma);
                  }
              }
          }

      }
      private void upDateRedAsKMeans()
      {
          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  actualizaBatchNeuronaAsKMeans((BatchNeuron)sharedData.net.neurons[i][j]);
              }
          }
      }
      /// <summary>
      /// New weight = Σ n_j·h_j·Xvoronoi_j / Σ n_j·h_j over non-empty cells j, where n_j is the
      /// cell size and h_j = exp(-d/(2σ²)) with d from getDiference. With σ = 1, a neighbour at d =
      /// 1 has h ≈ 0.607, so a cell of 3 samples weighs about 1.82. The neuron's own cell (d = 0)
      /// counts fully.
      /// </summary>
      private void actualizaBatchNeurona(BatchNeuron n1, double sigma)
      {
          double[] numerador = new double[n1.w.Length];
          double denominador = 0;

          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  // Empty cells contribute nothing. If every cell is empty, the denominator stays
                  // 0 and the weights become NaN.
                  if (sharedData.net.neurons[i][j].voronoiVectors.Count > 0)
                  {
                      double diferenciaDistanecia = getDiference(n1, (BatchNeuron)sharedData.net.neurons[i][j]);
                      double exponente = Math.Exp(-diferenciaDistanecia / (2 * Math.Pow(sigma, 2)));
                      denominador += (sharedData.net.neurons[i][j].voronoiVectors.Count) * exponente;
                      // numerador is sized from n1.w, so every Xvoronoi has to have the same
                      // length as n1.w.
                      for (int k = 0; k < ((BatchNeuron)sharedData.net.neurons[i][j]).Xvoronoi.Length; k++)
                      {
                          numerador[k] += (sharedData.net.neurons[i][j].voronoiVectors.Count) * exponente * ((BatchNeuron)sharedData.net.neurons[i][j]).Xvoronoi[k];
                      }
                  }
              }
          }

          double maximoPeso = double.MinValue;
          for (int i = 0; i < numerador.Length; i++)
          {
              n1.w[i] = numerador[i] / denominador;
              if (n1.w[i] > maximoPeso)
              {
                  maximoPeso = n1.w[i];
              }
          }
          // With normalizeBatch the vector is scaled so its largest component becomes 1, e.g. (2,
          // 4) becomes (0.5, 1). A largest component of 0 skips the scaling.
          if (maximoPeso != 0 && ((BatchSOMParameters)sharedData.net.somParameters).normalizeBatch)
          {
              for (int i = 0; i < n1.w.Length; i++)
              {
                  n1.w[i] = n1.w[i] / maximoPeso;
              }
          }
      }
      private void actualizaBatchNeuronaAsKMeans(BatchNeuron n1)
      {
          // Empty cells keep their previous weights; the others jump straight to their centroid.
          if (n1.voronoiVectors.Count > 0)
          {
              for (int i = 0; i < n1.w.Length; i++)
              {
                  n1.w[i] = n1.Xvoronoi[i];
              }
          }
      }

      private double getDiference(BatchNeuron win, BatchNeuron other)
      {
          // The neighbourhood uses map positions rather than weight-space distance: magnitude2 of
          // the graphicalPos difference.
          return (win.graphicalPos - other.graphicalPos).magnitude2();
      }
      #endregion


      
      #region buscaGanador


      public void addToWinner(double[] x, int indiceDato)
      {
          // Neuron [0][0] seeds the search. Ties go to the earlier neuron in row-major order
          // because only a strictly smaller activation replaces the winner.
          double min = sharedData.net.neurons[0][0].getActiva(x, this.sharedData.net.somParameters.distanciaMD);
          BatchNeuron win = (BatchNeuron)sharedData.net.neurons[0][0];
          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  if (sharedData.net.neurons[i][j].getActiva(x, this.sharedData.net.somParameters.distanciaMD) < min)
                  {
                      win = (BatchNeuron)sharedData.net.neurons[i][j];
                      // The new minimum is read back from the neuron's activacion field after
                      // getActiva.
                      min = sharedData.net.neurons[i][j].activacion;
                  }
              }
          }
          // Appends are locked on the lists' SyncRoot because ArrayList does not support
          // concurrent Add.
          lock (win.voronoiVectors.SyncRoot)
          {
              win.voronoiVectors.Add(x);
              
          }
          win.voronoiChanged = true;
          lock (win.voronoiActivations.SyncRoot)
          {
              win.voronoiActivations.Add(min);
          }
      }
      public void addToWinnerForParallel(double[] x, int indiceDato, DistanciaMD distancia)
      {
          // A distance instance owned by the calling thread is used for every comparison, and
          // the activation is kept here: the neuron's own field is shared by the threads.
          double min = sharedData.net.neurons[0][0].getActiva(x, distancia);
          BatchNeuron win = (BatchNeuron)sharedData.net.neurons[0][0];
          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  double activa = sharedData.net.neurons[i][j].getActiva(x, distancia);
                  if (activa < min)
                  {
                      win = (BatchNeuron)sharedData.net.neurons[i][j];
                      min = activa;
                  }
              }
          }
          // Several threads may choose the same winner, so each list append is done under that
          // list's lock.
          lock (win.voronoiVectors.SyncRoot)
          {
              win.voronoiVectors.Add(x);
              
          }
          win.voronoiChanged = true;
          lock (win.voronoiActivations.SyncRoot)
          {
              win.voronoiActivations.Add(min);
          }
      }
        
      public void addToWinner(double[] x, int indiceDato, ArrayList components, DistanciaMD distancia)
      {
          double min = sharedData.net.neurons[0][0].getActiva(x, distancia);
          BatchNeuron win = (BatchNeuron)sharedData.net.neurons[0][0];
          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  if (sharedData.net.neurons[i][j].getActiva(x, sharedData.net.somParameters.distanciaMD) < min)
                  {
                      win = (BatchNeuron)sharedData.net.neurons[i][j];
                      min = sharedData.net.neurons[i][j].activacion;
                  }
              }
          }
          // These appends happen without locks, so this overload cannot run concurrently on the
          // same net.
          win.voronoiVectors.Add(x);
          win.voronoiChanged = true;
          win.voronoiActivations.Add(min);

      }
      public void addToWinner(double[] x, int indiceDato, ArrayList components)
      {
          // components is not consulted here: the caller has already filtered samples on it, and
          // the winner search uses every component of x.
          double min = sharedData.net.neurons[0][0].getActiva(x, sharedData.net.somParameters.distanciaMD);
          BatchNeuron win = (BatchNeuron)sharedData.net.neurons[0][0];
          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  if (sharedData.net.neurons[i][j].getActiva(x, sharedData.net.somParameters.distanciaMD) < min)
                  {
                      win = (BatchNeuron)sharedData.net.neurons[i][j];
                      min = sharedData.net.neurons[i][j].activacion;
                  }
              }
          }
          // No locks are taken; in this class only the sequential stepAllSamples(t, components)
          // calls this.
          win.voronoiVectors.Add(x);
          win.voronoiChanged = true;
          win.voronoiActivations.Add(min);

      }
      public void addToWinnerLastTime(double[] x, int indiceDato)
      {
          // Same winner search as addToWinner, and it also records the sample's name.
          double min = sharedData.net.neurons[0][0].getActiva(x, sharedData.net.somParameters.distanciaMD);
          BatchNeuron win = (BatchNeuron)sharedData.net.neurons[0][0];
          for (int i = 0; i < sharedData.net.height; i++)
          {
              for (int j = 0; j < sharedData.net.width; j++)
              {
                  if (sharedData.net.neurons[i][j].getActiva(x, sharedData.net.somParameters.distanciaMD) < min)
                  {
                      win = (BatchNeuron)sharedData.net.neurons[i][j];
                      min = sharedData.net.neurons[i][j].activacion;
                  }
              }
          }
          win.voronoiVectors.Add(x);
          win.voronoiChanged = true;
          // indiceDato has to be a valid index into sharedData.X_names.
          win.voronoiLabels.Add(sharedData.X_names[indiceDato]);
          win.voronoiActivations.Add(min);

      }

    #endregion
        
    }
}
