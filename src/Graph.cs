using System.Drawing;
using System.Windows.Forms;

namespace RebuildSuperDataSet
{
	/******************************************************************
	 * Plain data read and written by Form1's table and graph routines
	 * (getProteinClusterTableIndex … graph_Draw_CL1).
	 ******************************************************************/

	// 頂点
	public class MyVertex
	{
		public double synonymous;
		public double amino;
	}

	// クラスタ
	public class MyCluster
	{
		public string Tag;
	}

	// プロテインのクラスタテーブルの１件
	public class MyProteinCluster : MyCluster
	{
		public MyCluster MyCluster;
		// One entry per dataset; null where the protein is not in that dataset.
		public MyProteinCluster[] MyDataSetTable;
		// 1-based dataset number.
		public int MyArrayNo;
	}

	// プロテイン
	public class MyProtein
	{
		public string MyGeneID;
		// Filled from the front; the first null ends it.
		public MyProteinCluster[] MyClusterTable;
	}

	// データセット
	public class MyDataSet
	{
		public string MemoText;
		// -1: not a subject.
		public int DataSetSubject = -1;
	}

	// 判定中の検体
	public class MySubject
	{
		// Per dataset, the dataset it is judged against; -1: none.
		public int[] SubjectCluster;
		// 1-based base dataset; -1: none.
		public int MyDataSetNo = -1;
	}

	// Graph座標
	public struct GraphPoint
	{
		public double X;
		public double Y;
	}

	// グラフ
	public class Graph
	{
		public Pen Pen_Dest;
		public Pen Pen_Char;
		public Pen Pen_Point;
		public Pen Pen_Trace;
		public Graphics Graphics_Dest;
		public Graphics Graphics_Char;

		public double GrphDefXmin;
		public double GrphDefXMax;
		public double GrphDefYmin;
		public double GrphDefYMax;
		public int GrphDefTierWidth;
		public int GrphDefTierHeight;
		public int GrphDefY21_V;
		public Point GrphTvertex;
		public double GrphTicX_Distance;
		public double GrphTicY_Distance;
		public double PixFactorX;
		public double PixFactorY;

		public Label[] lblTicX;
		public Label[] lblTicY1;
		public Label[] lblTicY2;
		public double[] ticY1;
		public double[] ticY2;
		public double[] airx;
		public double[] airy;
	}
}
