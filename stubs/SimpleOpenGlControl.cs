// Stands in for Tao's Windows-only SimpleOpenGlControl, which uses WGL and GDI: under Mono
// this one makes the OpenGL context with GLX (Tao.Platform.X11, Mesa) on the control's X11 window.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao.Platform.X11;

namespace Tao.Platform.Windows
{
    /// <summary>
    /// After InitializeContexts binds a double-buffered context, OnPaint can re-bind, finish and
    /// swap around the Paint handlers.
    /// </summary>
    public class SimpleOpenGlControl : UserControl
    {
        private IntPtr display, context;

        public SimpleOpenGlControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque, true);
        }

        public byte AccumBits { get; set; }
        public bool AutoCheckErrors { get; set; }
        public bool AutoFinish { get; set; }
        public bool AutoMakeCurrent { get; set; }
        public bool AutoSwapBuffers { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern int XDefaultScreen(IntPtr display);

        public void InitializeContexts()
        {
            display = XOpenDisplay(IntPtr.Zero);
            // ColorBits, AccumBits and StencilBits are ignored here, unlike Tao, which requests
            // them.
            int[] attributes = { Glx.GLX_RGBA, Glx.GLX_DOUBLEBUFFER, Glx.GLX_DEPTH_SIZE, DepthBits, 0 };
            IntPtr visual = Glx.glXChooseVisual(display, XDefaultScreen(display), attributes);
            context = Glx.glXCreateContext(display, visual, IntPtr.Zero, true);
            MakeCurrent();
        }

        private void MakeCurrent()
        {
            Glx.glXMakeCurrent(display, Handle, context);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (AutoMakeCurrent)
            {
                MakeCurrent();
            }
            base.OnPaint(e);
            if (AutoFinish)
            {
                Gl.glFinish();
            }
            if (AutoSwapBuffers)
            {
                Glx.glXSwapBuffers(display, Handle);
            }
        }
    }
}
