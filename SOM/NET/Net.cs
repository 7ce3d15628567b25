/*
 * Self-organising map grid in which neurons[row][col] holds Neuron objects whose weights move
 * toward training samples. For a sample, getWinner measures every neuron and caches each distance
 * in its activacion. actualizaW or actualizaW2 then pull each neuron toward the sample by the
 * learning rate times a Gaussian of its grid distance from the winner. After training, mapData,
 * mapLabels and mapIndicators attach rows, labels and indicator values to winners, and
 * calculateProm with getPromU gives each neuron its mean weight distance to its grid neighbours.
 * Methods that read activacion depend on the getWinner call just before them.
 */
using System;
using MineriaDatos.DistanciaMultidimensional;

namespace SOM.NET
{
	/// <summary>
	/// Grid of height x width neurons (ns x ns for the square constructors), each with ne weights;
	/// trains one sample at a time using the winner and a Gaussian neighbourhood over grid positions.
	/// </summary>
	[Serializable]
	public class Net
	{
		/// <summary>
		/// Range of promUM over the grid, written by calculateProm.
		/// </summary>
		public double minUM,maxUM,minComp,maxComp;
		public double maxQE;
		/// <summary>
		/// Largest Asociatedfeatures count of any neuron, written by calculateProm.
		/// </summary>
		public int maxFrec;
		public Neuron[][] neurons;
		/// <summary>
		/// Training rows read by reCalculateVoronios; they must be set before that call.
		/// </summary>
		public double[][] X;
		public int ne,ns; 
		public int height, width;
		public string[] ComponentNames;
		public bool indicator;
		public string dataStruncture;
		public long iterAllSamples;
		public long iter;
		public int iterOneSample;
		public int sigmaMo;
		/// <summary>
		/// Neighbourhood factor, overwritten for each neuron in the update loops.
		/// </summary>
		private double Nc=1.0;
        /// <summary>
        /// When true, actualizaW uses Neuron.actualizaW with a mode argument instead of
        /// actualizaWYo2; only the constructor with the data argument sets it.
        /// </summary>
        private bool Data = false;
		//parameters
		public SOMParameters somParameters=new SOMParameters();
		
				
		/// <summary>
		/// The square constructors build the same ns x ns grid and differ only in how Neuron initialises
		/// weights and which parameters object is kept.
		/// </summary>
		public Net(int numNE,int numNS,bool random,double size)
		{
			ne=numNE;
			ns=numNS;
			height = width = numNS;
			neurons=new Neuron[numNS][];
            for (int ii = 0; ii < numNS; ii++)
			{
				neurons[ii]=new Neuron[numNS];
					for (int jj=0;jj < numNS;jj++)
					{
					neurons[ii][jj]=new Neuron(numNE,ii,jj,random,size);
					// Row-major index: with ns 10, cell (2,3) gets 23. Convert.ToUInt16 throws
					// OverflowException once the index passes 65535, which happens when a side is
					// larger than 256.
					neurons[ii][jj].nameUint=Convert.ToUInt16(ii*numNS+jj);
				}
			}
			 			
		}
		public Net(int numNE,int numNS,bool random,double size,SOMParameters somPara)
		{
			ne = numNE;
			ns = numNS;
			height = width = numNS;
			somParameters = somPara;
			neurons = new Neuron[numNS][];
			for (int ii=0;ii < numNS;ii++)
			{
				neurons[ii]=new Neuron[numNS];
				for (int jj=0;jj < numNS;jj++)
				{
					neurons[ii][jj]=new Neuron(numNE,ii,jj,random,size);
					neurons[ii][jj].nameUint=Convert.ToUInt16(ii*numNS+jj);
				}
			}
			
		}
		public Net(int numNE,int numNS,bool random)
		{
			ne=numNE;
			ns=numNS;
			height = width = numNS;
			neurons=new Neuron[numNS][];
			for (int ii=0;ii<numNS;ii++)
			{
				neurons[ii]=new Neuron[numNS];
				for (int jj=0;jj < numNS;jj++)
				{
					neurons[ii][jj]=new Neuron(numNE,ii,jj,random);
					neurons[ii][jj].nameUint=Convert.ToUInt16(ii*numNS+jj);
				}
			}
			
		}
		public Net(int numNE,int numNS,bool random, SOMParameters somPara)
		{
			ne=numNE;
			somParameters=somPara;
			ns = numNS;
			height = width = numNS;
			neurons=new Neuron[numNS][];
			for (int ii=0;ii<numNS;ii++)
			{
				neurons[ii]=new Neuron[numNS];
				for (int jj=0;jj < numNS;jj++)
				{
					neurons[ii][jj]=new Neuron(numNE,ii,jj,random);
					neurons[ii][jj].nameUint=Convert.ToUInt16(ii*numNS+jj);
				}
			}

		}
		/// <summary>
		/// Grid of height_ rows by width_ columns whose cells the caller fills with Neuron or
		/// BatchNeuron; ns, which scales sigma, is the mean side.
		/// </summary>
		public Net(int numNE, int height_, int width_, SOMParameters somPara)
		{
			ne = numNE;
			height = height_;
			width = width_;
			// Integer mean: a 3 by 4 grid gets ns 3.
			ns = (height_ + width_) / 2;
			somParameters = somPara;
			// Cells stay null until the caller fills them. The update loops skip null cells, but
			// getWinner, the mapping methods and calculateProm dereference every cell.
			neurons = new Neuron[height_][];
			for (int ii = 0; ii < height_; ii++)
			{
				neurons[ii] = new Neuron[width_];
			}
		}
		public Net(int numNE,int numNS,bool random,bool data)
		{
			ne = numNE;
			ns = numNS;
			height = width = numNS;
			// With random set, the neurons built here get unseeded weights from initializeW(bool);
			// otherwise their weights start at zero.
			Data=data;
			neurons=new Neuron[numNS][];
            for (int ii = 0; ii < numNS; ii++)
			{
				neurons[ii]=new Neuron[numNS];
					for (int jj=0;jj < numNS;jj++)
					{
					neurons[ii][jj]=new Neuron(numNE,ii,jj,random, data);
					neurons[ii][jj].nameUint=Convert.ToUInt16(ii*numNS+jj);
				}
			}
			 			
		}
		
		/// <summary>
		/// Each neuron moves by h_t times Nc = exp(-d / (2 sigma^2)), where d is getDiference from
		/// the winner. With sigma 2, a neuron at d 1 gets Nc = exp(-1/8), about 0.88, and the
		/// winner itself gets the full h_t.
		/// </summary>
		public void actualizaW(Neuron win,double[] x, int t)
		{

            double h_t = somParameters.getLearningF(t);
			double sigma_t=somParameters.getSigma(t, iterAllSamples, ns);

			for (int ii=0;ii < height;ii++)
			{
				for (int jj=0;jj < width;jj++)
				{
					// A null winner leaves every weight unchanged; null cells from the
					// height-by-width constructor are skipped.
					if(win!=null && neurons[ii][jj] !=null)
					{
                        double distance = getDiference(win, neurons[ii][jj]);
                        Nc = Math.Exp(-distance / (2 * Math.Pow(sigma_t, 2)));
                        double learningfFunction = h_t * Nc;
                        if (Data)
                        {
                            neurons[ii][jj].actualizaW(x, learningfFunction, win, t, 0);
                        }
                        else
                        {
                            neurons[ii][jj].actualizaWYo2(x, learningfFunction, win, t);
                        }
						
					}
				}
			}
		}
			

		/// <summary>
		/// Same neighbourhood weighting as actualizaW, but the update rule comes from
		/// somParameters.selectedFunction; values outside 0 to 3 leave the weights as they are.
		/// </summary>
		public void actualizaW2(Neuron win,double[] x, int t)
		{
            double h_t = somParameters.getLearningF(t);
            double sigma_t = somParameters.getSigma(t, iterAllSamples, ns);

			for (int ii=0;ii < height;ii++)
			{
				for (int jj=0;jj < width;jj++)
				{
					if(win!=null && neurons[ii][jj] !=null)
					{
						double distance=getDiference(win,neurons[ii][jj]);
						Nc=Math.Exp(-distance/(2*Math.Pow(sigma_t,2)));
						double learningfFunction=h_t*Nc;

                        switch (somParameters.selectedFunction)
                        {
                            case 0:
                                neurons[ii][jj].actualizaWCohonen(x, learningfFunction, win);
                                break;
                            case 1:
                                neurons[ii][jj].actualizaWYo1(x, learningfFunction, win);
                                break;
                            case 2:
                                neurons[ii][jj].actualizaW(x, learningfFunction, win,t);
                                break;
                            case 3:
                                neurons[ii][jj].actualizaWYo2(x, learningfFunction, win, t);
                                break;
                        }
					}
				}
			}
		}

		/// <summary>
		/// The distance is taken between grid positions, not between weights, so the neighbourhood
		/// follows the map layout.
		/// </summary>
		private double getDiference(Neuron win, Neuron other)
		{
			return (win.graphicalPos-other.graphicalPos).magnitude2();
		}

		/// <summary>
		/// Schedule based on the iter field: 0.9 for the first 1000 steps, then 0.2 falling
		/// linearly to zero at t = iter.
		/// </summary>
		private double getLearningF(int t)
		{
			if(t<1000)
				return 0.9;
			else
				return 0.2*(1- (double)t/(double)iter);
		}

		/// <summary>
		/// Mode 0 divides ns by iterAllSamples + 1. Mode 1 holds ns/2 for 1000 steps and then
		/// subtracts iterAllSamples. Mode 0 and the later part of mode 1 are floored at 1, and any
		/// other mode returns 1.
		/// </summary>
		private double getSigma(int t, int mode)
		{
			double value = 1.0;
			switch(mode)
			{
				case 0:
					value=(double)ns/(double)(iterAllSamples+1);
					if(value<1)
						value=1;
					break;
				case 1:
					if(t<1000)
						value=(double)ns/2.0;
					else
					{
						value = (double)ns / 2.0 - iterAllSamples;
						if (value < 1) 
							value = 1.0;
					}
					break; 
			}
			
			return value;
		}


		public Neuron getWinner(double[] x)
		{
			
			// The search starts from cell (0,0) and replaces the winner only on a strictly smaller
			// distance, so ties go to the first cell in row-major order. Each neuron's activacion
			// is refreshed as a side effect.
			double minActiva = neurons[0][0].getActiva(x);
			Neuron minNeuron = neurons[0][0];
			for (int ii=0;ii<height;ii++)
			{
				for (int jj=0;jj<width;jj++)
				{ 
					if(neurons[ii][jj].getActiva(x) < minActiva)
					{
						minNeuron=neurons[ii][jj];
						minActiva=neurons[ii][jj].activacion;
					}
				}
			}
			return minNeuron;
		}
		/// <summary>
		/// Same search as getWinner(x), measured with the distance d.
		/// </summary>
		public Neuron getWinner(double[] x, DistanciaMD d)
		{
			double minActiva = neurons[0][0].getActiva(x, d);
			Neuron minNeuron = neurons[0][0];
			for (int ii = 0; ii < height; ii++)
			{
				for (int jj = 0; jj < width; jj++)
				{
					if (neurons[ii][jj].getActiva(x, d) < minActiva)
					{
						minNeuron = neurons[ii][jj];
						minActiva = neurons[ii][jj].activacion;
					}
				}
			}
			return minNeuron;
		}

		/// <summary>
		/// Puts x, its name and its distance into the cell of its winner, which it returns.
		/// </summary>
		public Neuron addToWinner(double[] x, string name)
		{
			Neuron win = getWinner(x, somParameters.distanciaMD);
			win.voronoiVectors.Add(x);
			win.voronoiLabels.Add(name);
			// win.activacion is current here because getWinner has just set it for x.
			win.voronoiActivations.Add(win.activacion);
			return win;
		}

		/// <summary>
		/// Empties every cell, then maps each row of data to its winner.
		/// </summary>
		public void mapData(double[][] data, string[] names)
		{
			// The cells are cleared first so repeated calls do not stack rows; names needs at
			// least data.Length entries.
			reSetVoronios();
			for (int i = 0; i < data.Length; i++)
			{
				addToWinner(data[i], names[i]);
			}
		}

		/// <summary>
		/// Maps each labelled row to its winner; newMapedLabels holds only this set's labels.
		/// </summary>
		public void mapLabels(double[][] rawLabels, string[] labels)
		{
			for (int ii = 0; ii < height; ii++)
			{
				for (int jj = 0; jj < width; jj++)
				{
					neurons[ii][jj].newMapedLabels = new System.Collections.ArrayList();
				}
			}
			for (int i = 0; i < rawLabels.Length; i++)
			{
				Neuron win = getWinner(rawLabels[i], somParameters.distanciaMD);
				// mapedLabels and vectorOfMappedLabels are not cleared here and keep growing
				// across calls.
				win.mapedLabels.Add(labels[i]);
				win.vectorOfMappedLabels.Add(rawLabels[i]);
				win.newMapedLabels.Add(labels[i]);
			}
		}

		/// <summary>
		/// Each indicator row names a data row; its first value goes to the neuron whose cell holds
		/// that row.
		/// </summary>
		public void mapIndicators(double[][] values, string[] names)
		{
			for (int ii = 0; ii < height; ii++)
			{
				for (int jj = 0; jj < width; jj++)
				{
					// This loop reads voronoiLabels, so mapData must run first. Array.IndexOf
					// takes the first matching name, so a duplicated name resolves to its first
					// row, and labels with no match are skipped.
					foreach (string label in neurons[ii][jj].voronoiLabels)
					{
						int row = Array.IndexOf(names, label);
						if (row >= 0)
						{
							// Values accumulate across calls until reSetMapedIndicators clears
							// them.
							neurons[ii][jj].mapedIndicator.Add(values[row][0]);
						}
					}
				}
			}
		}

		public void reSetMapedIndicators()
		{
			for (int ii = 0; ii < height; ii++)
			{
				for (int jj = 0; jj < width; jj++)
				{
					neurons[ii][jj].mapedIndicator.Clear();
				}
			}
		}
        public void calculateProm()
        {
            // Seeds the running min and max with cell (0,0), which the loop computes again.
            double min = neurons[0][0].promUM = getPromU(0, 0);
            double max = min;
            int max_frec = 0;
            for (int i = 0; i < neurons.Length; i++)
            {
                for (int j = 0; j < neurons[i].Length; j++)
                {
                    double prom = getPromU(i, j);
                    neurons[i][j].promUM = prom;
                    if (prom < min)
                        min = prom;
                    if (prom > max)
                        max = prom;

                    // Asociatedfeatures is filled by reCalculateVoronios. mapData clears it
                    // through reSetVoronios, so after mapData alone maxFrec is 0.
                    if (max_frec < neurons[i][j].Asociatedfeatures.Count)
                        max_frec = neurons[i][j].Asociatedfeatures.Count;
                }
            }
            minUM = min;
            maxUM = max;
            maxFrec = max_frec;
        }
		/// <summary>
		/// Mean weight distance from cell (i,j) to its up to eight grid neighbours: a corner
		/// averages 3, an edge cell 5 and an interior cell 8. The width comes from
		/// neurons[0].Length, so rows must have equal length. On a 1 by 1 grid nv stays 0 and the
		/// result is NaN.
		/// </summary>
		public double getPromU(int i, int j)
		{
            double total = 0.0;
            double nv = 0.0;
            if (j - 1 > -1)
            {
                total += neurons[i][j].getDistancia(neurons[i][j - 1]);
                nv++;
                if (i - 1 > -1)
                {
                    total += neurons[i][j].getDistancia(neurons[i - 1][j - 1]);
                    nv++;
                }
                if (i + 1 < neurons.Length)
                {
                    total += neurons[i][j].getDistancia(neurons[i + 1][j - 1]);
                    nv++;
                }
            }
            if (i - 1 > -1)
            {
                total += neurons[i][j].getDistancia(neurons[i - 1][j]);
                nv++;
            }
            if (i + 1 < neurons.Length)
            {
                total += neurons[i][j].getDistancia(neurons[i + 1][j]);
                nv++;
            }
            if (j + 1 < neurons[0].Length)
            {
                total += neurons[i][j].getDistancia(neurons[i][j + 1]);
                nv ++;
                 if (i - 1 > -1)
                {
                    total += neurons[i][j].getDistancia(neurons[i - 1][j + 1]);
                  
                    nv++;
                
                }
                if (i + 1 < neurons.Length)
                {
                    total += neurons[i][j].getDistancia(neurons[i + 1][j + 1]);
                 
                    nv++;
                }
			}
			return total/nv;
		}

        public void reCalculateVoronios()
        {
            // Uses the Euclidean getWinner rather than somParameters.distanciaMD and stores the
            // row index i. Nothing is cleared first, so indices from earlier calls remain unless
            // reSetVoronios runs before.
            for (int i = 0; i < X.Length; i++)
            {
                Neuron n = getWinner(X[i]);
                n.Asociatedfeatures.Add(i);
            }
        }

        /// <summary>
        /// Largest amount by which any neuron's cached activacion exceeds the winner's, or 0 if
        /// none does; it reflects whichever sample getWinner measured last.
        /// </summary>
        public double getMasAlejado(Neuron win)
        {
            double einfo = 0;
            for (int ii = 0; ii < height; ii++)
            {
                for (int jj = 0; jj < width; jj++)
                {
                    double dist = neurons[ii][jj].activacion - win.activacion;
                    if (dist > einfo)
                        einfo = dist;
                }
            }
            return einfo;
        }
        /// <summary>
        /// Mapped labels and indicators survive this reset.
        /// </summary>
        public void reSetVoronios()
        {
            for (int ii = 0; ii < height; ii++)
            {
                for (int jj = 0; jj < width; jj++)
                {
                    neurons[ii][jj].reSetVoronio();
                }
            }
        }	

	}
}
