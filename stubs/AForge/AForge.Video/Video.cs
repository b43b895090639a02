// Stand-in for a camera device library (AForge.Video), not the real one: the frame event that a
// video source raises, and the video source interface.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }

        /// <summary>The frame; it is disposed after the event, so a handler that keeps it clones it.</summary>
        public Bitmap Frame { get; }
    }

    public interface IVideoSource
    {
        event NewFrameEventHandler NewFrame;
        string Source { get; }
        bool IsRunning { get; }
        void Start();
        void SignalToStop();
        void WaitForStop();
        void Stop();
    }
}
