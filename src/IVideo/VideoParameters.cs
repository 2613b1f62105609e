namespace IVideo
{
    /// <summary>
    /// 调用参数
    /// </summary>
    public delegate string[] GetParametersCallback(params string[] parameters);
}
