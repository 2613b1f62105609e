/*
 * Declares the device-level contract for a video encoder SDK wrapper: logging in with an address,
 * port and credentials, and decoding a channel into a window handle. It also covers snapshots and
 * recordings written to file paths, pan-tilt and lens moves, and a serial 485 transparent channel.
 * Every operation reports its outcome as a bool.
 */
using System;

namespace IVideo
{
    public interface IVideoSDK
    {
        // 回调函数
        RealStreamCallback RealStreamCallback { set; }          // 录象回调
        /// <summary>
        /// Set-only like the other callbacks, so a handler can be registered but never read back
        /// through this interface.
        /// </summary>
        GetParametersCallback GetParametersCallback { set; }
        Transfer485Callback Transfer485Callback { set; }        // 透明通道数据
        PaintCallback PaintCallback { set; }                    // 绘制图象回调

        #region 属性
        /// <summary>
        /// 登录成功状态
        /// </summary>
        bool IsLogined { get; }

        /// <summary>
        /// 视频打开状态
        /// </summary>
        bool IsOpened { get; }

        /// <summary>
        /// 视频录象状态
        /// </summary>
        bool IsRecording { get; }

        /// <summary>
        /// 透明通道状态
        /// </summary>
        bool IsTransferOpened { get; }
        #endregion

        #region 公共函数
        // 登录/退出
        bool LoginEncoder(string ip, ushort port, string user, string password);
        bool LogoutEncoder();

        // 打开视频图象解码
        bool OpenVideoDecode(byte channel, IntPtr handle);
        /// <summary>
        /// Takes the same channel number and window handle as OpenVideoDecode.
        /// </summary>
        bool OpenVideo(byte channel, IntPtr handle);
        bool CloseVideo();

        // 抓拍
        bool SnapVideo(string file);

        // 录象控制
        bool StartRecord(string file);
        bool StopRecord();

        // 云台控制
        bool PanLeft(byte speed);
        bool PanRight(byte speed);
        bool TiltUp(byte speed);
        bool TiltDown(byte speed);
        bool PanLeftTiltUp(byte speed);
        bool PanLeftTiltDown(byte speed);
        bool PanRightTiltUp(byte speed);
        bool PanRightTiltDown(byte speed);

        // 镜头控制
        bool ZoomOut();
        bool ZoomIn();
        bool FocusNear();
        bool FocusFar();
        bool IrisClose();
        bool IrisOpen();

        // 停止云台动作
        bool PTZStop();
        #endregion

        #region 透明通道
        //
        // 透明通道控制
        //
        bool OpenTransfer485();
        /// <summary>
        /// Sends a raw byte array over the transparent channel that OpenTransfer485 opens.
        /// </summary>
        bool SendTransfer485(byte[] Message);
        bool CloseTransfer485();
        #endregion
    }
}
