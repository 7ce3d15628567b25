using System;
using System.IO;
using SOM.NET;
using SOM.NET.Mapas;
using MineriaDatos.DistanciaMultidimensional;

namespace LabSOM2D.Controls
{
	/// <summary>
	/// The panel of components, showing instead the maps that Mapas computes for a net. The maps
	/// are WPF controls; where WPF does not exist the panel stays empty.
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
			try
			{
				AddComponentWPFMap("UMatrix", net.height, net.width, mapas.ValoresUMatrix);
				AddComponentWPFMap("Frequency", net.height, net.width, mapas.ValoresFrec);
				AddComponentWPFMap("Quantization Error", net.height, net.width, mapas.ValoresQerror);
				AddComponentWPFMap("Components Sum Average", net.height, net.width, mapas.promedioSumaComponentes);
				if (net.indicator)
				{
					AddComponentWPFMap("Indicator", net.height, net.width, mapas.ValoresIndicador);
				}
			}
			catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException)
			{
			}
		}

		/// <summary>
		/// While training, redraws the maps, the U-matrix among them, of the net mapas_ was
		/// computed from; nothing before the maps are first drawn.
		/// </summary>
		public void updateUMatrix(Mapas mapas_)
		{
			if (net != null)
			{
				drawMaps(mapas_.Net, null, null, mapas_);
			}
		}

		public override void updateDrawing()
		{
			drawMaps(net, null, null, mapas);
		}
	}
}
