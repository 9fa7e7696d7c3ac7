/*
 * Declares ruler control contracts: a shared base with zoom, DPI, document model, painter,
 * orientation and unit conversion, plus horizontal and vertical variants that add their own typed
 * view info. Only the horizontal variant adds tab-type toggling and hot-zone sizing.
 */
namespace DevExpress.Xpf.RichEdit.Ruler{
	using System.Drawing;
	using DevExpress.Office.Drawing;
	using DevExpress.XtraRichEdit.Ruler;
	using DevExpress.XtraRichEdit.Model;
	using DevExpress.Xpf.RichEdit.Controls.Internal;
	using DevExpress.XtraRichEdit.Internal;
	/// <summary>
	/// ViewInfo and SetViewInfo both use the horizontal view info type, not the base
	/// RulerViewInfoBase.
	/// </summary>
	public interface IHorizontalRulerControl : IRulerControl2, XtraRichEdit.IRulerControl {
		HorizontalRulerViewInfo ViewInfo { get; }
		int TabTypeIndex { get; set; }
		HorizontalRulerViewInfo CreateViewInfoCore(SectionProperties sectionProperties, bool isMainPieceTable);
		void SetViewInfo(HorizontalRulerViewInfo newViewInfo);
		Size CalculateHotZoneSize(HorizontalRulerHotZone hotZone);
		Size GetTabTypeToggleActiveAreaSize();
		Rectangle CalculateTabTypeToggleBackgroundBounds();
	}
	public interface IVerticalRulerControl : IRulerControl2, XtraRichEdit.IRulerControl {
		VerticalRulerViewInfo ViewInfo { get; }
		void SetViewInfo(VerticalRulerViewInfo newViewInfo);
	}
	/// <summary>
	/// Both directional interfaces extend this and also list XtraRichEdit.IRulerControl directly,
	/// which this interface already inherits.
	/// </summary>
	public interface IRulerControl2 : XtraRichEdit.IRulerControl {
		float ZoomFactor { get; }
		DocumentModel DocumentModel { get; }
		RulerViewInfoBase ViewInfoBase { get; }
		float DpiX { get; }
		float DpiY { get; }
		FontInfo TickMarkFont { get; }
		RulerPainterBase Painter { get; }
		IOrientation Orientation { get; }
		void Reset();
		/// <summary>
		/// Converts whole rectangles between layout units and pixels, one method for each
		/// direction.
		/// </summary>
		Rectangle LayoutUnitsToPixels(Rectangle value);
		Rectangle PixelsToLayoutUnits(Rectangle value);
	}
}
