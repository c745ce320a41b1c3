// Stand-in for the printing engine: a document is UTF-8 text, its pages split by form feeds.
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting {
	public class Page {
		public string Text { get; set; }
	}
	public class Document {
		public List<Page> Pages { get; } = [];
		public string Name => Pages[0].Text.Split('\r', '\n')[0];
		public AvailableExportModes AvailableExportModes => AvailableExportModes.Text;
		public static Document Load(Stream stream) {
			var document = new Document();
			document.Pages.AddRange(new StreamReader(stream).ReadToEnd().Split('\f').Select(text => new Page { Text = text }));
			return document;
		}
		public void Save(Stream stream) => new StreamWriter(stream) { AutoFlush = true }.Write(string.Join("\f", Pages.Select(page => page.Text)));
	}
	public class ExportOptionsBase {
	}
	public class TextExportOptions : ExportOptionsBase {
	}
	public enum ExportOptionKind {
		Text
	}
	public class ExportOptions {
		public List<ExportOptionKind> HiddenOptions { get; } = [];
	}
	public class PrintingSystemBase {
		public Document Document { get; set; }
		/// <summary>
		/// Ignores the options and joins page texts with newlines; XtraPrinting's ExportToText
		/// applies TextExportOptions settings such as separator and encoding.
		/// </summary>
		public void ExportToText(Stream stream, TextExportOptions options) => new StreamWriter(stream) { AutoFlush = true }.Write(string.Join("\n", Document.Pages.Select(page => page.Text)));
	}
}

namespace DevExpress.XtraPrinting.Native {
	public enum AvailableExportModes {
		Text = 1
	}
}

namespace DevExpress.Xpf.Printing.Native {
	public enum XamlCompatibility {
		Wpf,
		Silverlight
	}
}
