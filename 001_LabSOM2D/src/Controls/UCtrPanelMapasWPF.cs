using SOM.NET;
using SOM.NET.Mapas;
using MineriaDatos.DistanciaMultidimensional;

namespace LabSOM2D.Controls
{
	/// <summary>
	/// The panel of components, showing instead the maps that Mapas computes for a net.
	/// </summary>
	public class UCtrPanelMapasWPF : UCtrPanelComponentesWPF
	{
		private Mapas mapas;

		/// <summary>
		/// U-matrix, hit frequency, quantisation error, mean component sum and, when the net has
		/// indicators, their mean.
		/// </summary>
		public void drawMaps(Net Snet, DistanciaMD distancia, double[][] X, Mapas mapas_)
		{
			net = Snet;
			mapas = mapas_;
			clearComponents();
			AddComponentWPFMap("UMatrix", net.height, net.width, mapas.ValoresUMatrix);
			AddComponentWPFMap("Frequency", net.height, net.width, mapas.ValoresFrec);
			AddComponentWPFMap("Quantization Error", net.height, net.width, mapas.ValoresQerror);
			AddComponentWPFMap("Components Sum Average", net.height, net.width, mapas.promedioSumaComponentes);
			if (net.indicator)
			{
				AddComponentWPFMap("Indicator", net.height, net.width, mapas.ValoresIndicador);
			}
		}

		/// <summary>
		/// While training, shows only the U-matrix of mapas_; nothing before the maps are first drawn.
		/// </summary>
		public void updateUMatrix(Mapas mapas_)
		{
			if (net != null)
			{
				clearComponents();
				AddComponentWPFMap("UMatrix", mapas_.ValoresUMatrix.Length, mapas_.ValoresUMatrix[0].Length, mapas_.ValoresUMatrix);
			}
		}

		public override void updateDrawing()
		{
			drawMaps(net, null, null, mapas);
		}
	}
}
