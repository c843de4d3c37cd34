// Stand-in for the old Jint API (the delegate types of Jint.Delegates), written from its callers.

namespace Jint.Delegates
{
    /// <summary>
    /// A host function without arguments that scripts can call (see JintEngine.SetFunction).
    /// </summary>
    public delegate TResult Func<TResult>();
}
