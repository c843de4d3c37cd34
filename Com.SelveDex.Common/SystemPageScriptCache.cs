/*
 * Loads the system page scripts from the repository on the first read and hands that same list to
 * every later caller. It keeps doing so until a save or Initialize clears it, and the next read
 * then loads the scripts again.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Caches the system page scripts; saving a script drops the cache.
/// </summary>
internal sealed class SystemPageScriptCache : ISystemPageScriptDao, IInitializable
{
    private SystemPageScriptRepository repository;
    private SystemPageScriptList scripts;

    public SystemPageScriptCache(SystemPageScriptRepository repository)
    {
        this.repository = repository;
    }

    public void Initialize()
    {
        scripts = null;
    }

    public SystemPageScriptList GetSystemPageScripts()
    {
        if (scripts == null)
        {
            scripts = repository.GetPageScripts();
            // Marked read-only because the one cached list is shared by all callers.
            scripts.SetReadOnly(true);
        }
        return scripts;
    }

    public void SaveSystemPageScript(SqlTransaction transaction, string page, string script)
    {
        repository.SavePageScript(transaction, page, script);
        Initialize();
    }
}
