/*
 * Measures the width of each character code from 0 to 128, using 8 pt regular Verdana on this
 * panel's Graphics. It writes the widths to "guiFont.size" in the working directory. The cnt
 * counter starts each line with a newline and a tab and puts eleven widths on each line: cnt runs
 * 0 to 10 and then resets to -1. The 129 values therefore fill eleven full lines and leave eight
 * on the last one.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary> This class is used to calculate the widths for all printable ASCII characters.
	/// A text file is generated.
	/// </summary>
	public class calText : System.Windows.Forms.Panel
	{
		private string fontName;
		private System.Drawing.FontStyle fontStyle;
		private int fontSize;
		private System.Windows.Forms.Label jt;
		/// <summary>
		/// The writer is static, so every instance shares it. Each call to calButWidth replaces it
		/// and overwrites the file.
		/// </summary>
		private static StreamWriter f1;
		byte[] sb;

		public calText(): base()
		{
			fontName = "Verdana";
			fontStyle = FontStyle.Regular;
			fontSize = 8;
			sb =null;
			jt = new System.Windows.Forms.Label();
			this.Controls.Add(jt);
			this.SuspendLayout();
		}

		/// <summary> This method used to calculate the displayable widths</summary>
		public void calButWidth(Label btnlabel)
		{
			byte[] b=new byte[1];
			string st_nline = null;
			
			int cnt = -1;
			jt.Font = new Font(fontName, (float)fontSize, fontStyle);
			try
			{
				f1=new StreamWriter("guiFont.size",false);
			}
			catch(Exception e)
			{

				// If opening the file fails, later writes reach writeToFile's handler, which logs
				// the failure instead of throwing.
				Console.WriteLine("" + e);
			}
			for (int i=0;i<=128;i++)
			{
				cnt ++;
				b[0]=Convert.ToByte(i);
				try 
				{
					sb = Encoding.Convert(Encoding.Default,Encoding.ASCII,b);
				}
				catch(ArgumentOutOfRangeException ae)
				{
					// If the conversion throws, sb keeps the bytes from the previous iteration.
					Console.WriteLine("exception"+ae);
				}
				st_nline = Encoding.ASCII.GetString(sb);
				// The caller's label is changed as a side effect, and it ends up showing the last
				// character measured.
				btnlabel.Text = st_nline;
				
				Graphics g = CreateGraphics();
				// The measurement uses jt's font, not the font of the label passed in.
				SizeF size = g.MeasureString(btnlabel.Text, jt.Font);
				if ( cnt == 0 )
				{
					writeToFile(f1, "\n\t");
				}
				writeToFile(f1, " " + size.Width);
				if ( cnt == 10 )
				{
				cnt = -1;
				}
				
			}
			writeToFile(f1, " ");
			
		}

		/// <summary> width helper method </summary>
		private static FontStyle convertToStyle(String toBeConv)
		{

			// Matching is exact and case-sensitive, so "bold" or any other text gives Regular. A
			// null argument throws.
			if ( toBeConv.Equals("Bold") )
			{
				return FontStyle.Bold;
			}
			else if ( toBeConv.Equals("Italic") )
			{
				return FontStyle.Italic;
			}
			else
			{
				return FontStyle.Regular;
			}
		}
		/// <summary> width writer method</summary>
		private  void writeToFile(StreamWriter f1, String code)
		{
			try
			{
				f1.Write(code);
				// Each value is flushed at once, so the values already written stay in the file
				// even if a later write fails.
				f1.Flush();
			}
			catch(System.Exception ex)
			{
				Console.WriteLine("Exception while writing to guiFont.size");
				DTMUtil.DTMPrintMessage.LogError("Exception", ex.StackTrace);
			}
		}
	}
}
