/*
 * Declares a panel type for a tool strip container's content area, deriving from Panel and adding
 * renderer, layout, tab and lifecycle members. The constructor calls
 * Unity.ThrowStub.ThrowNotSupportedException after Panel's constructor has run. Every property
 * accessor, event accessor and method makes the same call as its first step. With no fields,
 * setters discard their values and events keep no handlers.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;

namespace System.Windows.Forms {
	/// <summary>
	/// DefaultEvent and InitializationEvent both name Load, docking is blocked for designers, and
	/// the type is kept out of the toolbox. The designer is named by an assembly-qualified string,
	/// so this assembly needs no compile-time reference to the design assembly.
	/// </summary>
	[DefaultEvent ("Load")]
	[ComVisible (true)]
	[ClassInterface (ClassInterfaceType.AutoDispatch)]
	[Designer ("System.Windows.Forms.Design.ToolStripContentPanelDesigner, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[InitializationEvent ("Load")]
	[Docking (DockingBehavior.Never)]
	[ToolboxItem (false)]
	public class ToolStripContentPanel : Panel {
		/// <summary>
		/// C# runs Panel's parameterless constructor before this body, so base initialization has
		/// already happened when the call is reached.
		/// </summary>
		public ToolStripContentPanel ()
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		/// <summary>
		/// Anchor, AutoScroll, AutoSize, AutoSizeMode, BackColor, Dock, MaximumSize and MinimumSize
		/// override base members. AutoScrollMargin, AutoScrollMinSize, CausesValidation, Location,
		/// Name, Renderer, RenderMode, TabIndex and TabStop lack override, so calls through a Panel
		/// or Control reference never reach them.
		/// </summary>
		public override AnchorStyles Anchor
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (AnchorStyles);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public override bool AutoScroll
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Size AutoScrollMargin
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Size);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Size AutoScrollMinSize
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Size);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override bool AutoSize
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override AutoSizeMode AutoSizeMode
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (AutoSizeMode);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override Color BackColor
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Color);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public bool CausesValidation
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override DockStyle Dock
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (DockStyle);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public Point Location
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Point);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public override Size MaximumSize
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Size);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public override Size MinimumSize
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (Size);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public string Name
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		/// <summary>
		/// The property is typed as the abstract ToolStripRenderer, so any assigned value must be a
		/// derived instance. With no field, the setter keeps nothing and the getter cannot hand it
		/// back.
		/// </summary>
		public ToolStripRenderer Renderer
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return null;
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public ToolStripRenderMode RenderMode
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (ToolStripRenderMode);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public int TabIndex
		{	
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (int);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public bool TabStop
		{
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (bool);
			}
			set { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
	
		public event EventHandler AutoSizeChanged
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler CausesValidationChanged
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler DockChanged 
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		/// <summary>
		/// Load is the event both class attributes name, so a designer double-click targets it. Its
		/// accessors store no handler, so it is never raised.
		/// </summary>
		public event EventHandler Load 
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler LocationChanged
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}
		
		public event EventHandler RendererChanged
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler TabIndexChanged
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		public event EventHandler TabStopChanged
		{
			add { Unity.ThrowStub.ThrowNotSupportedException (); }
			remove { Unity.ThrowStub.ThrowNotSupportedException (); }
		}

		/// <summary>
		/// OnHandleCreated is declared virtual rather than override, so it opens a new slot instead
		/// of replacing Control's version. Its body also calls no base implementation.
		/// </summary>
		protected virtual void OnHandleCreated (EventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}	

		/// <summary>
		/// This override does not call base.OnPaintBackground, so Panel's own background painting
		/// is skipped whenever this method runs.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override void OnPaintBackground (PaintEventArgs e)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}
	}
}
