using System;

namespace IVideo
{
    /// <summary>
    /// Per-camera client bound to one area and device by Initialize; state flags report what the
    /// device accepted, so callers should check them rather than assume a call succeeded.
    /// </summary>
    public interface IVideoBase
    {
        /// <summary>
        /// Alarm arguments use a type from the IAlarm assembly, so that assembly must be referenced
        /// by every implementer and subscriber.
        /// </summary>
        event EventHandler<IAlarm.EventArgsAlarmGroupInfo> Alarm;// 报警信号
        /// <summary>
        /// Raised only in response to AsyncGetHorizon; subscribe before calling it or the reply can
        /// be missed.
        /// </summary>
        event EventHandler<HorizonEventArgs> ReceiveHorizon;     // 异步获取水平角度事件
        event EventHandler<VerticalEventArgs> ReceiveVertical;   // 异步获取垂直角度事件
        event EventHandler<VideoPaintEventArgs> VideoPaint;// 绘制图像信息

        /// <summary>
        /// 初始化成功状态
        /// </summary>
        bool IsInitialized { get; }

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
        /// 视频分析状态
        /// </summary>
        bool IsAnalyzing { get; }

        /// <summary>
        /// 视频巡航状态
        /// </summary>
        bool IsCruising { get; }

        /// <summary>
        /// 所属区域
        /// </summary>
        string AreaName { get; }

        /// <summary>
        /// 所属设备
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// Default speed for the pan/tilt moves, which each take an explicit byte speed argument
        /// instead.
        /// </summary>
        byte PanTiltSpeed { get; }

        // 水平位置
        short Horizon { get; }

        // 垂直位置
        short Vertical { get; }

        // 坐标系统校准
        short Revise { get; }

        /// <summary>
        /// 东经(相对于正北方向的垂直方向) : 128.2789E
        /// </summary>
        uint Longitude { get; }
        /// <summary>
        /// 北纬(相对于正北方向的垂直方向) : 32.23948N
        /// </summary>
        uint Latitude { get; }
        /// <summary>
        /// 海拔高度 -410 到 +8500 ( 单位 : 米 )
        /// </summary>
        int High { get; }

        /// <summary>
        /// 初始化
        /// </summary>
        bool Initialize(string area, string device);

        #region 基本控制

        /// <summary>
        /// 操作设备 : 登录设备
        /// </summary>
        bool LoginEncoder();

        /// <summary>
        /// 操作设备 : 断开连接
        /// </summary>
        bool LogoutEncoder();

        /// <summary>
        /// 操作设备 : 打开视频
        /// </summary>
        bool OpenVideo();

        /// <summary>
        /// 操作设备 : 关闭视频
        /// </summary>
        bool CloseVideo();

        /// <summary>
        /// 操作设备 : 抓取图像
        /// </summary>
        bool SnapVideo();
        #endregion

        #region 云台/镜头控制

        // 云台速度
        bool PanLeft(byte speed);
        /// <summary>
        /// Each move runs until PTZStop is called; the bool reports whether the command was
        /// accepted, not whether motion finished.
        /// </summary>
        bool PanRight(byte speed);
        bool TiltUp(byte speed);
        bool TiltDown(byte speed);
        bool PanLeftTiltUp(byte speed);
        bool PanLeftTiltDown(byte speed);
        bool PanRightTiltUp(byte speed);
        bool PanRightTiltDown(byte speed);

        // 停止
        bool PTZStop();

        // 指定位置
        bool GoHorizon(int angle);

        /// <summary>
        /// Angles are passed as int here but read back as short through Vertical and
        /// ReceiveVertical.
        /// </summary>
        bool GoVertical(int angle);

        // 异步获取水平,垂直位置
        bool AsyncGetHorizon();
        /// <summary>
        /// Returns once the request is sent; a true result does not carry the position.
        /// </summary>
        bool AsyncGetVertical();

        // ZOOM/FOCUS/IRIS
        bool ZoomWide();
        /// <summary>
        /// Named Wide/Tele here while the SDK layer names the same lens moves ZoomOut/ZoomIn.
        /// </summary>
        bool ZoomTele();
        bool FocusNear();
        bool FocusFar();
        bool IrisClose();
        bool IrisOpen();
        #endregion

        #region 录象/分析

        // 录象
        bool StartRecord();
        /// <summary>
        /// Recording output path is chosen by the implementation, since StartRecord takes no file
        /// here.
        /// </summary>
        bool StopRecord();

        // 图像分析
        bool StartAnalyze();
        /// <summary>
        /// Analysis state is reported by IsAnalyzing.
        /// </summary>
        bool StopAnalyze();
        #endregion

        #region 巡航控制

        /// <summary>
        /// 开始巡航
        /// </summary>
        bool StartCruise();
        /// <summary>
        /// 停止巡航
        /// </summary>
        bool StopCruise();
        #endregion
    }
}
