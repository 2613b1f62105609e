/*
 * Event argument types for painting over video and for position readings. One carries a Graphics
 * surface; the others carry the pan and tilt values returned by asynchronous position queries.
 * Each value is a readonly field set once in its constructor.
 */
using System;
using System.Drawing;

namespace IVideo
{
    /// <summary>
    /// 图象事件
    /// </summary>
    public class VideoPaintEventArgs : EventArgs
    {
        public readonly Graphics Graphics;

        public VideoPaintEventArgs(Graphics graphics)
        {
            this.Graphics = graphics;
        }
    }

    /// <summary>
    /// 水平值事件 : 异步调用返回值
    /// </summary>
    public class HorizonEventArgs : EventArgs
    {
        public readonly short Horizon;

        public HorizonEventArgs(short horizon) { this.Horizon = horizon; }
    }

    /// <summary>
    /// 垂直值事件 : 异步调用返回值
    /// </summary>
    public class VerticalEventArgs : EventArgs
    {
        public readonly short Vertical;

        public VerticalEventArgs(short vertical) { this.Vertical = vertical; }
    }
}
