using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace AlreLor.InputOutput
{
	//
	// Opens and reads text from multiple files sequentially using a simple interface
	//
	public class MultiFileReader
	{
		private Queue<string> _files;
		private TextReader _currStream;
		private string _currLine;
		private int _currLineNum;
		private string _currFileName;
		private int _LinesToSkip;
		private int _Codepage;
		private int _Recurse;
		private bool _EntireFileIsOneRecord;
		private string _EndOfLine;
		private static Regex filesRegex = new Regex("\\s*[;,]\\s*(?!(?<=(?:^|[;,])\\s*\"(?:[^\"]|\"\"|\\\\\")*[;,]\\s*)(?:[^\"]|\"\"|\\\\\")*\"\\s*(?:[;,]|$))");

		private static Regex processArgumentsRegex = new Regex("^stdout://(?<exepath>.*?)<(?<args>.*)>$", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled | RegexOptions.Singleline);
		private static char[] trimChars = { ' ', '\t', '\r', '\n', '"', '\'' };

		public Queue<string> Files
		{
			get
			{
				return _files;
			}
		}


		public MultiFileReader(string from, int LinesToSkip, int Codepage, int Recurse, bool EntireFileIsOneRecord, string EndOfLine = "")
		{
			// Save the parameters
			_files = new Queue<string>();
			_LinesToSkip = LinesToSkip;
			_Codepage = Codepage;
			_Recurse = Recurse;
			_EntireFileIsOneRecord = EntireFileIsOneRecord;
			_EndOfLine = EndOfLine;

			// Split the input file info into components
			string[] source = filesRegex.Split(from);

			for (int i = 0; i < source.Length; i++)
			{
				string fileName = source[i].Trim(trimChars);
				string fileNameUp = fileName.ToUpper().Trim();

				if (fileName.Contains("*") || fileName.Contains("?"))
				{
					// If it contains globbing, do the globbing
					string fullpath = Path.Combine(Directory.GetCurrentDirectory(), fileName);
					fileName = Path.GetFileName(fileName);
					string[] fileStar = Unglob(Path.GetDirectoryName(fullpath), fileName, _Recurse);
					foreach (string fileS in fileStar)
					{
						_files.Enqueue(fileS);
					}
				}
				else if (fileNameUp.Equals("STDIN", StringComparison.OrdinalIgnoreCase))
				{
					// If ~STDIN, then just remember the file
					_files.Enqueue(fileName);
				}
				else if (fileNameUp.StartsWith("STDOUT://", StringComparison.OrdinalIgnoreCase))
				{
					_files.Enqueue(fileName);
				}
				else if (fileNameUp.StartsWith("HTTP://", StringComparison.OrdinalIgnoreCase) || fileNameUp.StartsWith("HTTPS://", StringComparison.OrdinalIgnoreCase))
				{
					// If it's an HTTP URL, remember that, too
					_files.Enqueue(fileName);
				}
				else if (fileNameUp == "CHOOSE_FILES")
				{
					string[] files = ServiceProviders.Instance.GetProvider<Services.UI.ICommonFileDialogs>().ShowOpenFiles("Text File (*.txt)|*.txt|Log File (*.log)|*.log|All files (*.*)|*.*", 0, null);
					if (files == null || files.Length == 0)
					{
						throw new Exception("Please select files to parse");
					}
					foreach (string f in files)
					{
						_files.Enqueue(f);
					}
				}
				else
				{
					// Otherwise, add the file to the queue
					_files.Enqueue(Path.GetFullPath(fileName));
				}
			}
		}


		private string ReadStreamLine()
		{
			string cur;

			if (_currStream == null)
			{
				return null;
			}
			else
			{
				cur = _currStream.ReadLine();
			}

			return cur;
		}

		public string GetNextLine()
		{
			if (_currStream == null && !OpenNextFile())
			{
				return null;
			}
			else
			{
				// Check to see if we should read the entire file contents as one line
				if (_EntireFileIsOneRecord)
				{
					// If so, just read tyhe entire stream to the end 
					_currLine = _currStream.ReadToEnd();
					_currStream.Close();
					_currStream = null;
					return _currLine;
				}
				else
				{
					// Otherwise, read each line
					_currLine = ReadStreamLine();
					if (_currLine == null)
					{
						// If we didn't get a line in this file, then find the next file
						_currStream.Close();
						_currStream = null;
						return GetNextLine();
					}
					else
					{
						// If we did get a line, return it
						_currLineNum += 1;
						return _currLine;
					}
				}
			}
		}

		public string GetNextFileContent(int codepage)
		{
			bool opened = _currStream != null;
			if (!opened)
			{
				int savedCodepage = _Codepage;
				_Codepage = codepage;
				try
				{
					opened = OpenNextFile();
				}
				finally
				{
					_Codepage = savedCodepage;
				}
			}
			if (!opened)
			{
				return null;
			}
			else
			{
				_currLine = _currStream.ReadToEnd();
				_currStream.Close();
				_currStream = null;
				_currLineNum = 1;
				return _currLine;
			}
		}


		private bool OpenNextFile()
		{
			if (_files.Count > 0)
			{
				// If we still have files in the queue, dequeue one and open it
				_currLineNum = 0;
				_currFileName = _files.Dequeue();
				if (_currFileName.Equals("STDIN", StringComparison.OrdinalIgnoreCase))
				{
					_currStream = Console.In;
				}
				else if (_currFileName.StartsWith("STDOUT://", StringComparison.OrdinalIgnoreCase))
				{
					Match parseCommand = processArgumentsRegex.Match(_currFileName);

					string exePath = parseCommand.Groups["exepath"].Value;
					string exeCommand = parseCommand.Groups["args"].Value;

					Process p = new Process();
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.RedirectStandardInput = true;
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.Arguments = exeCommand;
					p.StartInfo.FileName = exePath;
					p.Start();
					_currStream = p.StandardOutput;

				}
				else if (_currFileName.EndsWith(".gz"))
				{
					// Unzip the file
					_currStream = new StreamReader(new GZipStream(new FileStream(_currFileName, FileMode.Open, FileAccess.Read), CompressionMode.Decompress), Encoding.GetEncoding(_Codepage), true);
				}
				else if (_currFileName.ToUpper().StartsWith("HTTP://", StringComparison.OrdinalIgnoreCase) || _currFileName.ToUpper().StartsWith("HTTPS://", StringComparison.OrdinalIgnoreCase))
				{
					WebClient wc = new WebClient();
					_currStream = new StreamReader(wc.OpenRead(_currFileName), Encoding.GetEncoding(_Codepage), true);
				}
				else
				{
					// Not HTTPS or GZ. Then it'd better be a normal file, otherwise the function will error appropriately
					FileStream fs = File.Open(_currFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					_currStream = new StreamReader(fs, Encoding.GetEncoding(_Codepage), true);
				}
				// Check to see if we need to read extra lines
				if (_LinesToSkip > 0)
				{
					// If so, then read and discard the number of lines specified
					int x = 1;
					for (; x < _LinesToSkip & ReadStreamLine() != null; x++)
					{
					}
					_currLineNum += x;
				}
				return true;
			}
			else
			{
				// No more files to read, then return nothing
				return false;
			}
		}

		// Turn the file mask containing wildcards into a bunch of files
		private static string[] Unglob(string initial, string searchPattern, int recurse)
		{
			List<string> output = new List<string>();
			Stack<string> subDirs = new Stack<string>();
			subDirs.Push(initial);
			while (subDirs.Count > 0)
			{
				string nextDir;
				nextDir = subDirs.Pop();
				try
				{
					output.AddRange(Directory.GetFiles(nextDir, searchPattern));
					if (recurse < 0 || (nextDir.Replace(initial, "").Split('\\').Length - 1) < recurse)
					{
						foreach (string subDir in Directory.GetDirectories(nextDir))
						{
							subDirs.Push(subDir);
						}
					}
				}
				catch (Exception)
				{
					throw;
				}
			}
			return output.ToArray();
		}

		public void Close()
		{
			if (_currStream != null)
			{
				_currStream.Close();
				_currStream = null;
				_currFileName = null;
				_currLineNum = 0;
			}
		}

		public string CurrentFilename
		{
			get
			{
				return _currFileName;
			}
		}
		public int CurrentLineNum
		{
			get
			{
				return _currLineNum;
			}
		}
		public string CurrentLine
		{
			get
			{
				return _currLine;
			}
		}
		public string EndOfLine
		{
			get
			{
				return _EndOfLine;
			}
			set
			{
				_EndOfLine = value;
			}
		}
	}
}
