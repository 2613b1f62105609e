using System;

namespace IVideo
{
    // 交换
    public delegate void Transfer485Callback(byte[] message);

    // 实时数据流
    public delegate bool RealStreamCallback(IntPtr buffer, uint bufferSize);

    /// <summary>
    /// 绘制图象
    /// </summary>
    public delegate void PaintCallback(IntPtr hDC);
}
