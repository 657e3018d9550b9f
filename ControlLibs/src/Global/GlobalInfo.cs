namespace ControlLibs.Global
{
    /// <summary>
    /// Forms import this namespace; nothing in it is used by the code, so it holds only this
    /// empty marker.
    /// </summary>
    public static class GlobalInfo
    {
    }
}
