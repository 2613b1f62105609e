// Stand-in for the system's IAlarm assembly, which is not part of this project: it holds only
// the alarm event arguments that IVideoBase.Alarm names, so that IVideo builds and its callers
// can subscribe to Alarm.
using System;

namespace IAlarm
{
    /// <summary>
    /// 报警信号事件参数
    /// </summary>
    public class EventArgsAlarmGroupInfo : EventArgs
    {
    }
}
