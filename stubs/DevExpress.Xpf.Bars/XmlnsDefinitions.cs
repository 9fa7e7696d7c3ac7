// Stand-in for the bars library's xmlns mapping: the bars URI names DevExpress.Xpf.Bars.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/bars", "DevExpress.Xpf.Bars")]
