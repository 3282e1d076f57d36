/*
 * Turns painting of WinForms controls off and on by passing WM_SETREDRAW straight to the default
 * window procedure of the control's handle. The Manual and ClosingControl methods act at once and
 * leave resuming to the caller. SuspendPaintForControl suspends only a hidden control and resumes
 * it on its next visibility change. SuspendPaintForXtraTabControl hides and suspends each page
 * being selected and resumes it when its visibility changes. Every visibility handler unsubscribes
 * itself after one use, and tab control handlers are removed when the control is disposed.
 */
using System;
using Dorrinex.Diagnostics;
using DevExpress.XtraTab;
using System.Diagnostics;
using System.Windows.Forms;

namespace Dorrinex.Windows.DX
{
	public static class SuspendPaintManager
	{
		private const int WM_SETREDRAW = 0x000B;
		
		private static void SuspendPaint(Control control)
		{
			Message message = Message.Create(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
			NativeWindow nativeWindow = NativeWindow.FromHandle(control.Handle);
			nativeWindow.DefWndProc(ref message);
		}

		private static void ResumePaint(Control control)
		{
			IntPtr wparam = new IntPtr(1);  // 1 - TRUE
			Message message = Message.Create(control.Handle, WM_SETREDRAW, wparam, IntPtr.Zero);
			NativeWindow nativeWindow = NativeWindow.FromHandle(control.Handle);
			nativeWindow.DefWndProc(ref message);
			// Changes made while redraw was off were not painted, so the control is invalidated to
			// repaint it.
			control.Invalidate();
		}
		
		public static void SuspendPaintForClosingControl(Control control)
		{
			if (control == null)
				throw new ArgumentNullException("control");
			SuspendPaint(control);
		}

		public static void ResumePaintForClosingControl(Control control)
		{
			if (control == null)
				throw new ArgumentNullException("control");
			ResumePaint(control);
		}

		public static void SuspendPaintForControlManual(Control control)
		{
			if (control == null)
				throw new ArgumentNullException("control");
			SuspendPaint(control);
		}
		
		public static void ResumePaintForControlManual(Control control)
		{
			if (control == null)
				throw new ArgumentNullException("control");
			ResumePaint(control);
		}
		
		public static void SuspendPaintForControl(Control control)
		{
			if (control == null)
				throw new ArgumentNullException("control");
			
			Static.Trace.TraceInformation("Suspending paint for {0}", control.Name);
			
			// A visible control gets only the trace line; nothing is suspended or subscribed.
			if (control.Visible)
				return;
			
			SuspendPaint(control);
			control.VisibleChanged += OnControlOnVisibleChanged;
		}

		private static void OnControlOnVisibleChanged(object sender, EventArgs args)
		{
			Control control = (Control)sender;
			Static.Trace.TraceInformation("Resume paint for {0}", control.Name);
			
			control.VisibleChanged -= OnControlOnVisibleChanged;
			ResumePaint(control);
			// Also invalidates child controls, which ResumePaint's own Invalidate does not cover.
			control.Invalidate(true);
		}

		public static void SuspendPaintForXtraTabControl(XtraTabControl control)
		{
			if (control == null)
				throw new ArgumentNullException("control");
			
			control.Selecting += XtraTabControl_Selecting;
			// Removing both handlers on disposal keeps the static class from holding the tab
			// control through its events.
			control.Disposed += XtraTabControl_Disposed;
		}

		private static void XtraTabControl_Disposed(object sender, EventArgs e)
		{
			XtraTabControl xtraTabControl = (XtraTabControl)sender;
			xtraTabControl.Selecting -= XtraTabControl_Selecting;
			xtraTabControl.Disposed -= XtraTabControl_Disposed;
		}

		private static void XtraTabControl_Selecting(object sender, TabPageCancelEventArgs e)
		{
			SuspendPaint(e.Page);

			// The page is hidden before the handler is attached, so this hide does not trigger
			// resuming; the next visibility change does.
			e.Page.Visible = false;
			e.Page.VisibleChanged += XtraTabPage_VisibleChanged;
		}

		private static void XtraTabPage_VisibleChanged(object sender, EventArgs e)
		{
			XtraTabPage xtraTabPage = (XtraTabPage)sender;
			xtraTabPage.VisibleChanged -= XtraTabPage_VisibleChanged;

			ResumePaint(xtraTabPage);
		}
	}
}
