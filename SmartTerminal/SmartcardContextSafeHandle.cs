using Microsoft.Win32.SafeHandles;

namespace SmartTerminal
{
    /// <summary>
    /// A resource manager context from EstablishContext; releasing it closes the context.
    /// </summary>
    internal sealed class SmartcardContextSafeHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public SmartcardContextSafeHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return UnsafeNativeMethods.ReleaseContext(handle) == 0;
        }
    }
}
