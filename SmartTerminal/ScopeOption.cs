namespace SmartTerminal
{
    /// <summary>
    /// Scope of a smart card resource manager context.
    /// </summary>
    internal enum ScopeOption : uint
    {
        SCARD_SCOPE_SYSTEM = 2
    }
}
