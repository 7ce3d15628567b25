using System;
namespace SOM.Util
{
	[Serializable]
	public class Point
	{
		public float x,y,z;
		public Point(float X,float Y,float Z)
		{
			x=X;
			y=Y;
			z=Z;
		}

	}
	[Serializable]
	public class CVector
	{
		public float x, y, z;	

		//Constructores


		public CVector() {x = 0; y = 0; z = 0;}					
		public CVector(float X, float Y, float Z)
		{	x = X; y = Y; z = Z;				// This is the constructor for a single CVector.
		
		}

		public CVector(float X,float Y)
		{
			x=X; y=Y; z=0;
		}
		public CVector(Point p)
		{
			x=p.x; y=p.y; z=p.z;
		}
		/// <summary>
		/// Arrays of any length other than 2 or 3 leave the vector at zero.
		/// </summary>
		public CVector(double[] p)
		{if (p.Length==3)
		{
			 x=(float)p[0]; 
			 y=(float)p[1]; 
			 z=(float)p[2];
		}
			else if(p.Length==2)
			{x=(float)p[0]; 
				y=(float)p[1]; 
				z=0;}
		}
		//Methodos		
		public double magnitude()
		{
			return Math.Sqrt(Math.Pow(x,2)+Math.Pow(y,2)+Math.Pow(z,2));
		}
		public double magnitude2()
		{
			// The squared length, with no square root; this is cheaper than magnitude when only
			// distances are being compared.
			return Math.Pow(x,2)+Math.Pow(y,2)+Math.Pow(z,2);
		}
		public double[] toDoubleArray()
		{
			return new double[] { x, y, z };
		}
		//Operators


		public static CVector operator+(CVector vVector, CVector vVector1)
		{			// This function add two vectors together and returns the result
			return new CVector(vVector.x + vVector1.x, vVector.y + vVector1.y, vVector.z + vVector1.z);		
		}
		
		public static CVector operator -(CVector vVector, CVector vVector1)
		{			// This function subtract two vectors and returns the result
			return new CVector(vVector.x - vVector1.x, vVector.y - vVector1.y, vVector.z - vVector1.z);		
		}

		public static CVector operator *(CVector vVector, float num)
		{			// This multiplies the vector by a scalar.
			
			return new CVector(vVector.x*num, vVector.y*num, vVector.z*num); 
		}
		public static CVector operator /(CVector vVector, float num)
		{			// This divides the vector by a scalar.
			
			return new CVector(vVector.x/num, vVector.y/num, vVector.z/num); 
		}

		public static CVector Cross(CVector vVector1, CVector vVector2)
		{			// The cross product creates a vector that is perpendicular to the other 2 vectors
			
			CVector vNormal=new CVector();					// The vector to hold the cross product
	
			vNormal.x = ((vVector1.y * vVector2.z) - (vVector1.z * vVector2.y));
			
			vNormal.y = ((vVector1.z * vVector2.x) - (vVector1.x * vVector2.z));
	
			vNormal.z = ((vVector1.x * vVector2.y) - (vVector1.y * vVector2.x));
	
			return vNormal;					// This returns the result of the crossed vector
		}

		public static float Magnitude(CVector vNormal)
		{
			// This returns the magnitude of the vector
			return (float)Math.Sqrt(vNormal.x*vNormal.x + vNormal.y*vNormal.y +vNormal.z*vNormal.z); 
		}
		
		/// <summary>
		/// A zero vector has zero magnitude, so the division gives NaN components.
		/// </summary>
		public static CVector Normalize(CVector vVector)
		{
			// Get the magnitude of our normal
			float magnitude = Magnitude(vVector);				
			
			// Now that we have the magnitude, we can divide our normal by that magnitude.
			// This will make our normal a total length of 1, which means it is normalized.
			vVector = vVector / magnitude;

			return vVector; 	
		}

	}
}
