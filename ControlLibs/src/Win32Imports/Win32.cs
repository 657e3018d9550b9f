namespace ControlLibs.Win32Imports
{
    /// <summary>
    /// 窗口消息常量
    /// </summary>
    internal static class Win32
    {
        // Left mouse button down
        public const int WM_LBUTTONDOWN = 0x0201;
        // Left mouse button double-clicked
        public const int WM_LBUTTONDBLCLK = 0x0203;
        // Key down and key up
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;
        // Space key
        public const int VK_SPACE = 0x20;
    }
}
