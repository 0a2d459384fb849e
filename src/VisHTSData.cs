namespace RebuildSuperDataSet
{
	/******************************************************************
	 * VisHTSData：遺伝子１件分のデータ
	 * One gene of the super dataset: its cluster and time-point values in each dataset.
	 ******************************************************************/
	public class VisHTSData
	{
		public string GENE;
		public string DESCRIPTOR;
		// -1 means the gene is not in that dataset.
		public int CLS_ds1 = -1;
		public int CLS_ds2 = -1;
		public int CLS_ds3 = -1;
		public int CLS_ds4 = -1;
		public double[] TMT_ds1;
		public double[] TMT_ds2;
		public double[] TMT_ds3;
		public double[] TMT_ds4;
	}

	/******************************************************************
	 * TMTMaxAndMin：クラスタごとのTMT値の最大値と最小値
	 * The loader's first value replaces both.
	 ******************************************************************/
	public class TMTMaxAndMin
	{
		public double MAX = double.MinValue;
		public double MIN = double.MaxValue;
	}

	/******************************************************************
	 * GraphParam：クラスタグラフの配置（列数、行数）と大きさ
	 ******************************************************************/
	public class GraphParam
	{
		public int colNum;
		public int rowNum;
		public int width;
		public int height;
	}
}
