using System;
using MineriaDatos.DistanciaMultidimensional;

namespace SOM.NET
{
	/// <summary>
	/// Contains the all parameters for the execution of SOM.
	/// </summary>
	[Serializable]
	public class SOMParameters
	{
		
		/// <summary>
		/// if true the Alfa Max value is used instead alfaValueToChange Value when the iterations 
		/// are more than alfaTimeToChange.
		/// </summary>
		public bool alfaContinious;
		/// <summary>
		/// Max value for Alfa. By default is 0.9.
		/// </summary>
		public double alfaMaxValue=0.9;
		/// <summary>
		/// Iterations to determinate then alfaValueChange will be used instead alfaValueToChange.
		/// </summary>
		public int alfaTimeToChange = 1000;
		/// <summary>
		/// Value that alfa will have when alfaTimeToChange is finished and alfaContinious is false.
		/// </summary>
		public double alfaValueToChange=0.02;
		/// <summary>
		/// if true the Sigma is calculated with the radius of the net and the value diminishes
		/// continually instead of using the initial sigma until the iteration sigmaTimeToChange.
		/// </summary>
		public bool sigmaContinious;
		/// <summary>
		/// Iterations to determinate the use of the radiusAfterChange value for calculating Sigma.
		/// </summary>
		public int sigmaTimeToChange=1000;
		/// <summary>
		/// initial Value for initializing Sigma as radius value.
		/// </summary>
		public double initialRadius = 2;
		/// <summary>
		/// Initial value for initializing Sigma as radius value when the iteration value are more
		/// that the sigmaTimeToChange value.
		/// </summary>
		public double radiusAfterChange=4;
		/// <summary>
		/// Allows use of Sigma minor to 1.
		/// </summary>
		public bool allowSigmaMinorToOne;
		/// <summary>
		/// Maximum iterations for training.
		/// </summary>
		public long MaxIter =20000;
		/// <summary>
		/// Selected function for calculating distance in Net3D.
		/// </summary>
		public int selectedFunction;
		/// <summary>
		/// Distance between data and weight vectors.
		/// </summary>
		public DistanciaMD distanciaMD = Euclidiana.Instancia;
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SOMParameters()
		{
		
		}
		/// <summary>
		/// To get learning rate.
		/// </summary>
		/// <param name="t">number of iteration.</param>
		/// <returns>returns Alfa value.</returns>
		public double getLearningF(int t)
		{
			if(this.alfaContinious)
				return alfaMaxValue*(1d-((double)t/(double)this.MaxIter));
			else
			{
				if(t<this.alfaTimeToChange)
					return  alfaMaxValue*(1-((double)t/(double)this.alfaTimeToChange));
				else
					return alfaValueToChange;
			}
		}

		/// <summary>
		/// To get value of sigma in iteration "t".
		/// </summary>
		/// <param name="t">iteration.</param>
		/// <returns>sigma value</returns>
		public double getSigma(int t,long iterOfAllSamples,double ns)
		{
			double sigmaMo=1;
			if(this.sigmaContinious)
			{
				// With ns=10, initialRadius=2, t=10000 and MaxIter=20000 this gives 10/2*0.5 =
				// 2.5.
				sigmaMo= ns/(this.initialRadius)*(1-((double)t/(double)this.MaxIter));
				// Sigma is kept at 1 or more unless allowSigmaMinorToOne is set, so the
				// neighbourhood never shrinks to nothing.
				if(sigmaMo<1 && !this.allowSigmaMinorToOne)//its for a wise gausian
					sigmaMo=1;
			}
			else
			{
				if(t<this.sigmaTimeToChange)
					sigmaMo=ns/this.initialRadius;
				else
				{
					// After the switch sigma starts again from ns/radiusAfterChange and shrinks
					// linearly towards MaxIter.
					sigmaMo= ns/(this.radiusAfterChange)*(1-((double)t/(double)this.MaxIter));
					if(sigmaMo<1 && !this.allowSigmaMinorToOne)//its for a wise gausian
						sigmaMo=1;
				}
			}
			return sigmaMo;
		}

		/// <summary>
		/// Sigma of step t for a grid of side ns; the batch parameters have their own schedule.
		/// </summary>
		public virtual double getSigma(int t, double ns)
		{
			return getSigma(t, 0, ns);
		}
	}
}
