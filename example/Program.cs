/*
 * Simulates a pan-tilt camera entirely in memory and drives it from a console demo. The state
 * flags form a chain. Initialize needs non-empty area and device names. Login copies the
 * initialized flag, opening video copies the login flag, and recording or analysis copy the open
 * flag. Teardown runs the other way: logging out closes video, which stops recording and analysis.
 * Angle reads and frame painting reach the client through events raised synchronously inside the
 * calling method, and Main walks the chain in order before snapping one frame to a PNG file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace IVideo.Example
{
    /// <summary>
    /// 内存摄像机 : a camera held in memory, in the place of a device driver
    /// </summary>
    public class MemoryCamera : IVideoBase
    {
#pragma warning disable 67 // no alarm source in memory: Alarm is never raised
        public event EventHandler<IAlarm.EventArgsAlarmGroupInfo> Alarm;// 报警信号
#pragma warning restore 67
        public event EventHandler<HorizonEventArgs> ReceiveHorizon;
        public event EventHandler<VerticalEventArgs> ReceiveVertical;
        public event EventHandler<VideoPaintEventArgs> VideoPaint;

        public bool IsInitialized { get; private set; }
        public bool IsLogined { get; private set; }
        public bool IsOpened { get; private set; }
        public bool IsRecording { get; private set; }
        public bool IsAnalyzing { get; private set; }
        public bool IsCruising { get; private set; }
        public string AreaName { get; private set; }
        public string DeviceName { get; private set; }
        public byte PanTiltSpeed { get { return 32; } }
        public short Horizon { get; private set; }
        public short Vertical { get; private set; }
        public short Revise { get { return 0; } }
        public uint Longitude { get { return 0; } }
        public uint Latitude { get { return 0; } }
        public int High { get { return 0; } }

        // 抓拍文件
        public string SnapFile { get { return AreaName + "_" + DeviceName + ".png"; } }

        /// <summary>
        /// Both names are stored even when either is null or empty; in that case the result is
        /// false, and SnapFile is still built from the stored names.
        /// </summary>
        public bool Initialize(string area, string device)
        {
            AreaName = area;
            DeviceName = device;
            return IsInitialized = !string.IsNullOrEmpty(area) && !string.IsNullOrEmpty(device);
        }

        #region 基本控制
        /// <summary>
        /// Succeeds only after a successful Initialize; calling it first leaves IsLogined false.
        /// </summary>
        public bool LoginEncoder() { return IsLogined = IsInitialized; }

        /// <summary>
        /// Closes video before clearing the login, so the recording and analysis flags are cleared
        /// along with it.
        /// </summary>
        public bool LogoutEncoder()
        {
            CloseVideo();
            StopCruise();
            IsLogined = false;
            return true;
        }

        public bool OpenVideo() { return IsOpened = IsLogined; }

        public bool CloseVideo()
        {
            StopRecord();
            StopAnalyze();
            IsOpened = false;
            return true;
        }

        public bool SnapVideo()
        {
            if (!IsOpened)
                return false;

            // The border starts at (10,10) with size 299x219, so it spans pixels 10 to 309 across
            // and 10 to 229 down, leaving a 10-pixel margin on every side of the 320x240 frame.
            using (var frame = new Bitmap(320, 240))
            {
                using (var graphics = Graphics.FromImage(frame))
                {
                    graphics.Clear(Color.DarkSlateGray);
                    graphics.DrawRectangle(Pens.White, 10, 10, 299, 219);
                    // Handlers draw through this Graphics only during the call, because it is
                    // disposed right after and before the frame is saved, so a handler must not
                    // keep it.
                    VideoPaint?.Invoke(this, new VideoPaintEventArgs(graphics));
                }
                // Saved to a relative path, for example "Area1_Gate.png" with the demo's default
                // names.
                frame.Save(SnapFile, ImageFormat.Png);
            }
            return true;
        }
        #endregion

        #region 云台/镜头控制
        /// <summary>
        /// The movement, zoom, focus and iris calls ignore speed and only report whether the camera
        /// is logged in.
        /// </summary>
        public bool PanLeft(byte speed) { return IsLogined; }
        public bool PanRight(byte speed) { return IsLogined; }
        public bool TiltUp(byte speed) { return IsLogined; }
        public bool TiltDown(byte speed) { return IsLogined; }
        public bool PanLeftTiltUp(byte speed) { return IsLogined; }
        public bool PanLeftTiltDown(byte speed) { return IsLogined; }
        public bool PanRightTiltUp(byte speed) { return IsLogined; }
        public bool PanRightTiltDown(byte speed) { return IsLogined; }
        public bool PTZStop() { return IsLogined; }

        /// <summary>
        /// The angle is stored only while logged in, and AsyncGetHorizon reports the stored value
        /// later.
        /// </summary>
        public bool GoHorizon(int angle)
        {
            if (IsLogined)
                Horizon = (short)angle;
            return IsLogined;
        }

        public bool GoVertical(int angle)
        {
            if (IsLogined)
                Vertical = (short)angle;
            return IsLogined;
        }

        /// <summary>
        /// The event is raised synchronously, so handlers run before this method returns.
        /// </summary>
        public bool AsyncGetHorizon()
        {
            if (IsLogined)
                ReceiveHorizon?.Invoke(this, new HorizonEventArgs(Horizon));
            return IsLogined;
        }

        public bool AsyncGetVertical()
        {
            if (IsLogined)
                ReceiveVertical?.Invoke(this, new VerticalEventArgs(Vertical));
            return IsLogined;
        }

        public bool ZoomWide() { return IsLogined; }
        public bool ZoomTele() { return IsLogined; }
        public bool FocusNear() { return IsLogined; }
        public bool FocusFar() { return IsLogined; }
        public bool IrisClose() { return IsLogined; }
        public bool IrisOpen() { return IsLogined; }
        #endregion

        #region 录象/分析
        public bool StartRecord() { return IsRecording = IsOpened; }
        public bool StopRecord() { IsRecording = false; return true; }
        public bool StartAnalyze() { return IsAnalyzing = IsOpened; }
        public bool StopAnalyze() { IsAnalyzing = false; return true; }
        #endregion

        #region 巡航控制
        public bool StartCruise() { return IsCruising = IsLogined; }
        public bool StopCruise() { IsCruising = false; return true; }
        #endregion
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string area = args.Length > 0 ? args[0] : "Area1";
            string device = args.Length > 1 ? args[1] : "Gate";

            var camera = new MemoryCamera();
            camera.ReceiveHorizon += (sender, e) => Console.WriteLine("ReceiveHorizon: " + e.Horizon);
            camera.ReceiveVertical += (sender, e) => Console.WriteLine("ReceiveVertical: " + e.Vertical);
            // The crosshair is centred on (160,120), the middle of the 320x240 frame, and each arm
            // is 120 pixels long.
            camera.VideoPaint += (sender, e) =>
            {
                // 十字准线
                e.Graphics.DrawLine(Pens.Red, 160, 60, 160, 180);
                e.Graphics.DrawLine(Pens.Red, 100, 120, 220, 120);
                Console.WriteLine("VideoPaint: crosshair drawn");
            };
            camera.Alarm += (sender, e) => Console.WriteLine("Alarm");

            Console.WriteLine("Initialize(\"" + area + "\", \"" + device + "\"): " + camera.Initialize(area, device));
            Console.WriteLine("LoginEncoder: " + camera.LoginEncoder());
            Console.WriteLine("OpenVideo: " + camera.OpenVideo());
            Console.WriteLine("GoHorizon(135): " + camera.GoHorizon(135));
            // The handler's line prints before this one, showing 135, because AsyncGetHorizon runs
            // and raises ReceiveHorizon while this message is being built.
            Console.WriteLine("AsyncGetHorizon: " + camera.AsyncGetHorizon());
            Console.WriteLine("GoVertical(-20): " + camera.GoVertical(-20));
            Console.WriteLine("AsyncGetVertical: " + camera.AsyncGetVertical());
            // SnapVideo runs before IsOpened is checked, and the file name is appended only when
            // video was open.
            Console.WriteLine("SnapVideo: " + camera.SnapVideo() + (camera.IsOpened ? " -> " + camera.SnapFile : ""));
        }
    }
}
