/*
 * Adapts a WPF data object to the WinForms IDataObject interface. Every interface member is
 * implemented explicitly and passes straight through to the wrapped object, which is fixed at
 * construction. So callers written for WinForms clipboard or drag data can read and write WPF data
 * without copying it.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.Office.Internal {
	public class XpfDataObject : IDataObject {
		readonly System.Windows.IDataObject dataObject;
		public XpfDataObject(System.Windows.IDataObject dataObject) {
			// The wrapped object must not be null, because every member calls it without checking.
			DevExpress.Utils.Guard.ArgumentNotNull(dataObject, "dataObject");
			this.dataObject = dataObject;
		}
		#region IDataObject
		object IDataObject.GetData(string format, bool autoConvert) {
			return dataObject.GetData(format, autoConvert);
		}
		object IDataObject.GetData(Type format) {
			return dataObject.GetData(format);
		}
		object IDataObject.GetData(string format) {
			return dataObject.GetData(format);
		}
		bool IDataObject.GetDataPresent(string format, bool autoConvert) {
			return dataObject.GetDataPresent(format, autoConvert);
		}
		bool IDataObject.GetDataPresent(Type format) {
			return dataObject.GetDataPresent(format);
		}
		bool IDataObject.GetDataPresent(string format) {
			return dataObject.GetDataPresent(format);
		}
		string[] IDataObject.GetFormats(bool autoConvert) {
			return dataObject.GetFormats(autoConvert);
		}
		string[] IDataObject.GetFormats() {
			return dataObject.GetFormats();
		}
		void IDataObject.SetData(string format, bool autoConvert, object data) {
			// The arguments are reordered: WinForms passes autoConvert before data, and WPF
			// expects data before autoConvert.
			dataObject.SetData(format, data, autoConvert);
		}
		void IDataObject.SetData(Type format, object data) {
			dataObject.SetData(format, data);
		}
		void IDataObject.SetData(string format, object data) {
			dataObject.SetData(format, data);
		}
		void IDataObject.SetData(object data) {
			dataObject.SetData(data);
		}
		#endregion
	}
}
