/// <summary>
/// Defines an untyped cursor over entities that can advance, return the current item and rewind,
/// plus a parameterless refresh contract.
/// </summary>
internal interface IEntityCursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}

internal interface IRefreshable
{
    void Refresh();
}
