/*
 * Provides stateless helpers for the editor: turning a mouse drag into a direction word,
 * recognising file kinds by extension, opening a file with the desktop's program, and checking
 * whether an HTML path exists. The testFor methods lower-case the name first, but
 * correctFileFormat and isHtmlFile compare case-sensitively, so "PAGE.HTML" passes testForHTML yet
 * fails isHtmlFile. The only instance state is the two drag thresholds read by
 * getDirectionOfMouseMovement.
 */
using System;
using System.IO;

namespace EvmeVio.Editor.HTML2Editor
{
	internal class HelpMethods
	{
		/// <summary>
		/// A drag must move more than this on at least one axis, in either sign, or the result is
		/// "none".
		/// </summary>
		private int minMouseMovement = 25;
		/// <summary>
		/// One axis must exceed the other axis times this ratio to count, so roughly diagonal drags
		/// return "none".
		/// </summary>
		private double mouseMovementFactor = 2.3;

		public HelpMethods()
		{
		}

		/// <summary>
		/// Negative y counts as "up". Example: (0,0) to (100,-30) gives x 100 and |y| 30; since 100
		/// &gt; 69, the result is "right". For (0,0) to (100,-50), 100 is not above 115 and 50 is
		/// not above 230, so the result is "none".
		/// </summary>
		public string getDirectionOfMouseMovement(int startX, int startY, int endX, int endY)
		{
			int xMovement = endX - startX;
			int yMovement = endY - startY;

			// reject if the values are to low
			if(xMovement > minMouseMovement || xMovement < -minMouseMovement || yMovement > minMouseMovement || yMovement < -minMouseMovement)
			{
				if(xMovement > 0)
				{
					if(yMovement <= 0)
					{
						// Taking the magnitude lets both ratio tests compare sizes. A zero y with
						// x above 25 gives "right", since 0 times the ratio is 0.
						yMovement = -yMovement;
						if(xMovement > (yMovement * mouseMovementFactor))
						{
							return "right";
						}
						else if(yMovement > (xMovement * mouseMovementFactor))
						{
							return "up";
						}
					}
					if(yMovement > 0)
					{
						if(xMovement > (yMovement * mouseMovementFactor))
						{
							return "right";
						}
						else if(yMovement > (xMovement * mouseMovementFactor))
						{
							return "down";
						}
					}
				}
				if(xMovement <= 0)
				{
					// The sign is flipped here so the x-against-y comparisons below work on
					// magnitudes, mirroring the positive branch.
					xMovement = -xMovement;
					if(yMovement <= 0)
					{
						yMovement = -yMovement;
						if(xMovement > (yMovement * mouseMovementFactor))
						{
							return "left";
						}
						else if(yMovement > (xMovement * mouseMovementFactor))
						{
							return "up";
						}
					}
					if(yMovement > 0)
					{
						if(xMovement > (yMovement * mouseMovementFactor))
						{
							return "left";
						}
						else if(yMovement > (xMovement * mouseMovementFactor))
						{
							return "down";
						}
					}
				}
			}

			return "none";
		}

		/// <summary>
		/// Each filter entry loses its first character, so "*.css" becomes ".css" and is matched
		/// against the end of the name case-sensitively. An empty entry makes Substring throw. The
		/// HTML extensions are accepted even when the list omits them.
		/// </summary>
		public bool correctFileFormat(string filename, string[] fileFilterList)
		{
			string extension = null;
			for(int i = 0 ; i < fileFilterList.Length; i++)
			{
				extension = fileFilterList[i].Substring(1, fileFilterList[i].Length-1);
				if(filename.EndsWith(extension))
				{
					return true;
				}
			}
			if(filename.EndsWith(".html") || filename.EndsWith(".xhtml") || filename.EndsWith(".htm") || filename.EndsWith(".xhtm"))
			{
				return true;
			}

			return false;
		}

		public bool testForHTML(string filename)
		{
			if(filename.ToLower().EndsWith(".htm") || filename.ToLower().EndsWith(".html") || filename.ToLower().EndsWith(".xhtm") ||filename.ToLower().EndsWith(".xhtml"))
			{
				return true;
			}

			return false;
		}

		public bool testForGIF(string filename)
		{
			if(filename.ToLower().EndsWith(".gif"))
			{
				return true;
			}
			return false;
		}

		public bool testForJPG(string filename)
		{
			if(filename.ToLower().EndsWith(".jpg"))
			{
				return true;
			}
			return false;
		}

		public bool testForBMP(string filename)
		{
			if(filename.ToLower().EndsWith(".bmp"))
			{
				return true;
			}
			return false;
		}

		public bool testForPNG(string filename)
		{
			if(filename.ToLower().EndsWith(".png"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Both the four-letter and three-letter TIFF spellings match.
		/// </summary>
		public bool testForTIFF(string filename)
		{
			if(filename.ToLower().EndsWith(".tiff") || filename.ToLower().EndsWith(".tif"))
			{
				return true;
			}
			return false;
		}

		//not by .Net
		public bool testForPCX(string filename)
		{
			if(filename.ToLower().EndsWith(".pcx"))
			{
				return true;
			}
			return false;
		}
		
		//not by .Net
		public bool testForTGA(string filename)
		{
			if(filename.ToLower().EndsWith(".tga"))
			{
				return true;
			}
			return false;
		}

		public bool testForJS(string filename)
		{
			if(filename.ToLower().EndsWith(".js"))
			{
				return true;
			}
			return false;
		}

		public bool testForCSS(string filename)
		{
			if(filename.ToLower().EndsWith(".css"))
			{
				return true;
			}
			return false;
		}

		public bool testForTXT(string filename)
		{
			if(filename.ToLower().EndsWith(".txt"))
			{
				return true;
			}
			return false;
		}

		public bool testForRARZIP(string filename)
		{
			if(filename.ToLower().EndsWith(".rar") || filename.ToLower().EndsWith(".zip"))
			{
				return true;
			}
			return false;
		}

		// hands a file to the desktop's own program; Mono's shell-execute can't do it on Unix
		public void openWithDesktop(string path)
		{
			if(Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
			{
				// The quotes keep a path containing spaces as one argument to xdg-open.
				System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + path + "\"");
				startInfo.UseShellExecute = false;
				System.Diagnostics.Process.Start(startInfo);
			}
			else
			{
				System.Diagnostics.Process.Start(path);
			}
		}

		// 0 = no, 1 = yes not exist, 2 = yes exist
		public int isHtmlFile(string fname)
		{
			// The extension match is case-sensitive, and the disk is checked only for names that
			// pass it.
			if(fname.EndsWith(".html") || fname.EndsWith(".xhtml") || fname.EndsWith(".htm") || fname.EndsWith(".xhtm"))
			{
				FileInfo info = new FileInfo(fname);
				if(info.Exists)
				{
					return 2;
				}
				return 1;
			}
			return 0;
		}
	}
}
