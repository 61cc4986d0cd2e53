/*
 * Holds a window's title, caption, width and height alongside its native handle, a WPF Window and
 * an AutoResetEvent, exposing each through an internal property that only reads or writes its
 * field.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Diagnostics;
using System.Windows;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Electrical;
using System.Windows.Media.Media3D;
using System.Threading;
using Autodesk.Revit.UI.Events;
using System.Windows.Threading;
using Autodesk.Revit.DB.Analysis;


namespace App.Windowing
{
    public class WindowHost
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable views, so only
        /// the internal properties appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string title;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int width;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int height;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string caption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        IntPtr nativeHandle;
        /// <summary>
        /// An AutoResetEvent lets one waiting thread through per Set call and then resets itself;
        /// this one stays null until a caller assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        AutoResetEvent signal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Windows.Window window;
        internal string Title
        {
            set => title = value;
            get => title;
        }

        internal int Width
        {
            get => width;
            set => width = value;
        }

        internal int Height
        {
            get => height;
            set => height = value;
        }

        internal string Caption
        {
            get => caption;
            set => caption = value;
        }

        internal IntPtr NativeHandle
        {
            set => nativeHandle = value;
            get => nativeHandle;
        }

        internal AutoResetEvent Signal
        {
            set => signal = value;
            get => signal;
        }

        internal System.Windows.Window Window
        {
            get => window;
            set => window = value;
        }

        /// <summary>
        /// Assigns the same values the runtime would give anyway, so a new host starts with zero
        /// size and no window, handle or event until the setters fill them.
        /// </summary>
        public WindowHost()
        {
            this.title = null;
            this.width = 0;
            this.height = 0;
            this.caption = null;
            this.nativeHandle = IntPtr.Zero;
            this.signal = null;
            this.window = null;
        }
    }
}
