/*
 * Entry point: turns on visual styles and runs Form1 as the main window on an STA thread until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RebuildSuperDataSet
{
	static class Program
	{
		/******************************************************************
		 * アプリケーションのメイン エントリ ポイント
		 ******************************************************************/
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Form1());
		}
	}
}
