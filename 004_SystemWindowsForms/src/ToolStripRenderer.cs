/*
 * Declares the tool strip renderer's public drawing events, a static disabled-image helper and a
 * set of Draw methods whose names mostly match the events, such as DrawGrip beside RenderGrip.
 * Each event accessor and method calls Unity.ThrowStub.ThrowNotSupportedException as its first and
 * only effective step. Nothing connects the two sides. There are no fields, so events keep no
 * handlers, and no Draw method raises an event or reads its argument.
 */
using System.Drawing;

namespace System.Windows.Forms {
	/// <summary>
	/// The class is abstract and declares no constructor, so C# supplies a protected parameterless
	/// one and instances can exist only through derived classes. No member here is virtual or
	/// abstract, so a derived class cannot override any of these drawing steps, only hide them.
	/// </summary>
	public abstract class ToolStripRenderer {
		/// <summary>
		/// Like every event in this class, the explicit add and remove accessors replace the
		/// compiler-generated field-backed ones. There is no invocation list to store or raise, so
		/// += and -= reach only the ThrowNotSupportedException call.
		/// </summary>
		public event ToolStripArrowRenderEventHandler RenderArrow {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderButtonBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderDropDownButtonBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripGripRenderEventHandler RenderGrip {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripRenderEventHandler RenderImageMargin {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderItemBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemImageRenderEventHandler RenderItemCheck {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemImageRenderEventHandler RenderItemImage {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemTextRenderEventHandler RenderItemText {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderLabelBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderMenuItemBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderOverflowButtonBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripSeparatorRenderEventHandler RenderSeparator {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderSplitButtonBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		/// <summary>
		/// This event uses the strip-level handler type rather than the grip-specific one. That
		/// matches DrawStatusStripSizingGrip, which takes ToolStripRenderEventArgs and not
		/// ToolStripGripRenderEventArgs.
		/// </summary>
		public event ToolStripRenderEventHandler RenderStatusStripSizingGrip {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripRenderEventHandler RenderToolStripBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripRenderEventHandler RenderToolStripBorder {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripContentPanelRenderEventHandler RenderToolStripContentPanelBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripPanelRenderEventHandler RenderToolStripPanelBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event ToolStripItemRenderEventHandler RenderToolStripStatusLabelBackground {
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		/// <summary>
		/// The method is static, so it is reachable without a renderer instance. normalImage is
		/// never read, and the null return after the call exists only because C# requires every
		/// path of a non-void method to return a value.
		/// </summary>
		public static Image CreateDisabledImage (Image normalImage) 
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
			return null;
		}

		/// <summary>
		/// Draw methods take their argument object directly and are not virtual. None of them reads
		/// e or invokes the matching Render event, so passing null instead of a filled-in argument
		/// changes nothing about what the method does.
		/// </summary>
		public void DrawArrow (ToolStripArrowRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}
		
		public void DrawButtonBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawDropDownButtonBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawGrip (ToolStripGripRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawImageMargin (ToolStripRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawItemBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawItemCheck (ToolStripItemImageRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawItemImage (ToolStripItemImageRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawItemText (ToolStripItemTextRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawLabelBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawMenuItemBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawOverflowButtonBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawSeparator (ToolStripSeparatorRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		/// <summary>
		/// The name lacks the Background suffix, although its closest event by name is
		/// RenderSplitButtonBackground and it takes the same ToolStripItemRenderEventArgs. A name
		/// search for DrawSplitButtonBackground will miss it.
		/// </summary>
		public void DrawSplitButton (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawStatusStripSizingGrip (ToolStripRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawToolStripBackground (ToolStripRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawToolStripBorder (ToolStripRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		/// <summary>
		/// ToolStripContentPanelRenderEventArgs derives from EventArgs directly. It therefore
		/// inherits no Graphics member from ToolStripRenderEventArgs, unlike the argument types
		/// used by the neighbouring strip-level Draw methods.
		/// </summary>
		public void DrawToolStripContentPanelBackground (ToolStripContentPanelRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawToolStripPanelBackground (ToolStripPanelRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public void DrawToolStripStatusLabelBackground (ToolStripItemRenderEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}
	}
}
