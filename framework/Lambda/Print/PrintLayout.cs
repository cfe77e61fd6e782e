/*
 * Loads print layouts embedded as resources in a separate print assembly and keeps them for the
 * life of the process. Load builds a cache key from the assembly name and form ID, then reads the
 * resource text through ReadResource and ReadText. ReadText locates the assembly once through
 * LoadAssembly. Load splits the FORM line into title, paper, orientation and form colour and keeps
 * the other lines as output records. A missing assembly or resource still produces a cached blank
 * layout, so a failed lookup is never retried.
 */
namespace Hand.Fendevio.Lambda.Print
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Text;

	/// <summary>
	/// 帳票のレイアウトです。レイアウトは印刷用の DLL（HoteiPrn27.dll）に「&lt;ID&gt;.layout」の名前で埋め込まれた UTF-8 の文字列で、
	/// 先頭の見出し行「FORM タブ ID タブ 題名 タブ 用紙(A4/A3/B5) タブ 向き(P 縦/L 横)[ タブ 様式の色(Red など)]」と、出力レコード 1 件 1 行（<see cref="OutRecClass"/>）からなります。
	/// DLL やレイアウトがなければ、何も印字しない白紙のレイアウトになります。
	/// </summary>
	internal class PrintLayout
	{
		#region フィールド

		/// <summary>
		/// Keys are compared case-insensitively, so "x.dll" and "X.DLL" share one entry. A null
		/// value is cached too; it records an assembly that could not be found or loaded.
		/// </summary>
		private static readonly Dictionary<string, Assembly> _assemblies = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Keyed by "assembly|ID". Entries are never removed, so each layout is parsed once per
		/// process.
		/// </summary>
		private static readonly Dictionary<string, PrintLayout> _cache = new Dictionary<string, PrintLayout>();
		private static readonly object _lock = new object();

		#endregion

		#region プロパティ

		/// <summary>題名</summary>
		internal string Title { get; private set; } = string.Empty;
		/// <summary>用紙の名前（A4 など）</summary>
		internal string Paper { get; private set; } = "A4";
		/// <summary>横向きか</summary>
		internal bool Landscape { get; private set; }
		/// <summary>様式（枠・ラベル・文字）の色。カラーの帳票だけが持ち、ないときは Color.Empty です。</summary>
		internal Color FormColor { get; private set; } = Color.Empty;
		/// <summary>出力レコードの行</summary>
		internal List<string> Lines { get; private set; } = new List<string>();

		/// <summary>用紙の大きさ（mm、向きを含む）</summary>
		internal SizeF PaperSizeMM
		{
			get
			{
				SizeF s;
				// Unknown or empty names fall to the A4 size. For example, "A3" in landscape gives
				// 420 x 297 mm, because width and height are swapped.
				switch (Paper)
				{
					case "A3": s = new SizeF(297f, 420f); break;
					case "B5": s = new SizeF(182f, 257f); break;
					case "B4": s = new SizeF(257f, 364f); break;
					default: s = new SizeF(210f, 297f); break;
				}
				return Landscape ? new SizeF(s.Height, s.Width) : s;
			}
		}

		#endregion

		/// <summary>レイアウトを返します（読み込んだものは覚えておきます）。</summary>
		/// <param name="printdll_">印刷用の DLL の名前</param>
		/// <param name="id_">帳票 ID</param>
		internal static PrintLayout Load(string printdll_, string id_)
		{
			// Nulls become empty strings so a key can always be built; an empty name then makes
			// ReadText return null and the layout stays blank.
			string key = (printdll_ ?? string.Empty) + "|" + (id_ ?? string.Empty);
			// The lookup, the read and the insert happen under one lock, so two callers asking for
			// the same key never both parse the layout.
			lock (_lock)
			{
				PrintLayout layout;
				if (_cache.TryGetValue(key, out layout)) return layout;
				layout = new PrintLayout();
				string text = ReadResource(printdll_, id_);
				if (text != null)
				{
					foreach (string raw in text.Split('\n'))
					{
						// Splitting on '\n' and then trimming '\r' makes CRLF and LF text parse
						// the same way.
						string line = raw.TrimEnd('\r');
						// Each FORM line overwrites only the fields it carries, and absent columns
						// keep their defaults. For example, "FORM\tX\tT\tA3" sets title T and
						// paper A3, and the layout stays portrait.
						if (line.StartsWith("FORM\t"))
						{
							string[] c = line.Split('\t');
							if (c.Length > 2) layout.Title = c[2];
							if (c.Length > 3 && c[3].Length > 0) layout.Paper = c[3];
							// Only an exact "L" selects landscape; any other value, including "l",
							// means portrait.
							if (c.Length > 4) layout.Landscape = c[4] == "L";
							// An unknown colour name does not throw; it yields a colour that is
							// not a known colour.
							if (c.Length > 5 && c[5].Length > 0) layout.FormColor = Color.FromName(c[5]);
							continue;
						}
						// Blank lines and lines starting with # are dropped; every other line is
						// kept as it is, as one output record.
						if (line.Length == 0 || line.StartsWith("#")) continue;
						layout.Lines.Add(line);
					}
				}
				_cache[key] = layout;
				return layout;
			}
		}

		/// <summary>DLL からレイアウトの文字列を読みます。見つからなければ null です。</summary>
		private static string ReadResource(string printdll_, string id_)
		{
			return ReadText(printdll_, id_ + ".layout");
		}

		/// <summary>DLL に埋め込まれた名前 name_ の文字列（帳票の一覧など）を読みます。見つからなければ null です。</summary>
		internal static string ReadText(string printdll_, string name_)
		{
			// Null or empty names return null before any assembly is searched for.
			if (string.IsNullOrEmpty(printdll_) || string.IsNullOrEmpty(name_)) return null;
			Assembly asm = LoadAssembly(printdll_);
			if (asm == null) return null;
			// The resource name must match the embedded name exactly, for example "<ID>.layout";
			// no namespace prefix is added here.
			using (Stream st = asm.GetManifestResourceStream(name_))
			{
				if (st == null) return null;
				using (StreamReader sr = new StreamReader(st, Encoding.UTF8))
				{
					return sr.ReadToEnd();
				}
			}
		}

		/// <summary>印刷用の DLL を、プログラムと同じフォルダーから読み込みます。</summary>
		private static Assembly LoadAssembly(string printdll_)
		{
			Assembly asm;
			// A cached null is returned as well, so an assembly that is missing is searched for
			// only once.
			if (_assemblies.TryGetValue(printdll_, out asm)) return asm;
			List<string> dirs = new List<string>();
			// A rooted path is tried as given. A relative name is tried in the application base
			// directory, then the directory of this assembly, then the current directory, and the
			// first file that exists and loads wins.
			if (Path.IsPathRooted(printdll_))
			{
				dirs.Add(string.Empty);
			}
			else
			{
				dirs.Add(AppDomain.CurrentDomain.BaseDirectory);
				string loc = typeof(PrintLayout).Assembly.Location;
				if (!string.IsNullOrEmpty(loc)) dirs.Add(Path.GetDirectoryName(loc));
				dirs.Add(Environment.CurrentDirectory);
			}
			foreach (string dir in dirs)
			{
				// An empty directory marks the rooted case, where the name itself is the path.
				string path = dir.Length == 0 ? printdll_ : Path.Combine(dir, printdll_);
				if (!File.Exists(path)) continue;
				try
				{
					// The break stops at the first directory whose file loads; a load failure
					// moves on to the next directory.
					asm = Assembly.LoadFrom(path);
					break;
				}
				catch (Exception)
				{
					asm = null;
				}
			}
			_assemblies[printdll_] = asm;
			return asm;
		}
	}
}
