namespace CoreControlLibrary
{
    /// <summary>
    /// 控件类型
    /// </summary>
    public enum CoreControlType
    {
        /// <summary>
        /// 普通控件
        /// </summary>
        WindowsControl,
        /// <summary>
        /// 容器控件
        /// </summary>
        ContainControl
    }
}
