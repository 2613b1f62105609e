using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 程序集特性
[assembly: AssemblyTitle("IVideo")]
[assembly: AssemblyDescription("系统接口 : 视频客户端")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("--")]
[assembly: AssemblyProduct("--")]
[assembly: AssemblyCopyright("Copyright (C) --")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// 将 ComVisible 设置为 false 会使此程序集中的类型
// 对 COM 组件不可见。如果需要从 COM 访问此程序集中的类型
//，请将此类型的 ComVisible 特性设置为 true。
[assembly: ComVisible(false)]

[assembly: Guid("6246541c-3643-4d1e-9b8b-fceee2ec35fd")]

// 程序集的版本信息由下面四个值组成:
//
// 主版本
// 次版本
// 内部版本号
// 修订号
//
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
