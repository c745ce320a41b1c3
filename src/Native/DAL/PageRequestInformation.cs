/*
 * One request for a page rendered as XAML: which page, which dialect, and the resulting markup.
 */
using DevExpress.Xpf.Printing.Native;

namespace DevExpress.Xpf.Printing.Service.Native.DAL {
	public class PageRequestInformation {
		public int PageIndex { get; set; }
		public XamlCompatibility XamlCompatibility { get; set; }
		public string Xaml { get; set; }
	}
}
