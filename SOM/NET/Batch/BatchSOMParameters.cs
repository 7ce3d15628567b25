/*
 * Batch-training schedule with a learning rate that falls linearly to zero at MaxIter, and a
 * neighbourhood width derived from the grid side ns that is held at no less than 1.
 */
namespace SOM.NET.Batch
{
	[System.Serializable]
	public class BatchSOMParameters : SOMParameters
	{
		public double sigmaDivRadio = 2;
		/// <summary>
		/// Scales each updated weight vector so that its largest component is 1.
		/// </summary>
		public bool normalizeBatch;

		public BatchSOMParameters() {
			alfaTimeToChange = 1;
			sigmaTimeToChange = 1;
			MaxIter = 20;
		}
	

		public new double getLearningF(int t)
	{
		if(alfaContinious)
			return alfaMaxValue*(1- (double)t/(double)MaxIter);
		else
		{
			if(t<alfaTimeToChange)
				return alfaMaxValue*(1- (double)t/(double)alfaTimeToChange);
			return alfaValueToChange*(1- (double)t/(double)MaxIter);
		}
	}
		public override double getSigma(int t, double ns)
	{
		double value = 1.0;
		if (sigmaContinious) 
		{
			// With ns 10 this gives 10 at t 0, 2 at t 4, and the floor of 1 from t 9 on.
			value=(double) ns/(double)(t+1);
			if (value < 1)
				value=1;

		}
		else 
		{
			if(t<sigmaTimeToChange)
				value=(double)ns/sigmaDivRadio;
			else
			{
				// This reads as (ns / sigmaDivRadio) * (1 - t/MaxIter): ns 10, t 10 and MaxIter 20
				// give 2.5.
				value = (double)ns / sigmaDivRadio*(1- (double)t/(double)MaxIter);
				if (value < 1) 
					value = 1.0;
			}
		}
		return value;
	}
	}
}
