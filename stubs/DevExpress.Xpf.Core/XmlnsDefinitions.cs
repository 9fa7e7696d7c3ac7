// Stand-in for the core library's xmlns mapping: the core URI names DevExpress.Xpf.Core.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
